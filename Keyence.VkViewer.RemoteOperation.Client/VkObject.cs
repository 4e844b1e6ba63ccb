/*
 * Client entry point that owns one VkChannel and hands out service wrappers built over it. Connect
 * must succeed before any wrapper property or AsyncOperationService is used, because _channel
 * stays null until then. Each property access builds a new wrapper around the current channel's
 * Interface, so a wrapper obtained before a reconnect keeps the old, disposed proxy.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client.InterProcessCommunication;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public class VkObject : IVkObject, IDisposable
    {
        /// <summary>
        /// Stays null until the first successful Connect; Disconnect disposes the channel but does
        /// not clear this reference.
        /// </summary>
        private VkChannel _channel;

        public static IVkObject Create()
        {
            return new VkObject();
        }

        private VkObject()
        {
        }

        public IImageViewControl ImageViewControl
        {
            get { return new ImageViewControl(_channel.Interface); }
        }

        public IXyStage XyStage
        {
            get { return new XyStage(_channel.Interface); }
        }

        public ILens Lens
        {
            get { return new Lens(_channel.Interface); }
        }

        public IZStage ZStage
        {
            get { return new ZStage(_channel.Interface); }
        }

        public IMeasureParameterControl MeasureParameterControl
        {
            get { return new MeasureParameterControl(_channel.Interface); }
        }

        public IMeasuredDataControl MeasureDataControl
        {
            get { return new MeasuredDataControl(_channel.Interface); }
        }

        public ILightControl LightControl
        {
            get { return new LightControl(_channel.Interface); }
        }

        public ILightImageConverter LightImageConverter
        {
            get { return new LightImageConverter(_channel.Interface); }
        }
        public VK_Result Connect()
        {
            try
            {
                // Disposes any earlier channel before opening a new one; C# allows using on a null
                // reference, so the first Connect simply skips disposal.
                using (_channel)
                {}
                // Any failure, including a missing server, is reported as Fail instead
                // of thrown.
                _channel = VkChannel.Create(EndPointUrl.GetUrl());
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }

            return VK_Result.Success;
        }

        public VK_Result Disconnect()
        {
            try
            {
                // VkChannel guards its own Dispose, so repeated Disconnect calls return Success;
                // an unexpected exception rethrown from that Dispose becomes Fail here.
                using (_channel)
                { }
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }

            return VK_Result.Success;
        }
        /// <summary>
        /// Disconnect catches every exception and its result is ignored, so Dispose never throws.
        /// </summary>
        public void Dispose()
        {
            Disconnect();
        }
        public IAsyncOperationService AsyncOperationService()
        {
            return new AsyncOperationService(_channel.Interface);
        }
    }
}
