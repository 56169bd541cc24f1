/*
 * Shows the word records of an XML file in a three-column grid: incorrect form, correct form and
 * count. LoadData reads every word element into three parallel collections, and DisplayData turns
 * them into rows, so LoadData must run first. The Close button is public so the host can react to
 * it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Xml;

using SpellChecker;


namespace SpellChecker.Components
{
	/// <summary>
	/// Summary description for DataViewer.
	/// </summary>
	public class DataViewer : System.Windows.Forms.UserControl
	{
		private string dataPath;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// cWords, iWords and eCount stay index-aligned: entry i of each comes from the same word
		/// element, and DisplayData relies on that.
		/// </summary>
		StringCollection cWords=new StringCollection();

		StringCollection iWords=new StringCollection();

		StringCollection eCount=new StringCollection();
		private System.Windows.Forms.DataGridView GridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn Incorrect;
		private System.Windows.Forms.DataGridViewTextBoxColumn Correct;
		public System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.DataGridViewTextBoxColumn Count;
		

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DataViewer()
		{
			InitializeComponent();
		}

		public DataViewer(string path)
		{
			dataPath=path;
			InitializeComponent();
		}

		/// <summary>
		/// Clears the old entries first, so a second load replaces them rather than appending. A
		/// word element without correctForm or count throws, after its text has already gone into
		/// iWords.
		/// </summary>
		public void LoadData(string path)
		{
			cWords.Clear();
			iWords.Clear();
			eCount.Clear();
			
			FileInfo fInfo=new FileInfo(path);
			XmlDocument xDoc=new XmlDocument();
			xDoc.XmlResolver=null;
			xDoc.Load(fInfo.FullName);

			XmlNodeList nodes=xDoc.GetElementsByTagName("word");
			
			foreach (XmlNode node in nodes)
			{
				iWords.Add(node.InnerText);
				
				string cWord=node.Attributes["correctForm"].InnerText;
				string cAmount=node.Attributes["count"].InnerText;
				
				cWords.Add(cWord);
				eCount.Add(cAmount);
			}
		}

		public void DisplayData()
		{
			GridView.Rows.Clear();
			for(int i=0;i<cWords.Count;i++)
			{
				GridView.Rows.Add(new string[]{iWords[i],cWords[i],eCount[i]});
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.CloseButton = new System.Windows.Forms.Button();
			this.GridView = new System.Windows.Forms.DataGridView();
			this.Incorrect = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Correct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.CloseButton);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(343, 24);
			this.panel1.TabIndex = 0;
			// 
			// CloseButton
			// 
			this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CloseButton.Location = new System.Drawing.Point(321, 2);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(21, 20);
			this.CloseButton.TabIndex = 1;
			this.CloseButton.Text = "X";
			this.CloseButton.UseVisualStyleBackColor = true;
			// 
			// GridView
			// 
			this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Incorrect,
            this.Correct,
            this.Count});
			this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridView.Location = new System.Drawing.Point(0, 24);
			this.GridView.Name = "GridView";
			this.GridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.GridView.RowHeadersVisible = false;
			this.GridView.Size = new System.Drawing.Size(343, 188);
			this.GridView.TabIndex = 1;
			// 
			// Incorrect
			// 
			this.Incorrect.HeaderText = "Incorrect form";
			this.Incorrect.Name = "Incorrect";
			// 
			// Correct
			// 
			this.Correct.HeaderText = "Correct form";
			this.Correct.Name = "Correct";
			// 
			// Count
			// 
			this.Count.HeaderText = "Count";
			this.Count.Name = "Count";
			// 
			// DataViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridView);
			this.Controls.Add(this.panel1);
			this.Name = "DataViewer";
			this.Size = new System.Drawing.Size(343, 212);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			this.ResumeLayout(false);

		}


	}
}
