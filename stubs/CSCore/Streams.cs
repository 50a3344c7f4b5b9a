// Replacement for CSCore's streams (SoundInSource, SingleBlockNotificationStream, the PitchShifter
// effect) and the ISoundOut interface, written from the project's calls.
using System;
using CSCore.SoundIn;

namespace CSCore.Streams
{
    /// <summary>Buffers what the capture delivers (at most 5 s, oldest dropped); Read takes it out.</summary>
    public class SoundInSource : IWaveSource
    {
        private readonly ISoundIn _soundIn;
        private readonly object _lock = new object();
        private byte[] _buffer = new byte[0];
        private int _count;

        public SoundInSource(ISoundIn soundIn)
        {
            _soundIn = soundIn;
            _soundIn.DataAvailable += OnDataAvailable;
        }

        public event EventHandler<DataAvailableEventArgs> DataAvailable;

        public WaveFormat WaveFormat => _soundIn.WaveFormat;

        private void OnDataAvailable(object sender, DataAvailableEventArgs e)
        {
            lock (_lock)
            {
                int max = Math.Max(e.Format.BytesPerSecond * 5, e.ByteCount);
                if (_buffer.Length < max)
                    Array.Resize(ref _buffer, max);
                int drop = _count + e.ByteCount - max;
                if (drop > 0)
                    Take(null, 0, drop);
                Buffer.BlockCopy(e.Data, e.Offset, _buffer, _count, e.ByteCount);
                _count += e.ByteCount;
            }
            DataAvailable?.Invoke(this, e);
        }

        /// <summary>Whole frames of what is buffered, 0 when it is empty.</summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (_lock)
            {
                int n = Math.Min(count, _count);
                if (WaveFormat != null)
                    n -= n % WaveFormat.BlockAlign;
                Take(buffer, offset, n);
                return n;
            }
        }

        private void Take(byte[] buffer, int offset, int n)
        {
            if (buffer != null)
                Buffer.BlockCopy(_buffer, 0, buffer, offset, n);
            Buffer.BlockCopy(_buffer, n, _buffer, 0, _count - n);
            _count -= n;
        }

        public void Dispose()
        {
            _soundIn.DataAvailable -= OnDataAvailable;
        }
    }

    public class SingleBlockReadEventArgs : EventArgs
    {
        public SingleBlockReadEventArgs(float left, float right)
        {
            Left = left;
            Right = right;
        }

        public float Left { get; }
        public float Right { get; }
    }

    /// <summary>Passes samples on and raises SingleBlockRead for each frame read (mono: Right = Left).</summary>
    public class SingleBlockNotificationStream : ISampleSource
    {
        private readonly ISampleSource _source;

        public SingleBlockNotificationStream(ISampleSource source)
        {
            _source = source;
        }

        public event EventHandler<SingleBlockReadEventArgs> SingleBlockRead;

        public WaveFormat WaveFormat => _source.WaveFormat;

        public int Read(float[] buffer, int offset, int count)
        {
            int read = _source.Read(buffer, offset, count);
            int channels = WaveFormat.Channels;
            var handler = SingleBlockRead;
            for (int i = 0; handler != null && i + channels <= read; i += channels)
                handler(this, new SingleBlockReadEventArgs(buffer[offset + i], buffer[offset + i + (channels > 1 ? 1 : 0)]));
            return read;
        }

        public void Dispose()
        {
            _source.Dispose();
        }
    }
}

namespace CSCore.Streams.Effects
{
    /// <summary>The pitch effect at its default pitch (nothing sets another): samples pass unchanged.</summary>
    public class PitchShifter : ISampleSource
    {
        private readonly ISampleSource _source;

        public PitchShifter(ISampleSource source)
        {
            _source = source;
        }

        public WaveFormat WaveFormat => _source.WaveFormat;

        /// <summary>
        /// CSCore's PitchShifter has a PitchShiftFactor property and runs the samples through a
        /// pitch-shift algorithm; this class has no such property and returns the source's samples
        /// as read.
        /// </summary>
        public int Read(float[] buffer, int offset, int count) => _source.Read(buffer, offset, count);

        public void Dispose()
        {
            _source.Dispose();
        }
    }
}

namespace CSCore.SoundOut
{
    /// <summary>
    /// Declares only Stop, besides Dispose; CSCore's ISoundOut also declares Initialize, Play,
    /// Pause, Volume and PlaybackState, among others.
    /// </summary>
    public interface ISoundOut : IDisposable
    {
        void Stop();
    }
}
