using System.Runtime.InteropServices;

namespace UIFrameworkServices
{
    public partial class UserInterfaceUtilsService
    {
        // This method will detect whether the host supports content search
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool isContentSearchSupported()
        {
            unsafe
            {
                return contentSearchIsSupported();
            }
        }
    }
}
