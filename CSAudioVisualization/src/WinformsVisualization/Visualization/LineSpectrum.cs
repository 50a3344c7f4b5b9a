using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using CSCore.DSP;

namespace WinformsVisualization.Visualization
{
    /// <summary>Draws the spectrum as BarCount bars, coloured from the base to the max colour by height.</summary>
    public class LineSpectrum : SpectrumBase
    {
        public LineSpectrum(FftSize fftSize)
            : base(fftSize)
        {
        }

        public int BarCount { get; set; } = 50;
        public double BarSpacing { get; set; }

        /// <summary>A new bitmap of the bars, or null when there is no new FFT data.</summary>
        public Bitmap CreateSpectrumLine(Size size, Color color1, Color color2, Color background, bool highQuality)
        {
            // This is checked before ReadFftData, so a zero-sized area or a bar count of 0 never
            // reads the FFT.
            if (size.Width <= 0 || size.Height <= 0 || BarCount <= 0)
                return null;
            var fftBuffer = ReadFftData();
            if (fftBuffer == null)
                return null;

            var points = CalculateSpectrumPoints(size.Height, fftBuffer, BarCount);
            var gradient = new GradientCalculator(color1, color2);
            // The bars have BarCount + 1 gaps: one before each bar and one after the last. For
            // example, width 600, 50 bars and spacing 2 give (600 - 102) / 50 = 9.96. The floor of
            // 1 can push the bars past the right edge.
            float barWidth = (float)Math.Max((size.Width - BarSpacing * (BarCount + 1)) / BarCount, 1);
            var bitmap = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(background);
                if (highQuality)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                }
                for (int i = 0; i < points.Length; i++)
                {
                    // Bar i starts after i + 1 gaps and i bars. With spacing 2 and width 9.96, bar
                    // 0 is at 2 and bar 1 at 13.96.
                    float x = (float)(BarSpacing * (i + 1)) + barWidth * i;
                    // The colour comes from the bar's height as a fraction of the full height. A
                    // new brush is made for each bar and disposed.
                    using (var brush = new SolidBrush(gradient.GetColor((float)(points[i] / size.Height))))
                        g.FillRectangle(brush, x, size.Height - (float)points[i], barWidth, (float)points[i]);
                }
            }
            return bitmap;
        }
    }
}
