using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("AudioRecorder")]
[assembly: AssemblyDescription("Records the audio of the selected device to audio files.")]
[assembly: AssemblyCompany("Torsavan.com")]
[assembly: AssemblyProduct("AudioRecorder")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
