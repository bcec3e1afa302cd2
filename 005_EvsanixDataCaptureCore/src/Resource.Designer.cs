#pragma warning disable 1591

    namespace Evsanix.DataCapture.Core {
        
        
        /// <summary>
        ///  Rspresents the <c>Resources.Resource</c> class from Evsanix.DataCapture.Core native library.
        /// </summary>
        public partial class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
        }
    }
#pragma warning restore 1591
