/*
 * Carries the enabled and visible flags for a dialog bar command. DialogBarService.canExecute
 * fills it and returns it as a nullable value, with null meaning no control was found.
 */
namespace UIFrameworkServices
{
    /// <summary>
    /// This struct which will be used for marshalling over pinvoke call
    /// </summary>
    public struct CanExecuteReturn
    {
        /// <summary>
        /// Both flags default to false in a new struct, so a flag reads true only after it is set.
        /// </summary>
        private bool m_bEnabled;
        private bool m_bVisible;

        public bool Enabled
        {
            // U1 makes each bool cross the P/Invoke boundary as one byte instead of the default
            // four-byte Win32 BOOL.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(
              System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return m_bEnabled; }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(
              System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_bEnabled = value; }
        }
        public bool Visible
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(
              System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return m_bVisible; }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(
              System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_bVisible = value; }
        }
    }
}
