using System;

namespace Core
{
    /// <summary>
    /// Expands the placeholders of the file and tag patterns in Options.xml. One PatternMaker
    /// serves one recording: its time and item index are fixed when it is made, so the file name
    /// and the tags of that recording agree.
    /// </summary>
    public class PatternMaker
    {
        /// <summary>
        /// Recordings started in this run; [item_index] of the next one.
        /// </summary>
        private static int _count;

        private readonly DateTime _now = DateTime.Now;
        private readonly int _item_index = ++_count;

        /// <summary>
        /// The file extension, lower case, that [format] gives.
        /// </summary>
        public string format = "";

        public string replacer(string pattern)
        {
            return pattern
                .Replace("[year]", _now.Year.ToString())
                .Replace("[month]", _now.ToString("MM"))
                .Replace("[day]", _now.ToString("dd"))
                .Replace("[hour]", _now.ToString("HH"))
                .Replace("[minute]", _now.ToString("mm"))
                .Replace("[second]", _now.ToString("ss"))
                .Replace("[format]", format)
                .Replace("[program_name]", App.AppName)
                .Replace("[pc_name]", Environment.MachineName)
                .Replace("[item_index]", _item_index.ToString());
        }
    }
}
