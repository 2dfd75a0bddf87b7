/*
 * Five named kinds of data; the enum carries nothing beyond its names.
 */
namespace RenviNor.ManifestEditor
{
    public enum DataType
    {
        Assemblies,
        Dependencies,
        ExtensionPoints,
        Extensions,
        Services,
    }
}
