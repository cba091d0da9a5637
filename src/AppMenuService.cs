/*
 * Answers whether content search is supported by passing the result of
 * UserInterfaceUtilsService.isContentSearchSupported straight through, with the bool marshalled as
 * a single byte for native callers.
 */
using System.Windows.Interop;
using System.Windows;
using Autodesk.Revit.UI;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using Autodesk.Revit.UI.UnifiedPrimary;
using Autodesk.Windows;
using System.Media;
using ComponentManager = Autodesk.Windows.ComponentManager;
using RibbonMenuItem = Autodesk.Windows.RibbonMenuItem;

namespace UIFrameworkServices
{
    public class AppMenuService
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool isContentSearchSupported()
        {
            return UserInterfaceUtilsService.isContentSearchSupported();
        }
    }
}
