using System.Collections.Generic;
using System.Xml;

namespace RenviNor.WinFormShellPlugin.ExtensionModel {
    /// <summary>
    /// A menu of a shell application: a &lt;Menu&gt; element, whose own &lt;Menu&gt; elements are its children.
    /// </summary>
    public class WinShellMenu {
        public string Text { get; private set; }

        public string Tooltip { get; private set; }

        /// <summary>
        /// Gets the path of the menu's icon among its bundle's resources.
        /// </summary>
        public string Icon { get; private set; }

        /// <summary>
        /// Gets the full name of the control class of its bundle that the menu shows, or an empty string.
        /// </summary>
        public string Class { get; private set; }

        /// <summary>
        /// Gets a key unique to this menu.
        /// </summary>
        public string Guid { get; private set; }

        public List<WinShellMenu> Children { get; private set; }

        /// <summary>
        /// Reads the &lt;Menu&gt; child elements of a node, with their own children.
        /// </summary>
        public static List<WinShellMenu> CreateMenus(XmlNode parent) {
            List<WinShellMenu> menus = new List<WinShellMenu>();
            foreach (XmlNode node in parent.ChildNodes) {
                XmlElement element = node as XmlElement;
                if (element != null && element.LocalName == "Menu") {
                    menus.Add(new WinShellMenu {
                        Text = element.GetAttribute("Text"),
                        Tooltip = element.GetAttribute("Tooltip"),
                        Icon = element.GetAttribute("Icon"),
                        Class = element.GetAttribute("Class"),
                        Guid = System.Guid.NewGuid().ToString(),
                        Children = CreateMenus(element)
                    });
                }
            }
            return menus;
        }
    }
}
