/*
 * Loads materials from an XML file into one shared static list and answers density lookups for a
 * category and part. Setting File or calling Initialize reloads the list through GenerateList,
 * which clears it and rebuilds it from the /Materials/Material elements. GetDensity then scans
 * that list. All state is static, so every caller sees the same list and the same current file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Bralerio.BeCeZet.App.Commons
{
    public abstract class Materials
    {
        private static string _file;

        private static List<Material> _materials = new List<Material>();
        /// <summary>
        /// The density GetDensity returns when no material matches and none is flagged default,
        /// including when nothing has been loaded.
        /// </summary>
        private static double _defaultDensity = 7850d;

        public static List<Material> Items
        {
            get { return _materials; }
        }

        public static string File
        {
            get { return _file; }
            set
            {
                // Only a changed path triggers a reload, so assigning the same path again does
                // nothing. The field is updated before Initialize runs, so a missing file still
                // becomes the current File while Items keeps the entries loaded earlier.
                if (_file != value)
                {
                    _file = value;
                    Initialize(value);
                }
            }
        }

        public static void Initialize(string file)
        {
            // A missing file shows an error and leaves the list unchanged, and no exception leaves
            // this method.
            if (System.IO.File.Exists(file))
            {
                _file = file;
                GenerateList();
            }
            else
            {
                MessagesManager.Error("errCantFindMaterialsFile", "File: " + file);
            }
        }

        /// <summary>
        /// Lookup order is: the first material whose Parts holds the exact (categoryId, partId)
        /// pair, then the first material marked default, then the built-in constant. Example: with
        /// A{parts (2,5), 7800} and B{default, 2700}, GetDensity(2,5) gives 7800 and
        /// GetDensity(3,1) gives 2700. With an empty list, either call gives 7850.
        /// </summary>
        public static double GetDensity(uint categoryId, uint partId)
        {
            foreach (Material m in _materials)
            {
                foreach (KeyValuePair<uint, uint> node in m.Parts)
                {
                    if (node.Key == categoryId && node.Value == partId)
                    {
                        return m.Density;
                    }
                }
            }
            foreach (Material m in _materials)
            {
                if (m.IsDefault)
                {
                    return m.Density;
                }
            }
            return _defaultDensity;
        }

        private static void GenerateList()
        {
            // The reload replaces the list rather than appending to it, so repeated Initialize
            // calls don't duplicate entries.
            if (_materials.Count > 0)
            {
                _materials.Clear();
            }
            using (XmlTextReader sr = new XmlTextReader(_file))
            {
                // With a null resolver, the reader doesn't fetch external DTDs or entities that
                // the file refers to.
                sr.XmlResolver = null;
                XmlDocument xml = new XmlDocument();
                xml.Load(sr);
                // Counts the defaults found so far. After the first one, the attribute is no
                // longer read, so only the first material marked default keeps IsDefault true.
                int cntDefaults = 0;
                bool isDefault;
                string name;
                double density;
                List<KeyValuePair<uint, uint>> list;
                foreach (XmlNode mat in xml.SelectNodes(@"/Materials/Material"))
                {
                    // Material elements with no children are skipped and add nothing to the list.
                    if (mat.HasChildNodes)
                    {
                        isDefault = false;
                        name = string.Empty;
                        density = 0d;
                        list = new List<KeyValuePair<uint, uint>>();
                        // attribute
                        if (mat.Attributes.Count > 0 && cntDefaults == 0)
                        {
                            // Convert.ToBoolean accepts only "true" or "false" text in any case.
                            // Any other value throws FormatException, which aborts the whole load.
                            isDefault = Convert.ToBoolean(mat.Attributes["default"].Value);
                            if (isDefault)
                            {
                                ++cntDefaults;
                            }
                        }
                        foreach (XmlNode n in mat.ChildNodes)
                        {
                            switch (n.Name)
                            {
                                case "Name":
                                    name = n.InnerText;
                                    break;
                                case "Density":
                                    // The number is parsed with the current culture, so the
                                    // decimal separator in the file has to match the user's
                                    // locale.
                                    density = Convert.ToDouble(n.InnerText);
                                    break;
                                case "Parts":
                                    if (n.HasChildNodes)
                                    {
                                        foreach (XmlNode nodes in n.ChildNodes)
                                        {
                                            uint catId = 0;
                                            uint id = 0;
                                            foreach (XmlNode nn in nodes.ChildNodes)
                                            {
                                                switch (nn.Name)
                                                {
                                                    case "CatId":
                                                        catId = Convert.ToUInt32(nn.InnerText);
                                                        break;
                                                    case "Id":
                                                        id = Convert.ToUInt32(nn.InnerText);
                                                        break;
                                                    default:
                                                        MessagesManager.Warning("errCantFindMaterialsFile");
                                                        break;
                                                }
                                            }
                                            // Entries with a missing or zero Id are dropped. A
                                            // missing CatId stays 0 and the entry is kept.
                                            if (id != 0)
                                            {
                                                list.Add(new KeyValuePair<uint, uint>(catId, id));
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    // Any other child element of a Material shows one warning box
                                    // per element, but loading continues.
                                    MessagesManager.Warning("errCantFindMaterialsFile");
                                    break;
                            }
                        }
                        _materials.Add(new Material(isDefault, name, density, list));
                    }
                }
            }
        }
    }
}
