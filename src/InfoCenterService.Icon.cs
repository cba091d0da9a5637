/*
 * Adds one private static product icon info field to InfoCenterService.
 */
namespace UIFrameworkServices
{
    public partial class InfoCenterService
    {
        private static RVT_PRODUCT_ICON_INFO m_icon;
    }
}
