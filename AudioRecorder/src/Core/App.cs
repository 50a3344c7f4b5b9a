namespace Core
{
    /// <summary>
    /// Fixed values of the program: its name (also the name of its folder under ApplicationData),
    /// the text of the empty list, the trial period and the maker's addresses passed to the
    /// licence check.
    /// </summary>
    public static class App
    {
        public static string AppName { get; } = "AudioRecorder";

        public static string AppVersion { get; } = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public static string AppDescription { get; } = "Records the audio of the selected device to audio files.";

        public static string AppCompany { get; } = "Torsavan.com";

        public static string AppEmptyListViewMessage { get; } = "Click On Record.";

        public static int AppNumberOfFreeTrialDays { get; } = 30;

        public static string AppRegisterLicense { get; } = @"https://www.torsavan.com";

        public static string AppWebsite { get; } = @"https://www.torsavan.com";
    }
}
