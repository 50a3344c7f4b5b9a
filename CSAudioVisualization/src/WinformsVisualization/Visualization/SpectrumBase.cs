using System;
using CSCore.DSP;

namespace WinformsVisualization.Visualization
{
    public enum ScalingStrategy
    {
        Decibel,
        Sqrt
    }

    /// <summary>
    /// What LineSpectrum and VoicePrint3DSpectrum share: the FFT bins from 20 Hz to MaximumFrequency
    /// grouped into points (log or linear steps), each the loudest bin of its group,
    /// scaled by ScalingStrategy to 0..maxValue.
    /// </summary>
    public class SpectrumBase
    {
        /// <summary>The quietest level the decibel scale shows; 0 dB fills the height.</summary>
        private const double MinDbValue = -90;
        /// <summary>The lowest frequency shown; the log scale cannot start at 0 Hz.</summary>
        private const double MinimumFrequency = 20;
        private double[] _lastValues = new double[0];

        protected SpectrumBase(FftSize fftSize)
        {
            FftSize = fftSize;
        }

        public FftSize FftSize { get; }
        public ISpectrumProvider SpectrumProvider { get; set; }
        public bool IsXLogScale { get; set; }
        /// <summary>Each point shows the mean of its new and its previous value, so it moves smoothly.</summary>
        public bool UseAverage { get; set; }
        public ScalingStrategy ScalingStrategy { get; set; }
        public int MaximumFrequency { get; set; } = 20000;

        /// <summary>The latest FFT result, or null when the provider has nothing new for this renderer.</summary>
        protected float[] ReadFftData()
        {
            var fftBuffer = new float[(int)FftSize];
            return SpectrumProvider != null && SpectrumProvider.GetFftData(fftBuffer, this) ? fftBuffer : null;
        }

        protected double[] CalculateSpectrumPoints(double maxValue, float[] fftBuffer, int count)
        {
            if (_lastValues.Length != count)
                _lastValues = new double[count];
            int half = fftBuffer.Length / 2;
            var values = new double[count];
            for (int i = 0; i < count; i++)
            {
                int first = Math.Max(0, Math.Min(half - 1, SpectrumProvider.GetFftBandIndex(Frequency(i / (double)count))));
                int last = Math.Max(first + 1, Math.Min(half, SpectrumProvider.GetFftBandIndex(Frequency((i + 1) / (double)count))));
                double peak = 0;
                for (int bin = first; bin < last; bin++)
                    peak = Math.Max(peak, fftBuffer[bin]);

                double value = Scale(peak) * maxValue;
                if (UseAverage)
                    value = (value + _lastValues[i]) / 2;
                values[i] = _lastValues[i] = value;
            }
            return values;
        }

        private float Frequency(double fraction)
        {
            double min = MinimumFrequency, max = MaximumFrequency;
            return (float)(IsXLogScale ? min * Math.Pow(max / min, fraction) : min + (max - min) * fraction);
        }

        /// <summary>A bin's magnitude (about 1 for a full-scale sine) as 0..1.</summary>
        private double Scale(double magnitude)
        {
            double value;
            switch (ScalingStrategy)
            {
                case ScalingStrategy.Decibel:
                    value = (20 * Math.Log10(Math.Max(magnitude, 1e-10)) - MinDbValue) / -MinDbValue;
                    break;
                default:
                    value = Math.Sqrt(magnitude);
                    break;
            }
            return Math.Max(0, Math.Min(1, value));
        }
    }
}
