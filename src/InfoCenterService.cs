/*
 * Names the product flavors as ProdId values 0 to 3 and exposes the product icon as a
 * System.Drawing.Icon. The icon is built from the native icon handle of the cached m_icon when
 * that is set, or from a fresh API_GetProductIconInfo query otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Controls;
using System.Windows.Interop;

namespace UIFrameworkServices
{
    public enum ProdId
    {
        Unknown = 0,
        Building = 1,
        Structure = 2,
        Systems = 3
    };

    public partial class InfoCenterService
    {
        public static Icon ProductIcon
        {
            get
            {
                unsafe
                {
                    RVT_PRODUCT_ICON_INFO icon;
                    if( m_icon != null )
                    {
                        icon = m_icon;
                    }
                    else
                    {
                        icon = API_GetProductIconInfo();
                    }
                    // The native call gives the handle as a number, which is wrapped in an IntPtr.
                    IntPtr hicon = new IntPtr(wIconData_getHicon(icon));
                    // Icon.FromHandle wraps the existing native handle rather than creating a new
                    // icon.
                    return Icon.FromHandle(hicon);
                }
            }
        }
    }
}
