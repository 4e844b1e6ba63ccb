/*
 * Wraps a WCF named-pipe proxy to the remote operation service. Create builds and opens the proxy
 * and hands it to the private constructor, so every instance holds a channel that has already been
 * opened. Callers reach the service through Interface and release the pipe with Dispose, which
 * closes or aborts the channel at most once.
 */
using System;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client.InterProcessCommunication
{
    internal class VkChannel : IDisposable
    {
        private readonly IRemoteOperationControlModel _programmingInterface;

        public IRemoteOperationControlModel Interface
        {
            get { return _programmingInterface; }
        }

        public static VkChannel Create(string endPointUri)
        {
            // Raises the message and buffer limits to 76,000,000 bytes so that large messages are
            // not rejected by the binding's much smaller default quotas.
            var factory =
                new ChannelFactory<IRemoteOperationControlModel>(
                    new NetNamedPipeBinding()
                    {
                        MaxReceivedMessageSize = 76000000L,
                        MaxBufferSize = 76000000,
                        MaxBufferPoolSize = 76000000L
                    },
                    endPointUri);
            // CreateChannel only builds the proxy; the Open that follows waits up to 1000 seconds,
            // and any failure there propagates out of Create, where VkObject.Connect reports it as
            // Fail.
            var proxy = factory.CreateChannel();

            // Open immediately to prevent the disconnection by the following feature
            // "ReceiveTimeout | It is the period that services exists in the service model until the running thread has terminated "
            ((ICommunicationObject)proxy).Open(TimeSpan.FromSeconds(1000));

            return new VkChannel(proxy);
        }

        private VkChannel(IRemoteOperationControlModel programmingInterface)
        {
            _programmingInterface = programmingInterface;
        }

        /// <summary>
        /// Makes a second Dispose call, for example from a repeated VkObject.Disconnect, do
        /// nothing.
        /// </summary>
        private bool _disposed = false;

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;

            var communicationObject = (ICommunicationObject)_programmingInterface;

            try
            {
                // Calling Close on a faulted channel would throw, so a faulted channel is aborted
                // instead; a Close that fails because of a broken pipe or a timeout also falls
                // back to Abort.
                if (communicationObject.State != CommunicationState.Faulted)
                {
                    communicationObject.Close();
                }
                else
                {
                    communicationObject.Abort();
                }
            }
            catch (CommunicationException)
            {
                communicationObject.Abort();
            }
            catch (TimeoutException)
            {
                communicationObject.Abort();
            }
            catch (Exception)
            {
                communicationObject.Abort();
                // Unexpected exceptions are rethrown after abort, and VkObject turns them into
                // Fail.
                throw;
            }
        }
    }
}
