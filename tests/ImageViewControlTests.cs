/*
 * Exercises the image view of a Viewer that is created per test and disposed through IDisposable,
 * since xUnit builds a new instance of the class for each test. Live view switches change the
 * reported view type. Snapshots are written to files and read back with System.Drawing to check
 * size and format. An overlay set before a snapshot shows in it until cleared, and an overlay that
 * is not 32-bit ARGB is refused.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    public class ImageViewControlTests : IDisposable
    {
        private readonly Viewer _viewer = new Viewer();

        public void Dispose()
        {
            _viewer.Dispose();
        }

        [Fact]
        public void LiveViewSetsTheViewType()
        {
            var imageView = _viewer.ImageView;
            ViewType viewType;

            Ok(imageView.StartLaserLive());
            Ok(imageView.GetViewType(out viewType));
            Assert.Equal(ViewType.Laser, viewType);

            Ok(imageView.StartCameraLive());
            Ok(imageView.GetViewType(out viewType));
            Assert.Equal(ViewType.Camera, viewType);
        }

        [Fact]
        public void SnapshotsWriteTheDisplayedImage()
        {
            var imageView = _viewer.ImageView;
            Size liveSize;
            // The live image size is the size the saved snapshot is expected to have.
            Ok(imageView.GetCurrentLiveImageSize(out liveSize));

            Ok(imageView.SaveSnapshot(_viewer.File("snapshot.png")));
            Ok(imageView.SaveSnapshotAsImage(_viewer.File("snapshot.bmp")));

            using (var snapshot = Image.FromFile(_viewer.File("snapshot.png")))
            using (var image = Image.FromFile(_viewer.File("snapshot.bmp")))
            {
                Assert.Equal(liveSize, snapshot.Size);
                // The image saved by SaveSnapshotAsImage is checked for its format only, not its
                // size.
                Assert.Equal(ImageFormat.Bmp, image.RawFormat);
            }
        }

        [Fact]
        public void OverlayIsDrawnOnSnapshotsUntilCleared()
        {
            var imageView = _viewer.ImageView;
            Size liveSize;
            Ok(imageView.GetCurrentLiveImageSize(out liveSize));
            // The overlay matches the live size and uses 32-bit ARGB; a 24-bit overlay is refused
            // in the last test.
            using (var overlay = new Bitmap(liveSize.Width, liveSize.Height, PixelFormat.Format32bppArgb))
            {
                // Only the top-left pixel is marked, and the check reads that same pixel from both
                // snapshots.
                overlay.SetPixel(0, 0, Color.Magenta);
                Ok(imageView.SetOverlay(overlay));
            }
            Ok(imageView.SaveSnapshot(_viewer.File("with.png")));
            Ok(imageView.ClearOverlay());
            Ok(imageView.SaveSnapshot(_viewer.File("without.png")));

            // A Bitmap loaded from a file keeps the file open until disposed, hence the using
            // blocks.
            using (var with = new Bitmap(_viewer.File("with.png")))
            using (var without = new Bitmap(_viewer.File("without.png")))
            {
                Assert.Equal(Color.Magenta.ToArgb(), with.GetPixel(0, 0).ToArgb());
                Assert.NotEqual(Color.Magenta.ToArgb(), without.GetPixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void OverlayOfAnotherPixelFormatIsRefused()
        {
            using (var overlay = new Bitmap(8, 8, PixelFormat.Format24bppRgb))
            {
                Assert.Equal(VK_Result.InvalidImagePixelFormat, _viewer.ImageView.SetOverlay(overlay));
            }
        }
    }
}
