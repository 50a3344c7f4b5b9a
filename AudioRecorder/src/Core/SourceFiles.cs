using System;
using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// The files handed from the list to a tool dialog, with their summed length.
    /// </summary>
    public class SourceFiles
    {
        public List<string> Files { get; set; } = new List<string>();

        public TimeSpan TotalTime { get; set; }
    }
}
