using System.Runtime;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows;
using RibbonControl = Autodesk.Windows.RibbonControl;
using System.Windows.Media.Animation;
using Autodesk.Windows;
using System.Windows.Interop;
using System.Runtime.InteropServices;


namespace UIFrameworkServices
{
    public partial class RibbonControlService
    {
        /// <summary>
        /// Method to resize a ribbon.
        /// </summary>
        /// <param name="height">Height in pixels to which a ribbon needs to be resized.</param>
        public static void resizeRibbon(int height)
        {
            unsafe
            {
                // Does nothing when there is no main frame or no ribbon bar.
                MFCMainFrame pMainFrm = revitGetMainFrm();
                if (pMainFrm != null) {
                    CRibbonDlgBar pDlgBar = wMainFrame_getRibbonBar(pMainFrm);
                    if (pDlgBar != null) {
                        // The ribbon bar is resized first, and then the main frame is asked to
                        // redo its layout.
                        CRibbonDlgBar_resize(pDlgBar, height);
                        // Posted rather than sent, so the frame handles the resize after this call
                        // returns and the new height is already in place.
                        PostMessageW(wWnd_getSafeHWND(pMainFrm), ID_Resize, 0, 0);
                    }
                }
            }
        }


        /// <summary>
        /// Method to update layout of the ribbon.
        /// </summary>
        public static void updateLayout()
        {
            unsafe
            {
                // Setting this field is the only work done here; no native call is made.
                RevitMainFrm_mMinWidth = 1;
            }
        }


        /// <summary>
        /// Returns true if Revit is in print preview mode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool isInPrintPreviewMode()
        {
            unsafe
            {
                MFCMainFrame pMainFrm = revitGetMainFrm();
                // With no main frame, the application is reported as not in print preview.
                if (pMainFrm == null)
                {
                    return false;
                }
                return wRevitMainFrm_isInPrintPreviewMode(pMainFrm);
            }
        }

        /// <summary>
        /// Returns the Revit MainFrame win32 handle.
        /// </summary>
        public static uint RevitMainFrame
        {
            get
            {
                unsafe
                {
                    MFCMainFrame pMainFrm = revitGetMainFrm();
                    if (pMainFrm != null)
                    {
                        // The int handle is reinterpreted as uint, so its bits are kept unchanged.
                        return (uint)wWnd_getSafeHWND(pMainFrm);
                    }
                    return 0;
                }
            }
        }
    }
}
