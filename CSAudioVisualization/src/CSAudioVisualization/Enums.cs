using System.ComponentModel;

namespace CSAudioVisualization
{
    /// <summary>
    /// The device kind Start captures. Each description is the member's name, because callers parse
    /// the description text back with Enum.Parse.
    /// </summary>
    public enum Mode
    {
        [Description("WasapiLoopbackCapture")]
        WasapiLoopbackCapture,
        [Description("WasapiCapture")]
        WasapiCapture,
        [Description("LineIn")]
        LineIn
    }

    public enum GraphMode
    {
        ModeSpectrum,
        ModeVoicePrint3D
    }

    /// <summary>The WASAPI modes: capture endpoints, or the output of render endpoints.</summary>
    public enum CaptureMode
    {
        WasapiCapture,
        WasapiLoopbackCapture
    }

    public delegate void OnVisualizationErrorEventHandler(object sender, MessageArgs e);
}
