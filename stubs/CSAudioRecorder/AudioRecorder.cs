// Small working replacement for the recorder component that the program (frmMain, frmOptions) uses,
// with only the members it calls. It records from the device stand-in of stubs/CSCore into a
// temporary WAV file, hands encoding to Debian's ffmpeg at Stop and tags to TagLibSharp.
// APE: no served package writes Monkey's Audio, so Format.APE writes a FLAC stream (lossless)
// under the given file name; SetID3Tags tags it as FLAC (Vorbis comments).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CSCore;
using CSCore.CoreAudioAPI;
using CSCore.SoundIn;

namespace CSAudioRecorder
{
    public enum Mode
    {
        [Description("WasapiLoopbackCapture")] WasapiLoopbackCapture,
        [Description("WasapiCapture")] WasapiCapture,
        [Description("LineIn")] LineIn
    }

    public enum Format
    {
        [Description("AAC")] AAC,
        [Description("ACM")] ACM,
        [Description("APE")] APE,
        [Description("MP2")] MP2,
        [Description("MP3")] MP3,
        [Description("OGG")] OGG,
        [Description("WAV")] WAV,
        [Description("WMA")] WMA
    }

    // Bitrate, Samplerate, Bits and Channels hold their numbers, so Enum.Parse("192") lands on them.
    public enum Bitrate
    {
        [Description("32")] _32 = 32,
        [Description("64")] _64 = 64,
        [Description("128")] _128 = 128,
        [Description("192")] _192 = 192,
        [Description("320")] _320 = 320
    }

    public enum Samplerate
    {
        [Description("8000")] _8000 = 8000,
        [Description("11025")] _11025 = 11025,
        [Description("22050")] _22050 = 22050,
        [Description("44100")] _44100 = 44100,
        [Description("48000")] _48000 = 48000
    }

    public enum Bits
    {
        [Description("8")] _8 = 8,
        [Description("16")] _16 = 16,
        [Description("32")] _32 = 32
    }

    public enum Channels
    {
        [Description("1")] Mono = 1,
        [Description("2")] Stereo = 2
    }

    // A paused recording stays Recording (the program knows only these two states).
    public enum RecordingState { Ready, Recording }

    public enum ACM_FORMAT { CONVERT, WFORMATTAG_FLAT }

    public class MessageArgs : EventArgs
    {
    }

    public class ProgressArgs : EventArgs
    {
        public ProgressArgs(long bytes, long seconds)
        {
            Bytes = bytes;
            Seconds = seconds;
        }

        /// <summary>Bytes written so far (the temporary WAV while recording, the output file at the end).</summary>
        public long Bytes { get; }
        /// <summary>Recorded seconds.</summary>
        public long Seconds { get; }
    }

    public delegate void OnRecordProgressEventHandler(object sender, ProgressArgs e);

    public class AudioRecorder
    {
        // The codecs written into a WAV file for Format.ACM, PCM first, with their ffmpeg encoders.
        private static readonly string[][] AcmCodecs =
        {
            new[] { "PCM", "pcm" },
            new[] { "CCITT A-Law", "pcm_alaw" },
            new[] { "CCITT u-Law", "pcm_mulaw" },
            new[] { "IMA ADPCM", "adpcm_ima_wav" },
            new[] { "Microsoft ADPCM", "adpcm_ms" },
            new[] { "GSM 6.10", "libgsm_ms" }
        };
        private static readonly int[] AcmRates = { 8000, 11025, 22050, 44100, 48000 };

        private readonly object _lock = new object();
        private ISoundIn _soundIn;
        private WaveFormat _waveFormat;
        private FileStream _temp;
        private string _tempPath;
        private long _dataBytes;
        private bool _heard;
        private bool _stopping;
        private volatile bool _paused;
        private double _silentSeconds;
        private DateTime _lastProgress;
        private SynchronizationContext _context;
        private volatile RecordingState _state = RecordingState.Ready;

        public event EventHandler RecordStart;
        public event EventHandler RecordDone;
        public event OnRecordProgressEventHandler RecordProgress;

        public Mode Mode { get; set; } = Mode.WasapiLoopbackCapture;
        public int DeviceIndex { get; set; }
        public string FileName { get; set; }
        public Format Format { get; set; } = Format.MP3;
        public Bitrate Bitrate { get; set; } = Bitrate._192;
        public Samplerate Samplerate { get; set; } = Samplerate._44100;
        public Bits Bits { get; set; } = Bits._16;
        public Channels Channels { get; set; } = Channels.Stereo;
        public string ACMTag { get; set; } = "PCM";
        public string ACMFormat { get; set; } = "44.100 kHz, 16 Bit, Stereo";
        /// <summary>Levels are percent of full scale.</summary>
        public bool StartOnNoise { get; set; }
        public float StartOnNoiseVal { get; set; } = 1f;
        public bool StopOnSilence { get; set; }
        public float StopOnSilenceVal { get; set; } = 1f;
        public int StopOnSilenceSeconds { get; set; } = 1;
        public bool DeleteEmptyRecordedFile { get; set; } = true;
        public RecordingState RecordingState => _state;

        // Values that the program sets and the replacement only holds.
        public string AudioSource { get; set; }
        public int BitrateVal { get; set; }
        public int SamplerateVal { get; set; }
        public bool IsRecording { get; set; }
        public int Latency { get; set; }
        public MessageArgs MessageArgs { get; set; }
        public ProgressArgs ProgressArgs { get; set; }
        public string UserKey { get; set; }
        public string UserName { get; set; }
        public string TagLyrics { get; set; }
        public List<string> TagComposers { get; set; }
        public List<string> TagGenres { get; set; }
        public short TagRating { get; set; }
        public float RatingStars { get; set; }
        public string RatingUser { get; set; }

        // Tag values that SetID3Tags writes when they are set.
        public string TagTitle { get; set; }
        public string TagAlbum { get; set; }
        public uint TagTrack { get; set; }
        public string TagComment { get; set; }
        public string TagYear { get; set; }
        public string TagCopyright { get; set; }
        public List<string> TagArtists { get; set; }
        public List<string> TagPerformers { get; set; }

        /// <summary>The recorded time as hh:mm:ss.</summary>
        public string TotalTimeIn
        {
            get
            {
                long secs = RecordedSeconds();
                return string.Format("{0:00}:{1:00}:{2:00}", secs / 3600, (secs / 60) % 60, secs % 60);
            }
        }

        public string GetEnumValue(Enum value)
        {
            var member = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            var attribute = member?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>Capture devices for WasapiCapture and LineIn, render devices for loopback.</summary>
        public List<string> GetDevices(Mode mode)
        {
            if (mode == Mode.LineIn)
                return WaveInDevice.EnumerateDevices().Select(d => d.Name).ToList();
            return MMDeviceEnumerator.EnumerateDevices(Flow(mode), DeviceState.Active).Select(d => d.FriendlyName).ToList();
        }

        /// <summary>The index of the default device in GetDevices(mode), -1 when there is none.</summary>
        public int GetDeviceDefaultIndex(Mode mode)
        {
            try
            {
                using (var enumerator = new MMDeviceEnumerator())
                    return GetDevices(mode).IndexOf(enumerator.GetDefaultAudioEndpoint(Flow(mode), Role.Console).FriendlyName);
            }
            catch (InvalidOperationException)
            {
                return -1;
            }
        }

        private static DataFlow Flow(Mode mode) => mode == Mode.WasapiLoopbackCapture ? DataFlow.Render : DataFlow.Capture;

        /// <summary>The codecs that Format.ACM can write, PCM first (the same list whatever the arguments).</summary>
        public string[] GetACMTags(ACM_FORMAT format, int tag, int samplerate, int channels, int bits)
        {
            return AcmCodecs.Select(c => c[0]).ToArray();
        }

        /// <summary>The formats of a codec as "44.100 kHz, 16 Bit, Stereo", the text ACMFormat takes.</summary>
        public string[] GetACMFormats(string tag)
        {
            int[] rates = AcmRates, bits;
            switch (tag)
            {
                case "PCM": bits = new[] { 8, 16 }; break;
                case "CCITT A-Law":
                case "CCITT u-Law": bits = new[] { 8 }; break;
                case "IMA ADPCM":
                case "Microsoft ADPCM": bits = new[] { 4 }; break;
                case "GSM 6.10": return new[] { "8.000 kHz, Mono" };
                default: return new string[0];
            }
            var result = new List<string>();
            foreach (int rate in rates)
                foreach (int bit in bits)
                    foreach (string channels in new[] { "Mono", "Stereo" })
                        result.Add(string.Format("{0}.{1:000} kHz, {2} Bit, {3}", rate / 1000, rate % 1000, bit, channels));
            return result.ToArray();
        }

        /// <summary>
        /// Records device DeviceIndex of Mode. Events are raised on the calling thread when it has a
        /// SynchronizationContext (WinForms), else on the recording threads.
        /// </summary>
        public void Start()
        {
            if (_state != RecordingState.Ready)
                return;
            ISoundIn soundIn = CreateSoundIn();
            soundIn.Initialize();
            _waveFormat = soundIn.WaveFormat;
            _tempPath = Path.Combine(Path.GetTempPath(), "recording_" + Guid.NewGuid().ToString("N") + ".wav");
            _temp = new FileStream(_tempPath, FileMode.Create, FileAccess.ReadWrite);
            WriteWavHeader();
            // The output file exists from the start, as its creation time is shown while recording.
            File.Create(LocalPath(FileName)).Dispose();
            _dataBytes = 0;
            _heard = !StartOnNoise;
            _silentSeconds = 0;
            _stopping = false;
            _paused = false;
            _lastProgress = DateTime.MinValue;
            _context = SynchronizationContext.Current;
            _soundIn = soundIn;
            _state = RecordingState.Recording;
            IsRecording = true;
            soundIn.DataAvailable += OnDataAvailable;
            soundIn.Start();
            Raise(() => RecordStart?.Invoke(this, EventArgs.Empty));
        }

        public void Pause()
        {
            _paused = true;
        }

        public void UnPause()
        {
            _paused = false;
        }

        /// <summary>Ends the recording; the file is encoded on a worker thread, then RecordDone follows.</summary>
        public void Stop()
        {
            lock (_lock)
            {
                if (_state == RecordingState.Ready || _stopping)
                    return;
                _stopping = true;
            }
            new Thread(Finish) { Name = "Recorder finish" }.Start();
        }

        private ISoundIn CreateSoundIn()
        {
            switch (Mode)
            {
                case Mode.LineIn:
                    return new WaveIn { Device = WaveInDevice.EnumerateDevices().ElementAt(DeviceIndex) };
                case Mode.WasapiCapture:
                    return new WasapiCapture { Device = MMDeviceEnumerator.EnumerateDevices(DataFlow.Capture, DeviceState.Active)[DeviceIndex] };
                default:
                    return new WasapiLoopbackCapture { Device = MMDeviceEnumerator.EnumerateDevices(DataFlow.Render, DeviceState.Active)[DeviceIndex] };
            }
        }

        private void OnDataAvailable(object sender, DataAvailableEventArgs e)
        {
            bool silenceReached = false;
            ProgressArgs progress = null;
            lock (_lock)
            {
                if (_temp == null || _stopping)
                    return;
                if (!_paused)
                {
                    float level = PeakPercent(e.Data, e.Offset, e.ByteCount);
                    if (level >= StartOnNoiseVal)
                        _heard = true;
                    if (_heard)
                    {
                        _temp.Write(e.Data, e.Offset, e.ByteCount);
                        _dataBytes += e.ByteCount;
                        _silentSeconds = level < StopOnSilenceVal ? _silentSeconds + (double)e.ByteCount / _waveFormat.BytesPerSecond : 0;
                        silenceReached = StopOnSilence && _silentSeconds >= StopOnSilenceSeconds;
                    }
                }
                if ((DateTime.UtcNow - _lastProgress).TotalMilliseconds >= 250)
                {
                    _lastProgress = DateTime.UtcNow;
                    progress = new ProgressArgs(_temp.Length, RecordedSeconds());
                }
            }
            if (progress != null)
                Raise(() => RecordProgress?.Invoke(this, progress));
            if (silenceReached)
                Stop();
        }

        /// <summary>The loudest 16-bit sample of a block, in percent of full scale.</summary>
        private static float PeakPercent(byte[] data, int offset, int count)
        {
            int peak = 0;
            for (int i = offset; i + 1 < offset + count; i += 2)
                peak = Math.Max(peak, Math.Abs((int)BitConverter.ToInt16(data, i)));
            return peak * 100f / 32768f;
        }

        private long RecordedSeconds() => _waveFormat == null ? 0 : _dataBytes / _waveFormat.BytesPerSecond;

        private void Finish()
        {
            try
            {
                _soundIn.Stop();
                _soundIn.DataAvailable -= OnDataAvailable;
                _soundIn.Dispose();
                lock (_lock)
                {
                    WriteWavHeader();
                    _temp.Dispose();
                    _temp = null;
                }
                if (_dataBytes > 0 || !DeleteEmptyRecordedFile)
                    Encode(_tempPath, LocalPath(FileName));
                else
                    File.Delete(LocalPath(FileName));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Recording failed: " + ex.Message);
            }
            finally
            {
                try { File.Delete(_tempPath); } catch (IOException) { }
            }
            string output = LocalPath(FileName);
            var last = new ProgressArgs(File.Exists(output) ? new FileInfo(output).Length : 0, RecordedSeconds());
            IsRecording = false;
            Raise(() => RecordProgress?.Invoke(this, last));
            // Ready on the UI thread with RecordDone, so a caller waiting for Ready sees RecordDone handled.
            Raise(() => { _state = RecordingState.Ready; RecordDone?.Invoke(this, EventArgs.Empty); });
        }

        private void WriteWavHeader()
        {
            var header = new BinaryWriter(new MemoryStream());
            header.Write(Encoding.ASCII.GetBytes("RIFF"));
            header.Write((int)(36 + _dataBytes));
            header.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            header.Write(16);
            header.Write((short)1);
            header.Write((short)_waveFormat.Channels);
            header.Write(_waveFormat.SampleRate);
            header.Write(_waveFormat.BytesPerSecond);
            header.Write((short)_waveFormat.BlockAlign);
            header.Write((short)_waveFormat.BitsPerSample);
            header.Write(Encoding.ASCII.GetBytes("data"));
            header.Write((int)_dataBytes);
            _temp.Position = 0;
            _temp.Write(((MemoryStream)header.BaseStream).ToArray(), 0, 44);
            _temp.Position = _temp.Length;
        }

        /// <summary>Converts the temporary WAV into output in Format with ffmpeg.</summary>
        private void Encode(string input, string output)
        {
            int rate = (int)Samplerate, channels = (int)Channels;
            string codec;
            switch (Format)
            {
                case Format.AAC: codec = "-c:a aac -b:a " + (int)Bitrate + "k -f adts"; break;
                case Format.MP2:
                    // MPEG audio layer II has no rate below 16 kHz: the nearest one it has is used.
                    rate = new[] { 16000, 22050, 24000, 32000, 44100, 48000 }.FirstOrDefault(r => r >= rate);
                    if (rate == 0)
                        rate = 48000;
                    codec = "-c:a mp2 -b:a " + (int)Bitrate + "k -f mp2";
                    break;
                case Format.MP3: codec = "-c:a libmp3lame -b:a " + (int)Bitrate + "k -f mp3"; break;
                case Format.OGG: codec = "-c:a libvorbis -b:a " + (int)Bitrate + "k -f ogg"; break;
                case Format.WMA: codec = "-c:a wmav2 -b:a " + (int)Bitrate + "k -f asf"; break;
                case Format.APE: codec = "-c:a flac -f flac"; break;
                case Format.ACM:
                    string[] parts = (ACMFormat ?? "").Split(',').Select(p => p.Trim()).ToArray();
                    rate = int.Parse(parts[0].Replace(" kHz", "").Replace(".", ""), CultureInfo.InvariantCulture);
                    channels = parts.Last() == "Mono" ? 1 : 2;
                    string encoder = AcmCodecs.First(c => c[0] == ACMTag)[1];
                    if (encoder == "pcm")
                        encoder = parts[1] == "8 Bit" ? "pcm_u8" : "pcm_s16le";
                    codec = "-c:a " + encoder + " -f wav";
                    break;
                default: codec = "-c:a " + PcmCodec((int)Bits) + " -f wav"; break;
            }
            // An encoder that refuses the bitrate at this rate and channel count gets the nearest
            // bitrate it takes (Vorbis and MP2 have narrow ranges at low rates).
            var bitrates = codec.Contains("-b:a")
                ? Enum.GetValues(typeof(Bitrate)).Cast<int>().OrderBy(b => Math.Abs(b - (int)Bitrate)).ThenBy(b => b).ToList()
                : new List<int> { (int)Bitrate };
            string errors = "";
            foreach (int bitrate in bitrates)
            {
                var args = string.Format("-hide_banner -loglevel error -y -i \"{0}\" -vn -ar {1} -ac {2} {3} \"{4}\"",
                    input, rate, channels, codec.Replace("-b:a " + (int)Bitrate + "k", "-b:a " + bitrate + "k"), output);
                var psi = new ProcessStartInfo("ffmpeg", args) { UseShellExecute = false, RedirectStandardError = true, CreateNoWindow = true };
                using (var process = Process.Start(psi))
                {
                    errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode == 0)
                        return;
                }
            }
            File.Delete(output);
            throw new IOException("ffmpeg could not write " + output + ": " + errors.Trim());
        }

        private static string PcmCodec(int bits)
        {
            switch (bits)
            {
                case 8: return "pcm_u8";
                case 32: return "pcm_s32le";
                default: return "pcm_s16le";
            }
        }

        /// <summary>Writes the tag values that are set into file.</summary>
        public void SetID3Tags(string file)
        {
            string path = LocalPath(file);
            // An APE recording holds FLAC (see the top of this file), so it is tagged as FLAC.
            var abstraction = new TagLib.File.LocalFileAbstraction(path);
            string mime = IsFlac(path) ? "taglib/flac" : null;
            using (var tagFile = TagLib.File.Create(abstraction, mime, TagLib.ReadStyle.Average))
            {
                var tag = tagFile.Tag;
                if (!string.IsNullOrEmpty(TagTitle)) tag.Title = TagTitle;
                if (!string.IsNullOrEmpty(TagAlbum)) tag.Album = TagAlbum;
                if (TagTrack > 0) tag.Track = TagTrack;
                if (!string.IsNullOrEmpty(TagComment)) tag.Comment = TagComment;
                if (uint.TryParse(TagYear, out uint year)) tag.Year = year;
                if (!string.IsNullOrEmpty(TagCopyright)) tag.Copyright = TagCopyright;
                var performers = (TagArtists ?? new List<string>()).Concat(TagPerformers ?? new List<string>()).Distinct().ToArray();
                if (performers.Length > 0) tag.Performers = performers;
                tagFile.Save();
            }
        }

        private static bool IsFlac(string path)
        {
            var head = new byte[4];
            using (var stream = File.OpenRead(path))
                return stream.Read(head, 0, 4) == 4 && Encoding.ASCII.GetString(head) == "fLaC";
        }

        /// <summary>The program builds paths with backslashes; ffmpeg and files here need the local separator.</summary>
        private static string LocalPath(string path) => Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;

        private void Raise(Action action)
        {
            var context = _context;
            if (context != null)
                context.Post(_ => action(), null);
            else
                action();
        }
    }
}
