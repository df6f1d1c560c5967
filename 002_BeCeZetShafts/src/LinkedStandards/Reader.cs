/*
 * Builds a LinkedStandards list from an XML file. Each /LinkedStandards/Entry becomes one entry:
 * the entry's own attributes give its standard, and its Standard children give the linked
 * standards, kept in file order.
 */
using System;
using System.Xml;

namespace Bralerio.BeCeZet.App.LinkedStandards
{
	/// <summary>
	/// Odczyt powiązanych norm z pliku xml:
	/// &lt;LinkedStandards&gt;&lt;Entry CategoryId="1" Norm="DIN 931"&gt;&lt;Standard CategoryId="2" Norm="DIN 934" /&gt;&lt;/Entry&gt;&lt;/LinkedStandards&gt;
	/// </summary>
	public class Reader
	{
		private string fieldFile;

		public Reader(string file)
		{
			fieldFile = file;
		}

		public LinkedStandards Read()
		{
			LinkedStandards standards = new LinkedStandards();
			XmlDocument xDoc = new XmlDocument();
			xDoc.Load(fieldFile);
			foreach (XmlNode xEntry in xDoc.SelectNodes("/LinkedStandards/Entry"))
			{
				LinkedStandardsEntry entry = new LinkedStandardsEntry(ReadStandard(xEntry));
				foreach (XmlNode xStandard in xEntry.SelectNodes("Standard"))
				{
					entry.Add(ReadStandard(xStandard));
				}
				standards.Add(entry);
			}
			return standards;
		}

		private static Standard ReadStandard(XmlNode node)
		{
			// If the CategoryId or Norm attribute is missing, the indexer returns null and reading
			// Value throws; a CategoryId that is not a number throws FormatException.
			return new Standard(Convert.ToInt32(node.Attributes["CategoryId"].Value), node.Attributes["Norm"].Value);
		}
	}
}
