/*
 * Runs the library from a command line the way its host would. It first fills NativeHost's static
 * fields with a main frame that has a ribbon bar, and one dialog bar holding one check box. It
 * then replays a journal line to run an external command and resizes the ribbon. It reads the
 * check box back through DialogBarService and prints what the host state recorded. The exit code
 * is 2 for a wrong argument count, 1 for a refused journal line and 0 otherwise.
 */
using System;

namespace UIFrameworkServices.Examples
{
    /// <summary>
    /// Plays the host: sets up its native side, then calls the services as the host would.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // A valid call looks like: Host "Execute external command:12" 120.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Host \"Execute external command:<id>\" <ribbon height>");
                return 2;
            }

            // A main frame with a ribbon bar, and one dialog bar holding one check box.
            NativeHost.MainFrm = new MFCMainFrame { Hwnd = 1, Visible = true, RibbonBar = new CRibbonDlgBar() };
            // Handle 2 and hwnd 3 must differ from the main frame's hwnd 1, because window lookup
            // by hwnd tries the main frame first and would answer BM_GETSTATE for the frame
            // instead of the check box.
            ADialogBar dialogBar = new ADialogBar { Handle = new IntPtr(2) };
            dialogBar.Controls["CheckBox"] = new WCONTROL { Hwnd = 3, Check = 1, Enabled = true, Visible = true };
            NativeHost.DialogBars["Dialog_Example"] = dialogBar;

            try
            {
                // A line with no colon throws IndexOutOfRangeException and a negative id throws
                // OverflowException, as the host services tests expect; both end here with exit
                // code 1.
                ExternalCommandHelper.onJournalPlayback(args[0]);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("journal line refused: " + ex.GetType().Name + ": " + ex.Message);
                return 1;
            }
            RibbonControlService.resizeRibbon(int.Parse(args[1]));
            bool bChecked = DialogBarService.isChecked("Dialog_Example", "CheckBox");
            CanExecuteReturn? state = DialogBarService.canExecute("Dialog_Example", "CheckBox");

            Console.WriteLine("executed external command: " + string.Join(", ", NativeHost.ExecutedCommands));
            Console.WriteLine("ribbon bar height: " + NativeHost.MainFrm.RibbonBar.Height);
            // state.Value is filled here because canExecute gives null only for a control that is
            // not registered, and "CheckBox" was registered above.
            Console.WriteLine("check box: checked " + bChecked + ", enabled " + state.Value.Enabled + ", visible " + state.Value.Visible);
            return 0;
        }
    }
}
