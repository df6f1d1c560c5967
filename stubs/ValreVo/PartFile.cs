// Stand-in for the ValreVo CAD program, written for BeCeZet's calls only (see AutomationHook.cs).
extern alias Interop;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ADParameterType = Interop::ValreVo.ADParameterType;
using ADUnits = Interop::ValreVo.ADUnits;

namespace ValreVo
{
	/// <summary>
	/// A part file in the stand-in's own plain text format, one item a line:
	/// <code>
	/// # ValreVo part (stand-in format)
	/// part 1_din931
	/// configuration Default
	/// feature Extrusion1
	/// parameter d AD_DISTANCE AD_MILLIMETERS 6
	/// </code>
	/// "parameter name ADParameterType ADUnits value" (value with '.' decimals). Comment, empty, part,
	/// configuration and feature lines are kept as they are and written back unchanged by Save, in their
	/// order; parameter lines are written with the current units and values.
	/// </summary>
	public class PartFile
	{
		public readonly string Path;
		public readonly Parameters Parameters;
		// each line of the file: its text, or null where a parameter is written
		private readonly List<string> lines = new List<string>();

		private PartFile(string path)
		{
			Path = path;
			Parameters = new Parameters(PartName(path));
		}

		/// <summary>The part's name: its file name without extension.</summary>
		public static string PartName(string path)
		{
			string name = Cad.FileName(path);
			int dot = name.LastIndexOf('.');
			return dot > 0 ? name.Substring(0, dot) : name;
		}

		/// <summary>Reads a part file (the path as BeCeZet gives it: plain System.IO, MONO_IOMAP maps it).</summary>
		public static PartFile Load(string path)
		{
			PartFile file = new PartFile(path);
			int number = 0;
			foreach (string line in File.ReadAllLines(path))
			{
				number++;
				string[] items = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				string kind = items.Length == 0 ? "" : items[0];
				if (kind == "parameter" && items.Length == 5)
				{
					file.Parameters.Add(items[1],
						(ADParameterType)Enum.Parse(typeof(ADParameterType), items[2]),
						(ADUnits)Enum.Parse(typeof(ADUnits), items[3]),
						decimal.Parse(items[4], NumberStyles.Float, CultureInfo.InvariantCulture));
					file.lines.Add(null);
				}
				else if (kind == "" || kind.StartsWith("#") || kind == "part" || kind == "configuration" || kind == "feature")
					file.lines.Add(line);
				else
					throw new InvalidDataException(path + ", line " + number + ": not a ValreVo part file line: " + line);
			}
			return file;
		}

		/// <summary>Writes the file back: its other lines unchanged, the parameters with their units and values.</summary>
		public void Save()
		{
			List<string> text = new List<string>();
			int next = 0;
			foreach (string line in lines)
			{
				if (line != null)
					text.Add(line);
				else
				{
					Parameter p = Parameters.List[next++];
					text.Add("parameter " + p.Name + " " + p.Type + " " + p.Units + " " + Parameter.Format(p.Value));
				}
			}
			File.WriteAllLines(Path, text.ToArray());
		}
	}
}
