/*
 * Small fixed-size dialog that shows the program key in a read-only box so the user can copy it;
 * OK closes the dialog.
 */
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Okno z kluczem programu, który użytkownik wysyła do rejestracji
	/// </summary>
	public class frmRegistration : Form
	{
		private Label lblProgramCode;
		private TextBox tbProgramCode;
		private Button btnOk;

		public frmRegistration(string key)
		{
			InitializeComponent();
			// The resource file is set first so that the two-argument GetString calls below read
			// from it.
			ResourcesManager.File = Globals.LOCALS_PROPERTIES;
			this.Text = Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("frmAbout.btnSendCode", this.Text);
			this.lblProgramCode.Text = ResourcesManager.GetString("frmAbout.lblProgramCode", lblProgramCode.Text);
			this.tbProgramCode.Text = key;
		}

		private void InitializeComponent()
		{
			this.lblProgramCode = new System.Windows.Forms.Label();
			this.tbProgramCode = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProgramCode
			// 
			this.lblProgramCode.AutoSize = true;
			this.lblProgramCode.Location = new System.Drawing.Point(12, 15);
			this.lblProgramCode.Name = "lblProgramCode";
			this.lblProgramCode.TabIndex = 0;
			this.lblProgramCode.Text = "Klucz programu:";
			// 
			// tbProgramCode
			// 
			this.tbProgramCode.Location = new System.Drawing.Point(120, 12);
			this.tbProgramCode.Name = "tbProgramCode";
			this.tbProgramCode.ReadOnly = true;
			this.tbProgramCode.Size = new System.Drawing.Size(170, 20);
			this.tbProgramCode.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(215, 45);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			// 
			// frmRegistration
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(302, 80);
			this.Controls.Add(this.lblProgramCode);
			this.Controls.Add(this.tbProgramCode);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRegistration";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wyślij klucz do rejestracji";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
