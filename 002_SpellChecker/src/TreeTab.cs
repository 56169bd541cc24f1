/*
 * Puts an LRTreeView under an "Open directory" button on a tab page. The button's folder dialog
 * shows the chosen path in a message box and then fills the tree from it. GetNodeType tells the
 * host whether the selected node is a file or a folder.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace SpellChecker
{
	/// <summary>
	/// TreeView болон UserControl-ийг 
	/// ямар хэлбэрээр харагдахыг зохион байгуулна
	/// </summary>
	/// 

	internal class TreeTab : TabPage
	{
		//Folder browse хийх self хэрэгсэл
		public LRTreeView tree;
		FolderBrowserDialog folderBrowser;
		Button OpenDirectory;

		private System.ComponentModel.IContainer components = null;

		string name=string.Empty;

		public TreeTab()
		{
			InitializeComponent();			
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.tree = new SpellChecker.LRTreeView();
			this.OpenDirectory = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tree
			// 
			this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tree.ImageIndex = 0;
			this.tree.Location = new System.Drawing.Point(0, 0);
			this.tree.Name = "tree";
			this.tree.SelectedImageIndex = 0;
			this.tree.Size = new System.Drawing.Size(200, 100);
			this.tree.TabIndex = 0;
			this.tree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseDoubleClick);
			// 
			// OpenDirectory
			// 
			this.OpenDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			this.OpenDirectory.Name = "OpenDirectory";
			this.OpenDirectory.TabIndex = 1;
			this.OpenDirectory.Text = "Open directory";
			this.OpenDirectory.Click += new System.EventHandler(this.OpenDirectory_Click);
			// 
			// TreeTab
			// 
			this.Controls.Add(this.tree);
			this.Controls.Add(this.OpenDirectory);
			this.Location = new System.Drawing.Point(4, 22);
			this.ResumeLayout(false);

		}
		#endregion

		private void OpenDirectory_Click(object sender, EventArgs e)
		{
			if(folderBrowser.ShowDialog()==DialogResult.OK)
			{
				// An empty SelectedPath is skipped even after OK.
				if( folderBrowser.SelectedPath != "" ) 
				{
					MessageBox.Show(folderBrowser.SelectedPath);
					tree.PopulateTreeNodes(folderBrowser.SelectedPath);

				}
			}
		}


		private void tree_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			if(tree.SelectedNode!=null)
			{
				tree.GetPath((LRTreeNode)tree.SelectedNode);
			
				//Файл уу фолдер болохыг ялгаж авна.
				DirectoryInfo dir=new DirectoryInfo(tree.selectedPath);
				try
				{
				}
				catch(IOException ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Calls GetPath, then decides by the path's extension alone: C:\Data/Docs\a.txt gives 1
		/// and C:\Data/Docs\Sub gives 2. With nothing selected it returns 0.
		/// </summary>
		public int GetNodeType()
		{
			int rtn=0;
			if(tree.SelectedNode!=null)
			{
				tree.GetPath((LRTreeNode)tree.SelectedNode);
			
				try
				{
					//Файл уу фолдер болохыг ялгаж авна.
					DirectoryInfo dir=new DirectoryInfo(tree.selectedPath);
					if(dir.Extension!="")
						rtn=1;//File дарсан
					else
						rtn=2;//Folder дарсан
				}
				catch(IOException ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			return rtn;
		}
	}
}
