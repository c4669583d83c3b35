using System;
using System.Xml;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// An object of the grid that writes itself into a map document.
	/// </summary>
	internal interface IXmlObject
	{
		XmlElement ToXml(IFormatProvider provider, XmlDocument doc);
	}
}
