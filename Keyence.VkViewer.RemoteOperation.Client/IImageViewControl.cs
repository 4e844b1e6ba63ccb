/*
 * Declares the image view operations: reading the view type, saving snapshots, starting camera or
 * laser live display, and placing or clearing a bitmap overlay. Each operation reports its outcome
 * as a VK_Result.
 */
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public interface IImageViewControl
    {
        VK_Result GetViewType(out Communication.Parameters.ViewType value);

        VK_Result SaveSnapshot(string fileName);
        VK_Result SaveSnapshotAsImage(string fileName);

        VK_Result StartCameraLive();
        VK_Result StartLaserLive();

        VK_Result SetOverlay(Bitmap overlayBitmap);
        VK_Result GetCurrentLiveImageSize(out Size size);
        VK_Result ClearOverlay();
    }
}
