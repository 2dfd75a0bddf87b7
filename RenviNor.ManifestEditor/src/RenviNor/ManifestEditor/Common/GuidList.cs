namespace RenviNor.ManifestEditor
{
    using System;

    /// <summary>
    /// The GUIDs of the package, its command set and its editor factory; ManifestEditor.vsct uses the same values.
    /// </summary>
    internal static class GuidList
    {
        public const string guidManifestEditorPkgString = "d83a7e19-909a-4874-9ac6-1161e0a390f5";
        public const string guidManifestEditorCmdSetString = "12bd5267-6118-4d3d-a891-15d80d093786";
        public const string guidEditorFactoryString = "855de29a-14a4-4f57-bb67-294c9e73e997";

        public static readonly Guid guidManifestEditorCmdSet = new Guid(guidManifestEditorCmdSetString);
        public static readonly Guid guidEditorFactory = new Guid(guidEditorFactoryString);
    }
}
