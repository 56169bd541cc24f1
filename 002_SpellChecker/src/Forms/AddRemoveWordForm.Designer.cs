namespace SpellChecker.Forms
{
    partial class AddRemoveWordForm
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
            this.WordList = new System.Windows.Forms.ListBox();
            this.WordCount = new System.Windows.Forms.Label();
            this.Do = new System.Windows.Forms.Button();
            this.Undo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // WordList
            // 
            this.WordList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WordList.FormattingEnabled = true;
            this.WordList.ItemHeight = 20;
            this.WordList.Location = new System.Drawing.Point(12, 38);
            this.WordList.Name = "WordList";
            this.WordList.Size = new System.Drawing.Size(198, 204);
            this.WordList.TabIndex = 0;
            this.WordList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WordList_KeyDown);
            // 
            // WordCount
            // 
            this.WordCount.AutoSize = true;
            this.WordCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WordCount.Location = new System.Drawing.Point(8, 9);
            this.WordCount.Name = "WordCount";
            this.WordCount.Size = new System.Drawing.Size(0, 20);
            this.WordCount.TabIndex = 1;
            // 
            // Do
            // 
            this.Do.Location = new System.Drawing.Point(12, 248);
            this.Do.Name = "Do";
            this.Do.Size = new System.Drawing.Size(92, 23);
            this.Do.TabIndex = 2;
            this.Do.Text = "Add";
            this.Do.UseVisualStyleBackColor = true;
            this.Do.Click += new System.EventHandler(this.Do_Click);
            // 
            // Undo
            // 
            this.Undo.Location = new System.Drawing.Point(119, 248);
            this.Undo.Name = "Undo";
            this.Undo.Size = new System.Drawing.Size(91, 23);
            this.Undo.TabIndex = 3;
            this.Undo.Text = "Cancel";
            this.Undo.UseVisualStyleBackColor = true;
            this.Undo.Click += new System.EventHandler(this.Undo_Click);
            // 
            // AddRemoveWordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(221, 281);
            this.ControlBox = false;
            this.Controls.Add(this.Undo);
            this.Controls.Add(this.Do);
            this.Controls.Add(this.WordCount);
            this.Controls.Add(this.WordList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddRemove";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox WordList;
        private System.Windows.Forms.Label WordCount;
        private System.Windows.Forms.Button Do;
        private System.Windows.Forms.Button Undo;
    }
}
