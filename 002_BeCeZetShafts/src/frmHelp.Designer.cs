using System.ComponentModel;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App {
    public partial class frmHelp {
        private const string gwintyName = "gwinty";
        private const string conowegoName = "conowego";
        private const string wymaganiaName = "wymagania";
        private const string helpFileExtension = "htm";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Button closeBtn;
        private WebBrowser browser;
        private CheckBox dontShowChb;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelp));
            this.closeBtn = new System.Windows.Forms.Button();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.dontShowChb = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // _buttonClose
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.AutoSize = true;
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeBtn.Image = global::Bralerio.BeCeZet.App.Properties.Resources.cancel;
            this.closeBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeBtn.Location = new System.Drawing.Point(518, 420);
            this.closeBtn.Name = "_buttonClose";
            this.closeBtn.Size = new System.Drawing.Size(77, 23);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Text = "Zamknij";
            this.closeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeBtn.UseVisualStyleBackColor = true;
            // 
            // browser
            // 
            this.browser.AllowWebBrowserDrop = false;
            this.browser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.browser.IsWebBrowserContextMenuEnabled = false;
            this.browser.Location = new System.Drawing.Point(-2, 0);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(612, 410);
            this.browser.TabIndex = 1;
            this.browser.WebBrowserShortcutsEnabled = false;
            // 
            // dontShowChb
            // 
            this.dontShowChb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dontShowChb.AutoSize = true;
            this.dontShowChb.Location = new System.Drawing.Point(12, 424);
            this.dontShowChb.Name = "chbx_dont_show";
            this.dontShowChb.Size = new System.Drawing.Size(197, 17);
            this.dontShowChb.TabIndex = 2;
            this.dontShowChb.Text = "Nie pokazuj więcej tego komunikatu";
            this.dontShowChb.UseVisualStyleBackColor = true;
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 451);
            this.Controls.Add(this.dontShowChb);
            this.Controls.Add(this.browser);
            this.Controls.Add(this.closeBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pomoc";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
