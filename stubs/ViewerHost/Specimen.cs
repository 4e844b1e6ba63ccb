// Stand-in for the host viewer program and its microscope: the simulated specimen on the stage.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ViewerHost
{
    /// <summary>
    /// A 20 mm square silicon chip in the middle of the stage, slightly tilted, with a grid of raised
    /// pads and an oxide film over all of it. Positions are stage micrometres; heights are Z positions
    /// in nanometres, the Z at which that point is in focus.
    /// </summary>
    internal static class Specimen
    {
        public const double CenterX = 50000.0;
        public const double CenterY = 50000.0;
        public const double HalfSize = 10000.0;

        /// <summary>Z of the chip surface at its centre; the Z stage starts there.</summary>
        public const int CenterHeight = 10000000;

        private static readonly double SlopeX = Math.Tan(0.5 * Math.PI / 180.0);
        private static readonly double SlopeY = Math.Tan(0.2 * Math.PI / 180.0);
        private const double PadPitch = 200.0;
        private const double PadSize = 120.0;
        private const double PadHeight = 500.0;

        /// <summary>
        /// The film materials with their refractive indices; the chip is oxide on silicon.
        /// </summary>
        public static readonly Dictionary<string, double> Materials = new Dictionary<string, double>()
        {
            { "SiO2", 1.46 },
            { "Si3N4", 2.02 },
            { "Al2O3", 1.77 },
            { "Resist", 1.64 },
            { "Glass", 1.52 },
            { "Si", 3.88 }
        };

        public const string FilmLayer = "SiO2";
        public const string FilmBase = "Si";

        public static bool Covers(double x, double y)
        {
            return Math.Abs(x - CenterX) <= HalfSize && Math.Abs(y - CenterY) <= HalfSize;
        }

        private static bool OnPad(double x, double y)
        {
            return Modulo(x - CenterX, PadPitch) < PadSize && Modulo(y - CenterY, PadPitch) < PadSize;
        }

        private static double Modulo(double value, double divisor)
        {
            var rest = value % divisor;
            return rest < 0 ? rest + divisor : rest;
        }

        /// <summary>
        /// Z of the surface in nanometres (the tilted chip plus the pads).
        /// </summary>
        public static double Height(double x, double y)
        {
            var tilt = ((x - CenterX) * SlopeX + (y - CenterY) * SlopeY) * 1000.0;
            return CenterHeight + tilt + (OnPad(x, y) ? PadHeight : 0.0);
        }

        /// <summary>
        /// Share of the light sent back, 0 off the chip.
        /// </summary>
        public static double Reflectance(double x, double y)
        {
            if (!Covers(x, y))
            {
                return 0.0;
            }
            return OnPad(x, y) ? 0.85 : 0.45;
        }

        /// <summary>
        /// Colour of the surface under white light: golden pads on a blue-grey oxide.
        /// </summary>
        public static Color Tint(double x, double y)
        {
            if (!Covers(x, y))
            {
                return Color.Black;
            }
            return OnPad(x, y) ? Color.FromArgb(230, 190, 90) : Color.FromArgb(110, 130, 170);
        }

        /// <summary>
        /// Thickness of the oxide film in nanometres; it grows a little towards +X.
        /// </summary>
        public static double FilmThickness(double x, double y)
        {
            return 850.0 + (x - CenterX) * 0.005;
        }

        /// <summary>
        /// Reflectance of a single film on a base at normal incidence, from the two interface
        /// reflections and the phase the film adds.
        /// </summary>
        public static double FilmReflectance(double layerIndex, double baseIndex, double thickness, double waveLength)
        {
            var top = (1.0 - layerIndex) / (1.0 + layerIndex);
            var bottom = (layerIndex - baseIndex) / (layerIndex + baseIndex);
            var phase = 4.0 * Math.PI * layerIndex * thickness / waveLength;
            var cos = Math.Cos(phase);
            var numerator = top * top + bottom * bottom + 2.0 * top * bottom * cos;
            var denominator = 1.0 + top * top * bottom * bottom + 2.0 * top * bottom * cos;
            return numerator / denominator;
        }

        /// <summary>
        /// Wave lengths of the spectrometer in nanometres, 400 to 800 in steps of 2.
        /// </summary>
        public static double[] WaveLengths()
        {
            return Enumerable.Range(0, 201).Select(i => 400.0 + 2.0 * i).ToArray();
        }
    }
}
