// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: measured data of the simulated device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace RemoteOperation.Client
{
    /// <summary>
    /// One measurement: the heights [nm] of the surface in the field of view, and what was set
    /// when it ran.
    /// </summary>
    internal sealed class SimulatedMeasurement
    {
        /// <summary>
        /// Sensor size [pixel].
        /// </summary>
        internal const int Width = 32;
        internal const int Height = 24;

        internal int[] Heights;
        internal int LayerCount;
        internal int ScanRangeX;
        internal int ScanRangeY;
        internal int ScanRangeZ;
        internal int CutLineCountX;
        internal int CutLineCountY;
        internal int PitchZ;
        internal int InterpolationMethod;
        internal string UserCommentText;
        internal string LensModeComment;
        internal string ExecuteTime;
        internal string DirectoryPath;
        internal string CaliperDefPath;
        internal string FilePath;

        /// <summary>
        /// Measures the surface under the stages with the device's settings.
        /// </summary>
        /// <param name="device">Device.</param>
        /// <param name="programPath">Compare program path, or null.</param>
        /// <param name="program">Its "key=value" lines: comment, cutLinesX, cutLinesY, interpolation, tolerance.</param>
        /// <param name="start">Start time.</param>
        internal static SimulatedMeasurement Measure(SimulatedDevice device, string programPath, IDictionary<string, string> program, DateTime start)
        {
            double pitch = 1000.0 / device.Magnification;
            double x = device.XyStage.Position[0];
            double y = device.XyStage.Position[1];
            int sign = (device.ShootingDirection ?? device.MountingDirection) == 1 ? -1 : 1;
            int[] heights = Enumerable.Range(0, Width * Height)
                .Select(i => sign * (int)Math.Round(SimulatedDevice.SurfaceHeight(x + i % Width * pitch, y + i / Width * pitch) * 1000))
                .ToArray();
            int lowest = heights.Min();
            if (device.HeightCorrection)
                heights = heights.Select(h => h - lowest).ToArray();
            string directory = Path.Combine(Path.GetTempPath(), "RemoteOperation", start.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
            return new SimulatedMeasurement
            {
                Heights = heights,
                LayerCount = device.ColorMode == 0 ? 3 : 2,
                ScanRangeX = (int)Math.Round(Width * pitch * 1000),
                ScanRangeY = (int)Math.Round(Height * pitch * 1000),
                ScanRangeZ = heights.Max() - heights.Min(),
                CutLineCountX = Value(program, "cutLinesX"),
                CutLineCountY = Value(program, "cutLinesY"),
                PitchZ = 10000 / device.Magnification,
                InterpolationMethod = Value(program, "interpolation"),
                UserCommentText = program.TryGetValue("comment", out var comment) ? comment : string.Empty,
                LensModeComment = (device.LensMode == 1 ? "Real-time" : "Standard") + " x" + device.Magnification,
                ExecuteTime = start.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture),
                DirectoryPath = directory,
                CaliperDefPath = programPath ?? string.Empty,
                FilePath = Path.Combine(directory, start.ToString("HHmmss", CultureInfo.InvariantCulture) + ".dat"),
            };
        }

        /// <summary>
        /// Reads a compare program: "key=value" lines.
        /// </summary>
        internal static IDictionary<string, string> ReadProgram(string path) =>
            File.ReadAllLines(path).Select(line => line.Split(new[] { '=' }, 2)).Where(pair => pair.Length == 2)
                .ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim());

        /// <summary>
        /// A number of the compare program, 0 when it is not given.
        /// </summary>
        internal static int Value(IDictionary<string, string> program, string key)
        {
            if (!program.TryGetValue(key, out var text))
                return 0;
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value))
                throw new InvalidOperationException($"The compare program's {key} is not a number.");
            return value;
        }
    }
}
