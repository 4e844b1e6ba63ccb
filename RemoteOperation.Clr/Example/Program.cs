/*
 * Opens a simulated device, hands its one pointer to five wrappers, and runs a fixed script
 * against it. The script initializes both stages and moves XY, autofocuses, measures and compares,
 * reads the measured data, switches to dual layout and captures the screen, printing each returned
 * code. Each Start call is followed by Wait before anything that depends on it is read, and the
 * device is closed only after the last call.
 */
using System;
using System.Drawing;
using RemoteOperation.Client;

namespace RemoteOperation.Clr.Example
{
    /// <summary>
    /// Creates the wrappers over a simulated device of the native client stand-in and runs a few
    /// calls, printing their results.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // The wrappers only store this pointer, so none of them frees it; it must stay open
            // until Close below.
            IntPtr device = SimulatedDevice.Open();
            var zStage = new ZStageClr(device);
            var xyStage = new XyStageClr(device);
            var imageView = new ImageViewControlClr(device);
            var measuredData = new MeasuredDataControlClr(device);
            var operations = new AsyncOperationServiceClr(device);

            Console.WriteLine($"ZStage.Initialize: {zStage.Initialize()}");
            Console.WriteLine($"XyStage.Initialize: {xyStage.Initialize()}, MovePosition(1000, 500): {xyStage.MovePosition(1000, 500)}");
            Console.WriteLine($"StartAutofocus: {operations.StartAutofocus()}");
            Wait(operations, PROGRESS_TYPE.PROGRESS_TYPE_AUTOFOCUS);
            Console.WriteLine($"ZStage.GetPosition: {zStage.GetPosition(out double z)}, z = {z}");

            Console.WriteLine($"StartMeasureAndCompare: {operations.StartMeasureAndCompare(false, null)}");
            Wait(operations, PROGRESS_TYPE.PROGRESS_TYPE_MEASURE_AND_COMPARE);
            Console.WriteLine($"Measured data: {measuredData.bmpWidth} x {measuredData.bmpHeight} pixels, scan range X/Y/Z = "
                + $"{measuredData.scanRangeX} / {measuredData.scanRangeY} / {measuredData.scanRangeZ} nm, "
                + $"\"{measuredData.LensModeComment}\" at {measuredData.executeTime}");

            Console.WriteLine($"SetLayoutMode(Dual): {imageView.SetLayoutMode(ImageViewMode._ImageViewMode_Dual)}");
            CVK_RESULT captured = imageView.CaptureScreen(out Bitmap screen);
            Console.WriteLine($"CaptureScreen: {captured}, {screen.Width} x {screen.Height}, pixel {screen.GetPixel(0, 0)}");
            SimulatedDevice.Close(device);
        }

        private static void Wait(AsyncOperationServiceClr operations, PROGRESS_TYPE type)
        {
            Progress progress;
            string data;
            // Prints one line per Running reply; data and error are overwritten on each call, so
            // only the final reply's data is printed after the loop.
            while ((progress = operations.GetAsyncResult(type, out data, out string error)) == Progress._Progress_Running)
                Console.WriteLine($"  {type}: {progress}");
            Console.WriteLine($"  {type}: {progress} {data}");
        }
    }
}
