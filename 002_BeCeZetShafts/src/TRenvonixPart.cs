using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Bralerio.BeCeZet.App.Shafts;
using ValreVo;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Część edycji ValreVo (AD): tworzona w ValreVo z pliku części i wiersza tabeli
	/// </summary>
	public class TRenvonixPart : TPart
	{
		private bool fieldCloseAfterInsert;

		/// <param name="closeAfterInsert">czy zamknąć w ValreVo utworzoną część po jej zapisaniu</param>
		public TRenvonixPart(DataRow row, bool closeAfterInsert) : base(row)
		{
			fieldCloseAfterInsert = closeAfterInsert;
		}

		/// <summary>
		/// Kopiuje plik części do folderu użytkownika, ustawia w ValreVo parametry z wiersza i zapisuje część;
		/// w złożeniu wstawia ją do wybranego lub nowego złożenia w podanym punkcie
		/// </summary>
		public override void InsertPart(DataRow row, bool intoAssembly)
		{
			RenvonixWrapper renvonix = new RenvonixWrapper();
			// Without a running ValreVo, nothing is copied or changed.
			if (!renvonix.Connect())
				return;

			string file = CopyPartFile(row);
			if (renvonix.Open(file))
			{
				foreach (DataColumn column in row.Table.Columns)
				{
					if (IsToRead(column.ColumnName))
						renvonix.SetParameterValue(column.ColumnName, Convert.ToDecimal(row[column], CultureInfo.InvariantCulture));
				}
				IADSession session = renvonix.GetSession();
				// Saved before inserting, so the assembly refers to the file that already holds
				// the new parameter values.
				session.Save();
				if (intoAssembly)
					InsertIntoAssembly(session.Root, file);
				if (fieldCloseAfterInsert)
					session.Close(false);
			}
			renvonix.Disconnect();
		}

		// kopia Data\Parts\<File> w folderze części użytkownika, nazwana od części i wiersza
		private string CopyPartFile(DataRow row)
		{
			// For example PartFile "bolt.prt" and a row named "M10" give "bolt_M10.prt"; the same
			// part and row overwrite the earlier copy.
			string name = Path.GetFileNameWithoutExtension(PartFile) + "_" + row[Globals.COLUMN_NAME] + Path.GetExtension(PartFile);
			Directory.CreateDirectory(Globals.DIR_PARTS_SAVE_IN_USER);
			string file = Path.Combine(Globals.DIR_PARTS_SAVE_IN_USER, name);
			File.Copy(Globals.DIR_PARTS + PartFile, file, true);
			return file;
		}

		private void InsertIntoAssembly(IADRoot root, string file)
		{
			List<string> names = new List<string>();
			foreach (IADSession session in root.Sessions)
			{
				if (session.SessionType == ADObjectSubType.AD_ASSEMBLY)
					names.Add(session.Name);
			}

			// OK inserts into the chosen open assembly, No creates an empty assembly named after
			// the part file, and any other result returns without inserting.
			using (frmChoseAssemblyAndCoordinates form = new frmChoseAssemblyAndCoordinates(names))
			{
				IADAssemblySession assembly = null;
				switch (form.ShowDialog())
				{
					case DialogResult.OK:
						foreach (IADSession session in root.Sessions)
						{
							// If several assemblies share the chosen name, the last one found is
							// used.
							if (session.SessionType == ADObjectSubType.AD_ASSEMBLY && session.Name == form.ChosenName)
								assembly = (IADAssemblySession)session;
						}
						break;
					case DialogResult.No:
						assembly = root.CreateEmptyAssembly(Path.GetFileNameWithoutExtension(file));
						break;
					default:
						return;
				}

				IADGeometryFactory factory = ((IADSession)assembly).GeometryFactory;
				// The part is added as an occurrence moved by the X, Y and Z entered in the form.
				assembly.RootOccurrence.Occurrences.AddOccurrence(Path.GetFileNameWithoutExtension(file), file,
					factory.CreateTranslationTransformByXYZ(form.X, form.Y, form.Z));
			}
		}
	}
}
