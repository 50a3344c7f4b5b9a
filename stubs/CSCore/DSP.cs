// Replacement for CSCore's FFT (FftSize, FftProvider), written from the project's calls: keeps the
// latest samples and gives their magnitude spectrum through a radix-2 FFT.
using System;

namespace CSCore.DSP
{
    public enum FftSize { Fft4096 = 4096 }

    /// <summary>Holds the last FftSize samples, the channels of each frame averaged.</summary>
    public class FftProvider
    {
        private readonly object _lock = new object();
        private readonly int _channels;
        private readonly float[] _samples;
        private int _position;
        private bool _newData;

        public FftProvider(int channels, FftSize fftSize)
        {
            if (channels < 1)
                throw new ArgumentOutOfRangeException("channels");
            _channels = channels;
            FftSize = fftSize;
            _samples = new float[(int)fftSize];
        }

        public FftSize FftSize { get; }

        /// <summary>One frame; with one channel only left counts.</summary>
        public virtual void Add(float left, float right)
        {
            lock (_lock)
                Push(_channels > 1 ? (left + right) / 2 : left);
        }

        /// <summary>count interleaved samples, whole frames of Channels samples each.</summary>
        public virtual void Add(float[] samples, int count)
        {
            lock (_lock)
                for (int i = 0; i + _channels <= count; i += _channels)
                {
                    float sum = 0;
                    for (int c = 0; c < _channels; c++)
                        sum += samples[i + c];
                    Push(sum / _channels);
                }
        }

        private void Push(float sample)
        {
            _samples[_position] = sample;
            _position = (_position + 1) % _samples.Length;
            _newData = true;
        }

        /// <summary>
        /// Fills the buffer with the magnitudes of the Hann-windowed FFT of the latest samples, scaled
        /// so a sine of amplitude A gives about A in its bin (the upper half mirrors the lower).
        /// Returns whether samples were added since the last call.
        /// </summary>
        public bool GetFftData(float[] fftResultBuffer)
        {
            int n = _samples.Length;
            var re = new double[n];
            var im = new double[n];
            bool newData;
            lock (_lock)
            {
                for (int i = 0; i < n; i++)
                    re[i] = _samples[(_position + i) % n] * (0.5 - 0.5 * Math.Cos(2 * Math.PI * i / n));
                newData = _newData;
                _newData = false;
            }
            Fft(re, im);
            for (int i = 0; i < Math.Min(n, fftResultBuffer.Length); i++)
                fftResultBuffer[i] = (float)(Math.Sqrt(re[i] * re[i] + im[i] * im[i]) * 4 / n);
            return newData;
        }

        /// <summary>In-place iterative radix-2 FFT.</summary>
        private static void Fft(double[] re, double[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                    j ^= bit;
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            for (int len = 2; len <= n; len <<= 1)
                for (int k = 0; k < len / 2; k++)
                {
                    double wr = Math.Cos(-2 * Math.PI * k / len), wi = Math.Sin(-2 * Math.PI * k / len);
                    for (int a = k; a < n; a += len)
                    {
                        int b = a + len / 2;
                        double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
        }
    }
}
