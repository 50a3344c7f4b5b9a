namespace AudioRecorder.Properties
{
    /// <summary>
    /// Strongly-typed access to the images of Properties/Resources.resx (the right-click menu of
    /// the list).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("AudioRecorder.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static global::System.Drawing.Bitmap about => GetBitmap("about");
        internal static global::System.Drawing.Bitmap document_info => GetBitmap("document_info");
        internal static global::System.Drawing.Bitmap disk_blue => GetBitmap("disk_blue");
        internal static global::System.Drawing.Bitmap folder => GetBitmap("folder");
        internal static global::System.Drawing.Bitmap media_play => GetBitmap("media_play");
        internal static global::System.Drawing.Bitmap delete2 => GetBitmap("delete2");
        internal static global::System.Drawing.Bitmap selection_delete => GetBitmap("selection_delete");
        internal static global::System.Drawing.Bitmap clipboard => GetBitmap("clipboard");
    }
}
