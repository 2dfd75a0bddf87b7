/*
 * Builds a checkbox tree of the files and folders under a root directory, sets the initial checks
 * from an ordered list of filters, and writes the checked items to a zip archive or a text
 * outline. FileTree owns the TreeView and a parallel set of FileTreeNode objects; each node holds
 * its TreeNode, whose Tag points back to the node, and check state lives only in those TreeNodes.
 * Initialize must run before ZipBundle or ToText, since it fills Children and sets the checks.
 * After that, the AfterCheck handler keeps the checks consistent as the user clicks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression;
using RenviNor.OSGi.Framework;

namespace RenviNor.ManifestEditor.ToolWindows
{
    /// <summary>
    /// One rule: Key is matched in the way Action says, and Include is the answer when it matches;
    /// an AnyFile key is a wildcard such as *.txt.
    /// </summary>
    public class FileFilter
    {
        public string Key;
        public FileFilterAction Action;
        public bool Include;
    }

    /// <summary>
    /// Pairs a file-system path with the TreeNode that shows it.
    /// </summary>
    public class FileTreeNode
    {
        public string Path { get; private set; }
        public bool IsDirectory { get; private set; }
        public FileTree Tree { get; private set; }
        public TreeNode TreeDisplayNode { get; private set; }

        public FileTreeNode Parent { get; private set; }
        public int Level { get; set; }
        public int SelectedChildrenCount { get; set; }

        public List<FileTreeNode> Children { get; private set; }

        /// <summary>
        /// The constructor attaches the display node to the parent's node, or to the TreeView root
        /// when parentNode is null, but does not add this node to parentNode.Children; callers do
        /// that, as InitFileTree does.
        /// </summary>
        public FileTreeNode(String path, bool isDirectory, FileTree tree, FileTreeNode parentNode)
        {
            this.Path = path;
            IsDirectory = isDirectory;
            Tree = tree;
            Parent = parentNode;

            TreeDisplayNode = new TreeNode();
            TreeDisplayNode.Text = System.IO.Path.GetFileName(path);
            TreeDisplayNode.Tag = this;

            if(parentNode != null)
            {
                // Top-level entries are level 1, so a file two folders deep is level 3 and ToText
                // gives it twelve dashes.
                this.Level = parentNode.Level + 1;

                parentNode.TreeDisplayNode.Nodes.Add(TreeDisplayNode);
            }
            else
            {
                this.Level = 1;

                tree.TreeView.Nodes.Add(TreeDisplayNode);
            }

            Children = new List<FileTreeNode>();
        }

        public void AppendChildNode(FileTreeNode child)
        {
            Children.Add(child);
        }
        
        /// <summary>
        /// Counts checked files in this subtree, recursing only into checked folders. A checked
        /// folder adds its own file count rather than 1, so a folder that holds only checked empty
        /// folders counts 0. Each folder it visits has SelectedChildrenCount refreshed.
        /// </summary>
        public int ComputeSelectedChildrenCount()
        {
            int selectedChildren = 0;
            
            Children.ForEach(c =>
            {
                if(c.TreeDisplayNode.Checked)
                {
                    if(c.IsDirectory)
                        selectedChildren += c.ComputeSelectedChildrenCount();
                    else
                        selectedChildren++;
                }
            });

            SelectedChildrenCount = selectedChildren;

            return selectedChildren;
        }
    }


    public class FileTree
    {
        public string RootPath;
        public TreeView TreeView;
        public System.Collections.Generic.List<FileFilter> FileFilters;
        /// <summary>
        /// Top-level nodes only; deeper nodes hang off each node's Children.
        /// </summary>
        public System.Collections.Generic.List<FileTreeNode> Children;
        
        const string PrefixUnit = "----";
        /// <summary>
        /// The handler is attached once here; it detaches itself while it changes checks and
        /// attaches again at the end.
        /// </summary>
        public FileTree(TreeView treeView)
        {
            TreeView = treeView;
            TreeView.AfterCheck += new TreeViewEventHandler(TreeView_AfterCheck);
        }

        /// <summary>
        /// Rebuilds everything; the root must be an existing directory and the filter list
        /// non-null. The order matters: the tree must exist before FilterTree sets checks, and
        /// empty-folder pruning reads those checks.
        /// </summary>
        public void Initialize(string path, System.Collections.Generic.List<FileFilter> fileFilters)
        {
            RenviNor.OSGi.Utility.AssertUtility.ArgumentHasText(path, "path");
            RenviNor.OSGi.Utility.AssertUtility.ArgumentNotNull(fileFilters, "fileFilters");

            RenviNor.OSGi.Utility.AssertUtility.IsTrue(Directory.Exists(path));

            this.RootPath = path;
            this.FileFilters = fileFilters;

            TreeView.Nodes.Clear();
            TreeView.CheckBoxes = true;

            this.Children = new List<FileTreeNode>();
            
            InitFileTree();
            FilterTree();
            FilterEmptyFolder();
        }

        /// <summary>
        /// Starts from the checked top-level nodes and walks breadth-first into checked folders, so
        /// each folder entry comes before its contents. A folder entry gets a trailing slash, which
        /// makes it a directory entry in the zip and tells the write loop to add no data.
        /// </summary>
        public void ZipBundle(string outputPath)
        {
            List<string> entryPaths = new List<string>();
            Queue<FileTreeNode> queue = new Queue<FileTreeNode>();
            Children.ForEach(c =>
            {
                if(c.TreeDisplayNode.Checked)
                    queue.Enqueue(c);
            });

            FileTreeNode curNode;
            while(queue.Count > 0 && (curNode = queue.Dequeue()) != null)
            {
                if(curNode.IsDirectory)
                    entryPaths.Add(curNode.Path + "/");
                else
                    entryPaths.Add(curNode.Path);

                //checked children of checked folders
                if(curNode.IsDirectory && curNode.TreeDisplayNode.Checked)
                {
                    curNode.Children.ForEach(c =>
                    {
                        if(c.TreeDisplayNode.Checked)
                            queue.Enqueue(c);
                    });
                }
            }

            // The +1 also drops the separator, e.g. RootPath "C:\proj" (7 chars) or "C:\proj\"
            // turns "C:\proj\bin\a.dll" into "bin\a.dll"; entries name it "bin/a.dll".
            int rootLength = RootPath.TrimEnd(Path.DirectorySeparatorChar).Length + 1;
            using ZipOutputStream zipStream = new ZipOutputStream(File.Create(outputPath));
            zipStream.SetLevel(Deflater.BEST_COMPRESSION);

            foreach(string entryPath in entryPaths)
            {
                // Entry names are relative to the root and use forward slashes, as zip entry names
                // do on any platform.
                ZipEntry entry = new ZipEntry(entryPath.Remove(0, rootLength).Replace(Path.DirectorySeparatorChar, '/'));
                zipStream.PutNextEntry(entry);

                // Folder entries carry no data; a file is read into a buffer the size of the whole
                // file.
                if(!entryPath.EndsWith("/"))
                {
                    using(FileStream fileStream = File.OpenRead(entryPath))
                    {
                        byte[] buffer = new byte[fileStream.Length];
                        fileStream.Read(buffer, 0, buffer.Length);
                        zipStream.Write(buffer, 0, buffer.Length);
                    }
                }
            }

            // Finish writes the zip's central directory, without which the archive cannot be read.
            zipStream.Finish();
            zipStream.Close();
        }

        private void TreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked on other nodes below raises AfterCheck again, so the handler
            // detaches for the duration; otherwise it would re-enter for every node it touches.
            TreeView.AfterCheck -= new TreeViewEventHandler(TreeView_AfterCheck);

            TreeNode curNode = e.Node;
            bool isChecked = curNode.Checked;

            //update parent node
            if(isChecked)
            {
                // Only checking goes upward: checking an item checks every ancestor, while
                // unchecking leaves the ancestors alone.
                TreeNode pNode = curNode.Parent;
                while(pNode != null)
                {
                    pNode.Checked = isChecked;
                    pNode = pNode.Parent;
                }
            }

            if(curNode.Nodes.Count > 0)
            {
                Queue<TreeNode> queue = new Queue<TreeNode>();
                foreach(TreeNode node in curNode.Nodes)
                {
                    queue.Enqueue(node);
                }

                TreeNode childNode;
                while(queue.Count > 0 && (childNode = queue.Dequeue()) != null)
                {
                    childNode.Checked = isChecked;

                    if(childNode.Nodes.Count > 0)
                    {
                        foreach(TreeNode cNode in childNode.Nodes)
                        {
                            queue.Enqueue(cNode);
                        }
                    }
                }
            }

            // An uncheck may leave folders with no checked files; this unchecks them across the
            // whole tree when the empty-folder filter excludes them.
            if(!isChecked)
                FilterEmptyFolder();

            TreeView.AfterCheck += new TreeViewEventHandler(TreeView_AfterCheck);
        }

        /// <summary>
        /// Builds the whole tree eagerly and breadth-first; in each folder the files are added
        /// before the subfolders, so they are listed first. Every node starts unchecked.
        /// </summary>
        private void InitFileTree()
        {
            foreach(string p in Directory.GetFiles(RootPath))
            {
                Children.Add(new FileTreeNode(p, false, this, null));
            }

            Queue<FileTreeNode> childNodeQueue = new Queue<FileTreeNode>();
            foreach(string dir in Directory.GetDirectories(RootPath))
            {
                FileTreeNode node = new FileTreeNode(dir, true, this, null);
                Children.Add(node);
                childNodeQueue.Enqueue(node);
            }

            FileTreeNode parentNode;
            while(childNodeQueue.Count > 0 && (parentNode = childNodeQueue.Dequeue()) != null)
            {
                foreach(string p in Directory.GetFiles(parentNode.Path))
                {
                    parentNode.Children.Add(new FileTreeNode(p, false, this, parentNode));
                }

                foreach(string dir in Directory.GetDirectories(parentNode.Path))
                {
                    FileTreeNode node = new FileTreeNode(dir, true, this, parentNode);
                    parentNode.Children.Add(node);

                    childNodeQueue.Enqueue(node);
                }
            }
        }

        /// <summary>
        /// Tests top-level nodes and then only the contents of included folders, so nothing under
        /// an excluded folder is tested against the filters.
        /// </summary>
        private void FilterTree()
        {
            Queue<FileTreeNode> queue = new Queue<FileTreeNode>();
            Children.ForEach(c => queue.Enqueue(c));

            FileTreeNode curNode;
            while(queue.Count > 0 && (curNode = queue.Dequeue()) != null)
            {
                // With filters [*.pdb excluded, folder bin excluded], x.pdb is unchecked, a folder
                // named bin is unchecked with its contents untested, and readme.txt matches
                // neither and stays in.
                bool include = IncludeFileOrPath(curNode.Path);
                curNode.TreeDisplayNode.Checked = include;

                //update parent
                if(include)
                {
                    FileTreeNode pNode = curNode.Parent;
                    while(pNode != null)
                    {
                        //selected
                        if(!pNode.TreeDisplayNode.Checked)
                            pNode.TreeDisplayNode.Checked = true;

                        pNode = pNode.Parent;
                    }
                }

                //include children
                if(include && curNode.IsDirectory)
                {
                    curNode.Children.ForEach(c => queue.Enqueue(c));
                }
            }
        }

        /// <summary>
        /// Acts only when the first EmptyFolder filter has Include false. It visits folders from
        /// the top down and unchecks each checked one whose subtree holds no checked file; a parent
        /// is tested before its children, so nested empty folders are each unchecked in turn.
        /// </summary>
        private void FilterEmptyFolder()
        {
            RenviNor.ManifestEditor.ToolWindows.FileFilter emptyFolders = FileFilters.Find(p => p.Action == ToolWindows.FileFilterAction.EmptyFolder);
            if(emptyFolders == null || emptyFolders.Include)
                return;

            Queue<FileTreeNode> queue = new Queue<FileTreeNode>();
            Children.ForEach(c =>
            {
                if(c.IsDirectory)
                    queue.Enqueue(c);
            });

            FileTreeNode curNode;
            while(queue.Count > 0 && (curNode = queue.Dequeue()) != null)
            {
                if(curNode.TreeDisplayNode.Checked)
                {
                    if(curNode.ComputeSelectedChildrenCount() == 0)
                        curNode.TreeDisplayNode.Checked = false;
                }

                //sub-children folders
                curNode.Children.ForEach(c =>
                {
                    if(c.IsDirectory)
                        queue.Enqueue(c);
                });
            }
        }

        /// <summary>
        /// Filters are tried in list order and the first match decides; a path that matches none is
        /// included. AnyFile drops the key's first character and compares the extension with case,
        /// so *.txt matches a.txt but not a.TXT. ExactFile and Folder compare the last path segment
        /// ignoring case, and so match files and folders alike.
        /// </summary>
        private bool IncludeFileOrPath(string path)
        {
            string matchKey = string.Empty;


            foreach(FileFilter p in FileFilters)
            {
                if(p.Action == ToolWindows.FileFilterAction.EmptyFolder)
                    continue;

                if(p.Action == FileFilterAction.AnyFile)
                {
                    matchKey = p.Key.Remove(0, 1);//*.txt -> .txt
                    if(!Path.GetExtension(path).Equals(matchKey))
                        continue;

                    return p.Include;
                }
                else if(p.Action == FileFilterAction.ExactFile)
                {
                    matchKey = p.Key;//readme.txt
                    if(!Path.GetFileName(path).Equals(matchKey, StringComparison.CurrentCultureIgnoreCase))
                        continue;

                    return p.Include;
                }
                else if(p.Action == ToolWindows.FileFilterAction.Folder)
                {
                    matchKey = p.Key; //bin
                    if(Path.GetFileName(path).Equals(matchKey, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return p.Include;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes a depth-first outline of the checked items: a checked node's children go to the
        /// front of the pending list in order, so they print just after their parent and before its
        /// siblings. A top-level folder bin holding a.dll gives ----bin then --------a.dll.
        /// </summary>
        public string ToText()
        {
            StringBuilder sb = new StringBuilder();

            List<FileTreeNode> needAppendNodes = new List<FileTreeNode>();
            Children.ForEach(c =>
            {
                if(c.TreeDisplayNode.Checked)
                    needAppendNodes.Add(c);
            });

            while(needAppendNodes.Count > 0)
            {
                FileTreeNode node = needAppendNodes[0];
                needAppendNodes.RemoveAt(0);

                if(node.TreeDisplayNode.Checked)
                {
                    AppendNodeText(sb, node);

                    for(int index = 0; index < node.Children.Count; index++)
                    {
                        needAppendNodes.Insert(index, node.Children[index]);
                    }
                }
            }

            return sb.ToString();
        }

        void AppendNodeText(StringBuilder sb, FileTreeNode node)
        {
            sb.Append(GetPrefix(node.Level));
            sb.Append(node.TreeDisplayNode.Text);
            sb.Append(Environment.NewLine);
        }


        /// <summary>
        /// Four dashes per level; a level of 0 or less gives an empty string.
        /// </summary>
        public string GetPrefix(int level)
        {
            string prefix = string.Empty;
            for(int index = 0; index < level; index++)
            {
                prefix += PrefixUnit;
            }

            return prefix;
        }
    }
}
