/*
 * Shows a folder on disk as a tree and can create and delete files and folders there.
 * PopulateTreeNodes builds a root node for the chosen folder, and AddTreeNode recursively adds a
 * node for each file and subfolder, each with a small shell icon from SHGetFileInfo put into the
 * image list. NodeType marks a node as file (1) or folder (2). GetPath turns a node back into a
 * disk path in the shared selectedPath field, which NewNode_Click, RemoveNode and TreeTab read
 * right after calling it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace SpellChecker
{
	/// <summary>
	/// Тухайн  хавтаст бүхий бүтцийг байгуулна
	/// </summary>
	internal class LRTreeView : TreeView
	{
		#region Win32 icon tools

		/// <summary>
		/// Passed by ref to SHGetFileInfo, which fills hIcon with an icon handle when SHGFI_ICON is
		/// requested; the two strings are fixed-length inline buffers.
		/// </summary>
		public struct SHFILEINFO
		{
			public IntPtr hIcon;
			public IntPtr iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
			public string szTypeName;
		};

		private class Win32
		{
			public const uint SHGFI_ICON	= 0x100;
			public const uint SHGFI_LARGEICON	= 0x0; // 'Large icon
			public const uint SHGFI_SMALLICON	= 0x000000001; // 'Small icon       
           
			[DllImport("shell32.dll")]
			public static extern IntPtr SHGetFileInfo(
				string pszPath,
				uint dwFileAttributes,
				ref SHFILEINFO psfi,
				uint cbSizeFileInfo,
				uint uFlags );
		}

		#endregion

		DirectoryInfo dirInfo;
		FileInfo fileInfo;

		public string selectedPath=string.Empty;

		string rootPath=string.Empty;

		int nIndex=0;

		ContextMenuStrip LRTreeCMenu;
		ImageList LRTreeImageList;
		ToolStripMenuItem NewFolder;
		ToolStripMenuItem NewFile;

		LRTreeNode root;

		SHFILEINFO shinfo=new SHFILEINFO();
		IntPtr hImgSmall;    //the handle to the system image list   
  		
		string fName;

		private System.ComponentModel.IContainer components;

		public LRTreeView()
		{
			InitializeComponent();	
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.LRTreeImageList = new System.Windows.Forms.ImageList(this.components);
			this.LRTreeCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.NewFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.NewFile = new System.Windows.Forms.ToolStripMenuItem();
			this.LRTreeCMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// LRTreeImageList
			// 
			this.LRTreeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.LRTreeImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.LRTreeImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// LRTreeCMenu
			// 
			this.LRTreeCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewFolder,
            this.NewFile});
			this.LRTreeCMenu.Name = "LRTreeCMenu";
			this.LRTreeCMenu.Size = new System.Drawing.Size(129, 48);
			// 
			// NewFolder
			// 
			this.NewFolder.Name = "NewFolder";
			this.NewFolder.Size = new System.Drawing.Size(128, 22);
			this.NewFolder.Text = "New Folder";
			this.NewFolder.Click += new System.EventHandler(this.NewNode_Click);
			// 
			// NewFile
			// 
			this.NewFile.Name = "NewFile";
			this.NewFile.Size = new System.Drawing.Size(128, 22);
			this.NewFile.Text = "New File";
			this.NewFile.Click += new System.EventHandler(this.NewNode_Click);
			// 
			// LRTreeView
			// 
			this.ContextMenuStrip = this.LRTreeCMenu;
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImageIndex = 0;
			this.ImageList = this.LRTreeImageList;
			this.LineColor = System.Drawing.Color.Black;
			this.SelectedImageIndex = 0;
			this.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.LRTreeView_NodeMouseClick);
			this.LRTreeCMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void LRTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// A right click selects the node too, so the context menu acts on it.
			SelectedNode=e.Node;
		}

		/// <summary>
		/// "New File" and "New Folder" make a file or folder of that name in the selected folder,
		/// or in the folder of the selected file, and show it in the tree.
		/// </summary>
		private void NewNode_Click(object sender, EventArgs e)
		{
			LRTreeNode folder=(LRTreeNode)SelectedNode;
			if(folder==null)
				return;
			if(folder.NodeType==1)
				folder=(LRTreeNode)folder.Parent;

			LRTreeNode node=new LRTreeNode();
			node.NodeType=(sender==NewFile)?1:2;
			node.Name=((ToolStripMenuItem)sender).Text;
			node.Text=node.Name;
			GetPath(folder);
			AddNewNode(selectedPath,node);
			folder.Nodes.Add(node);
		}

		/// Шинэ файл ууи фолдер үүсгэхнэ.
		public void AddNewNode(string Path,LRTreeNode treeNode)
		{     
			// Creating a file over an existing one truncates it, and Create's stream is closed at
			// once so the file is not held open. Creating a folder that already exists does
			// nothing. Errors are only shown.
			string newPath=Path+"/" +treeNode.Name;
			try
			{
				switch(treeNode.NodeType)
				{
				case 1://file үүсгэнэ
					fileInfo=new FileInfo(newPath);
					fileInfo.Create().Close();
					break;
				case 2://directory үүсгэнэ
					dirInfo=new DirectoryInfo(newPath);
					dirInfo.Create();
					break;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		//Node болон зэргэлдээх хүүхдүүдийг устгана
		public void RemoveNode(LRTreeNode treeNode)
		{
			// Delete without arguments removes only an empty folder and throws for a non-empty
			// one. Because Remove comes last, the node then stays in the tree.
			GetPath(treeNode);
			switch(treeNode.NodeType)
			{
			case 1://file устгана
				fileInfo=new FileInfo(selectedPath);
				fileInfo.Delete();
				break;
			case 2://directory устгана
				dirInfo=new DirectoryInfo(selectedPath);
				dirInfo.Delete();
				break;
			}
			treeNode.Remove();
		}


		public void PopulateTreeNodes(string Path)
		{
			dirInfo=new DirectoryInfo(Path);
			// The folder needs a parent, since rootPath, the parent's full path, prefixes every
			// path GetPath builds. The root node's text is the folder's own name.
			rootPath=dirInfo.Parent.FullName;
			root=new LRTreeNode();

			root.Name=dirInfo.FullName;
			root.Text=dirInfo.Name;
			fName=root.Name;
			hImgSmall=Win32.SHGetFileInfo(fName, 0,ref shinfo, (uint)Marshal.SizeOf(shinfo), Win32.SHGFI_ICON | Win32.SHGFI_SMALLICON);
			Icon myIcon=Icon.FromHandle(shinfo.hIcon);
			LRTreeImageList.Images.Add(myIcon);
			root.ImageIndex=nIndex;nIndex++;
			root.NodeType=2;
			Nodes.Clear();
			Nodes.Add(root);
			root.Expand();
			AddTreeNode(dirInfo.Parent.FullName,Path,root); 

		}


		public void AddTreeNode(string Parent, string Path, LRTreeNode treeNode)
		{
			// Each level has its own try, so an error while listing one subfolder is shown and
			// skipped while its siblings still load.
			try
			{
				dirInfo=new DirectoryInfo(Path);
				foreach(FileInfo file in dirInfo.GetFiles())
				{
					LRTreeNode node=new LRTreeNode();
					node.NodeType=1;
					node.Name=file.FullName;
					node.Text=file.Name;
					fName=node.Name;
					hImgSmall=Win32.SHGetFileInfo(fName, 0,ref shinfo, (uint)Marshal.SizeOf(shinfo), Win32.SHGFI_ICON | Win32.SHGFI_SMALLICON);
					Icon myIcon=Icon.FromHandle(shinfo.hIcon);
					LRTreeImageList.Images.Add(myIcon);
					node.ImageIndex=nIndex;node.SelectedImageIndex=nIndex;
					treeNode.Nodes.Add(node);
					nIndex++;
				}
				foreach(DirectoryInfo dirs in dirInfo.GetDirectories())
				{
					LRTreeNode node=new LRTreeNode();
					node.NodeType=2;
					node.Name=dirs.FullName;
					node.Text=dirs.Name;
					fName=node.Name;
					hImgSmall=Win32.SHGetFileInfo(fName, 0,ref shinfo, (uint)Marshal.SizeOf(shinfo), Win32.SHGFI_ICON | Win32.SHGFI_SMALLICON);
					Icon myIcon=Icon.FromHandle(shinfo.hIcon);
					LRTreeImageList.Images.Add(myIcon);
					node.ImageIndex=nIndex;node.SelectedImageIndex=nIndex;
					treeNode.Nodes.Add(node);
					// FullPath works only once the node is in the tree, hence the Add above. It
					// starts at the root's text, so for root C:\Data\Docs and subfolder Sub this
					// gives C:\Data/Docs\Sub.
					string temp=Parent+"/"+node.FullPath;
					AddTreeNode(Parent,temp,node);
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);			
			}
		}

		public void GetPath(LRTreeNode node)
		{
			// FullPath joins node texts with the tree's path separator, a backslash by default. A
			// file a.txt in Sub under root Docs, with rootPath C:\Data, gives
			// C:\Data/Docs\Sub\a.txt.
			string path=node.FullPath;
			selectedPath=rootPath + "/" + path;
		}

		public void SelectNode(String name)
		{
			//Тухайн файлыг сонгоно
			int cnt=root.GetNodeCount(false);
			// Looks only at the root's direct children, comparing each text without its last six
			// characters against name without its last four; the first match is checked and
			// selected. A text shorter than six characters or a name shorter than four makes
			// Substring throw.
			if(cnt>0)
			{
				for(int index=0; index<cnt; index++)
				{
					if(root.Nodes[index].Text.Substring(0,root.Nodes[index].Text.Length-6)==name.Substring(0,name.Length-4))
					{
						root.Nodes[index].Checked=true;
						SelectedNode=root.Nodes[index];
						break;
					}
				}
			}
		}
	}
}
