/*
 * Builds its own device service and model in the constructor, so each instance starts from fresh
 * device state, and creates a uniquely named temporary folder. Every wrapper property constructs a
 * new client object over the same Model, so wrappers fetched at different times all see one
 * device. Ok turns each call's result into an assertion, Wait polls the running flag, and Scan
 * configures a laser scan before starting and awaiting it. Dispose cancels background work before
 * deleting the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Model;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using ViewerHost;
using Xunit;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// The client library's classes joined in-process to the server model over the stand-in
    /// microscope, as the host viewer program serves it, with a folder for the files a test writes.
    /// As IVkObject it stands for a connected VkObject, which Mono's WCF cannot open.
    /// </summary>
    internal sealed class Viewer : IVkObject
    {
        /// <summary>
        /// Kept beside Model so that Dispose can reach the device's asynchronous executor directly.
        /// </summary>
        public readonly RemoteOperationControlService Device;
        public readonly IRemoteOperationControlModel Model;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets its own folder
        /// and parallel tests do not share files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ViewerHostTests-" + Guid.NewGuid().ToString("N"));

        public Viewer(bool xyStageExists = true)
        {
            Device = new RemoteOperationControlService(xyStageExists);
            Model = new RemoteOperationControlModel(Device);
            Directory.CreateDirectory(Folder);
        }

        /// <summary>
        /// A new wrapper is built on every read; state lives only in Model, so nothing is lost by
        /// reading a property again.
        /// </summary>
        public ImageViewControl ImageView { get { return new ImageViewControl(Model); } }
        public XyStage XyStage { get { return new XyStage(Model); } }
        public ZStage ZStage { get { return new ZStage(Model); } }
        public Lens Lens { get { return new Lens(Model); } }
        public LightControl Light { get { return new LightControl(Model); } }
        public LightImageConverter LightImageConverter { get { return new LightImageConverter(Model); } }
        public MeasureParameterControl Parameters { get { return new MeasureParameterControl(Model); } }
        public MeasuredDataControl Data { get { return new MeasuredDataControl(Model); } }
        public AsyncOperationService Async { get { return new AsyncOperationService(Model); } }

        /// <summary>
        /// Each explicit member forwards to the matching public property, so IVkObject callers also
        /// get a fresh wrapper over Model.
        /// </summary>
        IImageViewControl IVkObject.ImageViewControl { get { return ImageView; } }
        IZStage IVkObject.ZStage { get { return ZStage; } }
        ILens IVkObject.Lens { get { return Lens; } }
        IXyStage IVkObject.XyStage { get { return XyStage; } }
        IMeasureParameterControl IVkObject.MeasureParameterControl { get { return Parameters; } }
        IMeasuredDataControl IVkObject.MeasureDataControl { get { return Data; } }
        ILightControl IVkObject.LightControl { get { return Light; } }
        ILightImageConverter IVkObject.LightImageConverter { get { return LightImageConverter; } }

        IAsyncOperationService IVkObject.AsyncOperationService()
        {
            return Async;
        }

        /// <summary>
        /// Connect and Disconnect do nothing and always report Success, because the model is live
        /// from the constructor on.
        /// </summary>
        VK_Result IVkObject.Connect()
        {
            return VK_Result.Success;
        }

        VK_Result IVkObject.Disconnect()
        {
            return VK_Result.Success;
        }

        public string File(string name)
        {
            return Path.Combine(Folder, name);
        }

        /// <summary>
        /// Waits until the running asynchronous operation has ended.
        /// </summary>
        public void Wait()
        {
            var clock = Stopwatch.StartNew();
            bool running;
            // Ok runs first and asserts Success, so a failing query throws instead of quietly
            // ending the loop; with nothing running, the method returns at once.
            while (Ok(Async.GetIsRunning(out running)) && running)
            {
                // Polling every 5 ms, the 60 second cap allows about 12000 checks before the test
                // fails.
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(60), "the operation did not end");
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs a scan of 1024 x 64 laser pixels and waits for it.
        /// </summary>
        public void Scan()
        {
            // Mode and size are set before ExecuteScan so that the scan uses them.
            Ok(Parameters.SetScanMode(ScanMode.LaserConfocal));
            Ok(Parameters.SetLaserMeasurementSize(LaserMeasurementSize.HighQuality_1024_64));
            Ok(Async.ExecuteScan());
            Wait();
        }

        /// <summary>
        /// Returns true whenever it returns at all, since a failed assertion throws, so calls can
        /// sit inside &amp;&amp; conditions.
        /// </summary>
        public static bool Ok(VK_Result result)
        {
            Assert.Equal(VK_Result.Success, result);
            return true;
        }

        public void Dispose()
        {
            // Any background operation is stopped before the folder and its files are deleted
            // recursively.
            Device.AsyncOperationExecutor.Cancel();
            Directory.Delete(Folder, true);
        }
    }
}
