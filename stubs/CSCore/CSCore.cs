// Replacement for the CSCore audio library (not served here): the wave format, the byte and
// sample source interfaces and the fluent conversions the project calls, written from its calls.
using System;

namespace CSCore
{
    /// <summary>PCM 16-bit, or IEEE float when BitsPerSample is 32 (what sample sources give).</summary>
    public class WaveFormat
    {
        public WaveFormat(int sampleRate, int bits, int channels)
        {
            SampleRate = sampleRate;
            BitsPerSample = bits;
            Channels = channels;
        }

        public int SampleRate { get; }
        public int BitsPerSample { get; }
        public int Channels { get; }
        public int BlockAlign => Channels * BitsPerSample / 8;
        public int BytesPerSecond => SampleRate * BlockAlign;
    }

    public interface IWaveSource : IDisposable
    {
        WaveFormat WaveFormat { get; }
        int Read(byte[] buffer, int offset, int count);
    }

    public interface ISampleSource : IDisposable
    {
        WaveFormat WaveFormat { get; }
        int Read(float[] buffer, int offset, int count);
    }

    public static class FluentExtensions
    {
        public static ISampleSource ToSampleSource(this IWaveSource source)
        {
            return new WaveToSampleSource(source);
        }

        public static IWaveSource ToWaveSource(this ISampleSource source, int bits)
        {
            return new SampleToWaveSource(source, bits);
        }

        public static TResult AppendSource<TInput, TResult>(this TInput input, Func<TInput, TResult> func, out TResult outputSource)
        {
            outputSource = func(input);
            return outputSource;
        }
    }

    /// <summary>16-bit PCM bytes read as float samples in -1..1.</summary>
    internal class WaveToSampleSource : ISampleSource
    {
        private readonly IWaveSource _source;
        private byte[] _buffer = new byte[0];

        public WaveToSampleSource(IWaveSource source)
        {
            _source = source;
            // Only 16-bit input is taken here, whereas CSCore's ToSampleSource also converts 8-,
            // 24- and 32-bit PCM and IEEE float.
            if (source.WaveFormat.BitsPerSample != 16)
                throw new NotSupportedException("Only 16-bit PCM is supported.");
            WaveFormat = new WaveFormat(source.WaveFormat.SampleRate, 32, source.WaveFormat.Channels);
        }

        public WaveFormat WaveFormat { get; }

        public int Read(float[] buffer, int offset, int count)
        {
            if (_buffer.Length < count * 2)
                _buffer = new byte[count * 2];
            int samples = _source.Read(_buffer, 0, count * 2) / 2;
            for (int i = 0; i < samples; i++)
                buffer[offset + i] = BitConverter.ToInt16(_buffer, i * 2) / 32768f;
            return samples;
        }

        public void Dispose()
        {
            _source.Dispose();
        }
    }

    /// <summary>Float samples written as 16-bit PCM (clipped).</summary>
    internal class SampleToWaveSource : IWaveSource
    {
        private readonly ISampleSource _source;
        private float[] _buffer = new float[0];

        public SampleToWaveSource(ISampleSource source, int bits)
        {
            // Only 16 bits are accepted here, whereas CSCore's ToWaveSource also writes 8-, 24-
            // and 32-bit output.
            if (bits != 16)
                throw new NotSupportedException("Only 16-bit PCM is supported.");
            _source = source;
            WaveFormat = new WaveFormat(source.WaveFormat.SampleRate, bits, source.WaveFormat.Channels);
        }

        public WaveFormat WaveFormat { get; }

        public int Read(byte[] buffer, int offset, int count)
        {
            int wanted = count / 2;
            if (_buffer.Length < wanted)
                _buffer = new float[wanted];
            int samples = _source.Read(_buffer, 0, wanted);
            for (int i = 0; i < samples; i++)
            {
                short value = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(_buffer[i] * 32768f)));
                buffer[offset + i * 2] = (byte)value;
                buffer[offset + i * 2 + 1] = (byte)(value >> 8);
            }
            return samples * 2;
        }

        public void Dispose()
        {
            _source.Dispose();
        }
    }
}
