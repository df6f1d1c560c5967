using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using System.IO;
using System.Text;
using Bralerio.BeCeZet.CryptionClient;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// About dialog that shows the version, contact details for the current application mode, the
	/// program key and, when unregistered, a panel for entering a registration code.
	/// </summary>
	public class frmAbout : Form
	{
		Label copyrightLbl;
		LinkLabel renvonixWwwLink;
		Label versionLbl;
		Label adressLbl;
		Button okBtn;
		LinkLabel mailLink;
		LinkLabel wwwLink;
		Label programCodeLbl;
		Button registerBtn;
		TextBox pKey1Tb;
		TextBox pKey2Tb;
		TextBox pKey3Tb;
		TextBox pKey4Tb;
		Button sendCodeBtn;
		Panel panel;
		
		private System.ComponentModel.Container components = null;
		ListBox detailsLb;
		Label registrationCodeLbl;
		TextBox rKey1Tb;
		TextBox rKey2Tb;
		TextBox rKey3Tb;
		TextBox rKey4Tb;
		Label aktLbl;
		Label adressZalroliaLbl;
		Label prodLbl;
		LinkLabel enableChangeRegKeyLinkLbl;

		Bitmap logo;
		/// <summary>
		/// Program key from CryptoClient; the constructor splits it into four 4-character groups,
		/// so it must be at least 16 characters long or Substring throws.
		/// </summary>
		String key_string;

		/// <summary>
		/// Write-only switch: true hides the registration panel and shows the update-date label and
		/// change-key link, while false does the reverse.
		/// </summary>
		public bool IsRegistered
		{
			set
			{
				panel.Visible = !value;
				aktLbl.Visible = value;
				enableChangeRegKeyLinkLbl.Visible = value;
			}
		}

		public frmAbout(IList<string> normsTofrmAbout)
		{
			#region Logo

			// The logo loads only when its file exists; without it the form keeps its default
			// background. The bitmap is released in Dispose.
			if (File.Exists(Globals.LOGO_ABOUT_BCZ))
			{
				logo = new Bitmap(Globals.LOGO_ABOUT_BCZ);
			}

			#endregion
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			if (logo != null)
				BackgroundImage = logo;

			// FromArgb with alpha 0 keeps each control's colour but makes it fully transparent, so
			// the logo background shows through the labels.
			adressLbl.BackColor = Color.FromArgb(0, adressLbl.BackColor);
			wwwLink.BackColor = Color.FromArgb(0, wwwLink.BackColor);
			renvonixWwwLink.BackColor = Color.FromArgb(0, wwwLink.BackColor);
			mailLink.BackColor = Color.FromArgb(0, renvonixWwwLink.BackColor);
			versionLbl.BackColor = Color.FromArgb(0, versionLbl.BackColor);
			copyrightLbl.BackColor = Color.FromArgb(0, copyrightLbl.BackColor);
			panel.BackColor = Color.FromArgb(0, panel.BackColor);
			aktLbl.BackColor = Color.FromArgb(0, aktLbl.BackColor);
			adressZalroliaLbl.BackColor = Color.FromArgb(0, aktLbl.BackColor);
			prodLbl.BackColor = Color.FromArgb(0, aktLbl.BackColor);
			programCodeLbl.BackColor = Color.FromArgb(0, programCodeLbl.BackColor);

			CryptoClient code4 = new CryptoClient(Globals.APPLICATION_MODE);
            key_string = code4.ProgramKey;
            // For a key "ABCDEFGHIJKLMNOP" the boxes show ABCD, EFGH, IJKL and MNOP.
            pKey1Tb.Text = key_string.Substring(0, 4);
            pKey2Tb.Text = key_string.Substring(4, 4);
            pKey3Tb.Text = key_string.Substring(8, 4);
            pKey4Tb.Text = key_string.Substring(12, 4);

			// This has to run after InitializeComponent, because the setter touches the panel and
			// labels.
			IsRegistered = Globals.IS_REGISTERED;
			SetExpirationDate();

			// Each mode shows its own contact labels; a mode that matches neither hides both sets.
			adressLbl.Visible = Globals.APPLICATION_MODE == PROG_TYPE.BECEZET_FULL;
			wwwLink.Visible = Globals.APPLICATION_MODE == PROG_TYPE.BECEZET_FULL;
			renvonixWwwLink.Visible = Globals.APPLICATION_MODE == PROG_TYPE.BECEZET_FULL;
			mailLink.Visible = Globals.APPLICATION_MODE == PROG_TYPE.BECEZET_FULL;
			adressZalroliaLbl.Visible = Globals.APPLICATION_MODE == PROG_TYPE.BECEZET_ZALROLIA;
			prodLbl.Visible = Globals.APPLICATION_MODE == PROG_TYPE.BECEZET_ZALROLIA;

			Assembly asm = Assembly.GetEntryAssembly();
			versionLbl.Text = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmAbout.lblVersion", "Wersja") + asm.GetName().Version.Major.ToString() + "." + asm.GetName().Version.Minor.ToString();
			foreach(string s in normsTofrmAbout)
			{
				detailsLb.Items.Add(s);
			}
			Localize();

			// Shows the registration panel again so a new code can be entered, without changing
			// Globals.IS_REGISTERED.
			enableChangeRegKeyLinkLbl.LinkClicked += (e, i) =>
			                                         	{
			                                         		IsRegistered = false;
			                                         	};
		}

		void Localize()
		{
			// Sets the default resource file, so the GetString calls below without a file argument
			// read from it.
			ResourcesManager.File = Globals.LOCALS_PROPERTIES;

			this.Text = Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("frmAbout.Title");
			registrationCodeLbl.Text = ResourcesManager.GetString("frmAbout.lblRegistrationCode"); 
			programCodeLbl.Text = ResourcesManager.GetString("frmAbout.lblProgramCode"); 
			copyrightLbl.Text = ResourcesManager.GetString("frmAbout.lblCopyright"); 
			sendCodeBtn.Text = ResourcesManager.GetString("frmAbout.btnSendCode");
			registerBtn.Text = ResourcesManager.GetString("frmAbout.btnRegistration");
			enableChangeRegKeyLinkLbl.Text = ResourcesManager.GetString("frmAbout.enableChangeRegKey", enableChangeRegKeyLinkLbl.Text);
		}

		void SetExpirationDate()
		{
			aktLbl.Text = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmAbout.lblUpdateTo", "Bezpłatna akutalizacja do") + Globals.DATE_EXPIRATION.ToShortDateString();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// The logo was assigned as BackgroundImage, so it is disposed together with the
				// form.
				if (logo != null)
					logo.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
			this.copyrightLbl = new System.Windows.Forms.Label();
			this.renvonixWwwLink = new System.Windows.Forms.LinkLabel();
			this.versionLbl = new System.Windows.Forms.Label();
			this.adressLbl = new System.Windows.Forms.Label();
			this.okBtn = new System.Windows.Forms.Button();
			this.mailLink = new System.Windows.Forms.LinkLabel();
			this.wwwLink = new System.Windows.Forms.LinkLabel();
			this.programCodeLbl = new System.Windows.Forms.Label();
			this.registerBtn = new System.Windows.Forms.Button();
			this.pKey1Tb = new System.Windows.Forms.TextBox();
			this.pKey2Tb = new System.Windows.Forms.TextBox();
			this.pKey3Tb = new System.Windows.Forms.TextBox();
			this.pKey4Tb = new System.Windows.Forms.TextBox();
			this.sendCodeBtn = new System.Windows.Forms.Button();
			this.panel = new System.Windows.Forms.Panel();
			this.rKey3Tb = new System.Windows.Forms.TextBox();
			this.rKey2Tb = new System.Windows.Forms.TextBox();
			this.rKey1Tb = new System.Windows.Forms.TextBox();
			this.rKey4Tb = new System.Windows.Forms.TextBox();
			this.registrationCodeLbl = new System.Windows.Forms.Label();
			this.detailsLb = new System.Windows.Forms.ListBox();
			this.aktLbl = new System.Windows.Forms.Label();
			this.adressZalroliaLbl = new System.Windows.Forms.Label();
			this.prodLbl = new System.Windows.Forms.Label();
			this.enableChangeRegKeyLinkLbl = new System.Windows.Forms.LinkLabel();
			panel.SuspendLayout();
			this.SuspendLayout();
			this.copyrightLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.copyrightLbl.Location = new System.Drawing.Point(73, 379);
			this.copyrightLbl.Name = "lblCopyright";
			this.copyrightLbl.Size = new System.Drawing.Size(360, 16);
			this.copyrightLbl.TabIndex = 17;
			this.copyrightLbl.Text = "Copyright © 2006 CONTOSO. Wszelkie prawa zastrzeżone";
			this.renvonixWwwLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.renvonixWwwLink.LinkColor = System.Drawing.Color.White;
			this.renvonixWwwLink.Location = new System.Drawing.Point(2, 304);
			this.renvonixWwwLink.Name = "linkwww_renvonix";
			this.renvonixWwwLink.Size = new System.Drawing.Size(152, 24);
			this.renvonixWwwLink.TabIndex = 16;
			this.renvonixWwwLink.TabStop = true;
			this.renvonixWwwLink.Text = "www.renvonix.example";
			this.renvonixWwwLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClick);
			this.versionLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.versionLbl.ForeColor = System.Drawing.Color.White;
			this.versionLbl.Location = new System.Drawing.Point(376, 29);
			this.versionLbl.Name = "lab_ver";
			this.versionLbl.Size = new System.Drawing.Size(128, 24);
			this.versionLbl.TabIndex = 15;
			this.versionLbl.Text = "Wersja: 1.1";
			this.versionLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.adressLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.adressLbl.ForeColor = System.Drawing.Color.White;
			this.adressLbl.Location = new System.Drawing.Point(5, 62);
			this.adressLbl.Name = "lab_adres";
			this.adressLbl.Size = new System.Drawing.Size(144, 64);
			this.adressLbl.TabIndex = 14;
			this.adressLbl.Text = "Contoso Sp. z o.o.    00-000 Miasto, ul.Przykładowa 1  tel. (000) 000-00-00";
			this.okBtn.BackColor = System.Drawing.SystemColors.Control;
			this.okBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ok.BackgroundImage")));
			this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.okBtn.Location = new System.Drawing.Point(453, 377);
			this.okBtn.Name = "btn_ok";
			this.okBtn.Size = new System.Drawing.Size(43, 20);
			this.okBtn.TabIndex = 11;
			this.okBtn.UseVisualStyleBackColor = false;
			this.mailLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.mailLink.LinkColor = System.Drawing.Color.White;
			this.mailLink.Location = new System.Drawing.Point(2, 328);
			this.mailLink.Name = "link_mail";
			this.mailLink.Size = new System.Drawing.Size(152, 24);
			this.mailLink.TabIndex = 13;
			this.mailLink.TabStop = true;
			this.mailLink.Text = "serwis@renvonix.example";
			this.mailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClick);
			this.wwwLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.wwwLink.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
			this.wwwLink.LinkColor = System.Drawing.Color.White;
			this.wwwLink.Location = new System.Drawing.Point(2, 280);
			this.wwwLink.Name = "link_www";
			this.wwwLink.Size = new System.Drawing.Size(152, 24);
			this.wwwLink.TabIndex = 12;
			this.wwwLink.TabStop = true;
			this.wwwLink.Text = "www.contoso.example";
			this.wwwLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkClick);
			this.programCodeLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.programCodeLbl.ForeColor = System.Drawing.Color.White;
			this.programCodeLbl.Location = new System.Drawing.Point(160, 72);
			this.programCodeLbl.Name = "lblProgramCode";
			this.programCodeLbl.Size = new System.Drawing.Size(96, 16);
			this.programCodeLbl.TabIndex = 18;
			this.programCodeLbl.Text = "Klucz programu:";
			this.registerBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.registerBtn.AutoSize = true;
			this.registerBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.registerBtn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.registerBtn.Location = new System.Drawing.Point(253, 56);
			this.registerBtn.Name = "btn_rejestruj";
			this.registerBtn.Size = new System.Drawing.Size(75, 26);
			this.registerBtn.TabIndex = 20;
			this.registerBtn.Text = "Rejestruj";
			this.registerBtn.Click += new System.EventHandler(this.OnRegistrationClick);
			this.pKey1Tb.Location = new System.Drawing.Point(264, 70);
			this.pKey1Tb.Name = "textBoxPKey1";
			this.pKey1Tb.ReadOnly = true;
			this.pKey1Tb.Size = new System.Drawing.Size(48, 20);
			this.pKey1Tb.TabIndex = 22;
			this.pKey2Tb.Location = new System.Drawing.Point(320, 70);
			this.pKey2Tb.Name = "textBoxPKey2";
			this.pKey2Tb.ReadOnly = true;
			this.pKey2Tb.Size = new System.Drawing.Size(48, 20);
			this.pKey2Tb.TabIndex = 23;
			this.pKey3Tb.Location = new System.Drawing.Point(376, 70);
			this.pKey3Tb.Name = "textBoxPKey3";
			this.pKey3Tb.ReadOnly = true;
			this.pKey3Tb.Size = new System.Drawing.Size(48, 20);
			this.pKey3Tb.TabIndex = 24;
			this.pKey4Tb.Location = new System.Drawing.Point(432, 70);
			this.pKey4Tb.Name = "textBoxPKey4";
			this.pKey4Tb.ReadOnly = true;
			this.pKey4Tb.Size = new System.Drawing.Size(48, 20);
			this.pKey4Tb.TabIndex = 25;
			this.sendCodeBtn.AutoSize = true;
			this.sendCodeBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.sendCodeBtn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sendCodeBtn.Location = new System.Drawing.Point(11, 56);
			this.sendCodeBtn.Name = "btn_send_code";
			this.sendCodeBtn.Size = new System.Drawing.Size(216, 26);
			this.sendCodeBtn.TabIndex = 26;
			this.sendCodeBtn.Text = "Wyślij klucz do rejestracji";
			this.sendCodeBtn.Click += new System.EventHandler(this.OnSendCodeClick);
			this.panel.Controls.Add(this.rKey3Tb);
			this.panel.Controls.Add(this.rKey2Tb);
			this.panel.Controls.Add(this.rKey1Tb);
			this.panel.Controls.Add(this.rKey4Tb);
			this.panel.Controls.Add(this.registrationCodeLbl);
			this.panel.Controls.Add(this.registerBtn);
			this.panel.Controls.Add(this.sendCodeBtn);
			this.panel.Location = new System.Drawing.Point(152, 96);
			this.panel.Name = "pan_rej";
			this.panel.Size = new System.Drawing.Size(336, 87);
			this.panel.TabIndex = 27;
			this.rKey3Tb.Location = new System.Drawing.Point(246, 19);
			this.rKey3Tb.MaxLength = 8;
			this.rKey3Tb.Name = "textBoxRKey4";
			this.rKey3Tb.Size = new System.Drawing.Size(72, 20);
			this.rKey3Tb.TabIndex = 32;
			this.rKey2Tb.Location = new System.Drawing.Point(89, 19);
			this.rKey2Tb.MaxLength = 8;
			this.rKey2Tb.Name = "textBoxRKey2";
			this.rKey2Tb.Size = new System.Drawing.Size(72, 20);
			this.rKey2Tb.TabIndex = 29;
			this.rKey1Tb.Location = new System.Drawing.Point(11, 19);
			this.rKey1Tb.MaxLength = 8;
			this.rKey1Tb.Name = "textBoxRKey1";
			this.rKey1Tb.Size = new System.Drawing.Size(72, 20);
			this.rKey1Tb.TabIndex = 28;
			this.rKey4Tb.Location = new System.Drawing.Point(168, 19);
			this.rKey4Tb.MaxLength = 8;
			this.rKey4Tb.Name = "textBoxRKey3";
			this.rKey4Tb.Size = new System.Drawing.Size(72, 20);
			this.rKey4Tb.TabIndex = 31;
			this.registrationCodeLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.registrationCodeLbl.ForeColor = System.Drawing.Color.White;
			this.registrationCodeLbl.Location = new System.Drawing.Point(3, 0);
			this.registrationCodeLbl.Name = "lblRegistrationCode";
			this.registrationCodeLbl.Size = new System.Drawing.Size(96, 16);
			this.registrationCodeLbl.TabIndex = 27;
			this.registrationCodeLbl.Text = "Klucz rejestracji:";
			this.registrationCodeLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.detailsLb.FormattingEnabled = true;
			this.detailsLb.Location = new System.Drawing.Point(168, 210);
			this.detailsLb.Name = "lst_details";
			this.detailsLb.Size = new System.Drawing.Size(320, 147);
			this.detailsLb.TabIndex = 28;
			this.aktLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.aktLbl.ForeColor = System.Drawing.Color.White;
			this.aktLbl.Location = new System.Drawing.Point(155, 9);
			this.aktLbl.Name = "lab_akt";
			this.aktLbl.Size = new System.Drawing.Size(349, 16);
			this.aktLbl.TabIndex = 33;
			this.aktLbl.Text = "Klucz programu:";
			this.aktLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.adressZalroliaLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.adressZalroliaLbl.ForeColor = System.Drawing.Color.White;
			this.adressZalroliaLbl.Location = new System.Drawing.Point(5, 62);
			this.adressZalroliaLbl.Name = "lab_adres_zalrolia";
			this.adressZalroliaLbl.Size = new System.Drawing.Size(144, 73);
			this.adressZalroliaLbl.TabIndex = 34;
			this.adressZalroliaLbl.Text = "Fabrikam sp. z o.o.\r\nul. Przykładowa 2 \r\n00-000 Miasto";
			this.prodLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.prodLbl.ForeColor = System.Drawing.Color.White;
			this.prodLbl.Location = new System.Drawing.Point(0, 280);
			this.prodLbl.Name = "lab_prod";
			this.prodLbl.Size = new System.Drawing.Size(149, 64);
			this.prodLbl.TabIndex = 35;
			this.prodLbl.Text = "tel. 000 000 00 00\r\nfaks 000 000 00 01\r\nwww.fabrikam.example\r\ninfo@fabrikam.example";
			this.enableChangeRegKeyLinkLbl.AutoSize = true;
			this.enableChangeRegKeyLinkLbl.BackColor = System.Drawing.Color.Transparent;
			this.enableChangeRegKeyLinkLbl.LinkColor = System.Drawing.Color.White;
			this.enableChangeRegKeyLinkLbl.Location = new System.Drawing.Point(168, 190);
			this.enableChangeRegKeyLinkLbl.Name = "enableChangeRegKeyLinkLbl";
			this.enableChangeRegKeyLinkLbl.Size = new System.Drawing.Size(91, 13);
			this.enableChangeRegKeyLinkLbl.TabIndex = 36;
			this.enableChangeRegKeyLinkLbl.TabStop = true;
			this.enableChangeRegKeyLinkLbl.Text = "Change Reg Key:";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(514, 398);
			this.Controls.Add(this.enableChangeRegKeyLinkLbl);
			this.Controls.Add(this.prodLbl);
			this.Controls.Add(this.adressZalroliaLbl);
			this.Controls.Add(this.detailsLb);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.pKey4Tb);
			this.Controls.Add(this.pKey3Tb);
			this.Controls.Add(this.pKey2Tb);
			this.Controls.Add(this.pKey1Tb);
			this.Controls.Add(this.programCodeLbl);
			this.Controls.Add(this.aktLbl);
			this.Controls.Add(this.copyrightLbl);
			this.Controls.Add(this.renvonixWwwLink);
			this.Controls.Add(this.versionLbl);
			this.Controls.Add(this.adressLbl);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.mailLink);
			this.Controls.Add(this.wwwLink);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "O programie";
			this.Load += new System.EventHandler(this.OnFormLoad);
			panel.ResumeLayout(false);
			panel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion
		
		void OnFormLoad(object sender, System.EventArgs e)
		{
			// Replaces the designer's links with one link that spans the whole text and carries
			// the target in LinkData; the mail link gets a mailto: prefix.
			wwwLink.Links.Clear();
			renvonixWwwLink.Links.Clear();
			mailLink.Links.Clear();
			wwwLink.Links.Add(0, wwwLink.Text.Length, wwwLink.Text);
			renvonixWwwLink.Links.Add(0, renvonixWwwLink.Text.Length, renvonixWwwLink.Text);
			mailLink.Links.Add(0, mailLink.Text.Length, "mailto:" + mailLink.Text);
		}

		void OnLinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start hands the URL or mailto: string to the shell, which opens the default
			// browser or mail program.
			string target = e.Link.LinkData as string;
			Process.Start(target);
		}

		void OnRegistrationClick(object sender, System.EventArgs e)
		{
			try
			{
				// The boxes are joined in on-screen order: rKey4Tb sits third and rKey3Tb fourth.
				// With MaxLength 8 each, the code can reach 32 characters.
				string code = rKey1Tb.Text + rKey2Tb.Text + rKey4Tb.Text + rKey3Tb.Text;
                CryptoClient client = new CryptoClient(Globals.APPLICATION_MODE);

				// When all four boxes are empty, nothing happens and no message is shown.
				if(code != string.Empty)
				{
					try
					{
						// ValidateCode reports a bad code by throwing; any exception here shows a
						// warning and returns before anything is written to the registry.
						client.ValidateCode(DateTime.Now.Ticks, code, Globals.DATE_APPLICATION);
						// The expiration date and its label are updated before the code is saved,
						// so they keep the new value even if the registry write below fails.
						Globals.DATE_EXPIRATION = client.GetExpirationDateFromCode(code);
						SetExpirationDate();
					}
					catch
					{
						MessagesManager.Warning("frmAbout.errWrongCode");
						return;
					}

					RegistryKey HKLM;
					try
					{
						HKLM = Registry.LocalMachine;
						// CreateSubKey opens the key or creates it. If this write fails, an error
						// with the exception text is shown and the registered state is not
						// changed.
						HKLM = HKLM.CreateSubKey(Globals.REG_KEY, RegistryKeyPermissionCheck.ReadWriteSubTree);
						HKLM.SetValue(Globals.REG_APP_REGISTRATION_CODE, code);
						MessagesManager.Information("frmAbout.msgSuccess");
						Globals.IS_REGISTERED = true;

						IsRegistered = Globals.IS_REGISTERED;
					}
					catch(Exception ExceptionObject)
					{
						MessagesManager.Error("frmAbout.errCantSaveRegKeyInRegistry", ExceptionObject.ToString());
					}
				}
			}
			catch(Exception ex)
			{
				MessagesManager.Error("errUnknow", ex.ToString());
			}
		}

		void OnSendCodeClick(object sender, System.EventArgs e)
		{
			// Passes the program key as dash-separated groups, e.g. ABCD-EFGH-IJKL-MNOP, to a
			// modal dialog that is disposed after it closes.
			frmRegistration form = new frmRegistration(pKey1Tb.Text + "-" + pKey2Tb.Text + "-" +pKey3Tb.Text + "-" + pKey4Tb.Text);
			form.ShowDialog();
			form.Dispose();
		}
	}
}
