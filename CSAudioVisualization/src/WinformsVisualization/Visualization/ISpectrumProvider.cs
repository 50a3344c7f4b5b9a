namespace WinformsVisualization.Visualization
{
    /// <summary>
    /// Source of FFT data for the spectrum renderers. Each renderer passes itself as the context, so
    /// it gets every new result once.
    /// </summary>
    public interface ISpectrumProvider
    {
        bool GetFftData(float[] fftBuffer, object context);
        int GetFftBandIndex(float frequency);
    }
}
