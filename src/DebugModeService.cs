using System.Runtime.InteropServices;

namespace UIFrameworkServices
{
    public partial class DebugModeService
    {
        // This method will detect if whether debug mode has been turned on to allow
        // for in house functions
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool allowInHouseFunctions()
        {
            // Simply passes the native flag through; the call takes no arguments and there is
            // nothing to check first.
            unsafe
            {
                return debugModeAllowsInHouseFunctions();
            }
        }
    }
}
