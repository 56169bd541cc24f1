namespace SpellChecker
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tools = new System.Windows.Forms.ToolStrip();
            this.CorrectFormLabel = new System.Windows.Forms.ToolStripLabel();
            this.CorrectForm = new System.Windows.Forms.ToolStripTextBox();
            this.Replace = new System.Windows.Forms.ToolStripButton();
            this.SourceNameLabel = new System.Windows.Forms.ToolStripLabel();
            this.SourceName = new System.Windows.Forms.ToolStripTextBox();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.AddWords = new System.Windows.Forms.ToolStripButton();
            this.RemoveWords = new System.Windows.Forms.ToolStripButton();
            this.Corrections = new System.Windows.Forms.ToolStripButton();
            this.Tabs = new System.Windows.Forms.TabControl();
            this.FilesTab = new SpellChecker.TreeTab();
            this.TextView = new System.Windows.Forms.RichTextBox();
            this.Viewer = new SpellChecker.Components.DataViewer();
            this.SaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.Tools.SuspendLayout();
            this.Tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tools
            // 
            this.Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CorrectFormLabel,
            this.CorrectForm,
            this.Replace,
            this.SourceNameLabel,
            this.SourceName,
            this.Save,
            this.AddWords,
            this.RemoveWords,
            this.Corrections});
            this.Tools.Location = new System.Drawing.Point(0, 0);
            this.Tools.Name = "Tools";
            this.Tools.Size = new System.Drawing.Size(784, 25);
            this.Tools.TabIndex = 0;
            // 
            // CorrectFormLabel
            // 
            this.CorrectFormLabel.Name = "CorrectFormLabel";
            this.CorrectFormLabel.Text = "Correct form:";
            // 
            // CorrectForm
            // 
            this.CorrectForm.Name = "CorrectForm";
            this.CorrectForm.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
            // 
            // Replace
            // 
            this.Replace.Name = "Replace";
            this.Replace.Text = "Replace";
            this.Replace.Click += new System.EventHandler(this.Replace_Click);
            // 
            // SourceNameLabel
            // 
            this.SourceNameLabel.Name = "SourceNameLabel";
            this.SourceNameLabel.Text = "Source:";
            // 
            // SourceName
            // 
            this.SourceName.Name = "SourceName";
            this.SourceName.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // Save
            // 
            this.Save.Name = "Save";
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // AddWords
            // 
            this.AddWords.Name = "AddWords";
            this.AddWords.Text = "Add words";
            this.AddWords.Click += new System.EventHandler(this.AddWords_Click);
            // 
            // RemoveWords
            // 
            this.RemoveWords.Name = "RemoveWords";
            this.RemoveWords.Text = "Remove words";
            this.RemoveWords.Click += new System.EventHandler(this.RemoveWords_Click);
            // 
            // Corrections
            // 
            this.Corrections.Name = "Corrections";
            this.Corrections.Text = "Corrections";
            this.Corrections.Click += new System.EventHandler(this.Corrections_Click);
            // 
            // Tabs
            // 
            this.Tabs.Controls.Add(this.FilesTab);
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tabs.Name = "Tabs";
            this.Tabs.Size = new System.Drawing.Size(240, 536);
            this.Tabs.TabIndex = 1;
            // 
            // FilesTab
            // 
            this.FilesTab.Name = "FilesTab";
            this.FilesTab.Text = "Files";
            this.FilesTab.tree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Tree_NodeMouseDoubleClick);
            // 
            // TextView
            // 
            this.TextView.BackColor = System.Drawing.SystemColors.Window;
            this.TextView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextView.Name = "TextView";
            this.TextView.ReadOnly = true;
            this.TextView.TabIndex = 2;
            // 
            // Viewer
            // 
            this.Viewer.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Viewer.Name = "Viewer";
            this.Viewer.TabIndex = 3;
            this.Viewer.Visible = false;
            // 
            // SaveDialog
            // 
            this.SaveDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.TextView);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.Tools);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spell Checker";
            this.Tools.ResumeLayout(false);
            this.Tools.PerformLayout();
            this.Tabs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip Tools;
        private System.Windows.Forms.ToolStripLabel CorrectFormLabel;
        private System.Windows.Forms.ToolStripTextBox CorrectForm;
        private System.Windows.Forms.ToolStripButton Replace;
        private System.Windows.Forms.ToolStripLabel SourceNameLabel;
        private System.Windows.Forms.ToolStripTextBox SourceName;
        private System.Windows.Forms.ToolStripButton Save;
        private System.Windows.Forms.ToolStripButton AddWords;
        private System.Windows.Forms.ToolStripButton RemoveWords;
        private System.Windows.Forms.ToolStripButton Corrections;
        private System.Windows.Forms.TabControl Tabs;
        private SpellChecker.TreeTab FilesTab;
        private System.Windows.Forms.RichTextBox TextView;
        private SpellChecker.Components.DataViewer Viewer;
        private System.Windows.Forms.SaveFileDialog SaveDialog;
    }
}
