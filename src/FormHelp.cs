/*
 * Shows a fixed help dialog with a blank white picture box; clicking OK or pressing Enter closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Help shown when the cable programmer is chosen: a placeholder picture and an OK button
    /// that closes the dialog.
    /// </summary>
    public class FormHelp : Form
    {
        private PictureBox pictureBox_Help;
        private Button bt_OK;

        public FormHelp()
        {
            InitializeComponent();
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            // Ends the dialog; when it was opened with ShowDialog, the caller still owns and
            // disposes the form.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.pictureBox_Help = new System.Windows.Forms.PictureBox();
            this.bt_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Help)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Help
            // 
            this.pictureBox_Help.BackColor = System.Drawing.Color.White;
            this.pictureBox_Help.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Help.Name = "pictureBox_Help";
            this.pictureBox_Help.Size = new System.Drawing.Size(460, 300);
            this.pictureBox_Help.TabIndex = 0;
            this.pictureBox_Help.TabStop = false;
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(397, 324);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 27);
            this.bt_OK.TabIndex = 1;
            this.bt_OK.Text = "OK";
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // FormHelp
            // 
            this.AcceptButton = this.bt_OK;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 363);
            this.Controls.Add(this.pictureBox_Help);
            this.Controls.Add(this.bt_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.ShowInTaskbar = false;
            this.Text = "Help";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Help)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
