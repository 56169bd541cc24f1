/*
 * Drives MainForm as a user would, against a fresh Workspace for each test. Each test checks the
 * screen state or the files the job leaves behind: data.xml, words.txt, the saved document and the
 * final text. The last test captures the TorvoVex example's console output.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using SpellChecker.Components;
using SpellChecker.Forms;
using Xunit;

namespace SpellChecker.Tests
{
    /// <summary>
    /// The jobs as MainForm joins them: start, open, correct, save, view corrections, add and remove words.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Items[name] yields null for an unknown name, which the NotNull check on Replace relies
        /// on.
        /// </summary>
        static ToolStripItem Tool(MainForm form, string name)
        {
            return Workspace.Find<ToolStrip>(form, "Tools").Items[name];
        }

        [Fact]
        public void Start_ShowsFilesTabTextViewAndToolbar()
        {
            // Workspace is created first so SettingPath points at the temporary folder before
            // MainForm reads it. Disposal runs in reverse: the form goes first, then the setting
            // is restored and the folder deleted.
            using (new Workspace())
            using (MainForm form = new MainForm())
            {
                // Tests that click buttons or select text show the form first; the open and save
                // tests call its methods directly without showing it.
                form.Show();
                TabControl tabs = Workspace.Find<TabControl>(form, "Tabs");
                // The Files tab must be the only page, and it must be a TreeTab.
                Assert.IsType<TreeTab>(Assert.Single(tabs.TabPages.Cast<TabPage>()));
                Assert.Equal("Files", tabs.TabPages[0].Text);
                Assert.NotNull(Workspace.Find<RichTextBox>(form, "TextView"));
                Assert.NotNull(Tool(form, "Replace"));
            }
        }

        [Fact]
        public void OpenDocument_ShowsHeaderThenParagraphs()
        {
            using (Workspace space = new Workspace())
            using (MainForm form = new MainForm())
            {
                form.OpenDocument(space.Path("news.xml"));

                // Expected view: the header values, each on its own line, then each paragraph's
                // words and punctuation followed by a blank line.
                Assert.Equal("12\n2026-12-13\nМэдээ\n\nМонгол хэл сайхан. Монгол ном, монгол үг. \n\nСургууль ABC 2026. \n\n",
                    Workspace.Find<RichTextBox>(form, "TextView").Text);
            }
        }

        [Fact]
        public void Replace_CorrectsSelectedWordAndLogsIt_AndIgnoresEmptySelection()
        {
            using (Workspace space = new Workspace())
            using (MainForm form = new MainForm())
            {
                form.Show();
                form.OpenDocument(space.Path("news.xml"));
                RichTextBox view = Workspace.Find<RichTextBox>(form, "TextView");
                Tool(form, "CorrectForm").Text = "монголын";

                // Nothing is selected yet, so Replace_Click trims to an empty string and logs
                // nothing.
                Tool(form, "Replace").PerformClick();
                Assert.DoesNotContain("<word", File.ReadAllText(space.Path("data.xml")));

                // The selection includes the trailing space, which Trim removes, so the logged
                // wrong word is Монгол.
                view.Select(view.Text.IndexOf("Монгол"), "Монгол ".Length);
                Tool(form, "Replace").PerformClick();

                // All three occurrences change, and the two capitalised ones keep their capital
                // even though the correct form was typed in lower case.
                Assert.Contains("Монголын хэл сайхан. Монголын ном, монголын үг.", view.Text);
                XmlDocument data = new XmlDocument();
                data.Load(space.Path("data.xml"));
                // The first logged pair holds the word as selected, the form as typed, and a count
                // of 1.
                XmlElement word = (XmlElement)data.GetElementsByTagName("word")[0];
                Assert.Equal("Монгол", word.InnerText);
                Assert.Equal("монголын", word.GetAttribute("correctForm"));
                Assert.Equal("1", word.GetAttribute("count"));
            }
        }

        [Fact]
        public void SaveDocument_WritesFinalTextAndSavesTheDocument()
        {
            using (Workspace space = new Workspace())
            using (MainForm form = new MainForm())
            {
                form.OpenDocument(space.Path("news.xml"));
                Tool(form, "SourceName").Text = "Өдрийн сонин";

                form.SaveDocument(space.Path("final.txt"));

                // The final text runs the header values together with no separators, then the
                // source name, then the words.
                Assert.StartsWith("122026-12-13МэдээӨдрийн сонинМонгол", File.ReadAllText(space.Path("final.txt")));
                XmlDocument saved = new XmlDocument();
                saved.Load(space.Path("news.xml"));
                // SaveDocument saves the source name into news.xml, the opened path, rather than
                // into final.txt.
                Assert.Equal("Өдрийн сонин", saved.GetElementsByTagName("sourceName")[0].InnerText);
            }
        }

        [Fact]
        public void Corrections_ShowsTheLog_AndTheXButtonHidesIt()
        {
            using (Workspace space = new Workspace())
            using (MainForm form = new MainForm())
            {
                form.Show();
                // A logged pair is written first, so the grid has a row to show.
                new IO(space.Path("data.xml")).SaveData("Монгл", "Монгол", true);
                DataViewer viewer = Workspace.Find<DataViewer>(form, "Viewer");

                Tool(form, "Corrections").PerformClick();

                Assert.True(viewer.Visible);
                DataGridViewRow row = Workspace.Find<DataGridView>(viewer, "GridView").Rows[0];
                Assert.Equal(new[] { "Монгл", "Монгол", "1" }, row.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value));
                // The designer wires this button to CloseButton_Click, which hides the viewer.
                viewer.CloseButton.PerformClick();
                Assert.False(viewer.Visible);
            }
        }

        [Fact]
        public void AddWords_ListsUnknownWordsAndAddWritesThem()
        {
            using (Workspace space = new Workspace())
            using (MainForm form = new MainForm())
            {
                new IO().WriteWords(new ArrayList { "хэл", "ном" }, space.Path("words.txt"));
                form.OpenDocument(space.Path("news.xml"));

                ArrayList words = form.UnknownWords();
                // The title word is included; хэл and ном are known; Монгол appears once despite
                // three occurrences; ABC, 2026 and the header numbers are excluded as not normal.
                Assert.Equal(new object[] { "мэдээ", "монгол", "сайхан", "үг", "сургууль" }, words.ToArray());

                using (AddRemoveWordForm dialog = new AddRemoveWordForm(words, space.Path("words.txt")))
                {
                    dialog.Show();
                    // Do on the add dialog writes the listed words to words.txt, so a second scan
                    // finds nothing unknown.
                    Workspace.Find<Button>(dialog, "Do").PerformClick();
                }
                Assert.Empty(form.UnknownWords());
            }
        }

        [Fact]
        public void RemoveWords_TakesTheRemovedWordsOutOfTheList()
        {
            using (Workspace space = new Workspace())
            using (MainForm form = new MainForm())
            {
                new IO().WriteWords(new ArrayList { "хэл", "ном", "үг" }, space.Path("words.txt"));

                // Built without a path, the remove dialog only collects choices in toRemove.
                using (AddRemoveWordForm dialog = new AddRemoveWordForm(new ArrayList(new IO().ReadLines(space.Path("words.txt")))))
                {
                    dialog.Show();
                    // Index 1 is ном. DeleteWords is then called directly, as RemoveWords_Click
                    // does once the dialog closes.
                    Workspace.Find<ListBox>(dialog, "WordList").SelectedIndex = 1;
                    Workspace.Find<Button>(dialog, "Do").PerformClick();
                    form.DeleteWords(dialog.toRemove);
                }

                // The remaining words keep their order.
                Assert.Equal(new[] { "хэл", "үг" }, new IO().ReadLines(space.Path("words.txt")));
            }
        }

        [Fact]
        public void Example_PrintsWhatEachHandlerGot()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured, and the finally block restores the real writer even if
            // Main throws.
            Console.SetOut(output);
            try
            {
                TorvoVex.Example.Program.Main();
            }
            finally
            {
                Console.SetOut(console);
            }

            // Each of the four handlers prints exactly one line.
            string[] lines = output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(4, lines.Length);
            Assert.Contains("HotAreaClicked: page PointRead.Page, hot area area-7", lines);
        }
    }
}
