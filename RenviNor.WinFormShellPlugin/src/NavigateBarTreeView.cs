using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RenviNor.OSGi;
using RenviNor.WinFormShellPlugin.ExtensionModel;

namespace RenviNor.WinFormShellPlugin {
    using RenviNor.OSGi.Utility;
    /// <summary>
    /// Internal implementation class of TreeView control for shell navigate bar component.
    /// </summary>
    internal class NavigateBarTreeView : TreeView {
        private WinShellApplication _application;
        private List<Tuple<WinShellMenu, TreeNode>> _menuTreeNodeTuples = new List<Tuple<WinShellMenu, TreeNode>>();


        /// <summary>
        /// Initialize a new instance of NavigateBarTreeView class.
        /// </summary>
        public NavigateBarTreeView(WinShellApplication application) {
            _application = application;

            this.InitializeComponent();
        }


        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();

            this.ImageList = new ImageList();
            this.ImageList.ColorDepth = ColorDepth.Depth8Bit;
            this.ImageList.ImageSize = new Size(16, 16);
            this.ImageList.TransparentColor = Color.Transparent;

            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ShowLines = false;
            this.ShowNodeToolTips = true;
            this.Font = new Font(SystemFonts.CaptionFont.Name, 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

            this.CreateTreeNodes(_application.Menus, Nodes);
            this.ExpandAll();

            this.ResumeLayout();
        }

        /// <summary>
        /// Creates the tree nodes from a collection of WinShellMenu instances.
        /// </summary>
        /// <param name="menus"></param>
        /// <param name="nodes"></param>
        private void CreateTreeNodes(List<WinShellMenu> menus, TreeNodeCollection nodes) {
            foreach (WinShellMenu item in menus) {
                TreeNode node = new TreeNode();
                node.Text = item.Text;
                node.ToolTipText = item.Tooltip;

                Stream stream = null;
                try {
                    // A missing or unreadable icon is only logged. The node is still added, just
                    // without an image.
                    stream = _application.Bundle.LoadResource(item.Icon, ResourceLoadMode.Local);
                }
                catch (Exception) {
                    FileLogUtility.Error(string.Format("Bunlde '{0}' failed to load resource '{1}' from bundle '{2}'.", RenviNor.WinFormShellPlugin.Activator.Context.Bundle.SymbolicName, item.Icon, _application.Bundle.SymbolicName));
                }

                if (stream != null) {
                    // The image is keyed by the menu's Guid, and the node's index is then looked
                    // up by that key.
                    ImageList.Images.Add(item.Guid, Image.FromStream(stream));
                    node.ImageIndex = ImageList.Images.IndexOfKey(item.Guid);
                }

                nodes.Add(node);
                // Pairs are recorded in tree order, each parent before its children, and both
                // lookups scan this list linearly.
                _menuTreeNodeTuples.Add(TupleUtility.CreateTuple(item, node));

                // Recursion depth follows the nesting depth of the menus.
                CreateTreeNodes(item.Children, node.Nodes);
            }
        }

        /// <summary>
        /// Clears the collection of menu and tree node tuples.
        /// </summary>
        public void ClearMenuTreeNodeTuples() {
            // Only the pairs are removed. The tree nodes stay, and both lookups return null
            // afterwards.
            _menuTreeNodeTuples.Clear();
        }

        /// <summary>
        /// Gets a menu object from a tree node.
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public WinShellMenu GetMenu(TreeNode node) {
            foreach (Tuple<WinShellMenu, TreeNode> item in _menuTreeNodeTuples) {
                // TreeNode equality is by reference, so only nodes created by CreateTreeNodes can
                // match.
                if (item.Item2.Equals(node))
                    return item.Item1;
            }

            // Returns null for a node that was not built from a menu, or after the pairs are
            // cleared.
            return null;
        }

        /// <summary>
        /// Gets a tree node object from a menu.
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public TreeNode GetNodeByMenu(WinShellMenu menu) {
            foreach (Tuple<WinShellMenu, TreeNode> item in _menuTreeNodeTuples) {
                // The first pair whose menu equals the argument wins.
                if (item.Item1.Equals(menu))
                    return item.Item2;
            }

            return null;
        }


    }

}
