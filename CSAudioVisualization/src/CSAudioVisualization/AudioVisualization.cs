using AppInfo;
using CSCore;
using CSCore.CoreAudioAPI;
using CSCore.DSP;
using CSCore.SoundIn;
using CSCore.SoundOut;
using CSCore.Streams;
using CSCore.Streams.Effects;
using Options.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinformsVisualization.Visualization;

namespace CSAudioVisualization
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(AudioVisualization), "Icons.AudioVisualizationToolbox.png")]
    public partial class AudioVisualization : UserControl, IDisposable
    {
        #region VARS
        /// <summary>
        /// Elapsed is raised on the UI thread through SynchronizingObject once the control has a
        /// handle, so timer1_Tick never changes the picture box while it paints.
        /// </summary>
        System.Timers.Timer timer1;
        /// <summary>
        /// Fixed 2000 x 600 canvas for the voice print. It keeps earlier columns between ticks, and
        /// its size does not follow the control's size: pictureBoxGraph stretches it to the control.
        /// </summary>
        private readonly Bitmap _bitmap = new Bitmap(2000, 600);
        #endregion

        #region IN

        // ISoundIn: object that describes interface to sound input device (WaveIn for LineIn/Mic or WasapiCapture for Wasapi)
        private WasapiCapture _soundIn;
        /// <summary>
        /// Used only in LineIn mode. Both WASAPI modes use _soundIn.
        /// </summary>
        private WaveIn _soundLineIn;

        //ISoundOut: object that describes interface to output device (WaveOut or WasapiOut device)
        private ISoundOut _soundOut;

        //IWaveSource: data of sound
        private IWaveSource _source;

        //Changes the pitch of a source
        private PitchShifter _pitchShifter;

        //3d spectrum
        private VoicePrint3DSpectrum _voicePrint3DSpectrum;

        private PictureBox pictureBox1X;
        /// <summary>
        /// X position of the next voice-print column on _bitmap. It grows by 3 for each drawn
        /// column and wraps to 0 at the bitmap width.
        /// </summary>
        private int _xpos;

        //default Spectrum
        private LineSpectrum _lineSpectrum;
        #endregion

        [Browsable(true)]
        [ReadOnly(false), Category("CSAudioVisualization")]
        [Description("The audio source.")]
        [DisplayName("Audio Source")]
        [TypeConverter(typeof(ListTypeConverterIn))]
        public string AudioSource { get; set; }

        [Browsable(true)]
        [ReadOnly(false)]
        [Category("CSAudioVisualization")]
        [Description("The mode of the capturing process. This can be WasapiLoopbackCapture (default), WasapiCapture or LineIn.")]
        [DisplayName("Mode")]
        [DefaultValue(Mode.WasapiLoopbackCapture)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public Mode Mode { get; set; } = Mode.WasapiLoopbackCapture;

        /// <summary>
        /// Zero-based index into the active devices for the current Mode, in the order GetDevices
        /// lists them. It is read only by Start and must be below that list's count.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("CSAudioVisualization")]
        [Description("DeviceIndex.")]
        public int DeviceIndex { get; set; } = 0;

        /// <summary>
        /// Read on every timer tick, so switching the graph mode takes effect without restarting.
        /// </summary>
        public GraphMode VisMode { get; set; } = GraphMode.ModeSpectrum;

        public string FileName { get; set; }

        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The base color of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("ColorBase")]
        public Color ColorBase { get; set; } = Color.DarkRed;

        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The max color of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("ColorMax")]
        public Color ColorMax { get; set; } = Color.Snow;

        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The quality of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("HighQuality")]
        public bool HighQuality { get; set; } = true;

        /// <summary>
        /// Milliseconds between redraws. It is read only when Start creates the timer. The default
        /// of 40 ms gives 25 frames per second.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The interval value of the timer of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("Interval")]
        public int Interval { get; set; } = 40;

        /// <summary>
        /// UseAverage, BarCount, BarSpacing, IsXLogScale and MaximumFrequency are copied into the
        /// line spectrum during Start. Later changes need another Start.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The UseAverage of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("UseAverage")]
        public bool UseAverage { get; set; } = true;

        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The number of bars of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("BarCount")]
        public int BarCount { get; set; } = 50;

        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The bar spacing of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("BarSpacing")]
        public int BarSpacing { get; set; } = 2;

        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The IsXLogScale of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("IsXLogScale")]
        public bool IsXLogScale { get; set; } = true;

        /// <summary>
        /// In Hz. Only values up to half the capture sample rate carry data, for example 24000 Hz
        /// at 48000 Hz.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The maximum frequency of the AudioVisualization.")]
        [Category("CSAudioVisualization")]
        [DisplayName("MaximumFrequency")]
        public int MaximumFrequency { get; set; } = 10000;

        /// <summary>
        /// UserName and UserKey are passed to the licence check on every Start.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The user name.")]
        [Category("CSAudioVisualization")]
        [DisplayName("UserName")]
        public string UserName { get; set; } = "Your email";

        [Browsable(true)]
        [ReadOnly(false)]
        [Description("The user key.")]
        [Category("CSAudioVisualization")]
        [DisplayName("UserKey")]
        public string UserKey { get; set; } = "Your registration key";

        public PictureBox picSpectrum { get; set; }

        public PictureBox pic3DGraph { get; set; }

        /// <summary>
        /// A single instance is reused for every error. Each VisualizationError handler gets the
        /// same object, with its fields overwritten by the next error.
        /// </summary>
        public MessageArgs MessageArgs { get; set; }

        public event OnVisualizationErrorEventHandler VisualizationError;

        public AudioVisualization()
        {
            InitializeComponent();

            //Default is spectrum, so point the spectrum panel to the graph picture box
            this.picSpectrum = pictureBoxGraph;
        }

        /// <summary>
        /// Passes the user's name and key together with the App values. DisplayRegistrationWindow
        /// decides whether the check may show its registration window.
        /// </summary>
        public bool CheckLicense(bool DisplayRegistrationWindow = true)
        {
            return Torsavan.Lic.LicenseLib.CheckLicense(this.UserName,
                                                        this.UserKey,
                                                        App.AppName,
                                                        App.AppVersion,
                                                        App.AppDescription,
                                                        App.AppCompany,
                                                        App.AppRegisterLicense,
                                                        App.AppWebsite,
                                                        App.AppHomepage,
                                                        DisplayRegistrationWindow,
                                                        false
                                                        );
        }

        private void tmrVis_Tick(object sender, EventArgs e)
        {
            GenerateLineSpectrum();
        }

        /// <summary>
        /// Both renderers share one spectrum provider, so either graph mode can be drawn without
        /// rebuilding the chain. This must run before the caller sizes its buffer, because it
        /// assigns _source.
        /// </summary>
        private void SetupSampleSource(ISampleSource aSampleSource)
        {
            // At 48000 Hz, 4096 points give bins about 11.7 Hz wide.
            const FftSize fftSize = FftSize.Fft4096;
            //create a spectrum provider which provides fft data based on some input
            var spectrumProvider = new BasicSpectrumProvider(aSampleSource.WaveFormat.Channels,
                aSampleSource.WaveFormat.SampleRate, fftSize);

            //linespectrum and voiceprint3dspectrum used for rendering some fft data
            //in this case; supply the spectrumprovider used to render the fft data
            _lineSpectrum = new LineSpectrum(fftSize)
            {
                SpectrumProvider = spectrumProvider,
                UseAverage = UseAverage,
                BarCount = BarCount,
                BarSpacing = BarSpacing,
                IsXLogScale = IsXLogScale,
                MaximumFrequency = MaximumFrequency,
                ScalingStrategy = ScalingStrategy.Decibel
            };

            _voicePrint3DSpectrum = new VoicePrint3DSpectrum(fftSize)
            {
                SpectrumProvider = spectrumProvider,
                UseAverage = true,
                PointCount = 100,
                IsXLogScale = true,
                ScalingStrategy = ScalingStrategy.Sqrt
            };

            // SingleBlockRead fires for each sample frame as the stream is read. Samples reach the
            // FFT only while something reads _source.
            var notificationSource = new SingleBlockNotificationStream(aSampleSource);
            notificationSource.SingleBlockRead += (s, a) => spectrumProvider.Add(a.Left, a.Right);

            // Converts to 16-bit PCM. At 48000 Hz stereo, BytesPerSecond is 48000 * 2 * 2 =
            // 192000, so the read buffers below hold 96000 bytes, half a second.
            _source = notificationSource.ToWaveSource(16);
        }

        /// <summary>
        /// Loopback records what a render device plays, so output devices are enumerated here, not
        /// capture devices.
        /// </summary>
        private void StartWasapiLoopbackCapture()
        {
            //enumerate the active render devices
            var soundInDevices = MMDeviceEnumerator.EnumerateDevices(DataFlow.Render, DeviceState.Active);
            // With no device this only writes to the console, and no capture or source is created.
            // Start then raises the error event.
            if (soundInDevices == null || soundInDevices.Any() == false)
            {
                Console.WriteLine("No devices found.");
                return;
            }

            // Indexes the active render devices in enumeration order, the same list
            // GetDevices(WasapiLoopbackCapture) shows.
            var device = soundInDevices[DeviceIndex];

            // The device must be set before Initialize, which opens the endpoint.
            _soundIn = new WasapiLoopbackCapture();
            _soundIn.Device = device;

            //initialize the soundIn instance
            _soundIn.Initialize();

            //create a soundsource around the the soundin instance
            //this soundsource will be used as the soundsource in the wavesource
            var soundInSource = new SoundInSource(_soundIn);

            //create a sample source with pitch shifting
            var source = soundInSource
                .ToSampleSource()
                .AppendSource(x => new PitchShifter(x), out _pitchShifter);

            //setup an eventhandler for the DataAvailable event of the sound input
            //this way we can read the incoming data
            byte[] buffer;

            //using a blocknotificationstream for our visualization
            SetupSampleSource(source);

            //Pump the data of the waveSource into a buffer so that the data
            //processes within this wavesource and are ready for output.
            buffer = new byte[_source.WaveFormat.BytesPerSecond / 2];
            // Subscribed before Start so the first captured block is not missed. Draining _source
            // until Read returns 0 is what drives samples through the notification stream into the
            // FFT.
            soundInSource.DataAvailable += (s, aEvent) =>
            {
                while (_source.Read(buffer, 0, buffer.Length) > 0) ;
            };

            //start capturing the audio
            _soundIn.Start();
        }

        /// <summary>
        /// Same chain as loopback capture, but over active capture endpoints such as microphones.
        /// </summary>
        private void StartWasapiCapture()
        {
            //enumerate the active capture devices
            var soundInDevices = MMDeviceEnumerator.EnumerateDevices(DataFlow.Capture, DeviceState.Active);
            if (soundInDevices == null || soundInDevices.Any() == false)
            {
                Console.WriteLine("No devices found.");
                return;
            }

            var device = soundInDevices[DeviceIndex];

            _soundIn = new WasapiCapture();
            _soundIn.Device = device;

            //initialize the soundIn instance
            _soundIn.Initialize();

            //create a soundsource around the the soundin instance
            //this soundsource will be used as the soundsource in the wavesource
            var soundInSource = new SoundInSource(_soundIn);

            //create a sample source with pitch shifting
            var source = soundInSource
                .ToSampleSource()
                .AppendSource(x => new PitchShifter(x), out _pitchShifter);

            //setup an eventhandler for the DataAvailable event of the sound input
            //this way we can read the incoming data
            byte[] buffer;

            //using a blocknotificationstream for our visualization
            SetupSampleSource(source);

            //Pump the data of the waveSource into a buffer so that the data
            //processes within this wavesource and are ready for output.
            buffer = new byte[_source.WaveFormat.BytesPerSecond / 2];
            soundInSource.DataAvailable += (s, aEvent) =>
            {
                while (_source.Read(buffer, 0, buffer.Length) > 0) ;
            };

            //start capturing the audio
            _soundIn.Start();
        }

        /// <summary>
        /// Uses the WaveIn device list. Unlike the WASAPI modes, this chain has no pitch shifter.
        /// </summary>
        private void StartLineIn()
        {
            var soundInDevices = WaveInDevice.EnumerateDevices();

            if (soundInDevices == null || soundInDevices.Any() == false)
            {
                Console.WriteLine("No devices found.");
                return;
            }

            // ElementAt throws when DeviceIndex is not below the device count.
            var soundInDevice = soundInDevices.ElementAt(DeviceIndex);

            _soundLineIn = new WaveIn();
            _soundLineIn.Device = soundInDevice;

            _soundLineIn.Initialize();

            var soundInSource = new SoundInSource(_soundLineIn);
            var source = soundInSource.ToSampleSource();

            //using a blocknotificationstream for our visualization
            SetupSampleSource(source);

            //Pump the data of the waveSource into a buffer so that the data
            //processes within this wavesource and are ready for output.
            byte[] buffer = new byte[_source.WaveFormat.BytesPerSecond / 2];
            soundInSource.DataAvailable += (s, aEvent) =>
            {
                while (_source.Read(buffer, 0, buffer.Length) > 0) ;
            };

            //start capturing the audio
            _soundLineIn.Start();
        }

        /// <summary>
        /// VisMode is checked on each tick, so the graph type can change while capture runs.
        /// </summary>
        private void timer1_Tick(Object source, System.Timers.ElapsedEventArgs e)
        {
            if (this.VisMode == GraphMode.ModeSpectrum)
            {
                GenerateLineSpectrum();
            }
            else
            {
                GenerateVoice3DPrintSpectrum();
            }
        }

        /// <summary>
        /// The old image is disposed only after the new one is assigned, so the PictureBox never
        /// holds a disposed image. A null result keeps the previous frame.
        /// </summary>
        private void GenerateLineSpectrum()
        {
            var old = pictureBoxGraph.Image;
            var img = _lineSpectrum.CreateSpectrumLine(pictureBoxGraph.Size, this.ColorBase, this.ColorMax, this.BackColor, this.HighQuality);
            if (img != null)
            {
                pictureBoxGraph.Image = img;
                if (old != null && old != _bitmap)
                {
                    old.Dispose();
                }
            }
        }

        /// <summary>
        /// Draws one 3-pixel column per call into the shared _bitmap, which is kept and reused
        /// rather than disposed here.
        /// </summary>
        private void GenerateVoice3DPrintSpectrum()
        {
            using (var g = Graphics.FromImage(_bitmap))
            {
                pictureBoxGraph.Image = null;                
                if (_voicePrint3DSpectrum.CreateVoicePrint3D(
                    g,
                    new RectangleF(0, 0, _bitmap.Width, _bitmap.Height), _xpos, Color.Black, 3f))
                {
                    // The step of 3 matches the 3f column width passed above. Positions 0 to 1998
                    // give 667 columns per pass before wrapping. The position moves only when a
                    // column was drawn.
                    _xpos += 3;
                    if (_xpos >= _bitmap.Width)
                        _xpos = 0;
                }
                pictureBoxGraph.Image = _bitmap;
            }
        }

        private void AudioVisualization_Load(object sender, EventArgs e)
        {
            // Fill docking overrides the designer's fixed location and size of the graph box.
            pictureBoxGraph.Dock = DockStyle.Fill;
        }

        private void AudioVisualization_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (DesignMode)
                {
                }
            }
            catch (Exception ex)
            {
                RaiseError(ex);
            }
        }

        /// <summary>
        /// Stop releases the timer, devices and source first, so the fields it cleared are skipped
        /// here. The catch swallows every exception so the finalizer never throws; one failure
        /// skips the remaining lines of the block.
        /// </summary>
        ~AudioVisualization()
        {
            Stop();

            //Destroy all references.
            try
            {
                _soundIn?.Dispose();
                _soundOut?.Dispose();
                _source?.Dispose();
                _pitchShifter?.Dispose();
                _bitmap.Dispose();
                _soundIn = null;
                _soundOut = null;
                _source = null;
                _pitchShifter = null;
                _voicePrint3DSpectrum = null;                
                timer1 = null;
            }
            catch
            {
                //Suppress all errors
            }
        }

        /// <summary>
        /// Logs to the console, copies the message and HResult into the shared MessageArgs, then
        /// raises VisualizationError. If a handler throws, that exception is reported the same way.
        /// A second throw from a handler leaves this method.
        /// </summary>
        public void RaiseError(Exception ex)
        {
            if (this.MessageArgs == null)
            {
                this.MessageArgs = new MessageArgs();
            }

            //The user RaiseError event has fired.
            try
            {
                //Error event has not been handled so raise our own.
                Console.WriteLine(ex.Message);
                this.MessageArgs.String = ex.Message;
                this.MessageArgs.Number = ex.HResult;
                VisualizationError?.Invoke(this, this.MessageArgs);
            }
            catch (Exception e)
            {
                //The user event has not been handled so raise our own.
                Console.WriteLine(e.Message);
                this.MessageArgs.String = e.Message;
                this.MessageArgs.Number = e.HResult;
                VisualizationError?.Invoke(this, this.MessageArgs);
            }
        }

        /// <summary>
        /// Get a list of Input devices from the system
        /// </summary>
        /// <param name="mode">mode selection</param>
        /// <returns>Returns a observable collection of devices</returns>
        public ObservableCollection<string> GetDevices(Mode mode = Mode.WasapiLoopbackCapture)
        {
            var result = new ObservableCollection<string>();
            try
            {
                //=== UI display ====

                //List audio
                switch (mode)
                {
                    case Mode.LineIn:
                        //LineIn                        
                        var soundInLineDevices = WaveInDevice.EnumerateDevices();
                        if (soundInLineDevices == null || soundInLineDevices.Any() == false)
                        {
                            Console.WriteLine("No devices found.");
                        }
                        Console.WriteLine("Select device:");
                        foreach (var device in soundInLineDevices)
                        {
                            result.Add(device.Name);
                        }
                        return result;

                    default:
                        //Wasapi
                        CaptureMode capture_mode;
                        if (mode == Mode.WasapiLoopbackCapture)
                        {
                            capture_mode = CaptureMode.WasapiLoopbackCapture;
                        }
                        else
                        {
                            capture_mode = CaptureMode.WasapiCapture;
                        }
                        // Loopback lists render endpoints, because it captures their output.
                        // WasapiCapture lists capture endpoints.
                        var soundInDevices = MMDeviceEnumerator.EnumerateDevices(
                            (capture_mode == CaptureMode.WasapiCapture) ? DataFlow.Capture : DataFlow.Render, 
                            DeviceState.Active);

                        if (soundInDevices == null || soundInDevices.Any() == false)
                        {
                            Console.WriteLine("No devices found.");
                            return result;
                        }
                        Console.WriteLine("Select device:");
                        for (int i = 0; i < soundInDevices.Count; i++)
                        {
                            result.Add(soundInDevices[i].FriendlyName);
                        }
                        return result;
                }
            }
            catch (Exception ex)
            {
                RaiseError(ex);
                return result;
            }
        }

        /// <summary>
        /// Get the default device index from the system
        /// </summary>
        /// <param name="mode">mode selection</param>
        /// <returns>Returns the index of the current default device</returns>
        public int GetDeviceDefaultIndex(Mode mode = Mode.WasapiLoopbackCapture)
        {
            try
            {
                //=== UI display ====

                //List audio
                switch (mode)
                {
                    case Mode.LineIn:
                        //LineIn                       
                        return -1;
                    default:
                        break;
                }

                //Wasapi
                CaptureMode capture_mode;
                if (mode == Mode.WasapiLoopbackCapture)
                {
                    capture_mode = CaptureMode.WasapiLoopbackCapture;
                }
                else
                {
                    capture_mode = CaptureMode.WasapiCapture;
                }
                using (var enumerator = new MMDeviceEnumerator())
                using (var defaultDevice = enumerator.GetDefaultAudioEndpoint(
                            (capture_mode == CaptureMode.WasapiCapture) ? DataFlow.Capture : DataFlow.Render,
                            Role.Console))
                using (var en = new MMDeviceEnumerator())
                {
                    using (var devices = en.EnumAudioEndpoints((capture_mode == CaptureMode.WasapiCapture) ? DataFlow.Capture : DataFlow.Render, DeviceState.Active))
                    {
                        var index = 0;
                        foreach (var dev in devices)
                        {
                            // Compared by DeviceID because the default endpoint and the enumerated
                            // endpoints are separate objects.
                            if(defaultDevice.DeviceID == dev.DeviceID)
                            {
                                return index;
                            }                          
                            index++;
                        }
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                RaiseError(ex);
                return -1;
            }
        }

        /// <summary>
        /// Gets value from a given enumarator type
        /// </summary>
        /// <param name="value">enum value</param>
        /// <returns></returns>
        public string GetEnumValue(Enum value)
        {
            var attributes = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            return attributes?.GetCustomAttribute<DescriptionAttribute>()?.Description;
        }

        /// <summary>
        /// Gets value from a given enum type
        /// </summary>
        /// <typeparam name="T">The enum type</typeparam>
        /// <param name="str">The enum name</param>
        /// <returns></returns>
        public T GetEnumValue<T>(string str) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }

            var val = ((T[])Enum.GetValues(typeof(T)))[0];
            if (!string.IsNullOrEmpty(str))
            {
                var array = (T[])Enum.GetValues(typeof(T));
                foreach (var mod in array)
                {
                    if (mod.ToString().ToUpper().Equals(str.ToUpper()))
                    {
                        val = mod;
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Start the audio visualization based on Mode, DeviceIndex, GraphMode, Interval, AudioSource
        /// </summary>
        public void Start()
        {
            // Releases any earlier capture and timer, so calling Start twice does not leave two
            // devices running.
            Stop();
            this.CheckLicense(true);
            if (this.Mode == Mode.WasapiCapture)
            {
                StartWasapiCapture();
            }
            else if (this.Mode == Mode.LineIn)
            {
                StartLineIn();
            }
            else
            {
                StartWasapiLoopbackCapture();
            }

            // With no device for the mode no renderer was set up: report it and start no timer.
            if (_source == null)
            {
                RaiseError(new Exception("No devices found."));
                return;
            }

            // Created after the capture chain exists, so the first tick finds the spectrum
            // renderers set up.
            timer1 = new System.Timers.Timer();
            timer1.Elapsed += new System.Timers.ElapsedEventHandler(timer1_Tick);
            timer1.Interval = this.Interval;
            timer1.SynchronizingObject = this;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Stop the audio visualization
        /// </summary>
        public void Stop()
        {
            // The timer stops first so no tick draws while the capture objects are torn down.
            if (timer1 != null)
            {
                timer1.Stop();
                timer1.Dispose();
                timer1 = null;
            }

            if (_soundOut != null)
            {
                _soundOut.Stop();
                _soundOut.Dispose();
                _soundOut = null;
            }

            if (_soundIn != null)
            {
                _soundIn.Stop();
                _soundIn.Dispose();
                _soundIn = null;
            }

            if (_soundLineIn != null)
            {
                _soundLineIn.Stop();
                _soundLineIn.Dispose();
                _soundLineIn = null;
            }

            // Disposed last, after the devices stop, because their DataAvailable handlers read
            // _source.
            if (_source != null)
            {
                _source.Dispose();
                _source = null;
            }
        }
    }

    /// <summary>
    /// String carries the exception message and Number its HResult.
    /// </summary>
    public class MessageArgs : EventArgs
    {
        public string String { get;  set; }
        public int Number { get; set; }
    }

    internal class Core
    {
    }
}
