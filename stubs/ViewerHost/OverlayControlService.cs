// Stand-in for the host viewer program and its microscope: the overlay drawn over the display.
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// Keeps a copy of the overlay image, which snapshots draw over the display from its top left.
    /// </summary>
    public class OverlayControlService : IOverlayControlService
    {
        private readonly RemoteOperationControlService _device;
        private readonly object _sync = new object();
        private Bitmap _overlay;

        public OverlayControlService(RemoteOperationControlService device)
        {
            _device = device;
        }

        public void SetOverlay(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                throw new InvalidParameterException();
            }
            var copy = new Bitmap(bitmap);
            lock (_sync)
            {
                ClearOverlay();
                _overlay = copy;
            }
        }

        public Size GetCurrentLiveImageSize()
        {
            return _device.ImageView.LiveSize;
        }

        public void ClearOverlay()
        {
            lock (_sync)
            {
                if (_overlay != null)
                {
                    _overlay.Dispose();
                    _overlay = null;
                }
            }
        }

        internal void DrawOn(Graphics graphics)
        {
            lock (_sync)
            {
                if (_overlay != null)
                {
                    graphics.DrawImageUnscaled(_overlay, 0, 0);
                }
            }
        }
    }
}
