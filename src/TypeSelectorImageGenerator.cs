using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Runtime.InteropServices;

namespace UIFrameworkServices
{
    /// <summary>
    /// Wraps a native preview image provider pointer that it neither creates nor frees.
    /// </summary>
    public class TypeSelectorImageGenerator : System.IDisposable
    {
        /// <summary>
        /// The pointer is stored as given and is never checked for null.
        /// </summary>
        private unsafe PreviewImageProviderInterface* m_pNativeImageProvider;

        /// <summary>
        /// Private, so instances can only be made through create.
        /// </summary>
        private unsafe TypeSelectorImageGenerator(PreviewImageProviderInterface* pNativeImageProvider)
        {
            m_pNativeImageProvider = pNativeImageProvider;
        }

        ///<summary>
        /// Creates a new TypeSelectorImageGenerator from the input data.
        ///</summary>
        ///
        ///<param name="nativeImageProviderPtr">Native pointer to the preview image provider.</param>
        
        /// <returns>A new TypeSelectorImageGenerator containing the input.</returns>
        public static TypeSelectorImageGenerator create(System.IntPtr nativeImageProviderPtr)
        {
            unsafe
            {
                // IntPtr.Zero is accepted and gives a null provider pointer.
                return new TypeSelectorImageGenerator((PreviewImageProviderInterface*)nativeImageProviderPtr.ToPointer());
            }
        }

        /// <summary>
        /// Has an empty body, so disposing leaves the native provider untouched.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops any finalizer from running once Dispose has been called.
            System.GC.SuppressFinalize(this);
        }
    }
}
