/*
 * Turns an XML document into readable text and replaces words inside it. GetDocumentText joins the
 * first pubNumber, date and title elements with the text of every p element, and places spaces
 * between tokens according to TextProcessor's character tests. ReplaceWord swaps each
 * case-insensitive match of a word among the elements named by the wordElement setting, then
 * shifts the id positions of the elements that follow. GetFinalText writes a source name into the
 * document and returns all of its text.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SpellChecker.Components;
using System.Windows.Forms;


namespace SpellChecker
{
    class XDocument : XmlDocument
    {

        TextProcessor tProc = new TextProcessor();

        public XDocument(String path)
        {
            this.Load(path);

        }

        public XDocument()
        {
            
            
        }

        public String GetText()
        {

            return this.InnerText;
        }

        #region Document content methods

        /// <summary>
        /// Returns three header lines, then one block per p element, each block followed by a blank
        /// line. It expects pubNumber, date and title elements to exist.
        /// </summary>
        public String GetDocumentText()
        {
           String text = String.Empty;

            XmlElement el = (XmlElement)this.GetElementsByTagName("pubNumber")[0];
            text += el.InnerText + "\n";
            el = (XmlElement)this.GetElementsByTagName("date")[0];
            text += el.InnerText + "\n";
            el = (XmlElement)this.GetElementsByTagName("title")[0];
            text += el.InnerText + "\n\n";

            XmlNodeList pList = this.GetElementsByTagName("p");

            for (int i = 0; i < pList.Count; i++)
            {
                // Each p is read as runs of child nodes, and each run as tokens; text at any other
                // depth is taken only through InnerText.
                XmlNodeList runs = pList[i].ChildNodes;

                for (int j = 0; j < runs.Count; j++)
                {
                    XmlNodeList tokens = runs[j].ChildNodes;

                    for (int k = 0; k < tokens.Count; k++)
                    {
                        int endF = 0;

                        String token = tokens[k].InnerText;

                        if (token.Length == 0)
                            continue;

                        // A token whose first character is a bracket, an end character or a
                        // special character is written with a trailing space, and endF records
                        // that one of these tests matched.
                        if (tProc.isBracket(token[0]))
                        { 
                            text += token + " "; 
                            endF = 1; 
                        }

                        if (tProc.isEndChar(token[0]))
                        {
                            text += token + " ";
                            endF = 1;
                        }

                        if (tProc.isSpecial(token[0]))
                        {
                            text += token + " ";
                            endF = 1;
                        }

                        // Any other token gets a space only when the next token in the same run is
                        // non-empty and does not start with an end or special character. This
                        // keeps a word attached to punctuation that follows it. The last token of
                        // a run gets no space.
                        if (endF == 0)
                        {
                            text += token;

                            if (k < tokens.Count - 1)
                            {
                                if (tokens[k + 1].InnerText != "")
                                {
                                    if (!tProc.isEndChar(tokens[k + 1].InnerText[0]) && !tProc.isSpecial(tokens[k + 1].InnerText[0]))
                                        text += " ";
                                }
                            }
                        }
                    }
                }
                text += "\n\n";
            }
            
            return text;
        }

        /// <summary>
        /// Changes the first sourceName element in the document itself, so the new value stays
        /// after the call.
        /// </summary>
        public String GetFinalText( String source)
        {

            XmlNodeList el = this.GetElementsByTagName("sourceName");

            el[0].InnerText = source;

            return this.GetText();
        }
        

        public void ReplaceWord(String oldWord, String newWord)
        {

            // Load settings
            String filepath = Properties.Settings.Default["SettingPath"].ToString();
            // The tag name of word elements is read from TagSet.xml in the folder held by the
            // SettingPath application setting.
            Setting setting = new Setting(filepath, "TagSet.xml");
            String wordTag = setting.ReadSetting("wordElement");

            
            // All word elements in the document
            XmlNodeList words = this.GetElementsByTagName(wordTag);

            // adjust is the total length change from replacements made so far. tmword keeps the
            // caller's spelling, so sentence casing applied at one match does not carry over to
            // the next match that is not a sentence start.
            int adjust = 0;
            String tmword = newWord;
            for (int i = 0; i < words.Count; i++)
            {
                // Get element position
                int pos = int.Parse(words[i].Attributes["id"].Value);
                String textInNd = words[i].InnerText;

                // Example: replacing colour with color sets adjust to -1 after the first match, so
                // a later element with id 40 is renumbered 39. A matched element's own id only
                // reflects earlier replacements, because its start does not move.
                pos += adjust;

                // Renumber elements, the length of a new element may be different to old one.
                words[i].Attributes["id"].Value = pos.ToString();

                // Found the old word
                if (textInNd.ToLower() == oldWord.ToLower())
                {
                   
                    // Adjust uppercase
                    if (IsStartWord(textInNd))
                        newWord = this.ToSentenceCase(newWord);
                    else
                        newWord = tmword; // fixed problem of Upper case in sentence start position

                    // Set the new word
                    words[i].InnerText = newWord;

                    // New element length may change, posiiton must be adjusted
                    adjust += newWord.Length - oldWord.Length;

                    
                }
            }
        }


        // Check sentence start position
        private bool IsStartWord(String word)
        {
            return tProc.IsSentenceStart(word);
        }

        
        // Check if in the English abbrevation dictionary list
        private bool IsAbbrWord(String word)
        {
            return tProc.isAbbrevation(word);
        }


        // Process sentence start word upper case
        private String ToSentenceCase(String word)
        {
            // Example: color becomes Color. Only the first character changes, so the length stays
            // the same and the adjust arithmetic in ReplaceWord still holds. An empty string comes
            // back empty.
            String result = word;

            if (result.Length > 0)
            {
                result = result.Remove(0, 1);
                result = result.Insert(0, Char.ToUpper(word[0]).ToString());
            }

            else
                result = result.ToLower();

            return result;
        }

        // Process abbrevation word upper case
        private String ToAbbrevation(String word)
        {
            // Uppercases every character, for example nasa becomes NASA.
            return word.ToUpper();
        }

        #endregion



        


    }
}
