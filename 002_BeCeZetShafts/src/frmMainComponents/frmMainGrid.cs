/*
 * Shows either a picture or a read-only DataGrid bound to the data of the part that IMain reports
 * as current. SetData picks the view and binds the table, then SetGridColumnStyle builds one table
 * style from it. That style mapping comes from grid.DataMember, so SetData has to run first. For
 * each visible column, the control type is read from the first row of a separate cell-control
 * table, and the width is measured from the text. comboValueList is shared by the styling and the
 * grid event handlers and keeps each combo cell's full option string; SetData starts a fresh one.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;

using Bralerio.BeCeZet.CryptionClient;

namespace Bralerio.BeCeZet.App.frmMainComponents
{
    /// <summary>
    /// Summary description for frmMainGrid.
    /// </summary>
	public class frmMainGrid : DockContent
	{
		/// <summary>
		/// pbCenter and grid both fill the form, and the code switches between them by showing and
		/// hiding them.
		/// </summary>
		private System.Windows.Forms.PictureBox pbCenter;
		private System.Windows.Forms.DataGrid grid;

		private Bitmap logo = null;
		/// <summary>
		/// color1, color2 and foreColor go into every combo and numeric column this form creates.
		/// </summary>
		private Color color1 = Color.FromArgb(255, 255, 210, 168);
		private Color color2 = Color.FromArgb(255, 255, 210, 168);
		private Color foreColor = Color.Black;
		/// <summary>
		/// The key is the column name joined to the row's name-column value. The value is the raw
		/// option string found the first time, kept because the cell itself is later overwritten
		/// with a single option.
		/// </summary>
		private SortedList comboValueList;

		private Interfaces.IMain fieldMain = null;
		/// <summary>
		/// Write-only; it replaces the IMain given to the constructor.
		/// </summary>
		public Interfaces.IMain Main
		{
			set { fieldMain = value; }
		}

		private System.ComponentModel.IContainer components;
		//--------------------------------
		public frmMainGrid(Interfaces.IMain imain)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Created after InitializeComponent so that disposing this container also releases
			// pbCenter and grid.
			this.components = new System.ComponentModel.Container();
			this.components.Add(pbCenter);
			this.components.Add(grid);
			//
			this.fieldMain = imain;
			//
			this.TabText = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmMainGrid.Title", "Dane");
			this.ToolTipText = this.TabText;
			this.AllowDrop = false;
			this.AllowRedocking = false;
			this.CloseButton = false;
			this.HideOnClose = true;
			//
			string path = string.Empty;
			// The application mode picks the picture path; any other mode leaves no path, so no
			// picture is loaded.
			switch (Globals.APPLICATION_MODE)
			{
				case PROG_TYPE.RENVONIX:
					path = Globals.LOGO_RENVONIX;
					break;
				case PROG_TYPE.SOLID:
					path = Globals.LOGO_SOLID;
					break;
				default:
					break;
			}
			if(File.Exists(path))
			{
				// Kept in a field so Dispose can release the bitmap.
				this.logo = new Bitmap(path);
				this.pbCenter.Image = this.logo;
			}
		}
		//--------------------------------
		/// <summary>
		/// zwalnia dane komponentu
		/// </summary>
		protected override void Dispose(System.Boolean disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
				if(this.logo != null)
					this.logo.Dispose();
			}
			base.Dispose(disposing);
		}
		//--------------------------------
		protected override string GetPersistString()
		{
			return "frmMainGrid";
		}
		//--------------------------------
		/// <summary>
		/// lokalizacja
		/// </summary>
		public void Localize()
		{
		}
		//--------------------------------
		public void Reset()
		{
			// Returns the view to the picture without unbinding the grid.
			this.pbCenter.Show();
			this.grid.Hide();
		}
		//--------------------------------
		/// <summary>
		/// Ustawienie źródła danych dla kontrolki DataGrid
		/// </summary>
		public void SetData()
		{
			#region Logic

			// A new list for each bind, so keys cached for an earlier part cannot feed option
			// strings to a part with matching column and name values.
			this.comboValueList = new SortedList();

			// With no current part, the grid is unbound and hidden and the picture is shown
			// instead.
			if (fieldMain.CurrentPart != null)
			{
				// przejście do widoku tabeli
				this.grid.Show();

				// ustawienie źródła danych (bez stylu poprzedniej tabeli, bo Mono opróżnia styl tabeli o tej samej nazwie)
				this.grid.TableStyles.Clear();
				// DataMember must name a table inside SubCategoryData; it is set after the source
				// so the lookup has a source to search.
				this.grid.DataSource = fieldMain.CurrentPart.SubCategoryData;
				this.grid.DataMember = fieldMain.CurrentPart.XmlTableName;
			}
			else
			{
				this.grid.DataSource = null;
				this.grid.DataMember = null;
				this.grid.Hide();
				this.pbCenter.Show();
			}

			#endregion
		}
		//--------------------------------
		public void ShowCombos()
		{
			// Callers check CurrentPart for null first; this reads the row under the grid cursor
			// so each editor is set up for that row's values.
			DataRow partRow = fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Rows[this.grid.CurrentRowIndex];
			if (this.grid.TableStyles.Count > 0)
			{
				Type type;

				foreach (DataGridColumnStyle columnStyle in this.grid.TableStyles[0].GridColumnStyles)
				{
					type = columnStyle.GetType();

					// An exact type comparison, so a subclass of either column type would get
					// neither setup.
					if (type == typeof(Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn))
					{
						this.SetComboCtrlParameters(partRow, columnStyle.MappingName, columnStyle as Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn);
					}
					else if (type == typeof(Bralerio.BeCeZet.GridColumns.DataGridNumericUpDownColumn))
					{
						this.SetNumericCtrlParameters(partRow, columnStyle.MappingName, columnStyle as Bralerio.BeCeZet.GridColumns.DataGridNumericUpDownColumn);
					}
				}
			}
		}
		//--------------------------------
		/// <summary>
		/// Ustawia styl kolumn wyświetlanych przez DataGrid w zależności od zawartości danych
		/// </summary>
		public void SetGridColumnStyle()
		{
            // Without data the current table style is left as it is.
            if (fieldMain.CurrentPart.SubCategoryData == null) return;
			
			// style tabel
			DataGridTableStyle tableStyle = new DataGridTableStyle();
            #region Setting TableStyle properties

            tableStyle.RowHeadersVisible = false;
			// Taken from grid.DataMember, which SetData sets; without it the style would map to no
			// table.
			tableStyle.MappingName = grid.DataMember;
			tableStyle.AllowSorting = false;
			tableStyle.AlternatingBackColor = this.grid.AlternatingBackColor;
			tableStyle.BackColor = this.grid.BackColor;
			tableStyle.ForeColor = this.grid.ForeColor;
			tableStyle.GridLineColor = this.grid.GridLineColor;
			tableStyle.HeaderBackColor = this.grid.HeaderBackColor;
			tableStyle.HeaderForeColor = this.grid.HeaderForeColor;
			tableStyle.LinkColor = this.grid.LinkColor;
			tableStyle.SelectionBackColor = this.grid.SelectionBackColor;
			tableStyle.SelectionForeColor = this.grid.SelectionForeColor;

            #endregion

            float columnWidth = 0;

			foreach (DataColumn column in fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Columns)
			{
				// Only the columns the part marks as visible get a style; the rest are not shown
				// by the grid.
				if (fieldMain.CurrentPart.IsToShow(column.ColumnName))
				{
                    // Reset for each column so a wide earlier column does not carry over.
                    columnWidth = 0;

					#region Creating the column style
					
					DataGridColumnStyle columnStyle = CreateCellControlStyle(column.ColumnName);
					columnStyle.MappingName = column.ColumnName;
					columnStyle.HeaderText = column.ColumnName;
					
					// wysokość wiersza zależna od kontrolki w kolumnie
					if (columnStyle is Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn)
					{
						// A table has one preferred row height, so the last combo or numeric
						// column processed sets it, with 3 pixels added to the editor's height.
						tableStyle.PreferredRowHeight = ((Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn) columnStyle).ColumnComboBox.Height + 3;

                        // Runs through every row now, so each cell gets its cache entry and has
                        // its first option written back before the grid shows it.
                        foreach (DataRow partRow in fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Rows)
						{
							this.SetComboCtrlParameters(partRow, columnStyle.MappingName, ((Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn) columnStyle));
						}
					}
					else if (columnStyle is Bralerio.BeCeZet.GridColumns.DataGridNumericUpDownColumn)
					{
						// This height is the numeric column's own Height, not its editor
						// control's.
						tableStyle.PreferredRowHeight = ((Bralerio.BeCeZet.GridColumns.DataGridNumericUpDownColumn) columnStyle).Height + 3;
                    }

					#endregion

					// (poprawa) wyznaczenie szerokości kolumny w zależności od zawartości komórek z danej kolumny
                    int numberOfRows = fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.XmlTableName].Rows.Count;
					
					// Measures with the grid's own font on its window. GenericTypographic leaves
					// out extra padding, and 500 caps the layout width of each string.
					using (Graphics g = Graphics.FromHwnd(this.grid.Handle))
					{
						StringFormat format = new StringFormat(StringFormat.GenericTypographic);

						SizeF measurements = g.MeasureString(columnStyle.HeaderText, this.grid.Font, 500// max width of a column
							, format);
						// The header text is the starting width, and any cell text wider than it
						// replaces it.
						columnWidth = measurements.Width;

						for (int rowIndex = 0; rowIndex < numberOfRows; rowIndex++)
						{
							measurements = g.MeasureString(column.Table.Rows[rowIndex][column].ToString(), this.grid.Font, 500// max width of a column
								, format);
							if (measurements.Width > columnWidth)
								columnWidth = measurements.Width;
						}
						format.Dispose();

					}
					
					// The cast drops the fraction, for example 72.6 becomes 72, and then
					// COLUMN_EXTRA_WIDTH is added.
					columnStyle.Width = (int) columnWidth + Globals.COLUMN_EXTRA_WIDTH;

					// The name column is left-aligned; every other column is centered.
					if (column.ColumnName == Globals.COLUMN_NAME)
						columnStyle.Alignment =	HorizontalAlignment.Left;
					else
						columnStyle.Alignment =	HorizontalAlignment.Center;

					tableStyle.GridColumnStyles.Add(columnStyle);
				}
			}

			// Headers are translated only for the name and GWINT columns, and only when those
			// columns were shown.
			ResourcesManager.File = Globals.LOCALS_PROPERTIES;
			if (tableStyle.GridColumnStyles.Contains(Globals.COLUMN_NAME))
				tableStyle.GridColumnStyles[Globals.COLUMN_NAME].HeaderText = ResourcesManager.GetString("gridColumnName", tableStyle.GridColumnStyles[Globals.COLUMN_NAME].HeaderText);
			if (tableStyle.GridColumnStyles.Contains(Globals.COLUMN_GWINT))
				tableStyle.GridColumnStyles[Globals.COLUMN_GWINT].HeaderText = ResourcesManager.GetString("gridColumnThread", tableStyle.GridColumnStyles[Globals.COLUMN_GWINT].HeaderText);

			// The old style is removed so the new one is the only one at index 0, which ShowCombos
			// and HideCombos read.
			this.grid.TableStyles.Clear();
			this.grid.TableStyles.Add(tableStyle);
		}
		//--------------------------------
		public void HideCombos()
		{
            if (fieldMain.CurrentPart.SubCategoryData == null) return;
			
			// Called when the grid scrolls, so combo editors are hidden while rows move.
			for (int index = 0; index < this.grid.TableStyles[0].GridColumnStyles.Count; index++)
			{
				if (this.grid.TableStyles[0].GridColumnStyles[index] is Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn)
					((Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn) this.grid.TableStyles[0].GridColumnStyles[index]).Hide();
			}
		}
		//--------------------------------
		#region Setting parameters of cell controls

		private void SetNumericCtrlParameters(DataRow row, string columnName
			, Bralerio.BeCeZet.GridColumns.DataGridNumericUpDownColumn numericColumn)
		{
			// The column's defaults are the starting values, and any matching suffix columns in
			// the row override them.
			decimal min = numericColumn.DefaultMinimum;
			decimal max = numericColumn.DefaultMaximum;
			decimal increment = numericColumn.DefaultIncrement;
			int decimalPlaces = numericColumn.DefaultDecimalPlaces;
			GetNumericCtrlParameters(columnName, row
				, ref min, ref max, ref increment, ref decimalPlaces);

			numericColumn.CurrentMinimum = min;
			numericColumn.CurrentMaximum = max;
			numericColumn.CurrentIncrement = increment;
			numericColumn.CurrentDecimalPlaces = decimalPlaces;
		}

		private void SetComboCtrlParameters(DataRow row, string columnName
			, Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn comboColumn)
		{
			string columns;
			bool loadFromFile = false;
			// For example, column "Size" with name "A1" gives the key "SizeA1".
			string key = columnName + row[Globals.COLUMN_NAME];	// klucz jest sumą NAZWY KOMÓRKI i NAZWY CZĘŚCI
			if (comboValueList.Contains(key))
				columns = (string)comboValueList[key];
			else
			{
				// First sight of this cell: the raw string is cached, and the flag is set so the
				// cell is overwritten below.
				comboValueList.Add(key, row[columnName].ToString());
				columns = (string)comboValueList[key];
				loadFromFile = true;
			}

			// wyczyszczenie wszystkich pozycji w combo
			comboColumn.ColumnComboBox.Items.Clear();
	
			// rozdzielenie wartości
			char[] separators;
			// The type code for this column comes from the first row of the cell-control table.
			// ComboBoxSt splits on ';' (for example "10;12;16" gives three items), and every other
			// type splits on spaces.
			if( (int) Convert.ToDecimal(fieldMain.CurrentPart.SubCategoryData.Tables[fieldMain.CurrentPart.CellControlXmlTableName].Rows[0][columnName]) == (int)CellControlType.ComboBoxSt)
			{
				separators = new char[] { ';' };
			}
			else
			{
				separators = new char[] { ' ' };
			}
			string[] values = columns.Split(separators);

			// umieszczenie wartości w kontrolce
            foreach (string value in values)
			{
				// Empty pieces and pieces made only of spaces, such as those left by double
				// separators, are not added.
				if (!string.IsNullOrEmpty(value) && value.Trim() != string.Empty)
				{
					comboColumn.ColumnComboBox.Items.Add(value);
				}
			}
			
			// ustawienie pierwszej pozycji tytułowej
			if (loadFromFile)
			{
				// Only on first sight does the cell take the first piece, while comboValueList
				// keeps the whole list for later refreshes.
				row[columnName] = values[0];
			}
		}
		//--------------------------------
		private DataGridColumnStyle CreateCellControlStyle(string columnName)
		{
            // The first row of this table holds, for each data column, a numeric control-type
            // code.
            DataTable CCTable = this.fieldMain.CurrentPart.SubCategoryData.Tables[this.fieldMain.CurrentPart.CellControlXmlTableName];

            CellControlType controlType;
			try
			{
                // A missing column or a non-numeric value throws here and ends in the catch below.
                controlType = (CellControlType)Convert.ToDecimal(CCTable.Rows[0][columnName]);

                switch (controlType)
                {
                    case CellControlType.TextBox:
                        return new DataGridTextBoxColumn();

                    case CellControlType.ComboBoxSt:
                    case CellControlType.ComboBox:
                        return new Bralerio.BeCeZet.GridColumns.DataGridComboBoxColumn(color1, color2, foreColor);

                    case CellControlType.NumericBox:
                        // The numeric defaults are 1 to 1000000 in steps of 1 with one decimal
                        // place; the cell-control row's _min, _max, _inc and _dpl columns can
                        // override them.
                        decimal min = 1;
                        decimal max = 1000000;
                        decimal increment = 1;
                        int decimalPlaces = 1;
                        this.GetNumericCtrlParameters(columnName, CCTable.Rows[0]
                            , ref min, ref max, ref increment, ref decimalPlaces);
                        return new Bralerio.BeCeZet.GridColumns.DataGridNumericUpDownColumn(
                            color1, color2, foreColor, decimalPlaces, min, max, increment);

                    default:
                        return new DataGridTextBoxColumn();
                }
			}
			catch (Exception ex)
			{
				// The error is reported and a plain text column is returned, so one bad column
				// does not stop the rest of the styling.
				MessagesManager.Error("errUnknow", ex.ToString());
				return new DataGridTextBoxColumn();
			}
		}
		//--------------------------------
		private void GetNumericCtrlParameters(string columnName, DataRow row
			, ref decimal min, ref decimal max, ref decimal increment, ref int decimalPlaces)
		{
			// Each ref value stays as it was when its suffix column is missing, empty or not
			// parsable. For example, "Len_min" = "5" sets min to 5. Parsing uses the current
			// culture.
			DataTable table = row.Table;
			decimal parsed;
			int parsedPlaces;
			
			if (table.Columns.Contains(columnName + "_min"))
			{
				string value = row[columnName + "_min"].ToString();
				if (!string.IsNullOrEmpty(value) && decimal.TryParse(value, out parsed))
					min = parsed;
			}
			
			if (table.Columns.Contains(columnName + "_max"))
			{
				string value = row[columnName + "_max"].ToString();
				if (!string.IsNullOrEmpty(value) && decimal.TryParse(value, out parsed))
					max = parsed;
			}

			if (table.Columns.Contains(columnName + "_inc"))
			{
				string value = row[columnName + "_inc"].ToString();
				if (!string.IsNullOrEmpty(value) && decimal.TryParse(value, out parsed))
					increment = parsed;
			}
			
			if (table.Columns.Contains(columnName + "_dpl"))
			{
				string value = row[columnName + "_dpl"].ToString();
				if (!string.IsNullOrEmpty(value) && int.TryParse(value, out parsedPlaces))
					decimalPlaces = parsedPlaces;
			}
		}
		//--------------------------------
		#endregion

		//--------------------------------
		#region Events

		public void OnGridCurrentCellChanged(object sender, EventArgs e)
		{
			// Selects the whole current row, then fits the combo and numeric editors to it.
			if(fieldMain.CurrentPart == null) return;

			this.grid.Select(this.grid.CurrentRowIndex);
			this.ShowCombos();
		}
		//--------------------------------
		private void OnGridScroll(object sender, EventArgs e)
		{
			// The grid can scroll before anything is bound, so this returns when no part is
			// current.
			if(fieldMain.CurrentPart == null) return;

			this.HideCombos();
		}
		//--------------------------------
		#endregion
		//--------------------------------

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainGrid));
			this.pbCenter = new System.Windows.Forms.PictureBox();
			this.grid = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.pbCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// pbCenter
			// 
			this.pbCenter.BackColor = System.Drawing.Color.White;
			this.pbCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbCenter.Location = new System.Drawing.Point(0, 0);
			this.pbCenter.Name = "pbCenter";
			this.pbCenter.Size = new System.Drawing.Size(538, 353);
			this.pbCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbCenter.TabIndex = 0;
			this.pbCenter.TabStop = false;
			// 
			// grid
			// 
			this.grid.AllowNavigation = false;
			this.grid.AllowSorting = false;
			this.grid.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(243)), ((System.Byte)(248)));
			this.grid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(245)), ((System.Byte)(242)));
			this.grid.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(245)), ((System.Byte)(242)));
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grid.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.grid.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid.CaptionForeColor = System.Drawing.Color.MidnightBlue;
			this.grid.CaptionVisible = false;
			this.grid.DataMember = "";
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.FlatMode = true;
			this.grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid.ForeColor = System.Drawing.Color.Black;
			this.grid.GridLineColor = System.Drawing.Color.Gainsboro;
			this.grid.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.grid.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(191)), ((System.Byte)(176)));
			this.grid.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
			this.grid.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(169)), ((System.Byte)(166)), ((System.Byte)(175)));
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.Name = "grid";
			this.grid.ParentRowsBackColor = System.Drawing.Color.Gainsboro;
			this.grid.ParentRowsForeColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(191)), ((System.Byte)(176)));
			this.grid.ReadOnly = true;
			this.grid.RowHeadersVisible = false;
			this.grid.SelectionBackColor = System.Drawing.Color.DarkGray;
			this.grid.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
			this.grid.Size = new System.Drawing.Size(538, 353);
			this.grid.TabIndex = 27;
			this.grid.Visible = false;
			this.grid.CurrentCellChanged += new System.EventHandler(this.OnGridCurrentCellChanged);
			this.grid.Scroll += new System.EventHandler(this.OnGridScroll);
			// 
			// frmMainGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 353);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.pbCenter);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMainGrid";
			this.TabText = "frmMainGrid";
			this.Text = "frmMainGrid";
			((System.ComponentModel.ISupportInitialize)(this.pbCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

    } // end of frmMainGrid
}
