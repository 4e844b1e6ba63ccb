// Stand-in for the host viewer program and its microscope: the start, which serves the remote-operation contract.
using System;
using System.ServiceModel;
using System.Threading;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Model;

namespace ViewerHost
{
    /// <summary>
    /// Creates the server model around the simulated microscope and serves it at the shared
    /// named-pipe address until Enter is pressed or the process ends.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var model = new RemoteOperationControlModel(new RemoteOperationControlService());
            using (var host = new ServiceHost(model))
            {
                // The same message-size limits as the client's channel, so images pass both ways.
                var binding = new NetNamedPipeBinding()
                {
                    MaxReceivedMessageSize = 76000000L,
                    MaxBufferSize = 76000000,
                    MaxBufferPoolSize = 76000000L
                };
                host.AddServiceEndpoint(typeof(IRemoteOperationControlModel), binding, EndPointUrl.GetUrl());
                host.Open();
                Console.WriteLine("ViewerHost listens at " + EndPointUrl.GetUrl() + " (Enter ends it)");

                // A closed standard input (a background start) gives null at once: serve until killed.
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }
    }
}
