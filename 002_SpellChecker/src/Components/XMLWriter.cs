using System;
using System.Xml;

namespace SpellChecker.Components
{
	/// <summary>
	/// Makes elements and attributes in its own document xDoc.
	/// </summary>
	internal class XMLWriter
	{
		public XmlDocument xDoc=new XmlDocument();

		/// <summary>
		/// An element named name that holds text.
		/// </summary>
		public XmlElement CreateElement(string name,string text)
		{
			XmlElement element=xDoc.CreateElement(name);
			element.InnerText=text;
			return element;
		}

		public void CreateAttribute(string name,string value,XmlElement element)
		{
			XmlAttribute attribute=xDoc.CreateAttribute(name);
			attribute.Value=value;
			element.Attributes.Append(attribute);
		}
	}
}
