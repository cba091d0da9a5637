/*
 * Thin static wrappers forward journal playback sync start and end, and app button output, to
 * native functions. menuOpening crosses the boundary as a one-byte bool.
 */
using System.Runtime.InteropServices;

namespace UIFrameworkServices
{
   public partial class JournalService
   {
      public static void beginSyncingJournalPlayback()
      {
         JournalService_beginSyncingJournalPlayback();
      }

      public static void endSyncingJournalPlayback()
      {
         JournalService_endSyncingJournalPlayback();
      }
      
      public static void outputAppButton([MarshalAs(UnmanagedType.U1)] bool menuOpening)
      {
         JournalService_outputAppButton(menuOpening);
      }
   }
}
