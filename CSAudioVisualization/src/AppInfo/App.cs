namespace AppInfo
{
    /// <summary>
    /// Fixed values passed with the user name and key to the licence check. Changing any of them
    /// changes what that check receives and what its registration window can show.
    /// </summary>
    internal static class App
    {
        /// <summary>
        /// Gets the app name.
        /// </summary>
        /// <value>
        /// The name of the application.
        /// </value>
        public static string AppName { get; } = "CSAudioVisualization";

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        public static string AppVersion { get; } = "1.0";

        /// <summary>
        /// Gets the application description.
        /// </summary>
        /// <value>
        /// The application description.
        /// </value>
        public static string AppDescription { get; } = ".NET component to display the audio buffers of the selected audio device on an audio graph.";

        /// <summary>
        /// Gets the application company.
        /// </summary>
        /// <value>
        /// The application company.
        /// </value>
        public static string AppCompany { get; } = "Torsavan.com";

        /// <summary>
        /// Gets the application register license.
        /// </summary>
        /// <value>
        /// The application register license.
        /// </value>
        public static string AppRegisterLicense { get; } = @"https://www.torsavan.com/developers/cs-audio-visualization/?cmd=order";

        /// <summary>
        /// Gets the application website.
        /// </summary>
        /// <value>
        /// The application website.
        /// </value>
        public static string AppWebsite { get; } = @"https://www.torsavan.com";

        /// <summary>
        /// Gets the application homepage.
        /// </summary>
        /// <value>
        /// The application homepage.
        /// </value>
        public static string AppHomepage { get; } = @"https://www.torsavan.com/developers/cs-audio-visualization/";
    }
}
