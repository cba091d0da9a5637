/*
 * Forwards the content search support query to UserInterfaceUtilsService and returns its bool
 * marshalled as one byte, just like AppMenuService.
 */
using System.Media;
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;

namespace UIFrameworkServices
{
    public class UtilityService
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool isContentSearchSupported()
        {
            return UserInterfaceUtilsService.isContentSearchSupported();
        }
    }
}
