using System;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// AsyncOperationServiceClr: the native object it wraps.
    /// </summary>
    public partial class AsyncOperationServiceClr : IAsyncOperationServiceClr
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
        public AsyncOperationServiceClr(IntPtr nativePtr)
        {
            m_NativePtr = nativePtr;
        }

        #endregion
    }
}
