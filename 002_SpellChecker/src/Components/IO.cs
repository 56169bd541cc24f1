/*
 * Gives the spell checker file and folder helpers: listing files by extension, reading and writing
 * text, and keeping a per-word correction record in an XML file. The reading and writing methods
 * catch IOException, and SaveData also catches XmlException. They show the message in a message
 * box and go on with an empty, partial or false result, while other exception types pass through.
 * The text writers use UTF-16 (Encoding.Unicode) and all append except WriteText, which
 * overwrites. ReadLines detects the byte order mark, so it reads those files back correctly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Xml;

namespace SpellChecker.Components
{
	/// <summary>
	/// Файлтай ажиллана.
	/// </summary>
	/// 
		
	internal class IO
	{
		FileInfo file;

		DirectoryInfo dir;

		public IO()
		{}

		public IO(string fileName)
		{  
			file=new FileInfo(fileName);		
		}

		/// <summary>
		/// Returns bare file names, not paths, whose Extension equals extension exactly, dot and
		/// case included: ".xml" matches "a.xml" but not "a.XML" or "a.xml.bak". A folder that does
		/// not exist gives an empty list.
		/// </summary>
		public ArrayList GetFiles(string directoryName, string extension)
		{
			ArrayList lstFiles=new ArrayList();
            	
			try
			{

				dir=new DirectoryInfo(directoryName);				
				if(dir!=null)
				{
					if(dir.Exists)
					{            
						FileInfo[] files=dir.GetFiles();
                
						for(int i=0;i<files.Length;i++)
						{
							if(files[i].Extension==extension)
							{
								lstFiles.Add(files[i].Name);
							}
						}
					}
				}
			}
			catch(IOException ex)
			{
				MessageBox.Show(ex.Message);
			}
			return lstFiles;
		}




		/// <summary>
		/// The file is opened, and created if absent, before the list is checked, so a null or
		/// empty list still touches the file and returns false.
		/// </summary>
		public bool WriteWords(ArrayList wordList,string path)
		{
			bool retValue=false;
			try
			{
				using(StreamWriter fileWrite=new StreamWriter(path,true,System.Text.Encoding.Unicode))
				{
					if(wordList!=null)
					{
						if(wordList.Count>0)
						{
							for(int i=0;i<wordList.Count;i++)
							{
								fileWrite.WriteLine(wordList[i].ToString());
							}
							retValue=true;
						}
					}
				}
			}
			catch(IOException ex)
			{
				MessageBox.Show(ex.Message);
			}

			return retValue;
      
		}
		/// <summary>
		/// Joins with a forward slash and no checks: ("data", "a.txt") gives "data/a.txt".
		/// </summary>
		public string GetFullPath(string directoryName,string fileName)
		{
			string path=directoryName+"/"+fileName;
			return path;
		}

		public string ReadText(string Path)
		{
			string text="";
			try
			{
				FileInfo fileReader=new FileInfo(Path);
				using(StreamReader reader=fileReader.OpenText())
					text=reader.ReadToEnd();
			}
			catch(IOException ex)
			{
				MessageBox.Show(ex.Message);
			}

			return text;
		}

		public String[] ReadLines(string Path)
		{
			ArrayList alLines=new ArrayList();

			try
			{
				using(TextReader fileReader=new StreamReader(Path,System.Text.Encoding.UTF8,true))
				{
					string temp;
					while((temp=fileReader.ReadLine())!=null)
					{
						alLines.Add(temp);
					}
				}

			}
			catch(IOException ex)
			{
				MessageBox.Show(ex.Message);
			}

			// Each line is trimmed after reading; if reading failed midway, the lines read so far
			// are still returned.
			string[] lines=new string[alLines.Count];

			for(int i=0;i<alLines.Count;i++)
			{
				lines[i]=alLines[i].ToString().Trim();
			}

			return lines;
		}

		public void WriteLines(string[] lines,string path)
		{
			try
			{
				using(StreamWriter sw=new StreamWriter(path,true,System.Text.Encoding.Unicode))
				{
					foreach(string line in lines)
						sw.WriteLine(line);
				}
			}
			catch (IOException ex)
			{
				MessageBox.Show(ex.Message);
			}

		}

		public void WriteLine(string line,string path)
		{
			try
			{
				using(StreamWriter sw=new StreamWriter(path,true,System.Text.Encoding.Unicode))
					sw.WriteLine(line);
			}
			catch (IOException ex)
			{
				MessageBox.Show(ex.Message);
			}

		}
		
		public void WriteText(string path, string text)
		{
			try
			{
				using(TextWriter tw=new StreamWriter(path,false,System.Text.Encoding.Unicode))
					tw.Write(text);
			}
			catch (IOException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Saves a corrected word to the data file
		/// </summary>
		/// <param name="inCorrectWord"></param>
		/// <param name="CorrectWord"></param>
		/// <param name="byUser"></param>
		public void SaveData(string inCorrectWord, string CorrectWord, bool byUser)
		{

			// Needs the IO(string) constructor, since file is null otherwise. A stored word that
			// matches inCorrectWord case-insensitively has its count raised by one, so count="3"
			// becomes "4", and the file is saved at once. The loop stops at the first match.
			XmlDocument xDoc=new XmlDocument();
			xDoc.XmlResolver=null;
					
			bool isExist=false;

			//Add data to the main text which is data.xml
			try
			{
				//data сангаас өгөгдлөө өөрийнхөө дата рүү нэмнэ.
				xDoc.Load(file.FullName);

				XmlElement root=xDoc.DocumentElement;

				XmlNodeList nodes=xDoc.GetElementsByTagName("word");

				if(nodes.Count>0)
				{
					foreach (XmlNode node in nodes)
					{
						string incWord=node.InnerText.ToLower();
						string cWord=node.Attributes["correctForm"].Value.ToLower();
						int cAmount=int.Parse(node.Attributes["count"].Value);

						if(incWord==inCorrectWord.ToLower())
						{
							cAmount++;
							node.Attributes["count"].Value=cAmount.ToString();
							xDoc.Save(file.FullName);
							isExist=true;
							break;
						}
					}
				}

				if(!isExist)
				{
					//Зассан үгээ хир удаа залруулж байв тэр тоог count -д нэмнэ

					string correctedBy=string.Empty;
					if(byUser)
						correctedBy="user";
					else
						correctedBy="Moozuur";

					// The new element is built in a separate document parsed from xDoc's markup,
					// then moved over as text through root.InnerXml, which re-parses the root's
					// content. A new record starts with count 1.
					XMLWriter xWriter=new XMLWriter();
					xWriter.xDoc.LoadXml(xDoc.OuterXml);						

					XmlElement wordInfo=xWriter.CreateElement("word",inCorrectWord);
					xWriter.CreateAttribute("correctForm",CorrectWord,wordInfo);
					xWriter.CreateAttribute("count","1",wordInfo);
					xWriter.CreateAttribute("correctedBy",correctedBy,wordInfo);

					root.InnerXml+=wordInfo.OuterXml;

					xDoc.Save(file.FullName);
					
				}
				
			}
			catch(IOException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch(XmlException ex)
			{
				MessageBox.Show(ex.Message);
			}	
		}     
	}
}
