using System;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// LightControlClr: the native object it wraps.
    /// </summary>
    public partial class LightControlClr : ILightClr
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
        public LightControlClr(IntPtr nativePtr)
        {
            m_NativePtr = nativePtr;
        }

        #endregion
    }
}
