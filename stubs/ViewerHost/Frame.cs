// Stand-in for the host viewer program and its microscope: one capture with its height, light and colour data.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace ViewerHost
{
    /// <summary>
    /// Data of one capture, row by row: heights in nanometres above ZeroHeight (0 where nothing
    /// was found), detected light and camera colours; in film-thickness mode also the film
    /// thickness and the light from the film's base.
    /// </summary>
    internal class Frame
    {
        public readonly Size Size;
        public readonly double LengthPerPixel;
        public readonly int ZeroHeight;
        public readonly int[] Heights;
        public readonly ushort[] Lights;
        public readonly int[] Colors;
        public readonly int[] Thickness;
        public readonly ushort[] BaseLights;

        /// <summary>Highest reflectance seen, after the focus loss.</summary>
        public double Brightest;

        private Frame(Size size, double lengthPerPixel, int zeroHeight, bool film)
        {
            Size = size;
            LengthPerPixel = lengthPerPixel;
            ZeroHeight = zeroHeight;
            var count = size.Width * size.Height;
            Heights = new int[count];
            Lights = new ushort[count];
            Colors = Enumerable.Repeat(Color.Black.ToArgb(), count).ToArray();
            Thickness = film ? new int[count] : null;
            BaseLights = film ? new ushort[count] : null;
        }

        /// <summary>
        /// Captures the field of view. A focused capture takes every point at its own focus, as a
        /// scan through Z does; otherwise points away from the focus Z come out darker.
        /// </summary>
        public static Frame Capture(Optics optics, Size size, bool laser, bool focused, bool film)
        {
            return Capture(optics, size, optics.Brightness(laser), optics.Brightness(false), focused, film);
        }

        /// <summary>
        /// Captures with the given brightness of the detected light and of the camera colours.
        /// </summary>
        public static Frame Capture(Optics optics, Size size, double brightness, double exposure, bool focused, bool film)
        {
            var length = optics.LengthPerPixel(size);
            var frame = new Frame(size, length, Math.Min(optics.Parameter.UpperPosition, optics.Parameter.LowerPosition), film);
            var calibration = optics.Parameter.ZCalibrationFactor;
            for (var row = 0; row < size.Height; row++)
            {
                var y = optics.Y + (row - size.Height / 2) * length;
                for (var column = 0; column < size.Width; column++)
                {
                    var x = optics.X + (column - size.Width / 2) * length;
                    var reflectance = Specimen.Reflectance(x, y);
                    if (reflectance <= 0.0)
                    {
                        continue;
                    }
                    var height = Specimen.Height(x, y);
                    var focus = focused ? 1.0 : 1.0 / (1.0 + Math.Pow((height - optics.Z) / optics.DepthOfField, 2.0));
                    var index = row * size.Width + column;
                    frame.Brightest = Math.Max(frame.Brightest, reflectance * focus);
                    frame.Heights[index] = (int)((height - frame.ZeroHeight) * calibration);
                    frame.Lights[index] = Saturate(reflectance * brightness * focus);
                    var tint = Specimen.Tint(x, y);
                    var level = exposure * focus;
                    frame.Colors[index] = Argb(tint.R * level, tint.G * level, tint.B * level);
                    if (film)
                    {
                        frame.Thickness[index] = (int)(Specimen.FilmThickness(x, y) * calibration);
                        frame.BaseLights[index] = Saturate(reflectance * brightness * focus * 0.3);
                    }
                }
            }
            return frame;
        }

        private static ushort Saturate(double share)
        {
            return (ushort)Math.Max(0.0, Math.Min(65535.0, share * 65535.0));
        }

        private static int Argb(double red, double green, double blue)
        {
            return Color.FromArgb(Byte(red), Byte(green), Byte(blue)).ToArgb();
        }

        private static int Byte(double value)
        {
            return (int)Math.Max(0.0, Math.Min(255.0, value));
        }

        /// <summary>
        /// The noise filter: heights found with less than 2 % of full-scale light become 0.
        /// </summary>
        public void ZeroNoisyHeights()
        {
            for (var index = 0; index < Heights.Length; index++)
            {
                if (Lights[index] < 1310)
                {
                    Heights[index] = 0;
                }
            }
        }

        /// <summary>
        /// Forgets the points that a scan stopped at the given Z had not reached yet.
        /// </summary>
        public void ForgetBeyond(int reachedZ, double calibration)
        {
            for (var index = 0; index < Heights.Length; index++)
            {
                if (ZeroHeight + Heights[index] / calibration > reachedZ)
                {
                    Heights[index] = 0;
                    Lights[index] = 0;
                }
            }
        }

        /// <summary>
        /// Fits a plane to the found heights by least squares and returns its tilt in degrees, or null
        /// when too few points were found.
        /// </summary>
        public PlaneAngleResultProxy PlaneAngle()
        {
            double count = 0.0, meanX = 0.0, meanY = 0.0, meanZ = 0.0;
            ForEachFound((x, y, z) => { count++; meanX += x; meanY += y; meanZ += z; });
            if (count < 3.0)
            {
                return null;
            }
            meanX /= count;
            meanY /= count;
            meanZ /= count;
            double xx = 0.0, yy = 0.0, xy = 0.0, xz = 0.0, yz = 0.0;
            ForEachFound((x, y, z) =>
            {
                x -= meanX;
                y -= meanY;
                z -= meanZ;
                xx += x * x;
                yy += y * y;
                xy += x * y;
                xz += x * z;
                yz += y * z;
            });
            var determinant = xx * yy - xy * xy;
            if (determinant == 0.0)
            {
                return null;
            }
            var slopeX = (xz * yy - yz * xy) / determinant;
            var slopeY = (yz * xx - xz * xy) / determinant;
            return new PlaneAngleResultProxy(Math.Atan(slopeX) * 180.0 / Math.PI, Math.Atan(slopeY) * 180.0 / Math.PI);
        }

        /// <summary>
        /// Calls back with the position and height in micrometres of every pixel where light was found.
        /// </summary>
        private void ForEachFound(Action<double, double, double> action)
        {
            for (var index = 0; index < Heights.Length; index++)
            {
                if (Lights[index] > 0)
                {
                    action(index % Size.Width * LengthPerPixel, index / Size.Width * LengthPerPixel, Heights[index] / 1000.0);
                }
            }
        }

        public Bitmap ColorBitmap()
        {
            return Render(Colors);
        }

        /// <summary>
        /// The camera colours with their brightness taken from the detected light.
        /// </summary>
        public Bitmap LaserColorBitmap()
        {
            var pixels = new int[Colors.Length];
            for (var index = 0; index < pixels.Length; index++)
            {
                var color = Color.FromArgb(Colors[index]);
                var peak = Math.Max(color.R, Math.Max(color.G, color.B));
                var scale = peak == 0 ? 0.0 : Lights[index] / 257.0 / peak;
                pixels[index] = Argb(color.R * scale, color.G * scale, color.B * scale);
            }
            return Render(pixels);
        }

        /// <summary>
        /// The detected light in grey, through the laser image settings: edge enhancement or relief
        /// along the set direction, then gamma, offset, colour order, and saturated pixels in red.
        /// </summary>
        public Bitmap LaserBitmap(RemoteOperationMeasurementParameter parameter)
        {
            var values = Lights.Select(light => light / 65535.0).ToArray();
            if (parameter.LaserLinearFilterType != LaserLinearFilterType.None)
            {
                var strength = 0.5 * (1 << (int)parameter.LaserEdgeEnhancementIntensity);
                var step = parameter.LaserEdgeEnhancementDirection == LaserEdgeEnhancementDirection.Horizontal ? 1 : Size.Width;
                var filtered = new double[values.Length];
                for (var index = 0; index < values.Length; index++)
                {
                    var previous = values[Math.Max(0, index - step)];
                    var next = values[Math.Min(values.Length - 1, index + step)];
                    filtered[index] = parameter.LaserLinearFilterType == LaserLinearFilterType.Relief
                        ? 0.5 + strength * (next - previous)
                        : values[index] + strength * (2.0 * values[index] - previous - next);
                }
                values = filtered;
            }
            var pixels = new int[values.Length];
            for (var index = 0; index < values.Length; index++)
            {
                var value = Math.Pow(Math.Max(0.0, Math.Min(1.0, values[index])), 1.0 / parameter.Gamma) + parameter.Offset / 255.0;
                value = Math.Max(0.0, Math.Min(1.0, value));
                if (parameter.ColorOrder == ColorOrder.WhiteToBlack)
                {
                    value = 1.0 - value;
                }
                pixels[index] = parameter.SaturationDisplay && Lights[index] == ushort.MaxValue
                    ? Color.Red.ToArgb()
                    : Argb(value * 255.0, value * 255.0, value * 255.0);
            }
            return Render(pixels);
        }

        /// <summary>
        /// Heights in colour from low to high over the found range; the palette index turns the hues.
        /// </summary>
        public Bitmap HeightBitmap(int palette)
        {
            var found = Enumerable.Range(0, Heights.Length).Where(index => Lights[index] > 0).Select(index => Heights[index]).ToArray();
            var lowest = found.Length > 0 ? found.Min() : 0;
            var range = Math.Max(1.0, (found.Length > 0 ? found.Max() : 0) - lowest);
            var pixels = new int[Heights.Length];
            for (var index = 0; index < pixels.Length; index++)
            {
                pixels[index] = Lights[index] == 0
                    ? Color.Black.ToArgb()
                    : Hue(palette * 22.5 + (1.0 - (Heights[index] - lowest) / range) * 240.0);
            }
            return Render(pixels);
        }

        private static int Hue(double degree)
        {
            var sector = degree % 360.0 / 60.0;
            var rise = (sector - Math.Floor(sector)) * 255.0;
            switch ((int)sector)
            {
                case 0: return Argb(255.0, rise, 0.0);
                case 1: return Argb(255.0 - rise, 255.0, 0.0);
                case 2: return Argb(0.0, 255.0, rise);
                case 3: return Argb(0.0, 255.0 - rise, 255.0);
                case 4: return Argb(rise, 0.0, 255.0);
                default: return Argb(255.0, 0.0, 255.0 - rise);
            }
        }

        /// <summary>
        /// Differential interference contrast: grey shows the height slope along X.
        /// </summary>
        public Bitmap CDicBitmap()
        {
            var pixels = new int[Heights.Length];
            for (var index = 0; index < pixels.Length; index++)
            {
                var column = index % Size.Width;
                var left = Heights[column > 0 ? index - 1 : index];
                var right = Heights[column < Size.Width - 1 ? index + 1 : index];
                var grey = 128.0 + (right - left) / (2000.0 * LengthPerPixel) * 2000.0;
                pixels[index] = Argb(grey, grey, grey);
            }
            return Render(pixels);
        }

        private Bitmap Render(int[] pixels)
        {
            var bitmap = new Bitmap(Size.Width, Size.Height, PixelFormat.Format32bppArgb);
            var data = bitmap.LockBits(new Rectangle(Point.Empty, Size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bitmap.UnlockBits(data);
            return bitmap;
        }

        /// <summary>
        /// Writes the frame as a measurement file: the format tag, size, length per pixel, zero
        /// height, then heights, light and colours row by row.
        /// </summary>
        public void Save(string fileName, string format)
        {
            DeviceFile.Write(fileName, stream =>
            {
                var writer = new BinaryWriter(stream);
                writer.Write(format);
                writer.Write(Size.Width);
                writer.Write(Size.Height);
                writer.Write(LengthPerPixel);
                writer.Write(ZeroHeight);
                Array.ForEach(Heights, writer.Write);
                Array.ForEach(Lights, writer.Write);
                Array.ForEach(Colors, writer.Write);
                writer.Flush();
            });
        }

        /// <summary>
        /// Reads a measurement file written by Save.
        /// </summary>
        public static Frame Load(string fileName)
        {
            using (var reader = new BinaryReader(DeviceFile.Read(fileName)))
            {
                reader.ReadString();
                var size = new Size(reader.ReadInt32(), reader.ReadInt32());
                var frame = new Frame(size, reader.ReadDouble(), reader.ReadInt32(), false);
                for (var index = 0; index < frame.Heights.Length; index++)
                {
                    frame.Heights[index] = reader.ReadInt32();
                }
                for (var index = 0; index < frame.Lights.Length; index++)
                {
                    frame.Lights[index] = reader.ReadUInt16();
                }
                for (var index = 0; index < frame.Colors.Length; index++)
                {
                    frame.Colors[index] = reader.ReadInt32();
                }
                return frame;
            }
        }

        /// <summary>
        /// A frame built from the given data, as stitching assembles it from tiles.
        /// </summary>
        public static Frame Assemble(Size size, double lengthPerPixel, int zeroHeight)
        {
            return new Frame(size, lengthPerPixel, zeroHeight, false);
        }
    }
}
