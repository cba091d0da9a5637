/*
 * Declares RbsSystemDialogBarService with an empty body and no members.
 */
using System.Windows.Forms;

namespace UIFrameworkServices
{
    public class RbsSystemDialogBarService
    {
    }
}
