/*
 * Main spell-checker window. Double-clicking a file node loads it as an XDocument and shows its
 * text. Replace rewrites a selected word throughout the document and logs the pair in data.xml.
 * Save writes a final text file and saves the document back to the path it was opened from. The
 * word buttons compare the document against words.txt or edit that list. The form holds one open
 * document plus its path, and both file paths are fixed when the form is constructed.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SpellChecker.Components;
using SpellChecker.Forms;

namespace SpellChecker
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared reader and writer for words.txt and the output text; the corrections log gets its
        /// own IO bound to dataPath on each write.
        /// </summary>
        IO io = new IO();
        TextProcessor tProc = new TextProcessor();
        Tokenizer tokenizer = new Tokenizer();
        /// <summary>
        /// Null until a document opens; Save and Add words check for this before acting.
        /// </summary>
        XDocument document;
        String documentPath = String.Empty;
        String dataPath;
        String wordsPath;

        /// <summary>
        /// SettingPath is read only here, so changing the setting later does not move data.xml or
        /// words.txt for an existing form; the tests set it before constructing the form.
        /// </summary>
        public MainForm()
        {
            // The corrections log and the word list are in the SettingPath folder.
            String folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Settings.Default["SettingPath"].ToString());
            dataPath = Path.Combine(folder, "data.xml");
            wordsPath = Path.Combine(folder, "words.txt");
            InitializeComponent();
        }

        /// <summary>
        /// A node type of 1 marks a file; folders, type 2, are ignored. Only XmlException is caught
        /// and shown, so any other load failure propagates.
        /// </summary>
        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only a file node opens a document.
            if (FilesTab.GetNodeType() == 1)
            {
                try
                {
                    OpenDocument(FilesTab.tree.selectedPath);
                }
                catch (XmlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The new XDocument is assigned only if its constructor succeeds, so a failed load keeps
        /// the previous document, path and text view unchanged.
        /// </summary>
        internal void OpenDocument(String path)
        {
            document = new XDocument(path);
            documentPath = path;
            TextView.Text = document.GetDocumentText();
        }

        private void Replace_Click(object sender, EventArgs e)
        {
            // Trim lets a selection that includes a trailing space still match; for example,
            // selecting "Монгол " gives "Монгол". A whitespace-only selection becomes empty and
            // does nothing.
            String wrong = TextView.SelectedText.Trim();
            if (wrong != String.Empty)
                CorrectWord(wrong, CorrectForm.Text);
        }

        /// <summary>
        /// Order: the document is changed first, then the view is refreshed from it, then the pair
        /// is appended to or counted in data.xml.
        /// </summary>
        internal void CorrectWord(String wrong, String correct)
        {
            document.ReplaceWord(wrong, correct);
            TextView.Text = document.GetDocumentText();
            new IO(dataPath).SaveData(wrong, correct, true);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (document != null && SaveDialog.ShowDialog(this) == DialogResult.OK)
                SaveDocument(SaveDialog.FileName);
        }

        internal void SaveDocument(String fileName)
        {
            // The chosen file gets the final text built with the Source box's value. The document
            // itself is then saved over its opened path, not over the chosen file.
            io.WriteText(fileName, document.GetFinalText(SourceName.Text));
            document.Save(documentPath);
        }

        private void Corrections_Click(object sender, EventArgs e)
        {
            // The log is reloaded on every click, so entries added since the last view appear.
            Viewer.LoadData(dataPath);
            Viewer.DisplayData();
            Viewer.Visible = true;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Viewer.Visible = false;
        }

        private void AddWords_Click(object sender, EventArgs e)
        {
            // The dialog receives words.txt's path so it can write the chosen words there itself;
            // the remove dialog below gets no path.
            if (document != null)
                new AddRemoveWordForm(UnknownWords(), wordsPath).ShowDialog(this);
        }

        /// <summary>
        /// The distinct lower-case normal words of the open document that words.txt lacks.
        /// </summary>
        internal ArrayList UnknownWords()
        {
            // Entries are compared exactly, and case-sensitively, with each word lower-cased by
            // the current culture. A word.txt entry with capitals therefore never matches.
            ArrayList known = new ArrayList(io.ReadLines(wordsPath));
            ArrayList words = new ArrayList();
            String text = tProc.PrepareText(document.GetDocumentText());

            foreach (String line in tokenizer.ExtractText(text))
            {
                foreach (String word in tokenizer.ExtractPara(line))
                {
                    String lower = word.ToLower();
                    // isNormalWord sees the original casing, while the lists hold lower-case
                    // forms. Each word is kept once, in first-seen order; with хэл and ном known,
                    // the test document gives мэдээ, монгол, сайхан, үг, сургууль.
                    if (tProc.isNormalWord(word) && !known.Contains(lower) && !words.Contains(lower))
                        words.Add(lower);
                }
            }
            return words;
        }

        private void RemoveWords_Click(object sender, EventArgs e)
        {
            AddRemoveWordForm dialog = new AddRemoveWordForm(new ArrayList(io.ReadLines(wordsPath)));
            dialog.ShowDialog(this);
            // toRemove is read only after the modal dialog closes.
            DeleteWords(dialog.toRemove);
        }

        /// <summary>
        /// Writes words.txt anew without the words that the remove dialog took out.
        /// </summary>
        internal void DeleteWords(ArrayList toRemove)
        {
            // An empty removal list leaves words.txt untouched.
            if (toRemove.Count == 0)
                return;
            ArrayList words = new ArrayList(io.ReadLines(wordsPath));
            // ArrayList.Remove takes out only the first equal entry, so a word listed twice in the
            // file keeps one copy per matching removal.
            foreach (Object word in toRemove)
                words.Remove(word);
            // The file is emptied first, so it ends up holding exactly the surviving words in
            // their original order.
            io.WriteText(wordsPath, String.Empty);
            io.WriteWords(words, wordsPath);
        }
    }
}
