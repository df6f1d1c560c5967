/*
 * Describes one step of a shaft: a fixed id plus an editable diameter and length. DiameterName and
 * LenghtName build the model's parameter names from the id, so Grade 3 maps to D3 and L3.
 * MainPresenter writes those parameters through the wrapper and uses the prefix constants to zero
 * any unused steps.
 */
#region Using directives


#endregion

namespace Bralerio.BeCeZet.App.Shafts
{
    public class Grade
    {
        #region Consts

        public const string DIAMETER_PREFIX = "D";
        public const string LENGTH_PREFIX = "L";

        #endregion

        #region Fields

        private int fieldId;
        private decimal fieldDiameter;
        private decimal fieldLength;

        #endregion

        #region Propertys

        public int Id
        {
            get { return fieldId; }
        }

        public decimal DiameterValue
        {
            get { return fieldDiameter; }
            set { fieldDiameter = value; }
        }

        public decimal LengthValue
        {
            get { return fieldLength; }
            set { fieldLength = value; }
        }

        public string DiameterName
        {
            get { return DIAMETER_PREFIX + fieldId.ToString(); }
        }

        public string LenghtName
        {
            get { return LENGTH_PREFIX + fieldId.ToString(); }
        }

        #endregion

        #region Constructors

        public Grade(int id, decimal diameter, decimal length)
        {
            fieldId = id;
            fieldDiameter = diameter;
            fieldLength = length;
        }
        #endregion
    }
}
