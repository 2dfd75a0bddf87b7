namespace RenviNor.ManifestEditor
{
    /// <summary>
    /// An extension of the manifest as the extensions grid and dialog edit it: its extension point, and its
    /// elements as XML text without the manifest namespace.
    /// </summary>
    public class ExtensionDataWrapper
    {
        public ExtensionDataWrapper()
            : this(string.Empty, string.Empty)
        {
        }

        public ExtensionDataWrapper(string point, string data)
        {
            this.Point = point;
            this.Data = data;
        }

        public string Point { get; set; }

        public string Data { get; set; }
    }
}
