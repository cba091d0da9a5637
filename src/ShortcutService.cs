/*
 * Gives the ribbon, quick access toolbar, application menu and help menu each a static hook for
 * recomputing their shortcuts. All four call the same native preRecomputeUIShortcuts, and differ
 * only in the ShortcutType value they pass. That value tells the native side which UI area's
 * shortcuts to rebuild, so each caller must use the hook that matches its own area.
 */
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using Autodesk.Windows;
using RibbonButton = Autodesk.Windows.RibbonButton;

namespace UIFrameworkServices
{
    public partial class ShortcutService
    {
        /// <summary>
        /// This function should be called by the Ribbon before invokeRecomputeAcceleratorTables
        /// to allow us a chance to recompute our UI's shortcuts.
        /// </summary>
        public static void preRecomputeRibbonShortcuts()
        {
            unsafe
            {
                preRecomputeUIShortcuts (ShortcutType.SHORTCUT_TYPE_RIBBON);
            }
        }

        /// <summary>
        /// Passing the wrong ShortcutType here would rebuild another area's shortcuts and leave the
        /// toolbar's unchanged.
        /// </summary>
        public static void preRecomputeQATShortcuts()
        {
            unsafe
            {
                preRecomputeUIShortcuts(ShortcutType.SHORTCUT_TYPE_QAT);
            }
        }

        public static void preRecomputeAppMenuShortcuts()
        {
            unsafe
            {
                preRecomputeUIShortcuts(ShortcutType.SHORTCUT_TYPE_APP_MENU);
            }
        }

        public static void preRecomputeHelpMenuShortcuts()
        {
            unsafe
            {
                preRecomputeUIShortcuts(ShortcutType.SHORTCUT_TYPE_HELP_MENU);
            }
        }
    }
}
