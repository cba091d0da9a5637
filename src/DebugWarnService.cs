/*
 * Declares DebugWarnService with an empty body, holding no state or behavior.
 */
using System.Windows.Controls;
using System.Media;

namespace UIFrameworkServices
{
    public class DebugWarnService
    {
    }
}
