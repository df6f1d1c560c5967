using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.GridColumns
{
    /// <summary>
    /// Kolumna komórek DataGrid z listą rozwijalną.
    /// </summary>
    public class DataGridComboBoxColumn : DataGridTextBoxColumn
    {
        /// <summary>
        /// Shared by every instance of this column. While it is false, Edit returns before
        /// base.Edit, so no cell of any such column shows the combo.
        /// </summary>
        public static bool do_edit = true;

        #region Fields

        public NoKeyUpCombo ColumnComboBox = null;

        private CurrencyManager _source;
        private int _rowNum;
        private bool _isEditing;
        private Color _color1 = new Color();
        private Color _color2 = new Color();
        private Color _foreColor = new Color();

        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor DataGridComboBoxColumn.
        /// </summary>
        /// <param name="color1">Start kolor tła kontrolki.</param>
        /// <param name="color2">Końcowy kolor tła kontrolki.</param>
        /// <param name="forecolor">Kolor tekstu kontrolki.</param>
        public DataGridComboBoxColumn(Color color1, Color color2, Color forecolor)
        {
            _color1 = color1;
            _color2 = color2;
            _foreColor = forecolor;
            ColumnComboBox = new NoKeyUpCombo();
            ColumnComboBox.DropDownStyle = ComboBoxStyle.DropDownList; //default to non-editable

            //Wire up the events.
            ColumnComboBox.Leave += new EventHandler(OnLeaveComboBox);
            ColumnComboBox.SelectedIndexChanged += new EventHandler(OnComboIndexChanged);
            // SelectionChangeCommitted is raised only when the user picks an item, not when Text
            // is set in code. It is the only place that sets _isEditing, so only a user choice
            // lets the handlers write to the row.
            ColumnComboBox.SelectionChangeCommitted += new EventHandler(OnComboStartEditing);
        }

        #endregion

        #region Instance Methods

        /// <summary>
	    /// Metoda służy do ukrycia kolumny.
	    /// </summary>
        public void Hide()
        {
            if (ColumnComboBox.Visible)
            {
                ColumnComboBox.Hide();
            }
        }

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
        (CurrencyManager source, int rowNum,
        Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            try
            {
                if (!do_edit)
                {
                    return;
                }
                base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);

                _rowNum = rowNum;
                _source = source;

                ColumnComboBox.Parent = this.TextBox.Parent;
                ColumnComboBox.Location = this.TextBox.Location;
                ColumnComboBox.Size =
                    new Size(this.TextBox.Size.Width, ColumnComboBox.Size.Height);
                // SelectedIndexChanged raised by this assignment writes to the row only if
                // _isEditing is already set.
                ColumnComboBox.Text = this.TextBox.Text;

                // The combo takes the text box's place and width but keeps its own height. The
                // text box is hidden so that only the combo is seen and focused.
                this.TextBox.Visible = false;

                ColumnComboBox.Visible = true;
                ColumnComboBox.BringToFront();
                ColumnComboBox.Focus();
            }
            catch
            {
                // Any exception while placing the editor is shown to the user instead of reaching
                // the grid.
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
            // Writes only after a user selection. Without one, the stored value is left as it was
            // and true is still returned.
            if (_isEditing)
            {
                _isEditing = false;
                this.SetColumnValueAtRow(dataSource, rowNum, ColumnComboBox.Text);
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
                        (bounds, _color1, _color2, LinearGradientMode.BackwardDiagonal);
                    foreBrush = new SolidBrush(_foreColor);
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

        #region Event Handlers
        private void OnComboIndexChanged(object sender, EventArgs e)
        {
            if (_isEditing)
            {
                // During an edit, each index change is stored at once rather than waiting for
                // Commit.
                this.SetColumnValueAtRow(_source, _rowNum, ColumnComboBox.Text);
            }
        }

        private void OnComboStartEditing(object sender, EventArgs e)
        {
            _isEditing = true;
            this.ColumnStartedEditing((Control)sender);
        }

        private void OnLeaveComboBox(object sender, EventArgs e)
        {
            if (_isEditing)
            {
                this.SetColumnValueAtRow(_source, _rowNum, ColumnComboBox.Text);
                _isEditing = false;
                this.Invalidate();
            }
            // Runs on every Leave, whether or not an edit was in progress.
            this.Hide(); //hide after we get the events from it.
        }
        #endregion
    }
}
