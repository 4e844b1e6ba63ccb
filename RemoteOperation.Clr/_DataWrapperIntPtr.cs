using System;
using System.Runtime.InteropServices;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// Carries a managed object across the native boundary as a GC handle.
    /// </summary>
    /// <typeparam name="T">Type of the object.</typeparam>
    internal sealed class _DataWrapperIntPtr<T>
    {
        #region fields

        /// <summary>
        /// Handle of the object.
        /// </summary>
        private readonly GCHandle m_Handle;

        #endregion

        #region constructors

        /// <summary>
        /// Allocates a handle for an object.
        /// </summary>
        /// <param name="data">Object.</param>
        public _DataWrapperIntPtr(T data)
        {
            m_Handle = GCHandle.Alloc(data);
        }

        private _DataWrapperIntPtr(GCHandle handle)
        {
            m_Handle = handle;
        }

        #endregion

        #region properties

        /// <summary>
        /// The object.
        /// </summary>
        public T Data => (T)m_Handle.Target;

        #endregion

        #region operators

        /// <summary>
        /// The handle as passed to the native side.
        /// </summary>
        /// <param name="wrapper">Wrapper.</param>
        public static implicit operator IntPtr(_DataWrapperIntPtr<T> wrapper) => GCHandle.ToIntPtr(wrapper.m_Handle);

        /// <summary>
        /// Wraps a handle received from the native side.
        /// </summary>
        /// <param name="ptr">Handle.</param>
        public static explicit operator _DataWrapperIntPtr<T>(IntPtr ptr) => new _DataWrapperIntPtr<T>(GCHandle.FromIntPtr(ptr));

        #endregion
    }
}
