/*
 * Declares HelpService with an empty body, so it carries no state or behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Automation.Peers;
using RibbonTextBox = Autodesk.Windows.RibbonTextBox;
using System.Windows.Forms;
using Autodesk.Windows;
using System.Windows.Interop;

namespace UIFrameworkServices
{
    public class HelpService
    {
    }
}
