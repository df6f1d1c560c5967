/*
 * Dockable tab that shows one picture, zoomed to fit. SetImage disposes the previous image before
 * taking the new one, so the tab owns each bitmap it is given. Because the persist string includes
 * the id, a saved layout restores each tab separately.
 */
using System.Drawing;
using System.Windows.Forms;
using Bralerio.BeCeZet.App.Interfaces;
using WeifenLuo.WinFormsUI;

namespace Bralerio.BeCeZet.App.frmMainComponents
{
	/// <summary>
	/// Środkowa zakładka z obrazkiem części (3D lub 2D)
	/// </summary>
	public class frmMainTab : DockContent
	{
		private string fieldId;
		private PictureBox pbPicture;

		public frmMainTab(string id, string name, IMain imain)
		{
			fieldId = id;
			InitializeComponent();
			this.TabText = name;
			this.ToolTipText = name;
			this.CloseButton = false;
			this.HideOnClose = true;
		}

		protected override string GetPersistString()
		{
			return "frmMainTab_" + fieldId;
		}

		/// <summary>
		/// Usuwa obrazek
		/// </summary>
		public void Reset()
		{
			// Callers must not use a bitmap again after SetImage has taken it, because the next
			// Reset disposes it.
			if (pbPicture.Image != null)
			{
				pbPicture.Image.Dispose();
				pbPicture.Image = null;
			}
		}

		public void SetImage(Bitmap image)
		{
			Reset();
			pbPicture.Image = image;
		}

		private void InitializeComponent()
		{
			this.pbPicture = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pbPicture)).BeginInit();
			this.SuspendLayout();
			// 
			// pbPicture
			// 
			this.pbPicture.BackColor = System.Drawing.Color.White;
			this.pbPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbPicture.Location = new System.Drawing.Point(0, 0);
			this.pbPicture.Name = "pbPicture";
			this.pbPicture.Size = new System.Drawing.Size(400, 300);
			this.pbPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbPicture.TabIndex = 0;
			this.pbPicture.TabStop = false;
			// 
			// frmMainTab
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.pbPicture);
			this.Name = "frmMainTab";
			((System.ComponentModel.ISupportInitialize)(this.pbPicture)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
