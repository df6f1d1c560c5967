/*
 * Builds a dockable helper panel with a single tab that hosts a ShaftsView, gives that view to a
 * Shafts.MainPresenter, and sets the titles from the locale file. The panel cannot be closed,
 * redocked or used as a drop target, and closing it only hides it.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;

using Bralerio.BeCeZet.App.Forms.frmMainComponents.Helpers;

namespace Bralerio.BeCeZet.App.Forms.frmMainComponents
{
    /// <summary>
    /// Summary description for frmMainHelpers.
    /// </summary>
	public class frmMainHelpers : DockContent
	{
        /// <summary>
        /// The same string is the form's Name and the GetPersistString result, so the docking
        /// layout can match saved content back to this panel.
        /// </summary>
        public const string PERSIST_STRING = "frmMainHelpers";

        /// <summary>
        /// Created in the constructor only after InitializeComponent, because it needs the
        /// shaftsView that the designer code builds.
        /// </summary>
        Shafts.MainPresenter shaftsPresenter;  
              
		private System.ComponentModel.IContainer components;

		#region Controls

		private TabControl tabCtrl;
		private TabPage shaftsTabPage;
        private ShaftsView shaftsView;
       
        #endregion

        //--------------------------------
        public frmMainHelpers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			this.AllowDrop = false;
			this.AllowRedocking = false;
			this.CloseButton = false;
			this.HideOnClose = true;

			// inicjalizacja presenterów
            this.shaftsPresenter = new Shafts.MainPresenter(this.shaftsView);
         	
			// lokalizacja
			this.Localize();
		}
		//--------------------------------
		protected override string GetPersistString()
		{
			return PERSIST_STRING;
		}
		//--------------------------------
		private void Localize()
		{
			// The resource file must be set before GetString; the designer texts "[Helpers]" and
			// "[Shafts]" serve as fallbacks when a key is missing.
			ResourcesManager.File = Globals.LOCALS_PROPERTIES;
			base.TabText = ResourcesManager.GetString("frmMainHelpers.Title", base.TabText);
			this.Text = base.TabText;
			this.shaftsTabPage.Text = ResourcesManager.GetString("shafts.Title", this.shaftsTabPage.Text);
		}
		//--------------------------------
		protected override void Dispose(System.Boolean disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		//--------------------------------


        #region Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainHelpers));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.shaftsTabPage = new System.Windows.Forms.TabPage();
            this.shaftsView = new Bralerio.BeCeZet.App.Forms.frmMainComponents.Helpers.ShaftsView();
            this.tabCtrl.SuspendLayout();
            this.shaftsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.shaftsTabPage);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(355, 369);
            this.tabCtrl.TabIndex = 0;
            // 
            // shaftsTabPage
            // 
            this.shaftsTabPage.Controls.Add(this.shaftsView);
            this.shaftsTabPage.Location = new System.Drawing.Point(4, 22);
            this.shaftsTabPage.Name = "shaftsTabPage";
            this.shaftsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.shaftsTabPage.Size = new System.Drawing.Size(347, 343);
            this.shaftsTabPage.TabIndex = 0;
            this.shaftsTabPage.Text = "[Shafts]";
            this.shaftsTabPage.UseVisualStyleBackColor = true;
            // 
            // shaftsView
            // 
            this.shaftsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shaftsView.Location = new System.Drawing.Point(3, 3);
            this.shaftsView.Name = "shaftsView";
            this.shaftsView.Size = new System.Drawing.Size(341, 337);
            this.shaftsView.GradesNumber = 1;
            this.shaftsView.TabIndex = 0;
            // 
            // frmMainHelpers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 369);
            this.Controls.Add(this.tabCtrl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = PERSIST_STRING;
            this.TabText = "[Helpers]";
            this.Text = "[Helpers]";
            this.tabCtrl.ResumeLayout(false);
            this.shaftsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    } // end of frmMainHelpers
}
