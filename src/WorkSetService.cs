/*
 * Passes a workset selection change, identified by its partition id, unchanged to the native
 * onWorkSetOptionSelChange handler.
 */
using System.Windows.Controls;
using System.Media;

namespace UIFrameworkServices
{
    public partial class WorkSetService
    {
        public static void onWorkSetSelChange(int partitionId)
        {
            unsafe
            {
                onWorkSetOptionSelChange(partitionId);
            }
        }

    }
}
