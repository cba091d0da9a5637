using System;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows;

namespace UIFrameworkServices
{
    /// <summary>
    /// This class is only intended to expose APIs for the Status Bar. 
    /// Hence, the classname reflects status bar only.
    /// </summary>
    public partial class ApplicationFrameStatusBarService
    {
        // This method will detect if there was a cancelation
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CancelHasOccured(System.IntPtr scopeInstance)
        {
            // The unsafe block is needed because the scope handle is passed on as a raw void
            // pointer.
            unsafe
            {
                // The handle is reinterpreted, not checked; the caller must pass a live native
                // scope instance.
                return revitCommandIsCanceled((void*)scopeInstance);
            }
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect on any message queue.
        /// </summary>
        public static void FlushMsgQueue()
        {
        }
    }

    /// <summary>
    /// Groups one frame's title, native frame pointer and document path; every field may stay null
    /// or IntPtr.Zero until it is set.
    /// </summary>
    public sealed class TitlePtrPathTriple
    {
        private string m_FrameTitle;
        /// <summary>
        /// The pointer is stored as given; this class never reads through it or frees it.
        /// </summary>
        private IntPtr m_FramePtr;
        private string m_FrameDocPath;

        public string FrameTitle
        {
            get { return m_FrameTitle; }
            set { m_FrameTitle = value; }
        }
        public IntPtr FramePtr
        {
            get { return m_FramePtr; }
            set { m_FramePtr = value; }
        }
        public string FrameDocPath
        {
            get { return m_FrameDocPath; }
            set { m_FrameDocPath = value; }
        }
    }
}
