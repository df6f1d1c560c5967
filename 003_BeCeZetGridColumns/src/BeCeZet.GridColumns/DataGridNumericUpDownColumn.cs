using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.GridColumns
{
    /// <summary>
    /// Kolumna komórek DataGrid zawierająca pole NumericUpDown.
    /// </summary>
    public class DataGridNumericUpDownColumn : DataGridTextBoxColumn
    {
        #region Fields

        private ParseNumericUpDown numericUpDown;
        private CurrencyManager _source;
        private int _rowNum;
        private bool _isEditing;
        private Color color1 = new Color();
        private Color color2 = new Color();
        private Color foreColor = new Color();
        private decimal fieldDefaultMinimum;
        private decimal fieldDefaultMaximum;
        private decimal fieldDefaultIncrement;
        private int fieldDefaultDecimalPlaces;

        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor DataGridNumericUpDownColumn.
        /// </summary>
        /// <param name="color1">Start kolor tła kontrolki.</param>
        /// <param name="color2">Końcowy kolor tła kontrolki.</param>
        /// <param name="forecolor">Kolor tekstu kontrolki.</param>
        /// <param name="decimalPlaces">Liczba miejsc po przecinku w kontrolce.</param>
        /// <param name="minimum">Minimalna wartość z pola.</param>
        /// <param name="maximum">Maksymalna wartość z pola.</param>
        public DataGridNumericUpDownColumn
        (Color color1, Color color2, Color forecolor,
        int decimalPlaces, decimal minimum, decimal maximum)
        {
            // Created first because the Current* setters below write straight to this control.
            numericUpDown = new ParseNumericUpDown();
            numericUpDown.BorderStyle = BorderStyle.FixedSingle;

            // The Default* fields keep the values passed here and have no setters. Current* may be
            // changed later through the control.
            fieldDefaultDecimalPlaces = decimalPlaces;
            // NumericUpDown throws ArgumentOutOfRangeException when decimalPlaces is outside
            // 0..99.
            this.CurrentDecimalPlaces = decimalPlaces;
            // NumericUpDown raises Maximum when Minimum is set above it, so crossed bounds do not
            // throw. For example, minimum 10 and maximum 5 give Maximum 5, then Minimum 10, which
            // lifts Maximum to 10, so the range is 10..10.
            fieldDefaultMaximum = maximum;
            this.CurrentMaximum = maximum;
            fieldDefaultMinimum = minimum;
            this.CurrentMinimum = minimum;
            this.color1 = color1;
            this.color2 = color2;
            this.foreColor = forecolor;

            //Link up events.
            numericUpDown.Leave += new EventHandler(OnLeave);
            numericUpDown.ValueChanged += new EventHandler(OnValueChanged);
        }

        /// <summary>
        /// Konstruktor DataGridNumericUpDownColumn.
        /// </summary>
        /// <param name="color1">Start kolor tła kontrolki.</param>
        /// <param name="color2">Końcowy kolor tła kontrolki.</param>
        /// <param name="forecolor">Kolor tekstu kontrolki.</param>
        /// <param name="decimalPlaces">Liczba miejsc po przecinku w kontrolce.</param>
        /// <param name="minimum">Minimalna wartość z pola.</param>
        /// <param name="maximum">Maksymalna wartość z pola.</param>
        /// <param name="increment">Wartość o którą wzrasta / maleje kontrolka.</param>
        public DataGridNumericUpDownColumn(Color color1, Color color2, Color forecolor,
        int decimalPlaces, decimal minimum, decimal maximum, decimal increment)
            : this(color1, color2, forecolor, decimalPlaces, minimum, maximum)
        {
            // Only this overload sets an increment. The six-argument one leaves DefaultIncrement
            // at 0 and the control's own increment unchanged. NumericUpDown throws for a negative
            // increment.
            fieldDefaultIncrement = increment;
            this.CurrentIncrement = increment;
        }
        #endregion

        #region Instance Properties
        /// <summary>
        /// Minimalna wartość z pola numerycznego.
        /// </summary>
        public decimal DefaultMinimum
        {
            get { return fieldDefaultMinimum; }
        }

        /// <summary>
        /// Maksymalna wartość z pola numerycznego.
        /// </summary>
        public decimal DefaultMaximum
        {
            get { return fieldDefaultMaximum; }
        }

        /// <summary>
        /// Wartość o którą wzrasta / maleje kontrolka.
        /// </summary>
        public decimal DefaultIncrement
        {
            get { return fieldDefaultIncrement; }
        }

        /// <summary>
        /// Liczba miejsc po przecinku w kontrolce.
        /// </summary>
        public int DefaultDecimalPlaces
        {
            get { return fieldDefaultDecimalPlaces; }
        }

        public decimal CurrentMinimum
        {
            get { return numericUpDown.Minimum; }
            set { numericUpDown.Minimum = value; }
        }

        public decimal CurrentMaximum
        {
            get { return numericUpDown.Maximum; }
            set { numericUpDown.Maximum = value; }
        }

        public decimal CurrentIncrement
        {
            get { return numericUpDown.Increment; }
            set { numericUpDown.Increment = value; }
        }

        public int CurrentDecimalPlaces
        {
            get { return numericUpDown.DecimalPlaces; }
            set { numericUpDown.DecimalPlaces = value; }
        }

        /// <summary>
        /// This is the height of the editor control, not of a grid row.
        /// </summary>
        public int Height
        {
            get { return numericUpDown.Height; }
        }

        #endregion

        #region Instance Methods
        /// <summary>
        /// Metoda służy do ukrycia kolumny.
        /// </summary>
        public void Hide()
        {
            if (numericUpDown.Visible)
            {
                numericUpDown.Hide();
            }
        }
        #endregion

        #region Event Handlers
        private void OnValueChanged(object sender, EventArgs e)
        {
            if (_isEditing)
            {
                this.SetColumnValueAtRow(_source, _rowNum, numericUpDown.Value);
            }
        }

        private void OnLeave(object sender, EventArgs e)
        {
            if (_isEditing)
            {
                _isEditing = false;
                this.SetColumnValueAtRow(_source, _rowNum, numericUpDown.Text);
                this.Invalidate();
            }
            // Runs on every Leave, whether or not an edit was in progress.
            this.Hide();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Otwiera kontrolkę w wybranej komórce.
        /// </summary>
        /// <param name="source">CurrencyManager obiektu.</param>
        /// <param name="rowNum">Numer wiersza.</param>
        /// <param name="bounds">Wymiary obiektu.</param>
        /// <param name="readOnly">Flaga czy pole podlega edycji.</param>
        /// <param name="instantText">Tekst przypisany do obiektu.</param>
        /// <param name="cellIsVisible">Flaga widoczności obiektu.</param>
        protected override void Edit
        (CurrencyManager source, int rowNum, Rectangle bounds,
        bool readOnly, string instantText, bool cellIsVisible)
        {
            try
            {
                // base.Edit places the grid's text box. Its parent, location, width and text are
                // then copied to the editor.
                base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);

                _rowNum = rowNum;
                _source = source;

                numericUpDown.Parent = this.TextBox.Parent;
                numericUpDown.Location = this.TextBox.Location;
                numericUpDown.Size = new Size(this.TextBox.Size.Width, numericUpDown.Size.Height);
                numericUpDown.Text = this.TextBox.Text;

                this.TextBox.Visible = false;

                numericUpDown.Visible = true;
                numericUpDown.BringToFront();
                numericUpDown.Focus();

                // Set last, so ValueChanged raised by assigning Text above does not write back.
                // After this, every value change is stored at once. If anything above throws, it
                // stays unset.
                _isEditing = true;
            }
            catch
            {
                MessageBox.Show("Błąd podczas edycji pola w tabeli!");
            }
        }

        /// <summary>
        /// Potwierdza edycje wybranego pola przez jego zapisanie.
        /// </summary>
        /// <param name="dataSource">Źródło danych.</param>
        /// <param name="rowNum">Numer wiersza.</param>
        /// <returns>Flaga: true.</returns>
        protected override bool Commit(CurrencyManager dataSource, int rowNum)
        {
            if (_isEditing)
            {
                _isEditing = false;
                // Value is kept by the control within Minimum..Maximum.
                this.SetColumnValueAtRow
                    (dataSource, rowNum, numericUpDown.Value);
            }
            return true;
        }

        /// <summary>
        /// Metoda odpowiedzialna za wyświetlanie komórki z kontrolką.
        /// </summary>
        /// <param name="g">Podłoże rysunku.</param>
        /// <param name="bounds">Prostokąt przedstawiający wymiary kolumny.</param>
        /// <param name="source">Źródło danych.</param>
        /// <param name="rowNum">Numer wiersza.</param>
        /// <param name="backBrush">Pędzel tła.</param>
        /// <param name="foreBrush">Pędzel tekstu.</param>
        /// <param name="alignToRight">Flaga określająca czy wyrównanie jest do prawej.</param>
        protected override void Paint
        (System.Drawing.Graphics g, System.Drawing.Rectangle bounds,
        CurrencyManager source, int rowNum, System.Drawing.Brush backBrush,
        System.Drawing.Brush foreBrush, bool alignToRight)
        {
            // Only brushes created here are disposed. Brushes passed in belong to the caller.
            bool ownBrushes = false;
            try
            {
                object o = this.GetColumnValueAtRow(source, rowNum);
                // A null value keeps the grid's brushes, so such cells paint in default colours.
                if (o != null)
                {
                    backBrush = new LinearGradientBrush
                        (bounds, color1, color2, LinearGradientMode.BackwardDiagonal);
                    foreBrush = new SolidBrush(foreColor);
                    ownBrushes = true;
                }
            }
            catch (Exception) { }
            finally
            {
                // Runs even if reading the value threw, so the cell is always painted.
                base.Paint
                    (g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
                if (ownBrushes)
                {
                    backBrush.Dispose();
                    foreBrush.Dispose();
                }
            }
        }
        #endregion
    }
}
