/*
 * Declares delegate signatures for read calls: each returns a VK_Result and hands the value it
 * read back to the caller through its last parameter, which is passed by ref.
 */
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace RemoteOperation.Clr
{
    internal delegate VK_Result ReadBitmapFunction(ref Bitmap bitmap);

    internal delegate VK_Result ReadIntArrayFunction(ref int[] data);

    internal delegate VK_Result ReadLayerIntArrayFunction(int layer, ref int[] data);

    internal delegate VK_Result ReadLayerShortArrayFunction(int layer, ref ushort[] data);

    internal delegate VK_Result ReadShortArrayFunction(ref ushort[] data);

    /// <summary>
    /// Size is a System.Drawing struct, so passing it by ref lets the callee write both dimensions
    /// into the caller's own variable.
    /// </summary>
    internal delegate VK_Result ReadSizeFunction(ref Size size);

    /// <summary>
    /// The layer argument selects which layer's value is read into data.
    /// </summary>
    internal delegate VK_Result ReadLayerSizeTFunction(int layer, ref ulong data);

    internal delegate VK_Result ReadWStringFunction(ref string data);
}
