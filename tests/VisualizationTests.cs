/*
 * Tests for the AudioVisualization control and the spectrum classes it draws with. Control tests
 * host the control in a small shown form. They drive Start, Stop, Mode and VisMode, then check the
 * drawn image or private fields read through TestEnv. The message loop is pumped between steps so
 * the control's ticks can run. The last two tests feed BasicSpectrumProvider a synthetic stereo
 * sine and check the FFT and both renderers directly, without a form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CSAudioVisualization;
using CSCore.DSP;
using WinformsVisualization.Visualization;
using Xunit;

namespace AudioRecorder.Tests
{
    /// <summary>
    /// The AudioVisualization control's jobs on the stand-in devices (render/Speakers plays 880 Hz,
    /// capture/Microphone 440 Hz, each for the first 1.5 s of 3 s), then the FFT rules.
    /// </summary>
    public class VisualizationTests
    {
        /// <summary>
        /// Resets the configuration before the control is built, so settings from an earlier test
        /// cannot leak in. It then pumps 100 ms so the control is laid out and sized before use.
        /// The caller owns the returned form, and disposing it also disposes the docked control.
        /// </summary>
        private static Form Show(out AudioVisualization av)
        {
            TestEnv.FreshConfig();
            av = new AudioVisualization { Dock = DockStyle.Fill, BackColor = Color.Black };
            var form = new Form { Width = 420, Height = 240 };
            form.Controls.Add(av);
            form.Show();
            TestEnv.Pump(100);
            return form;
        }

        /// <summary>Whether anything but the background (or nothing at all) is drawn in the image.</summary>
        private static bool Drawn(Image image, Color background)
        {
            // The cast assumes a Bitmap. Only every 2nd column and 4th row is sampled, so a mark
            // must cross that grid to be found. Fully transparent pixels count as background, so
            // an empty transparent image gives false.
            var bitmap = (Bitmap)image;
            for (int x = 0; x < bitmap.Width; x += 2)
                for (int y = 0; y < bitmap.Height; y += 4)
                {
                    var pixel = bitmap.GetPixel(x, y);
                    if (pixel.A != 0 && pixel.ToArgb() != background.ToArgb())
                        return true;
                }
            return false;
        }

        /// <summary>
        /// Builds interleaved stereo with identical left and right samples at amplitude 0.5, so the
        /// array holds two floats per frame. For example, 4096 frames give 8192 floats, and frame i
        /// is 0.5·sin(2π·f·i/rate).
        /// </summary>
        private static float[] Tone(float frequency, int sampleRate, int frames)
        {
            var samples = new float[frames * 2];
            for (int i = 0; i < frames; i++)
                samples[2 * i] = samples[2 * i + 1] = (float)(0.5 * Math.Sin(2 * Math.PI * frequency * i / sampleRate));
            return samples;
        }

        /// <summary>
        /// Carries only Instance, which is what lets the AudioSource converter find the control
        /// whose devices it lists. Every other member returns null or does nothing.
        /// </summary>
        private class Context : ITypeDescriptorContext
        {
            public object Instance { get; set; }
            public IContainer Container => null;
            public PropertyDescriptor PropertyDescriptor => null;
            public void OnComponentChanged() { }
            public bool OnComponentChanging() => true;
            public object GetService(Type serviceType) => null;
        }

        [Fact]
        public void StartDrawsTheBarsOfEachModesDeviceAndStopStops()
        {
            using (var form = Show(out var av))
                foreach (Mode mode in Enum.GetValues(typeof(Mode)))
                {
                    // Runs each Mode member in turn on the same control, so Stop must leave it
                    // ready to start again.
                    av.Mode = mode;
                    av.Start();
                    // The first image must appear within 2 s, and then 500 ms more lets the tone
                    // draw bars.
                    Assert.True(TestEnv.WaitUntil(() => av.picSpectrum.Image != null, 2000), mode.ToString());
                    TestEnv.Pump(500);
                    av.Stop();
                    TestEnv.Pump(200);
                    var image = av.picSpectrum.Image;
                    // After Stop the image must match the picture box size and show more than the
                    // black background.
                    Assert.Equal(av.picSpectrum.Size, image.Size);
                    Assert.True(Drawn(image, Color.Black), mode + ": the tone draws bars");
                    TestEnv.Pump(300);
                    // After another 300 ms the same image instance must still be shown, which
                    // proves no tick replaced it after Stop.
                    Assert.Same(image, av.picSpectrum.Image);
                    // The image is cleared so the next mode's wait sees a newly drawn image, not
                    // this one.
                    av.picSpectrum.Image = null;
                }
        }

        [Fact]
        public void VoicePrintDrawsAndIsSwitchableWhileRunning()
        {
            using (var form = Show(out var av))
            {
                av.Start();
                for (int i = 0; i < 2; i++)
                {
                    av.VisMode = GraphMode.ModeVoicePrint3D;
                    // _xpos is the voice print's drawing column. It is read right after the switch
                    // so progress can be measured from it.
                    int start = TestEnv.Get<int>(av, "_xpos");
                    // Ticks draw on the UI thread, so none draws while it is busy.
                    System.Threading.Thread.Sleep(300);
                    Assert.Equal(start, TestEnv.Get<int>(av, "_xpos"));
                    // More than 6 new columns within 2 s proves drawing has resumed once the UI
                    // thread is free.
                    Assert.True(TestEnv.WaitUntil(() => TestEnv.Get<int>(av, "_xpos") > start + 6, 2000), "columns are drawn, pass " + i);
                    // The voice print draws into _bitmap, and that same object is what the picture
                    // box shows.
                    Assert.Same(TestEnv.Get<Bitmap>(av, "_bitmap"), av.picSpectrum.Image);
                    av.VisMode = GraphMode.ModeSpectrum;
                    // Switching back to the spectrum must give an image sized to the box. The loop
                    // does the round trip twice so a second switch works too.
                    Assert.True(TestEnv.WaitUntil(() => av.picSpectrum.Image is Bitmap b && b.Size == av.picSpectrum.Size, 2000));
                }
                av.Stop();
                TestEnv.Pump(200);
                // Stopping leaves the drawn voice print in _bitmap.
                Assert.True(Drawn(TestEnv.Get<Bitmap>(av, "_bitmap"), Color.Black));
            }
        }

        [Fact]
        public void VoicePrintIsStretchedToTheControl()
        {
            using (var form = Show(out var av))
            {
                av.VisMode = GraphMode.ModeVoicePrint3D;
                av.Start();
                // Waits up to 5 s for more than 150 columns, enough for the tone's line to be
                // drawn.
                Assert.True(TestEnv.WaitUntil(() => TestEnv.Get<int>(av, "_xpos") > 150, 5000));
                av.Stop();
                using (var shown = new Bitmap(av.picSpectrum.Width, av.picSpectrum.Height))
                {
                    // Renders the picture box itself rather than _bitmap, so the check covers what
                    // is actually displayed.
                    av.picSpectrum.DrawToBitmap(shown, new Rectangle(Point.Empty, shown.Size));
                    // The 880 Hz line is bright; the silence between is black or dark blue.
                    Assert.Contains(Enumerable.Range(0, shown.Width * shown.Height), i => shown.GetPixel(i % shown.Width, i / shown.Width).GetBrightness() > 0.3f);
                }
            }
        }

        [Fact]
        public void DevicesOfEachModeAndTheDefaults()
        {
            using (var form = Show(out var av))
            {
                // Loopback lists the render device, while WasapiCapture and LineIn list the
                // capture device. Only LineIn reports no default index (-1).
                Assert.Equal(new[] { "Speakers" }, av.GetDevices(Mode.WasapiLoopbackCapture));
                Assert.Equal(new[] { "Microphone" }, av.GetDevices(Mode.WasapiCapture));
                Assert.Equal(new[] { "Microphone" }, av.GetDevices(Mode.LineIn));
                Assert.Equal(0, av.GetDeviceDefaultIndex(Mode.WasapiLoopbackCapture));
                Assert.Equal(0, av.GetDeviceDefaultIndex(Mode.WasapiCapture));
                Assert.Equal(-1, av.GetDeviceDefaultIndex(Mode.LineIn));

                // No devices: empty lists, and no default is reported as an error.
                Environment.SetEnvironmentVariable("STUB_SOUND_DEVICES", "/nonexistent");
                try
                {
                    MessageArgs error = null;
                    // With no devices, the error arrives through VisualizationError rather than as
                    // an exception from these calls.
                    av.VisualizationError += (s, e) => error = e;
                    Assert.Empty(av.GetDevices(Mode.WasapiCapture));
                    Assert.Equal(-1, av.GetDeviceDefaultIndex(Mode.WasapiCapture));
                    Assert.NotNull(error);
                }
                finally
                {
                    // Runs in finally so later tests start from a fresh configuration even when an
                    // assertion fails.
                    TestEnv.FreshConfig();
                }
            }
        }

        [Fact]
        public void EnumHelpers()
        {
            using (var form = Show(out var av))
            {
                // The enum-to-string form gives the member name. Parsing ignores case, and an
                // unknown name or null falls back to WasapiLoopbackCapture. A non-enum type
                // argument throws exactly Exception, since Assert.Throws does not accept
                // subclasses.
                Assert.Equal("LineIn", av.GetEnumValue(Mode.LineIn));
                Assert.Equal(Mode.WasapiCapture, av.GetEnumValue<Mode>("wasapiCAPTURE"));
                Assert.Equal(Mode.WasapiLoopbackCapture, av.GetEnumValue<Mode>("none"));
                Assert.Equal(Mode.WasapiLoopbackCapture, av.GetEnumValue<Mode>(null));
                Assert.Throws<Exception>(() => av.GetEnumValue<int>("1"));
            }
        }

        [Fact]
        public void RaiseErrorReportsMessageAndNumber_AndAThrowingHandlerIsReportedToo()
        {
            using (var form = Show(out var av))
            {
                var seen = new System.Collections.Generic.List<string>();
                // The handler throws only on its first call. RaiseError reports that exception
                // through the same event, so the handler runs a second time, and that call returns
                // normally.
                av.VisualizationError += (s, e) =>
                {
                    seen.Add(e.String + "|" + e.Number);
                    if (seen.Count == 1)
                        throw new ArgumentException("handler failed");
                };
                var ex = new InvalidOperationException("boom");
                av.RaiseError(ex);
                // Each report joins the exception message with its HResult.
                Assert.Equal("boom|" + ex.HResult, seen[0]);
                Assert.Equal("handler failed|" + new ArgumentException().HResult, seen[1]);
            }
        }

        [Fact]
        public void LicenceIsRefused()
        {
            using (var form = Show(out var av))
                Assert.False(av.CheckLicense(false));
        }

        [Fact]
        public void AudioSourceOffersTheModesDevices_ModeGoesByDescription()
        {
            using (var form = Show(out var av))
            {
                var properties = TypeDescriptor.GetProperties(av);
                av.Mode = Mode.WasapiCapture;
                // The AudioSource converter lists devices for the Mode of the context's Instance,
                // so Mode is set first and here yields the capture device.
                var sources = properties["AudioSource"].Converter.GetStandardValues(new Context { Instance = av });
                Assert.Equal(new[] { "Microphone" }, sources.Cast<string>());

                var mode = properties["Mode"].Converter;
                // Mode converts to the same text GetEnumValue gives. Its three standard values
                // match the three modes used in DevicesOfEachModeAndTheDefaults.
                Assert.Equal(av.GetEnumValue(Mode.LineIn), mode.ConvertToString(Mode.LineIn));
                Assert.Equal(Mode.WasapiCapture, mode.ConvertFromString("WasapiCapture"));
                Assert.Equal(3, mode.GetStandardValues().Count);
            }
        }

        [Fact]
        public void Fft_PutsATone_InItsBand_AndGivesEachRendererNewDataOnce()
        {
            // Two channels at 48 kHz with a 4096-point FFT. Exactly 4096 frames are added, one
            // FFT's worth.
            var provider = new BasicSpectrumProvider(2, 48000, FftSize.Fft4096);
            var samples = Tone(1000, 48000, 4096);
            provider.Add(samples, samples.Length);

            var fft = new float[4096];
            Assert.True(provider.GetFftData(fft, "a"));
            // Only the first 2048 bins, the non-mirrored half, are searched. The 1000 Hz peak
            // lands near bin 1000·4096/48000 ≈ 85.
            int peak = Enumerable.Range(0, 2048).OrderByDescending(i => fft[i]).First();
            Assert.Equal(provider.GetFftBandIndex(1000), peak);
            // New data is tracked per reader name. "a" gets it once and then false, while "b"
            // still gets it.
            Assert.False(provider.GetFftData(fft, "a"));
            Assert.True(provider.GetFftData(fft, "b"));
            // Any further Add, even with zeros, makes the data new again for "a".
            provider.Add(0, 0);
            Assert.True(provider.GetFftData(fft, "a"));
        }

        [Fact]
        public void Renderers_DrawOnlyNewData_TheLoudestBarAtTheTone()
        {
            var provider = new BasicSpectrumProvider(2, 48000, FftSize.Fft4096);
            // Ten decibel-scaled bars up to 10 kHz and a ten-point voice print read the same
            // provider.
            var bars = new LineSpectrum(FftSize.Fft4096) { SpectrumProvider = provider, BarCount = 10, MaximumFrequency = 10000, ScalingStrategy = ScalingStrategy.Decibel };
            var print = new VoicePrint3DSpectrum(FftSize.Fft4096) { SpectrumProvider = provider, PointCount = 10 };
            var samples = Tone(2500, 48000, 4096);
            provider.Add(samples, samples.Length);

            using (var bitmap = bars.CreateSpectrumLine(new Size(100, 50), Color.Red, Color.White, Color.Black, true))
            {
                // 10 bars of 10 px from 20 to 10000 Hz: 2500 Hz falls in the third.
                int tallest = Enumerable.Range(0, 10).OrderByDescending(b => Enumerable.Range(0, 50).Count(y => bitmap.GetPixel(b * 10 + 5, y).ToArgb() != Color.Black.ToArgb())).First();
                // The pixel count runs down the middle column of each 10 px bar. It must peak at
                // bar index 2.
                Assert.Equal(2, tallest);
            }
            // A second draw with no new data returns null instead of a bitmap.
            Assert.Null(bars.CreateSpectrumLine(new Size(100, 50), Color.Red, Color.White, Color.Black, true));
            // The gradient class is built by reflection with no colours set. GetColor(0.5) then
            // returns the default Color.
            var gradient = Activator.CreateInstance(typeof(LineSpectrum).Assembly.GetType("WinformsVisualization.Visualization.GradientCalculator"));
            Assert.Equal(default(Color), gradient.GetType().GetMethod("GetColor").Invoke(gradient, new object[] { 0.5f }));

            using (var canvas = new Bitmap(10, 100))
            using (var g = Graphics.FromImage(canvas))
            {
                // The print has its own read of the data, unaffected by the bars having read it.
                // The first column draws and returns true. The second call, at column 3, has
                // nothing new and returns false.
                Assert.True(print.CreateVoicePrint3D(g, new RectangleF(0, 0, 10, 100), 0, Color.Black, 3f));
                Assert.False(print.CreateVoicePrint3D(g, new RectangleF(0, 0, 10, 100), 3, Color.Black, 3f));
            }
        }
    }
}
