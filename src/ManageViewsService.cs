using System;

namespace UIFrameworkServices
{
   public partial class ManageViewsService
   {
       /// <summary>
       /// Posts nothing when the main frame is missing; otherwise nId goes to the frame as a
       /// synchronous message.
       /// </summary>
       public static void onWndMsg (uint nId)
       {
            unsafe
            {
                MFCMainFrame pMainFrm = revitGetMainFrm();
                if (pMainFrm != null) {
                    // SendMessageW blocks until the main frame has handled the message.
                    SendMessageW (wWnd_getSafeHWND(pMainFrm), 273, nId, 0);
                }
            }
       }

       /// <summary>
       /// Takes an MDI child frame and sets it as the new active MDI child.
       /// </summary>
       /// <param name="pChild">The MDI child to be activated.</param>
       public static void MDIActivate(System.IntPtr pChild)
       {
           unsafe
           {
               // The IntPtr must point to a native MDI child window; it is cast without any check.
               revitActivateChildFrm((CWnd*)pChild.ToPointer());
           }
       }
    }
}
