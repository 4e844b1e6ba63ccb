using System;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// LensInformationClr: the native object it wraps.
    /// </summary>
    public partial class LensInformationClr : ILensInformationClr
    {
        #region fields

        /// <summary>
        /// Native object of the client library.
        /// </summary>
        private readonly IntPtr m_NativePtr;

        #endregion

        #region constructors

        /// <summary>
        /// Wraps a native object of the client library.
        /// </summary>
        /// <param name="nativePtr">Native object.</param>
        public LensInformationClr(IntPtr nativePtr)
        {
            m_NativePtr = nativePtr;
        }

        #endregion
    }
}
