using System.Drawing;
using CSCore.DSP;

namespace WinformsVisualization.Visualization
{
    /// <summary>
    /// Draws the spectrum as one column of a voice print (time across, frequency up, loudness as
    /// colour from the background through blue, cyan, green and yellow to red).
    /// </summary>
    public class VoicePrint3DSpectrum : SpectrumBase
    {
        public VoicePrint3DSpectrum(FftSize fftSize)
            : base(fftSize)
        {
        }

        public int PointCount { get; set; } = 100;

        /// <summary>Draws the column at xPos, lineThickness wide; false when there is no new FFT data.</summary>
        public bool CreateVoicePrint3D(Graphics graphics, RectangleF clipRectangle, float xPos, Color background, float lineThickness = 1f)
        {
            var fftBuffer = PointCount > 0 ? ReadFftData() : null;
            if (fftBuffer == null)
                return false;

            var points = CalculateSpectrumPoints(1.0, fftBuffer, PointCount);
            var gradient = new GradientCalculator(background, Color.Blue, Color.Cyan, Color.Lime, Color.Yellow, Color.Red);
            float height = clipRectangle.Height / PointCount;
            for (int i = 0; i < points.Length; i++)
                using (var brush = new SolidBrush(gradient.GetColor((float)points[i])))
                    graphics.FillRectangle(brush, clipRectangle.X + xPos, clipRectangle.Bottom - (i + 1) * height, lineThickness, height);
            return true;
        }
    }
}
