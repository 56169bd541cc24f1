using System;
using System.IO;
using System.Xml;

namespace SpellChecker.Components
{
	/// <summary>
	/// Reads a settings file such as TagSet.xml, where each setting is an element holding its value.
	/// </summary>
	internal class Setting
	{
		string filePath;

		/// <summary>
		/// A relative folder is taken from the exe's folder.
		/// </summary>
		public Setting(string folder,string fileName)
		{
			filePath=Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,folder),fileName);
		}

		public string ReadSetting(string key)
		{
			XmlDocument xDoc=new XmlDocument();
			xDoc.XmlResolver=null;
			xDoc.Load(filePath);
			return xDoc.GetElementsByTagName(key)[0].InnerText;
		}
	}
}
