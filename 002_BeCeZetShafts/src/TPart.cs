using System;
using System.Data;
using System.IO;
using Bralerio.BeCeZet.CryptionClient;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Część wybrana w drzewie, utworzona z wiersza kategorii (kolumny Globals.XML_PART_*)
	/// </summary>
	public class TPart
	{
		private DataRow fieldRow;
		private DataSet fieldSubCategoryData = null;

		public TPart(DataRow row)
		{
			fieldRow = row;
			// The file named in XML_PART_XML_FILE is relative to DIR_XML; if it is missing,
			// SubCategoryData stays null and every column is then neither shown nor read.
			string file = Globals.DIR_XML + row[Globals.XML_PART_XML_FILE].ToString().Trim();
			if (File.Exists(file))
			{
				CryptoClient client = new CryptoClient();
				// The file is opened through CryptoClient with the permissions list and
				// application date; the returned bytes are parsed as DataSet XML.
				byte[] source = client.OpenFile(DateTime.Now.Ticks, file, Globals.PERMISSIONS_LIST, Globals.DATE_APPLICATION);
				fieldSubCategoryData = new DataSet();
				using (MemoryStream stream = new MemoryStream(source))
				{
					fieldSubCategoryData.ReadXml(stream);
				}
			}
		}

		/// <summary>
		/// Plik modelu części (w Data\Parts)
		/// </summary>
		public string PartFile
		{
			get { return fieldRow[Globals.XML_PART_FILE].ToString().Trim(); }
		}

		/// <summary>
		/// Dane z pliku tabeli części (Data\XML\Xml_File)
		/// </summary>
		public DataSet SubCategoryData
		{
			get { return fieldSubCategoryData; }
		}

		/// <summary>
		/// Tabela z wymiarami części
		/// </summary>
		public string XmlTableName
		{
			get { return fieldRow[Globals.XML_PART_XML_TABLE].ToString().Trim(); }
		}

		/// <summary>
		/// Tabela (jeden wiersz) z rodzajem kontrolki każdej kolumny (CellControlType)
		/// </summary>
		public string CellControlXmlTableName
		{
			get { return XmlTableName + "_" + Globals.CELLCONTROL; }
		}

		/// <summary>
		/// Tabela (jeden wiersz) z informacją czy kolumna jest wyświetlana i czytana (Is2Read)
		/// </summary>
		public string IsToReadXmlTableName
		{
			get { return XmlTableName + "_" + Globals.ISTOREAD; }
		}

		public string Picture2D
		{
			get { return fieldRow[Globals.XML_PART_PICTURE_2D].ToString().Trim(); }
		}

		public string Picture3D
		{
			get { return fieldRow[Globals.XML_PART_PICTURE_3D].ToString().Trim(); }
		}

		/// <summary>
		/// Nazwa części na pasku statusu: norma i nazwa
		/// </summary>
		public string CaptionName
		{
			// The outer Trim removes the separating space when the norm or the name is empty.
			get { return (fieldRow[Globals.XML_PART_NORM].ToString().Trim() + " " + fieldRow[Globals.XML_PART_NAME].ToString().Trim()).Trim(); }
		}

		/// <summary>
		/// Czy kolumna jest wyświetlana w tabeli
		/// </summary>
		public bool IsToShow(string column)
		{
			Is2Read state = GetIs2Read(column);
			// ShowRead and ShowReadThread count as both shown and read; see IsToRead.
			return state == Is2Read.ShowDontRead || state == Is2Read.ShowRead || state == Is2Read.ShowReadThread;
		}

		/// <summary>
		/// Czy wartość kolumny jest parametrem modelu części
		/// </summary>
		public bool IsToRead(string column)
		{
			Is2Read state = GetIs2Read(column);
			return state == Is2Read.ShowRead || state == Is2Read.DontShowRead || state == Is2Read.ShowReadThread;
		}

		// kolumny bez wpisu w wierszu IsToRead nie są ani wyświetlane, ani czytane
		private Is2Read GetIs2Read(string column)
		{
			DataTable table = fieldSubCategoryData == null ? null : fieldSubCategoryData.Tables[IsToReadXmlTableName];
			if (table == null || table.Rows.Count == 0 || !table.Columns.Contains(column))
				return Is2Read.DontShowDontRead;
			// Only the first row is used. A DBNull cell throws InvalidCastException, and an
			// integer that is none of the listed states makes the column neither shown nor read.
			return (Is2Read)Convert.ToInt32(table.Rows[0][column]);
		}

		/// <summary>
		/// Tworzy model 3D części z wybranego wiersza
		/// </summary>
		public virtual void InsertPart(DataRow row, bool intoAssembly)
		{
		}
	}
}
