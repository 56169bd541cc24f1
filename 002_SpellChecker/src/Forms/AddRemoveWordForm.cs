/*
 * Shows a list of words in a dialog with two modes picked by the constructor. In add mode the Add
 * button writes the whole list to the given file through IO and closes the dialog. In remove mode,
 * Remove or the Delete key takes out the selected word and records it in toRemove. After each
 * removal the list box is rebuilt from words, so list box indexes keep matching list indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using SpellChecker.Components;


namespace SpellChecker.Forms
{
    public partial class AddRemoveWordForm : Form
    {

        /// <summary>
        /// Once a constructor runs this is the caller's own list, so removals made here also change
        /// the caller's list.
        /// </summary>
        ArrayList words = new ArrayList();
        IO io = new IO();
        /// <summary>
        /// 0 means add mode and 1 means remove mode; only the constructors set it.
        /// </summary>
        int DialogType = 0;
        String outName = String.Empty;
      
        /// <summary>
        /// Words taken out in remove mode, for the caller to read once the dialog closes.
        /// </summary>
        public ArrayList toRemove = new ArrayList();

        public AddRemoveWordForm(ArrayList list, String fileName)
        {
            words = list;
            outName = fileName;
            InitializeComponent();
            PopulateList();
            UpdateControl();
        }

        public AddRemoveWordForm(ArrayList list)
        {
            DialogType = 1;
            words = list;
            InitializeComponent();
            PopulateList();
            UpdateControl();
        }

        /// <summary>
        /// Refills the list box in list order, so SelectedIndex can be used directly as an index
        /// into words, and refreshes the count label.
        /// </summary>
        private void PopulateList()
        {

            WordList.Items.Clear();

            if (words.Count > 0)
            {
                WordList.Items.AddRange(words.ToArray());
            }
            
            WordCount.Text = "Word count: " + words.Count;
        }

        private void UpdateControl()
        {
            // Add mode
            if (DialogType == 0)
            {
                Do.Text = "Add";
                this.Text = "Add word";
            }

            // Remove mode
            if (DialogType == 1)
            {
                Do.Text = "Remove";
                Undo.Text = "Close";
                this.Text = "Remove word";
            }
        }

        private void Undo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Do_Click(object sender, EventArgs e)
        {

           // Add mode
            if (DialogType == 0)
            {
                io.WriteWords(words, outName);
                this.Close();
            }

            // Remove mode
            if (DialogType == 1)
            {
                // Without a selection the Remove button does nothing.
                if (WordList.SelectedItem != null)
                {
                    toRemove.Add(words[WordList.SelectedIndex]);
                    words.RemoveAt(WordList.SelectedIndex);
                    PopulateList();
                }
            }   
        }

        /// <summary>
        /// The Delete key removes the selected word in either mode, but only remove mode records it
        /// in toRemove. When the list is already empty, any key shows a message and closes the
        /// dialog.
        /// </summary>
        private void WordList_KeyDown(object sender, KeyEventArgs e)
        {
            // Remove words from the list

            if (words.Count > 0)
            {

                if (e.KeyCode == Keys.Delete)
                {
                    if (WordList.SelectedItem != null)
                    {
                        if (DialogType == 1)
                            toRemove.Add(words[WordList.SelectedIndex]);
                        words.RemoveAt(WordList.SelectedIndex);
                        PopulateList();
                    }
                }
            }

            else
            {
                MessageBox.Show("No word listed!", "Spell Checker", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }
    }
}
