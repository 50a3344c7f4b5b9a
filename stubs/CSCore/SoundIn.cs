// Replacement for CSCore's sound capture (WASAPI and WaveIn), over the device stand-in of
// CoreAudioAPI.cs: Initialize reads the device's WAV file and Start plays it into DataAvailable in
// real time on a background thread, looping, until Stop.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CSCore.CoreAudioAPI;

namespace CSCore.SoundIn
{
    public interface ISoundIn : IDisposable
    {
        WaveFormat WaveFormat { get; }
        void Initialize();
        void Start();
        void Stop();
        event EventHandler<DataAvailableEventArgs> DataAvailable;
    }

    public class DataAvailableEventArgs : EventArgs
    {
        public DataAvailableEventArgs(byte[] data, int offset, int byteCount, WaveFormat format)
        {
            Data = data;
            Offset = offset;
            ByteCount = byteCount;
            Format = format;
        }

        public byte[] Data { get; }
        public int Offset { get; }
        public int ByteCount { get; }
        public WaveFormat Format { get; }
    }

    /// <summary>
    /// What every capture shares: Initialize opens the device file that DevicePath names, and
    /// Start and Stop run its playback into DataAvailable.
    /// </summary>
    public abstract class DeviceCapture : ISoundIn
    {
        private DevicePlayback _playback;

        public WaveFormat WaveFormat => _playback?.Format;
        public event EventHandler<DataAvailableEventArgs> DataAvailable;

        protected abstract string DevicePath();

        public void Initialize()
        {
            _playback?.Stop();
            // Here Initialize reads a WAV file at the device's path and takes its format from that
            // file, whereas CSCore's captures open the audio device itself.
            _playback = new DevicePlayback(DevicePath(), e => DataAvailable?.Invoke(this, e));
        }

        public void Start()
        {
            if (_playback == null)
                throw new InvalidOperationException("Initialize must be called before Start.");
            _playback.Start();
        }

        public void Stop() => _playback?.Stop();
        public void Dispose() => Stop();
    }

    /// <summary>Captures the capture device Device.</summary>
    public class WasapiCapture : DeviceCapture
    {
        public MMDevice Device { get; set; }

        /// <summary>
        /// A null Device throws here, whereas CSCore's WasapiCapture falls back to the default
        /// endpoint (the default render device for loopback).
        /// </summary>
        protected override string DevicePath() => Device.DeviceID;
    }

    /// <summary>Captures what an output device plays, i.e. the render device's file.</summary>
    public class WasapiLoopbackCapture : WasapiCapture
    {
    }

    public class WaveInDevice
    {
        private WaveInDevice(string path)
        {
            FilePath = path;
            Name = Path.GetFileNameWithoutExtension(path);
        }

        public string Name { get; }
        internal string FilePath { get; }

        public static IEnumerable<WaveInDevice> EnumerateDevices()
        {
            // Each device here is a file path given by MMDeviceEnumerator.DeviceFiles and named by
            // its file name, whereas CSCore lists the system's wave-in devices.
            return MMDeviceEnumerator.DeviceFiles("capture").Select(f => new WaveInDevice(f)).ToList();
        }
    }

    /// <summary>Captures the line-in (capture) device Device.</summary>
    public class WaveIn : DeviceCapture
    {
        public WaveInDevice Device { get; set; }

        protected override string DevicePath() => Device.FilePath;
    }

    /// <summary>A device's WAV file (PCM 16-bit) handed out every 20 ms as it would be heard, looping.</summary>
    internal class DevicePlayback
    {
        private readonly byte[] _data;
        private readonly Action<DataAvailableEventArgs> _deliver;
        private readonly ManualResetEvent _stop = new ManualResetEvent(false);
        private Thread _thread;

        public DevicePlayback(string path, Action<DataAvailableEventArgs> deliver)
        {
            _deliver = deliver;
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                string riff = Chunk(reader);
                reader.ReadInt32();
                if (riff != "RIFF" || Chunk(reader) != "WAVE")
                    throw new FormatException(path + " is not a WAV file.");
                while (_data == null && reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string id = Chunk(reader);
                    int size = reader.ReadInt32();
                    if (id == "fmt ")
                    {
                        reader.ReadInt16();
                        int channels = reader.ReadInt16();
                        int sampleRate = reader.ReadInt32();
                        reader.ReadBytes(6);
                        Format = new WaveFormat(sampleRate, reader.ReadInt16(), channels);
                        reader.ReadBytes(size - 16);
                    }
                    else if (id == "data")
                        _data = reader.ReadBytes(size);
                    else
                        reader.ReadBytes(size);
                    if (size % 2 == 1 && _data == null)
                        reader.ReadByte();
                }
            }
            if (Format == null || _data == null || Format.BitsPerSample != 16)
                throw new FormatException(path + " is not a 16-bit PCM WAV file.");
        }

        public WaveFormat Format { get; }

        private static string Chunk(BinaryReader reader) => Encoding.ASCII.GetString(reader.ReadBytes(4));

        public void Start()
        {
            if (_thread != null)
                return;
            _stop.Reset();
            _thread = new Thread(Run) { IsBackground = true, Name = "Sound device stand-in" };
            _thread.Start();
        }

        public void Stop()
        {
            var thread = _thread;
            _thread = null;
            _stop.Set();
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join(2000);
        }

        private void Run()
        {
            var clock = Stopwatch.StartNew();
            long sent = 0;
            int position = 0;
            // The file's samples start over when they run out and keep coming about every 20 ms
            // until Stop, whereas CSCore hands out what the device actually captures.
            while (!_stop.WaitOne(20))
            {
                long due = (long)(clock.Elapsed.TotalSeconds * Format.SampleRate) * Format.BlockAlign;
                int count = (int)Math.Min(due - sent, Format.BytesPerSecond);
                sent = due;
                if (count <= 0)
                    continue;
                var block = new byte[count];
                for (int done = 0; done < count && _data.Length > 0; )
                {
                    int n = Math.Min(count - done, _data.Length - position);
                    Buffer.BlockCopy(_data, position, block, done, n);
                    done += n;
                    position = (position + n) % _data.Length;
                }
                _deliver(new DataAvailableEventArgs(block, 0, count, Format));
            }
        }
    }
}
