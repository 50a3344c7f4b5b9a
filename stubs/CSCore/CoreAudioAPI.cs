// Stand-in for the Windows sound devices behind CSCore's CoreAudioAPI: each WAV file in
// $STUB_SOUND_DEVICES/capture (capture devices) or $STUB_SOUND_DEVICES/render (output devices) is
// one active device, named after the file; the first by name is the default.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CSCore.CoreAudioAPI
{
    /// <summary>
    /// Maps WAV files to sound devices: the enumerator lists one folder per data flow and wraps
    /// each file in an MMDevice. Unlike CSCore, DataFlow here has no All value.
    /// </summary>
    public enum DataFlow { Render, Capture }

    public enum DeviceState { Active = 1 }

    public enum Role { Console }

    public class MMDevice : IDisposable
    {
        internal MMDevice(string path)
        {
            DeviceID = path;
            FriendlyName = Path.GetFileNameWithoutExtension(path);
        }

        public string FriendlyName { get; }
        /// <summary>The full path of the device's WAV file.</summary>
        public string DeviceID { get; }

        /// <summary>
        /// Does nothing in this stub, while CSCore's MMDevice releases its COM object.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class MMDeviceCollection : IEnumerable<MMDevice>, IDisposable
    {
        private readonly List<MMDevice> _devices;

        internal MMDeviceCollection(IEnumerable<MMDevice> devices)
        {
            _devices = devices.ToList();
        }

        public int Count => _devices.Count;
        public MMDevice this[int index] => _devices[index];
        public IEnumerator<MMDevice> GetEnumerator() => _devices.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose()
        {
        }
    }

    public class MMDeviceEnumerator : IDisposable
    {
        public static MMDeviceCollection EnumerateDevices(DataFlow dataFlow, DeviceState stateMask)
        {
            using (var enumerator = new MMDeviceEnumerator())
                return enumerator.EnumAudioEndpoints(dataFlow, stateMask);
        }

        /// <summary>
        /// Ignores stateMask and returns every file, where CSCore filters devices by state.
        /// </summary>
        public MMDeviceCollection EnumAudioEndpoints(DataFlow dataFlow, DeviceState stateMask)
        {
            var files = DeviceFiles(dataFlow == DataFlow.Render ? "render" : "capture");
            return new MMDeviceCollection(files.Select(f => new MMDevice(f)));
        }

        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role)
        {
            var devices = EnumAudioEndpoints(dataFlow, DeviceState.Active);
            if (devices.Count == 0)
                throw new InvalidOperationException("No " + dataFlow + " device found.");
            return devices[0];
        }

        /// <summary>The WAV files of $STUB_SOUND_DEVICES/folder sorted by name, none without it.</summary>
        internal static IEnumerable<string> DeviceFiles(string folder)
        {
            string root = Environment.GetEnvironmentVariable("STUB_SOUND_DEVICES");
            if (string.IsNullOrEmpty(root) || !Directory.Exists(Path.Combine(root, folder)))
                return new string[0];
            return Directory.GetFiles(Path.Combine(root, folder), "*.wav")
                .OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal);
        }

        public void Dispose()
        {
        }
    }
}
