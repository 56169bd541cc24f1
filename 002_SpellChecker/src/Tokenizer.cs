using System;
using System.Collections;
using System.Collections.Specialized;

namespace SpellChecker
{
	/// <summary>
	/// Summary description for Tokenizer.
	/// </summary>
	internal class Tokenizer
	{
		public string Text
		{
			get{return text;}
			set{text=value;}
		}

		private string text=string.Empty;

		TextProcessor tProc=new TextProcessor();

		string [] wordEndings=new string[]{"\n"};
 


		public Tokenizer(string txt)
		{
			Text=txt;
		}

		public Tokenizer()
		{

		}

		/// <summary>
		/// Splits Text on sChar and drops entries that are exactly one space. Empty entries stay in
		/// the result.
		/// </summary>
		public string[] SplitbyChar(char sChar)
		{
			//текстыг зүсламжыгаар бичнэ
			ArrayList alStrings=new ArrayList();

			string[] arr = Text.Split(sChar);

			alStrings.AddRange(arr);

			//хоосон зайг устгана
			for(int i=0;i<alStrings.Count;i++)
			{
				if(alStrings[i].ToString()==" ")
					alStrings.RemoveAt(i--);
			}

			string[] words=new string[alStrings.Count];

			for(int i=0;i<alStrings.Count;i++)
			{
				words[i]=alStrings[i].ToString();
                
			}
  

			return words;

		}


        public string[] SplitbyChar(String text,char sChar)
		{
			//текстыг зүсламжыгаар бичнэ
			ArrayList alStrings=new ArrayList();

			string[] arr = text.Split(sChar);

			alStrings.AddRange(arr);

			//хоосон зайг устгана
			for(int i=0;i<alStrings.Count;i++)
			{
				if(alStrings[i].ToString()==" ")
					alStrings.RemoveAt(i--);
			}

			string[] words=new string[alStrings.Count];

			for(int i=0;i<alStrings.Count;i++)
			{
				words[i]=alStrings[i].ToString();
                
			}
  

			return words;

		}

		/// <summary>
		/// Same as SplitbyChar, but splits on any of sChars and also drops empty entries.
		/// </summary>
		public string[] SplitbyCharArray(char[] sChars)
		{
			//текстыг зүсламжыгаар бичнэ
			ArrayList alStrings=new ArrayList();

			string[] arr = Text.Split(sChars);

			alStrings.AddRange(arr);

			//хоосон зайг устгана
			for(int i=0;i<alStrings.Count;i++)
			{
				if(alStrings[i].ToString()==" "||alStrings[i].ToString()=="")
					alStrings.RemoveAt(i--);
			}

			string[] words=new string[alStrings.Count];

			for(int i=0;i<alStrings.Count;i++)
			{
				words[i]=alStrings[i].ToString();
                
			}
  

			return words;

		}

		/// <summary>
		/// Тухайн  зүсламжыг  давтагдашгүйгээр тооцож тасална
		/// </summary>
		/// <param name="sWord"></param>
		/// <returns></returns>
		public string [] SplitbyString(string sWord)
		{
			// Holds the segments found between occurrences of sWord. The segments are copied to a
			// string array at the end.
			ArrayList alExtract=new ArrayList();//Өгөгөдлүүдээ энд түр хадгалаад...эцэс дээрээ буцаана

			//Хоосон зайгаар зүсэж авна
			string [] arr=SplitbyChar(' ');

			string temp=string.Empty;


			for(int i=0;i<arr.Length;i++)
			{
				if(arr[i]!=sWord)
				{
					if(arr[i].Length>0)
					{
						// A token equal to sWord plus one trailing char also closes the segment.
						// For example, "and," with sWord "and" closes it, and "," starts the next
						// segment.
						if(arr[i].Substring(0,arr[i].Length-1)!=sWord)
							temp=temp+arr[i] +" ";
						else
						{
							alExtract.Add(temp);
							temp=arr[i].Substring(arr[i].Length-1);
						}
					}
					else
						temp=temp+arr[i] +" ";
				}
				else
				{
					alExtract.Add(temp);
					temp=string.Empty;
				}

			}
			// The last segment is always added, so even empty text gives at least one element.
			alExtract.Add(temp);

			string [] words=new string[alExtract.Count];
			for(int i=0;i<alExtract.Count;i++)
			{
				words[i]=alExtract[i].ToString();
			}

			return words;
		}
						
		/// <summary>
		/// Нийт текстээс зөвхөн гурван мөр өгөгдөлийг задлан авна
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public StringCollection ExtractText(string text)
		{
			Text=text;
			int loop=0;
			const int break_limit=3;
			StringCollection alStrCol=new StringCollection();

			//Давхар нүүр хэсэг зассан
			Text=CollapseWhitespace(Text);

			int length=Text.Length;
			int c=0;//count

			int n=0;//head

			// Takes at most break_limit (3) lines that end in '\n'. If the text has fewer
			// newlines, the loop stops when c reaches length.
			while(loop< break_limit&& c<length)
			{
				for(;c<length;c++)
				{
					if(Text[c]=='\n')
					{
						// Checking c-n>0 skips a '\n' that sits right at the head, so no empty
						// line is stored.
						if(c-n>0)
						{
							string temp=Text.Substring(n,c-n);
							alStrCol.Add(temp);
							loop++;
							n=c+1;
							break;						
						}
					}
				}
			}
			loop=0;
			// Everything after the first three lines is split again on runs of wordEndings
			// characters.
			Text=Text.Substring(n);
			length=Text.Length;  
			c=0;
			for(;c<length;c++)
			{
				if(IsOneOf(Text.Substring(c,1),wordEndings))
				{

					if(c!=0)
						alStrCol.Add(Text.Substring(loop,c-loop));
					// Skips a whole run of ending chars, so consecutive newlines give one break.
					for(;c<length;c++)
					{
						if(!(IsOneOf(Text.Substring(c,1),wordEndings)))
						{
							break;
						}
					}
					loop=c;
					// Steps back, so the outer loop's c++ lands on the char after the run.
					c--;
				}
				else if(c==length-1)
				{
					// Adds the final piece when the text does not end in an ending char.
					alStrCol.Add(Text.Substring(loop,c-loop+1));
				}
				
			}
			return alStrCol;
		}

		/// <summary>
		/// Each replacement repeats until the string stops changing. Example: "a   \n\n b" becomes
		/// "a\nb". Spaces are collapsed first, so only single spaces are left next to newlines.
		/// </summary>
		public string CollapseWhitespace (string str)
		{
			string newStr = "";
			while(newStr != str)
			{
				newStr   = str;
				str = newStr.Replace("  ", " ");
			}
			newStr = "";
			while(newStr != str)
			{
				newStr   = str;
				str = newStr.Replace (" \n", "\n");
			}
			newStr = "";
			while(newStr != str)
			{
				newStr   = str;
				str = newStr.Replace ("\n ", "\n");
			}
			newStr = "";
			while(newStr != str)
			{
				newStr   = str;
				str = newStr.Replace ("\n\n", "\n");
			}

			return str;
		}

		public bool IsOneOf (string charA, string[] list)
		{
			// Only charA is lowercased, so the entries of list must already be lowercase to match.
			string txt=charA.ToLower();
			int length=list.Length;
			bool isExist=false;
			for (int i=0; i<length; i++)
			{
				if (txt==list[i])
				{
					isExist=true;
					break;
				}
			}
			return isExist;
		}

		/// <summary>
		/// Тухайн текстээс догол мөрийг ялгаж авна
		/// </summary>
		/// <param name="text"></param>
		public StringCollection GetParagraphs(string text)
		{
			//Тухайн текстээс догол болон шинэ мөрийг тасалдуулахгүйгээр ялгаж авна
			StringCollection alStrCol=new StringCollection();
			string [] arrText=text.Split('\n');

			alStrCol.AddRange(arrText);
			bool isCall=true;

			// Passes repeat until one removes nothing. This guarantees that no "" or "\n" entry is
			// left.
			while(isCall)
			{
				isCall=false;
				for(int i=0;i<alStrCol.Count;i++)
				{
					if(alStrCol[i]==""||alStrCol[i]=="\n")
					{
						alStrCol.RemoveAt(i);
						isCall=true;
					}
				}
			}

			return alStrCol;				
		}
		
		
		/// <summary>
		/// Тухайн текстэнд зөвхөн алдаагүй бүтэц агуулагдана
		/// </summary>
		/// <param name="Para"></param>
		/// <returns></returns>
		public string[] ExtractPara(string Para)
		{
			string[] rtn;
			ArrayList alTemp=new ArrayList();//Түр хадгалах зориулалттай	
            
			char[] arrPara=Para.ToCharArray();

			string sTemp=string.Empty;

			for(int x=0;x<arrPara.Length;x++)
			{
				char y=arrPara[x];

				if(!(tProc.isSplitChar(y)||tProc.isBracket(y)||tProc.isSpecial(y)||tProc.isEndChar(y)))
					sTemp=sTemp+y;
				else
				{
					//Цагаан зайгаар зүсэж байлга
                    if(tProc.isSplitChar(y)&&sTemp!=string.Empty)
					{
						alTemp.Add(sTemp);
						sTemp=string.Empty;
					}


					//Онцгор тэмдэгт байвал өөр газарт өгнө
					if(tProc.isBracket(y)||tProc.isSpecial(y)||tProc.isEndChar(y))
					{
						if(sTemp!=string.Empty)//Дээрх үгийг зүсж авна
						{
							alTemp.Add(sTemp);
							sTemp=string.Empty;
						}
						alTemp.Add(y);
					}
					
				}
				if(x==arrPara.Length-1)
				{
					// At the end of the text, a pending word is added only if it has more than one
					// char.
					if(sTemp.Length>1)
						alTemp.Add(sTemp);
				}
			}

            rtn=new string[alTemp.Count];

			for(int i=0;i<alTemp.Count;i++)
				rtn[i]=alTemp[i].ToString();

			return rtn;
		}
	}
}
