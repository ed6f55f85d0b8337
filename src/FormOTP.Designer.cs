namespace WindowsFormsApplication_AirSet
{
    partial class FormOTP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_Tmp_U = new System.Windows.Forms.Label();
            this.radTrackBar_Tmp_U = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_U = new System.Windows.Forms.Label();
            this.lab_Tmp_H = new System.Windows.Forms.Label();
            this.radTrackBar_Tmp_H = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_H = new System.Windows.Forms.Label();
            this.lab_Val_H = new System.Windows.Forms.Label();
            this.radTrackBar_Val_H = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_VAL_H = new System.Windows.Forms.Label();
            this.lab_OTP_Status = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Val_H)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Tmp_U
            // 
            this.lab_Tmp_U.AutoSize = true;
            this.lab_Tmp_U.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmp_U.Location = new System.Drawing.Point(20, 40);
            this.lab_Tmp_U.Name = "lab_Tmp_U";
            this.lab_Tmp_U.Size = new System.Drawing.Size(190, 20);
            this.lab_Tmp_U.TabIndex = 0;
            this.lab_Tmp_U.Text = "Upper Temperature:";
            // 
            // radTrackBar_Tmp_U
            // 
            this.radTrackBar_Tmp_U.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTrackBar_Tmp_U.Location = new System.Drawing.Point(220, 35);
            this.radTrackBar_Tmp_U.Maximum = 1600F;
            this.radTrackBar_Tmp_U.Minimum = 1F;
            this.radTrackBar_Tmp_U.Name = "radTrackBar_Tmp_U";
            this.radTrackBar_Tmp_U.Size = new System.Drawing.Size(450, 30);
            this.radTrackBar_Tmp_U.TabIndex = 1;
            this.radTrackBar_Tmp_U.ThemeName = "Fluent";
            this.radTrackBar_Tmp_U.Value = 100F;
            this.radTrackBar_Tmp_U.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_TMP_U
            // 
            this.OTP_TMP_U.AutoSize = true;
            this.OTP_TMP_U.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_TMP_U.Location = new System.Drawing.Point(690, 40);
            this.OTP_TMP_U.Name = "OTP_TMP_U";
            this.OTP_TMP_U.Size = new System.Drawing.Size(60, 20);
            this.OTP_TMP_U.TabIndex = 2;
            this.OTP_TMP_U.Text = "100";
            // 
            // lab_Tmp_H
            // 
            this.lab_Tmp_H.AutoSize = true;
            this.lab_Tmp_H.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmp_H.Location = new System.Drawing.Point(20, 100);
            this.lab_Tmp_H.Name = "lab_Tmp_H";
            this.lab_Tmp_H.Size = new System.Drawing.Size(190, 20);
            this.lab_Tmp_H.TabIndex = 3;
            this.lab_Tmp_H.Text = "Derating Temperature:";
            // 
            // radTrackBar_Tmp_H
            // 
            this.radTrackBar_Tmp_H.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTrackBar_Tmp_H.Location = new System.Drawing.Point(220, 95);
            this.radTrackBar_Tmp_H.Maximum = 1600F;
            this.radTrackBar_Tmp_H.Minimum = 1F;
            this.radTrackBar_Tmp_H.Name = "radTrackBar_Tmp_H";
            this.radTrackBar_Tmp_H.Size = new System.Drawing.Size(450, 30);
            this.radTrackBar_Tmp_H.TabIndex = 4;
            this.radTrackBar_Tmp_H.ThemeName = "Fluent";
            this.radTrackBar_Tmp_H.Value = 90F;
            this.radTrackBar_Tmp_H.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_TMP_H
            // 
            this.OTP_TMP_H.AutoSize = true;
            this.OTP_TMP_H.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_TMP_H.Location = new System.Drawing.Point(690, 100);
            this.OTP_TMP_H.Name = "OTP_TMP_H";
            this.OTP_TMP_H.Size = new System.Drawing.Size(60, 20);
            this.OTP_TMP_H.TabIndex = 5;
            this.OTP_TMP_H.Text = "90";
            // 
            // lab_Val_H
            // 
            this.lab_Val_H.AutoSize = true;
            this.lab_Val_H.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Val_H.Location = new System.Drawing.Point(20, 160);
            this.lab_Val_H.Name = "lab_Val_H";
            this.lab_Val_H.Size = new System.Drawing.Size(190, 20);
            this.lab_Val_H.TabIndex = 6;
            this.lab_Val_H.Text = "Output at Derating(%):";
            // 
            // radTrackBar_Val_H
            // 
            this.radTrackBar_Val_H.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTrackBar_Val_H.Location = new System.Drawing.Point(220, 155);
            this.radTrackBar_Val_H.Maximum = 100F;
            this.radTrackBar_Val_H.Minimum = 1F;
            this.radTrackBar_Val_H.Name = "radTrackBar_Val_H";
            this.radTrackBar_Val_H.Size = new System.Drawing.Size(450, 30);
            this.radTrackBar_Val_H.TabIndex = 7;
            this.radTrackBar_Val_H.ThemeName = "Fluent";
            this.radTrackBar_Val_H.Value = 50F;
            this.radTrackBar_Val_H.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_VAL_H
            // 
            this.OTP_VAL_H.AutoSize = true;
            this.OTP_VAL_H.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_VAL_H.Location = new System.Drawing.Point(690, 160);
            this.OTP_VAL_H.Name = "OTP_VAL_H";
            this.OTP_VAL_H.Size = new System.Drawing.Size(60, 20);
            this.OTP_VAL_H.TabIndex = 8;
            this.OTP_VAL_H.Text = "50";
            // 
            // lab_OTP_Status
            // 
            this.lab_OTP_Status.AutoSize = true;
            this.lab_OTP_Status.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Status.Location = new System.Drawing.Point(20, 220);
            this.lab_OTP_Status.Name = "lab_OTP_Status";
            this.lab_OTP_Status.Size = new System.Drawing.Size(600, 20);
            this.lab_OTP_Status.TabIndex = 9;
            this.lab_OTP_Status.Text = "";
            // 
            // FormOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.lab_Tmp_U);
            this.Controls.Add(this.radTrackBar_Tmp_U);
            this.Controls.Add(this.OTP_TMP_U);
            this.Controls.Add(this.lab_Tmp_H);
            this.Controls.Add(this.radTrackBar_Tmp_H);
            this.Controls.Add(this.OTP_TMP_H);
            this.Controls.Add(this.lab_Val_H);
            this.Controls.Add(this.radTrackBar_Val_H);
            this.Controls.Add(this.OTP_VAL_H);
            this.Controls.Add(this.lab_OTP_Status);
            this.DoubleBuffered = true;
            this.Name = "FormOTP";
            this.Text = "FormOTP";
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_U)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Val_H)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Tmp_U;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_U;
        private System.Windows.Forms.Label OTP_TMP_U;
        private System.Windows.Forms.Label lab_Tmp_H;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_H;
        private System.Windows.Forms.Label OTP_TMP_H;
        private System.Windows.Forms.Label lab_Val_H;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Val_H;
        private System.Windows.Forms.Label OTP_VAL_H;
        private System.Windows.Forms.Label lab_OTP_Status;
    }
}
