// Stand-in for the host viewer program and its microscope: the viewer's image display and snapshots.
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// The display shows the camera colours, the laser light in grey, or the live source (camera or
    /// laser, whichever live view was started last), each at the present focus. Stopping the live
    /// view holds the image until the live view restarts.
    /// </summary>
    public class ImageViewControlService : IImageViewControlService
    {
        private readonly RemoteOperationControlService _device;
        private ViewType _viewType = ViewType.Camera;
        private bool _laserLive;
        private Frame _held;

        public ImageViewControlService(RemoteOperationControlService device)
        {
            _device = device;
        }

        public void StartCameraLive()
        {
            _laserLive = false;
            _held = null;
        }

        public void StartLaserLive()
        {
            _laserLive = true;
            _held = null;
        }

        public ViewType GetViewType()
        {
            return _viewType;
        }

        public void SetViewType(ViewType viewType)
        {
            if (!System.Enum.IsDefined(typeof(ViewType), viewType))
            {
                throw new InvalidParameterException();
            }
            _viewType = viewType;
        }

        public void RestartLive()
        {
            _held = null;
        }

        public void StopLive()
        {
            _held = Capture();
        }

        /// <summary>
        /// The simulated laser scanner draws both directions alike, so there is no offset to correct.
        /// </summary>
        public void CorrectReciprocatingForScan()
        {
        }

        private bool ShowsLaser
        {
            get { return _viewType == ViewType.Laser || (_viewType == ViewType.Live && _laserLive); }
        }

        internal Size LiveSize
        {
            get
            {
                var optics = _device.CurrentOptics();
                return ShowsLaser ? optics.LaserSize : optics.CameraSize;
            }
        }

        private Frame Capture()
        {
            var optics = _device.CurrentOptics();
            return Frame.Capture(optics, ShowsLaser ? optics.LaserSize : optics.CameraSize, ShowsLaser, false, false);
        }

        private Bitmap Image()
        {
            var frame = _held ?? Capture();
            return ShowsLaser ? frame.LaserBitmap(_device.MeasureParameter.Parameter) : frame.ColorBitmap();
        }

        /// <summary>
        /// Saves the display with the overlay on it; not while a measurement runs.
        /// </summary>
        public void SaveSnapshot(string fileName)
        {
            if (_device.AsyncOperation.GetIsRunning())
            {
                throw new NotActivateException();
            }
            using (var image = Image())
            {
                using (var graphics = Graphics.FromImage(image))
                {
                    _device.Overlay.DrawOn(graphics);
                }
                DeviceFile.WriteImage(fileName, image);
            }
        }

        /// <summary>
        /// Saves the displayed image alone, in the format the file name extension names.
        /// </summary>
        public void SaveSnapshotAsImage(string fileName)
        {
            if (_device.AsyncOperation.GetIsRunning())
            {
                throw new NotActivateException();
            }
            using (var image = Image())
            {
                DeviceFile.WriteImage(fileName, image);
            }
        }
    }
}
