using System;

namespace SpellChecker
{
	/// <summary>
	/// Summary description for TextProcessor.
	/// </summary>
	public class TextProcessor
	{
		char [] invalidChars=new char[]{'`','~','&','*','@','#','$','•','^','\\','<','>'};
		char [] endChars=new char[]{'.','?','!'};
		char [] splitChars=new char[]{' '};
		char [] specialChars=new char[]{':',','};
		char [] uselessChars=new char[]{'-',';','=','|','§','\''};
		char [] bracketChars=new char[]{'«','»','{','}','(',')','[',']','"'};
		

		//token ыг үндсэн процесст оруулахаас нь өмнө боловсруулна
		public TextProcessor()
		{
		}

		/// <summary>
		/// Invalid chars are replaced with 'Z' before useless chars are dropped, so text length
		/// changes only through the removals.
		/// </summary>
		public string PrepareText(string text)
		{
			char[] arrText=text.ToCharArray();

			//Зөвшөөрөөгүй тэмдэгтийг зөвшөөрсөн тэмдэгттэй солино
			for(int i=0;i<arrText.Length;i++)
			{
				if(isInvalidChar(arrText[i]))
					arrText[i]='Z';
			}

			//Ашиггүй тэмдэгтийг тасална
			text=string.Empty;
			for(int i=0;i<arrText.Length;i++)
			{
				if(!isUselessChar(arrText[i]))
					text=text+arrText[i];			
			}

			return text;
		}

		//Аашиггүй тэмдэгт юм уу биш гэдгийг ялгана
		private bool isUselessChar(char a)
		{
			bool isUseless=false;//Эхлээд б эг гэж үзнэ
			foreach(char c in uselessChars)
			{
				if(a==c)
					return true;//Ямар нэгэн зүйлтэй таарвал ашиггүй гэсэн хэрэг
			}
			return isUseless;
		}

		public bool isInvalidChar(char a)
		{
			bool isInvalid=false;//Эхлээд б буруу гэж үзнэ
			foreach(char c in invalidChars)
			{
				if(a==c)
					return true;//Ямар нэгэн зүйлтэй таарвал буруу гэсэн хэрэг
			}
			return isInvalid;
		}

		public bool isSplitChar(char a)
		{
			bool isSplit=false;//Эхлээд б буруу гэж үзнэ
			foreach(char c in splitChars)
			{
				if(a==c)
					return true;//Ямар нэгэн зүйлтэй таарвал буруу гэсэн хэрэг
			}
			return isSplit;
		}

		public bool isEndChar(char a)
		{
			bool isEnd=false;//Эхлээд б буруу гэж үзнэ
			foreach(char c in endChars)
			{
				if(a==c)
					return true;//Ямар нэгэн зүйлтэй таарвал буруу гэсэн хэрэг
			}
			return isEnd;
		}

		public bool isBracket(char a)
		{
			bool isbrack=false;//Эхлээд б буруу гэж үзнэ
			foreach(char c in bracketChars)
			{
				if(a==c)
					return true;//Ямар нэгэн зүйлтэй таарвал буруу гэсэн хэрэг
			}
			return isbrack;
		}

		public bool isNormalWord(string word)
		{
			//Үг нь алдаагүй мөн англи тэмдэгтээр бичигдээгүй байвал хэвийн үг
			bool isNormal=false;
			if(isMongolian(word))
			{
				if(!isAbbrevation(word))
					if(!isDigit(word))
						return true;
			}

			return isNormal;
		}

		public bool isMongolian(string word)
		{
			bool isMong=false;
			int count=0;
			foreach(char ch in word)
			{
				// Counts 'Ё' (1025) and chars from 1040 to 1280, which start at Cyrillic 'А' (1040).
				// An empty word gives count 0 == Length, so it counts as Mongolian.
				if((ch>=1040&&ch<=1280)||ch==1025)//Кирилл үсгийн мужид байх ёстой
					count++;
			}
			if(count==word.Length)
				isMong=true;
			return isMong;
		}
		/// <summary>
		/// ТОВч гэсэн зүйлүүдийг алдаа болохгүй гэж үзнэ
		/// </summary>
		/// <param name="word"></param>
		/// <returns></returns>
		public bool isAbbrevation(string word)
		{
			bool isabr=false;
			int count=0;
			foreach(char ch in word)
			{
				if(Char.IsUpper(ch))//Том бичигдсэн байвал богино бичлэг болгоно
					count++;
			}
			// An empty word also passes as an abbreviation, because 0 equals its length.
			if(count==word.Length)
				isabr=true;
			return isabr;
		}
		/// <summary>
		/// Тухайн үг зөвхөн цифрээс бүрдсэн эсэхийг тодорхойлно
		/// </summary>
		/// <param name="word"></param>
		/// <returns>true:тоо,False:тоо биш</returns>
		public bool isDigit(string word)
		{
			bool isDig=false;
			int count=0;
			foreach(char ch in word)
			{
				if(Char.IsDigit(ch))
					count++;
			}
			// An empty word passes as a number too.
			if(count==word.Length)
				isDig=true;
			return isDig;
		}
		/// <summary>
		/// Ганцхан үсэг том байвал үгийн эхлэл гэж үзнэ
		/// </summary>
		/// <param name="word"></param>
		/// <returns></returns>
		public bool IsSentenceStart(string word)
		{
			bool isStart=false;
			int count=0;
			char [] arr=word.ToCharArray();
			// Throws on an empty word. A single uppercase char alone returns true.
			if(Char.IsUpper(arr[0]))
			{
				for(int i=1;i<arr.Length;i++)
				{
					if(Char.IsLower(arr[i]))
						count++;
				}
				if(count==arr.Length-1)
					isStart=true;
			}
			return isStart;
		}

		public bool isSpecial(char a)
		{
			bool isSpecl=false;//Эхлээд б буруу гэж үзнэ
			foreach(char c in specialChars)
			{
				if(c==a)
					return true;//Ямар нэгэн зүйлтэй таарвал буруу гэсэн хэрэг
			}
			return isSpecl;
		}
		/// <summary>
		/// Тухайн Процесс бүс нутгаас нь хамаарч ялгаж болно
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		public string Sentencetype(char a)
		{
			string txt=string.Empty;
			// Any char other than '!' or '?' gives "normal".
			switch(a)
			{
				case '!':
				{
					txt="caution";
					break;
				}
				case '?':
				{
					txt="question";
					break;
				}
				default:
				{
					txt="normal";
					break;
				}
			}
			return txt;
		}
	}
}
