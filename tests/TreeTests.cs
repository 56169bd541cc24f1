/*
 * Builds a real folder with a file and a subfolder, loads it into a TreeTab, then checks the
 * tree's shape, its node types, and that context-menu creation and RemoveNode change the disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpellChecker.Tests
{
    /// <summary>
    /// The Files tab: the tree of an opened folder, and new or removed files and folders.
    /// </summary>
    public class TreeTests : IDisposable
    {
        /// <summary>
        /// The random folder is the parent of docs, so Dispose deletes both.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "docs");
        readonly TreeTab tab = new TreeTab();

        /// <summary>
        /// xUnit constructs the class once per test, so each test starts with a fresh folder and
        /// tree.
        /// </summary>
        public TreeTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "a.xml"), "");
            File.WriteAllText(Path.Combine(folder, "sub", "b.xml"), "");
            tab.tree.PopulateTreeNodes(folder);
        }

        public void Dispose()
        {
            tab.Dispose();
            Directory.Delete(Path.GetDirectoryName(folder), true);
        }

        [Fact]
        public void PopulateTreeNodes_ShowsFilesAndNestedFoldersWithIcons()
        {
            // The opened folder is the single root, and its children are a.xml and then sub.
            TreeNode root = Assert.Single(tab.tree.Nodes.Cast<TreeNode>());
            Assert.Equal(new[] { "a.xml", "sub" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("b.xml", Assert.Single(root.Nodes[1].Nodes.Cast<TreeNode>()).Text);
            Assert.Equal(4, tab.tree.ImageList.Images.Count);

            tab.tree.SelectedNode = root.Nodes[1].Nodes[0];
            // A file node reports 1 and a folder node reports 2, the values MainForm checks.
            Assert.Equal(1, tab.GetNodeType());
            tab.tree.SelectedNode = root.Nodes[1];
            Assert.Equal(2, tab.GetNodeType());
        }

        [Fact]
        public void NewFolderAndNewFile_AreMadeOnDisk_AndRemoveNodeDeletesThem()
        {
            TreeNode root = tab.tree.Nodes[0];
            ToolStripItemCollection menu = tab.tree.ContextMenuStrip.Items;

            // With a file selected, the new folder lands in that file's folder; with a folder
            // selected, the new file lands inside it.
            tab.tree.SelectedNode = root.Nodes[0];
            menu["NewFolder"].PerformClick();
            tab.tree.SelectedNode = root.Nodes[1];
            menu["NewFile"].PerformClick();

            Assert.True(Directory.Exists(Path.Combine(folder, "New Folder")));
            Assert.True(File.Exists(Path.Combine(folder, "sub", "New File")));
            // The new file node follows b.xml at index 1.
            LRTreeNode newFile = (LRTreeNode)root.Nodes[1].Nodes[1];
            Assert.Equal("New File", newFile.Text);
            // Giving the file content checks that removal also deletes a non-empty file.
            File.WriteAllText(Path.Combine(folder, "sub", "New File"), "Мэдээ");

            tab.tree.RemoveNode(newFile);
            // Index 2 is the New Folder node, placed after a.xml and sub.
            tab.tree.RemoveNode((LRTreeNode)root.Nodes[2]);

            Assert.False(File.Exists(Path.Combine(folder, "sub", "New File")));
            Assert.False(Directory.Exists(Path.Combine(folder, "New Folder")));
            Assert.Equal(2, root.Nodes.Count);
        }
    }
}
