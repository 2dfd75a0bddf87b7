namespace RenviNor.ManifestEditor
{
    /// <summary>
    /// A service of the manifest as the services grid and dialog edit it: its type, and its interfaces joined
    /// with ';'.
    /// </summary>
    public class ServiceDataWrapper
    {
        public ServiceDataWrapper(string type, string interfaces)
        {
            this.Type = type;
            this.Interfaces = interfaces;
        }

        public string Type { get; set; }

        public string Interfaces { get; set; }
    }
}
