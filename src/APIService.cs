namespace UIFrameworkServices
{
    // This class exposes API members usable only by UIFramework Add-ins
    // The add-ins cannot call these directly because the native functions
    // are contained within a separate DLL.
    public class APIService
    {
        /// <summary>
        /// Holds no state and does nothing when constructed; an instance only gives add-ins a type
        /// to reach these members through.
        /// </summary>
        public APIService()
        {
        }
    }
}
