using System.Collections.Generic;
using System.Xml;
using RenviNor.OSGi;

namespace RenviNor.WinFormShellPlugin.ExtensionModel {
    /// <summary>
    /// An application that a bundle contributes to the shell: an &lt;Application&gt; element of an extension
    /// to the shell's extension point, holding its &lt;Menu&gt; elements.
    /// </summary>
    public class WinShellApplication {
        /// <summary>
        /// The extension point that the shell declares in its manifest.
        /// </summary>
        public const string ExtensionPoint = "RenviNor.WinFormShellPlugin.Applications";

        /// <summary>
        /// Gets the bundle that contributes the application; its resources hold the menus' icons.
        /// </summary>
        public IBundle Bundle { get; private set; }

        public string Text { get; private set; }

        public string Tooltip { get; private set; }

        /// <summary>
        /// Gets the top level menus, in the order of the manifest.
        /// </summary>
        public List<WinShellMenu> Menus { get; private set; }

        /// <summary>
        /// Reads the applications of every extension to the shell's extension point.
        /// </summary>
        /// <param name="context">The shell bundle's context.</param>
        public static List<WinShellApplication> CreateApplications(IBundleContext context) {
            List<WinShellApplication> applications = new List<WinShellApplication>();
            foreach (Extension extension in context.GetExtensions(ExtensionPoint)) {
                foreach (XmlNode node in extension.Data) {
                    if (node.LocalName == "Application") {
                        applications.Add(new WinShellApplication {
                            Bundle = extension.Owner,
                            Text = ((XmlElement)node).GetAttribute("Text"),
                            Tooltip = ((XmlElement)node).GetAttribute("Tooltip"),
                            Menus = WinShellMenu.CreateMenus(node)
                        });
                    }
                }
            }
            return applications;
        }
    }
}
