using System;

namespace RenviNor.ManifestEditor.Common
{
    /// <summary>
    /// Provides constants for the template
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Assembly ref URI
        /// </summary>
        public const string AssemblyRefUri = "assemblyref://";

        /// <summary>
        /// Project ref URI
        /// </summary>
        public const string ProjRefUri = "projref://";

        /// <summary>
        /// Class URI
        /// </summary>
        public const string ClassUri = "class:{0}//";

        /// <summary>
        /// Class identifier
        /// </summary>
        public const string ClassIdentifier = "class:";

        /// <summary>
        /// Double forward slash
        /// </summary>
        public const string DoubleForwardSlash = "//";

        /// <summary>
        /// Query string separator
        /// </summary>
        public const string QSSeparator = "&";

        /// <summary>
        /// MRU file list key
        /// </summary>
        public const string FileMRUListKey = "FileMRUList";

        /// <summary>
        /// MRU project list key
        /// </summary>
        public const string ProjectMRUListKey = "ProjectMRUList";

        /// <summary>
        /// Install dir key
        /// </summary>
        public const string InstallDirKey = "InstallDir";
    }
}
