using System;
using System.Collections.Generic;
using System.Windows.Interop;
using Rectangle = System.Windows.Shapes.Rectangle;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows;
using Autodesk.Windows;
using System.Runtime.InteropServices;
using System.Windows.Automation;
using System.Security;
using System.Windows.Forms;

namespace UIFrameworkServices
{
    public partial class DialogBarService
    {
        /**
	    * @brief Method used to hide a promoted control.
	    * @param[in] strDialogId Dialog bar identifier.
	    * @param[in] strControlId Control identifier.
	    * @return True, if the control was unpromoted, otherwise false.
	    */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool hidePromotedControl(string strDialogId, string strControlId)
        {
            unsafe
            {
                // Stays false on every path that does not unpromote a control.
                bool status = false;
                // The view frame bar is always refused, so its controls are never unpromoted here.
                if (strDialogId != "Dialog_Revit_ViewFrameBar")
                {
                    // An unknown dialog or control id yields null, and the method returns false.
                    WCONTROL pWndControl = findControl(strDialogId, strControlId);
                    if (pWndControl != null)
                    {
                        // Every following native call works on the window handle, not on the
                        // wrapper object.
                        int hwnd = wControl_getSafeHWND(pWndControl);
                        // Only a control whose window the dialog bar wrapper does not own is
                        // unpromoted; a control the wrapper already owns gives false.
                        if (!ADialogBarWrapper_owns_hwnd(hwnd))
                        {
                            ADialogBarWrapper_unpromote_control(hwnd);
                            status = true;
                        }
                    }
                }
                return status;
            }
        }



        /**
       * @brief Method used to resize a dialog bar.
       * @param[in] arrDBars Sequence of Dialog bar identifiers.
       */
        public static void resizeDBar(List<string> arrDBars)
        {
            unsafe
            {
                // An empty list does nothing; ids that match no dialog bar are skipped.
                foreach (string strDialogId in arrDBars)
                {
                    IntPtr hDialogBarHandle = findDialogBar(strDialogId);
                    if (hDialogBarHandle != IntPtr.Zero)
                    {
                        // The handle is passed to native code as a raw pointer.
                        ADialogBar_resizeDBar(hDialogBarHandle.ToPointer());
                        // Set after each successful resize, so it is set once for every dialog bar
                        // that was found.
                        RevitMainFrm_mMinWidth = 1;
                    }
                }
            }
        }



       /**
        * @brief Method used to check if radio button/ checkbox is checked.
        * @param[in] strDialogId Dialog bar identifier.
        * @param[in] strControlId Control identifier.
        * @return True or false. This represents whether the checkbox or radio button is checked or not.
        */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool isChecked(string strDialogId, string strControlId)
        {
            // An unknown dialog or control id gives false instead of throwing.
            unsafe
            {
                WCONTROL pWndControl = findControl(strDialogId, strControlId);
                if (pWndControl != null)
                {
                    // Only the low two bits of the reply are examined, and the result is true only
                    // when they equal 1; any other state counts as unchecked.
                    return (SendMessageW(wControl_getSafeHWND(pWndControl), BM_GETSTATE, 0, 0) & 3) == 1;
                }
                return false;
            }
        }


        /**
        * @brief Method used to query the state of commands (button/ checkbox/ radio button)on a dialog bar.
        * @param[in] strDialogId Dialog bar identifier.
        * @param[in] strControlId Control identifier.
        * @return m_bEnabled if this control is enabled, false otherwise. 
        *         m_bVisible if this control is visible, false otherwise in the returned struct.
        */
        public static CanExecuteReturn? canExecute(string strDialogId, string strControlId)
        {
            // Returns null when the control is not found, so callers can tell a missing control
            // apart from one that is disabled and hidden.
            unsafe
            {
                WCONTROL pWndControl;
                CanExecuteReturn? result = null;
                pWndControl = findControl(strDialogId, strControlId);
                if (pWndControl != null)
                {
                    // Both flags start false; each is set only when its native test returns
                    // nonzero.
                    CanExecuteReturn bRet = new CanExecuteReturn();
                    // Visibility is read from the control's window, while enabled state comes from
                    // the control itself.
                    if (IsWindowVisible(wControl_getSafeHWND(pWndControl)) != 0)
                    {
                        bRet.Visible = true;
                    }
                    if (wControl_canExecute(pWndControl) != 0)
                    {
                        bRet.Enabled = true;
                    }
                    result = bRet;
                }
                return result;
            }
        }
    }
}
