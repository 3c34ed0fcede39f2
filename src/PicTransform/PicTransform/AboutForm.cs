/*
 * Shows a fixed-size, centered dialog with a two-line label and an OK button, which closes it when
 * clicked or when Enter is pressed, since it is the AcceptButton.
 */
using System;
using System.Windows.Forms;
namespace PicTransform
{
	/// <summary>
	/// Description of AboutForm.
	/// </summary>
	public class AboutForm : Form
	{
        /// <summary>
        /// Protected so derived dialogs can replace its text once this constructor has created the
        /// control.
        /// </summary>
        protected System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Button btnAboutOK;
        private System.ComponentModel.Container components = null;

        public AboutForm()
        {
            // Must run before any control field is touched, because it creates the label and
            // button.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAbout = new System.Windows.Forms.Label();
            this.btnAboutOK = new System.Windows.Forms.Button();
            base.SuspendLayout();
            this.lblAbout.Location = new System.Drawing.Point(12, 12);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(296, 60);
            this.lblAbout.TabIndex = 0;
            this.lblAbout.Text = "PicTransform\r\nConverts a picture to BMP, GIF, JPEG, PNG, EMF, WMF, TIFF, ICON or EXIF.";
            this.btnAboutOK.Location = new System.Drawing.Point(122, 80);
            this.btnAboutOK.Name = "btnAboutOK";
            this.btnAboutOK.TabIndex = 1;
            this.btnAboutOK.Text = "OK";
            this.btnAboutOK.Click += new System.EventHandler(this.btnAboutOK_Click);
            base.AcceptButton = this.btnAboutOK;
            base.ClientSize = new System.Drawing.Size(320, 115);
            base.Controls.Add(this.btnAboutOK);
            base.Controls.Add(this.lblAbout);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutForm";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About PicTransform";
            base.ResumeLayout(false);
        }

        void btnAboutOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
	}
}
