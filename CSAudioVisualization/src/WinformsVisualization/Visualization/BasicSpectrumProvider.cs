/*
 * Computes FFT spectra from added samples and hands each FFT snapshot to a given context at most
 * once: GetFftData records the context, and every Add that brings in samples clears those records
 * so all contexts may read again.
 */
using System;
using System.Collections.Generic;
using CSCore.DSP;

namespace WinformsVisualization.Visualization
{
    public class BasicSpectrumProvider : FftProvider, ISpectrumProvider
    {
        private readonly int _sampleRate;
        private readonly List<object> _contexts = new List<object>();

        public BasicSpectrumProvider(int channels, int sampleRate, FftSize fftSize)
            : base(channels, fftSize)
        {
            if (sampleRate <= 0)
                throw new ArgumentOutOfRangeException("sampleRate");

            _sampleRate = sampleRate;
        }

        public int GetFftBandIndex(float frequency)
        {
            int fftSize = (int)FftSize;
            double f = _sampleRate / 2.0;

            // Maps a frequency to its FFT bin by scaling against half the sample rate; at 44100 Hz
            // and Fft4096, 10000 Hz gives 10000 / 22050 * 2048 ≈ 928.8, truncated to 928.
            return (int)((frequency / f) * (fftSize / 2));
        }

        public bool GetFftData(float[] fftResultBuffer, object context)
        {
            if (_contexts.Contains(context))
                return false;

            _contexts.Add(context);
            GetFftData(fftResultBuffer);
            return true;
        }

        public override void Add(float[] samples, int count)
        {
            base.Add(samples, count);

            if (count > 0)
                _contexts.Clear();
        }

        public override void Add(float left, float right)
        {
            base.Add(left, right);

            _contexts.Clear();
        }
    }
}
