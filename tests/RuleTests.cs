/*
 * Checks the smaller rules behind the jobs, one component per test: how the corrections log merges
 * entries, how replacement rewrites words and their ids, and how the tokenizer and word filter
 * split and classify text.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using SpellChecker.Components;
using Xunit;

namespace SpellChecker.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the corrections log, word replacement, and the tokenizer.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void SaveData_AppendsNewPairWithCountOne_AndRaisesTheCountOfALoggedWord()
        {
            using (Workspace space = new Workspace())
            {
                IO log = new IO(space.Path("data.xml"));
                // The test expects three calls to give two entries. монгл differs from Монгл only
                // in case, yet it raises the first entry's count to 2 instead of adding a row. A
                // true flag records user; false records another value.
                log.SaveData("Монгл", "Монгол", true);
                log.SaveData("хел", "хэл", false);
                log.SaveData("монгл", "монгол", true);

                XmlDocument data = new XmlDocument();
                data.Load(space.Path("data.xml"));
                XmlElement[] words = data.GetElementsByTagName("word").Cast<XmlElement>().ToArray();
                Assert.Equal(new[] { "Монгл:2:user", "хел:1:Moozuur" },
                    words.Select(w => w.InnerText + ":" + w.GetAttribute("count") + ":" + w.GetAttribute("correctedBy")));
            }
        }

        [Fact]
        public void ReplaceWord_ReplacesEveryOccurrence_KeepsSentenceCase_AndShiftsLaterIds()
        {
            using (Workspace space = new Workspace())
            {
                XDocument document = new XDocument(space.Path("news.xml"));

                // Replacement is called with the lower-case form but also rewrites the capitalised
                // occurrences, keeping their capital.
                document.ReplaceWord("монгол", "монголын");

                XmlElement[] words = document.GetElementsByTagName("w").Cast<XmlElement>().ToArray();
                Assert.Equal(new[] { "Монголын", "хэл", "сайхан", "Монголын", "ном", "монголын", "үг", "Сургууль", "ABC", "2026" },
                    words.Select(w => w.InnerText));
                // Each replacement is two characters longer, so a later id grows by two for every
                // earlier replacement: 7 becomes 9, 26 becomes 30, 38 becomes 44. A replaced
                // word's own id stays where it was.
                Assert.Equal(new[] { "0", "9", "13", "21", "30", "35", "44", "47", "56", "60" },
                    words.Select(w => w.GetAttribute("id")));
            }
        }

        [Fact]
        public void ExtractText_GivesTheThreeHeaderLinesThenEachParagraph()
        {
            Tokenizer tokenizer = new Tokenizer();

            // Expected: three header lines, then paragraphs with surrounding and doubled spaces
            // removed and blank lines dropped.
            string[] lines = tokenizer.ExtractText("12\n2026\nМэдээ\n\n  Нэг  хоёр. \n\n\nГурав.\n\n").Cast<string>().ToArray();

            Assert.Equal(new[] { "12", "2026", "Мэдээ", "Нэг хоёр.", "Гурав." }, lines);
        }

        [Fact]
        public void SplitbyCharArray_DropsAdjacentEmptyEntries()
        {
            // Three commas in a row yield no empty strings between the two words.
            Assert.Equal(new[] { "Нэг", "хоёр" }, new Tokenizer("Нэг,,,хоёр").SplitbyCharArray(new[] { ',' }));
        }

        [Fact]
        public void ExtractPara_SplitsWordsFromBracketsSpecialAndEndChars()
        {
            Tokenizer tokenizer = new Tokenizer();

            // Guillemets, the comma and the question mark each become separate tokens.
            Assert.Equal(new[] { "«", "Нэг", "»", "хоёр", ",", "гурав", "?" }, tokenizer.ExtractPara("«Нэг» хоёр, гурав?"));
        }

        [Fact]
        public void IsNormalWord_TakesCyrillicWordsOnly_NotAbbreviationsNumbersOrLatin()
        {
            TextProcessor processor = new TextProcessor();

            // A capitalised Cyrillic word passes; an all-capital abbreviation, digits, Latin
            // letters and an empty string fail.
            Assert.True(processor.isNormalWord("Үг"));
            Assert.False(processor.isNormalWord("МУИС"));
            Assert.False(processor.isNormalWord("2026"));
            Assert.False(processor.isNormalWord("word"));
            Assert.False(processor.isNormalWord(""));
        }
    }
}
