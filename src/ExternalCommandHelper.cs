/*
 * Replays an external command from a recorded journal line by executing its numeric command id.
 */
using System;

namespace UIFrameworkServices
{
    public partial class ExternalCommandHelper
    {
        public static string ExecuteExternalCommandJournalString = "Execute external command";

        public static void onJournalPlayback(string journalStr)
        {
            char[] delimiters = { ':' };
            string[] journalStrArray = journalStr.Split(delimiters);
            // "Execute external command:42" gives 42. Text without a colon throws
            // IndexOutOfRangeException, and a non-numeric id throws FormatException.
            UInt32 cmdId = Convert.ToUInt32(journalStrArray[1]);
            executeExternalCommand(cmdId);
        }
    }
}
