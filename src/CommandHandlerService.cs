/*
 * Declares CommandHandlerService with an empty body, so it holds no state or behavior.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows.Controls;
using System.Windows.Forms;
using Autodesk.Revit.DB.ExtensibleStorage;
using System.Windows;
using System.ComponentModel.Design;

namespace UIFrameworkServices
{
    public class CommandHandlerService
    {
    }
}
