/*
 * Start dialog with one 120-pixel button per category form from IMain. Clicking a button makes
 * that category current, sets part id "0" and ends the dialog with OK. The checkbox starts from
 * IMain's DisplayStartWindow, and its final state is read back through the DisplayStartWindow
 * property.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Bralerio.BeCeZet.App.frmMainComponents;
using Bralerio.BeCeZet.App.Interfaces;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Panel startowy: wybór kategorii, od której zaczyna się praca
	/// </summary>
	public class frmStartWindow : Form
	{
		private IMain main;
		private FlowLayoutPanel flpCategories;
		private CheckBox chbDisplayStartWindow;

		public frmStartWindow(IMain imain)
		{
			main = imain;
			InitializeComponent();
			// The background logo is optional; when its file is missing the dialog keeps its
			// default background.
			if (File.Exists(Globals.LOGO_START_WINDOW_BCZ))
				this.BackgroundImage = new Bitmap(Globals.LOGO_START_WINDOW_BCZ);
			this.Text = Globals.APPLICATION_NAME;
			this.chbDisplayStartWindow.Text = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmMain.menuSettingsDisplayStartWindow", chbDisplayStartWindow.Text);
			this.chbDisplayStartWindow.Checked = main.DisplayStartWindow;
			foreach (frmMainCategory category in main.CategoryForms)
			{
				Button button = new Button();
				button.Size = new Size(120, 120);
				button.Text = category.Name;
				button.Image = category.Logo;
				button.TextImageRelation = TextImageRelation.ImageAboveText;
				// The click handler reads the category back from Tag, so one handler serves every
				// button.
				button.Tag = category;
				button.Click += new EventHandler(OnCategoryClick);
				flpCategories.Controls.Add(button);
			}
		}

		/// <summary>
		/// Czy wyświetlać panel startowy przy następnym uruchomieniu
		/// </summary>
		public bool DisplayStartWindow
		{
			get { return chbDisplayStartWindow.Checked; }
		}

		// wybrana kategoria zostanie otwarta w drzewie po utworzeniu paneli
		private void OnCategoryClick(object sender, EventArgs e)
		{
			frmMainCategory category = (frmMainCategory)((Button)sender).Tag;
			main.CurrentStandardsCategoryId = category.Id;
			main.CurrentPartId = "0";
			// Setting DialogResult ends the modal dialog with OK; if the window is closed any
			// other way, the current category and part are left unchanged.
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.flpCategories = new System.Windows.Forms.FlowLayoutPanel();
			this.chbDisplayStartWindow = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// flpCategories
			// 
			this.flpCategories.BackColor = System.Drawing.Color.Transparent;
			this.flpCategories.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpCategories.Name = "flpCategories";
			this.flpCategories.Padding = new System.Windows.Forms.Padding(10);
			this.flpCategories.TabIndex = 0;
			// 
			// chbDisplayStartWindow
			// 
			this.chbDisplayStartWindow.BackColor = System.Drawing.Color.Transparent;
			this.chbDisplayStartWindow.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.chbDisplayStartWindow.Name = "chbDisplayStartWindow";
			this.chbDisplayStartWindow.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.chbDisplayStartWindow.Size = new System.Drawing.Size(520, 30);
			this.chbDisplayStartWindow.TabIndex = 1;
			this.chbDisplayStartWindow.Text = "Wyświetlaj panel startowy";
			// 
			// frmStartWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 340);
			this.Controls.Add(this.flpCategories);
			this.Controls.Add(this.chbDisplayStartWindow);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStartWindow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
	}
}
