// Stand-in for the host viewer program and its microscope: the device with its ten sub-services.
using System;
using System.Threading;
using System.Threading.Tasks;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// The simulated microscope as the host viewer program hands it to RemoteOperationControlModel.
    /// Every sub-service works on the same simulated state: stage, lenses, light, settings and results.
    /// </summary>
    public class RemoteOperationControlService : IVkRemoteOperationControlService
    {
        internal readonly XyStageControlService XyStage;
        internal readonly ZStageControlService ZStage;
        internal readonly LensControlService Lens;
        internal readonly LightControlService Light;
        internal readonly ImageViewControlService ImageView;
        internal readonly MeasureParameterControlService MeasureParameter;
        internal readonly MeasuredDataControlService MeasuredData;
        internal readonly AsyncOperationExecutor AsyncOperation;
        internal readonly OverlayControlService Overlay;
        internal readonly LightImageConverterService LightImageConverter;

        /// <summary>
        /// A microscope with an XY stage fitted.
        /// </summary>
        public RemoteOperationControlService() : this(true)
        {
        }

        /// <summary>
        /// A microscope with or without an XY stage.
        /// </summary>
        public RemoteOperationControlService(bool xyStageExists)
        {
            XyStage = new XyStageControlService(xyStageExists);
            ZStage = new ZStageControlService();
            Lens = new LensControlService();
            MeasureParameter = new MeasureParameterControlService();
            Light = new LightControlService(this);
            ImageView = new ImageViewControlService(this);
            MeasuredData = new MeasuredDataControlService(this);
            AsyncOperation = new AsyncOperationExecutor(this);
            Overlay = new OverlayControlService(this);
            LightImageConverter = new LightImageConverterService();
        }

        public IXyStageControlService XyStageControlService { get { return XyStage; } }
        public IZStageControlService ZStageControlService { get { return ZStage; } }
        public ILensControlService LensControlService { get { return Lens; } }
        public ILightControlService LightControlService { get { return Light; } }
        public IImageViewControlService ImageViewControlService { get { return ImageView; } }
        public IMeasureParameterControlService MeasureParameterControlService { get { return MeasureParameter; } }
        public IMeasuredDataControlService MeasuredDataControlService { get { return MeasuredData; } }
        public IAsyncOperationExecutor AsyncOperationExecutor { get { return AsyncOperation; } }
        public IOverlayControlService OverlayService { get { return Overlay; } }
        public ILightImageConverterService LightImageConverterService { get { return LightImageConverter; } }

        /// <summary>
        /// Ends the program shortly after the call returns, so the reply still reaches the caller.
        /// </summary>
        public void TerminateApplication()
        {
            AsyncOperation.Cancel();
            Task.Run(() =>
            {
                Thread.Sleep(500);
                Environment.Exit(0);
            });
        }

        /// <summary>
        /// The conditions of a capture at the current state: where the stage is, which lens and zoom,
        /// and how bright the image comes out for the given scan mode.
        /// </summary>
        internal Optics CurrentOptics()
        {
            var parameter = MeasureParameter.Parameter;
            return new Optics(XyStage.X, XyStage.Y, ZStage.Position, Lens.Current, parameter, Light.Illumination());
        }
    }
}
