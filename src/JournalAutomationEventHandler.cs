/*
 * Listens through UI Automation for the process main window closing, then unregisters itself when
 * that event fires. The static fields carry the element and the delegate from registration to
 * removal, so both calls refer to the same instances.
 */
using System;
using System.Windows.Automation;
using System.Diagnostics;

namespace UIFrameworkServices
{
   public class JournalAutomationEventHandler
   {
      static private bool sInitialized = false;
      static private AutomationEventHandler sAppCloseListener;
      static private AutomationElement sApplication;

      public static void addHandlers(AutomationElement element)
      {
         // Only the first call registers. After that sInitialized stays true, so later calls
         // return without adding a second listener.
         if (! sInitialized)
         {
            registerAppCloseEventListener();
            sInitialized = true;
         }
      }
      
      static private void registerAppCloseEventListener()
      {
         // Get application automation element
         IntPtr mainWindowHWND = Process.GetCurrentProcess().MainWindowHandle;
         sApplication = AutomationElement.FromHandle(mainWindowHWND);

         // Register event to listen for the application closing
         sAppCloseListener = new AutomationEventHandler(onAppClosed);

         // TreeScope.Element limits the listener to the main window itself, so closing child
         // windows does not trigger it.
         Automation.AddAutomationEventHandler(WindowPattern.WindowClosedEvent,
                                        sApplication, TreeScope.Element, sAppCloseListener);
      }

      static private void onAppClosed(object src, AutomationEventArgs e)
      {
         // Removal must pass the same element and delegate that were registered, which is why both
         // are kept in static fields.
         Automation.RemoveAutomationEventHandler(WindowPattern.WindowClosedEvent,
            sApplication, sAppCloseListener);
      }
   }
}
