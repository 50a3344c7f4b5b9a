using System;
using System.Windows.Forms;
using CSAudioVisualization;

namespace CSAudioVisualizationExample
{
    /// <summary>
    /// The library's short example: a window filled by an AudioVisualization that starts on load
    /// (default mode: loopback of the default output device) and stops on close.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var visualization = new AudioVisualization { Dock = DockStyle.Fill };
            var form = new Form { Text = "CSAudioVisualization Example", Width = 800, Height = 450 };
            form.Controls.Add(visualization);
            form.Load += (s, e) => visualization.Start();
            form.FormClosing += (s, e) => visualization.Stop();
            Application.Run(form);
        }
    }
}
