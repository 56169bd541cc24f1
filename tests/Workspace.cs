/*
 * Gives each test a private settings folder. It copies the shipped TagSet.xml, data.xml and
 * words.txt next to a known news.xml, points SettingPath there, and restores the setting and
 * deletes the folder on disposal.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SpellChecker.Tests
{
    /// <summary>
    /// A temporary SettingPath folder holding the shipped TagSet.xml, data.xml and words.txt, and a
    /// document made for the test.
    /// </summary>
    internal sealed class Workspace : IDisposable
    {
        public readonly string Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());

        /// <summary>
        /// The ids advance by word length plus one: Монгол at 0, with six letters and a space, puts
        /// хэл at 7.
        /// </summary>
        public const string Document = @"<doc><pubNumber>12</pubNumber><date>2026-12-13</date><title>Мэдээ</title><sourceName/>
<p><run><w id=""0"">Монгол</w><w id=""7"">хэл</w><w id=""11"">сайхан</w><c>.</c><w id=""19"">Монгол</w><w id=""26"">ном</w><c>,</c><w id=""31"">монгол</w><w id=""38"">үг</w><c>.</c></run></p>
<p><run><w id=""41"">Сургууль</w><w id=""50"">ABC</w><w id=""54"">2026</w><c>.</c></run></p></doc>";

        public Workspace()
        {
            Directory.CreateDirectory(Folder);
            // File.Copy throws if a shipped file is missing from the test output folder.
            foreach (string name in new[] { "TagSet.xml", "data.xml", "words.txt" })
                File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path(name));
            File.WriteAllText(Path("news.xml"), Document);
            // This must happen before a MainForm is built, since the form reads SettingPath only
            // in its constructor.
            Properties.Settings.Default["SettingPath"] = Folder;
        }

        public string Path(string name)
        {
            return System.IO.Path.Combine(Folder, name);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers nested controls; if no control has the name, indexing [0] throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public void Dispose()
        {
            // Restoring the default keeps later tests away from the deleted folder.
            Properties.Settings.Default["SettingPath"] = ".";
            Directory.Delete(Folder, true);
        }
    }
}
