/*
 * A value record for one material: its name, density, whether it is the fallback material, and the
 * (category id, part id) pairs it covers. Materials builds these records from XML and searches
 * them when asked for a density.
 */
using System.Collections.Generic;

namespace Bralerio.BeCeZet.App.Commons
{
    public struct Material
    {
        private bool _isDefault;
        private string _name;
        private double _density;
        /// <summary>
        /// Key is the category id and Value is the part id. Parts returns this same list instance,
        /// so a caller that changes the returned list changes the material.
        /// </summary>
        private List<KeyValuePair<uint, uint>> _parts;

        public bool IsDefault
        {
            get { return _isDefault; }
        }

        public string Name
        {
            get { return _name; }
        }

        public double Density
        {
            get { return _density; }
        }

        public List<KeyValuePair<uint, uint>> Parts
        {
            get { return _parts; }
        }

        public Material(bool isDefault, string name, double density, List<KeyValuePair<uint, uint>> parts)
        {
            _isDefault = isDefault;
            _name = name;
            _density = density;
            _parts = parts;
        }
    }
}
