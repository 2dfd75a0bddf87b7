// Stand-in for Microsoft.Cci (the Common Compiler Infrastructure metadata reader, not served): an assembly with
// the identity read from its file's metadata, without loading it.
using System.Reflection;

namespace Microsoft.Cci
{
    public interface IAssembly
    {
        string Name { get; }

        AssemblyIdentity AssemblyIdentity { get; }
    }

    /// <summary>An assembly's name, version, culture and public key token, and where it was read from.</summary>
    public sealed class AssemblyIdentity
    {
        private readonly AssemblyName _name;
        private readonly string _location;

        public AssemblyIdentity(AssemblyName name, string location)
        {
            this._name = name;
            this._location = location;
        }

        /// <summary>Assembly(Name=X, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null, Location=path)</summary>
        public override string ToString()
        {
            byte[] token = this._name.GetPublicKeyToken();
            return string.Format("Assembly(Name={0}, Version={1}, Culture={2}, PublicKeyToken={3}, Location={4})",
                this._name.Name, this._name.Version,
                string.IsNullOrEmpty(this._name.CultureName) ? "neutral" : this._name.CultureName,
                token == null || token.Length == 0 ? "null" : string.Concat(System.Array.ConvertAll(token, b => b.ToString("x2"))),
                this._location);
        }
    }

    /// <summary>Reads an assembly file's identity.</summary>
    public sealed class Assembly : IAssembly
    {
        public Assembly(string location)
        {
            AssemblyName name = AssemblyName.GetAssemblyName(location);
            this.Name = name.Name;
            this.AssemblyIdentity = new AssemblyIdentity(name, location);
        }

        public string Name { get; private set; }

        public AssemblyIdentity AssemblyIdentity { get; private set; }
    }
}
