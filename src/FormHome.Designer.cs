namespace WindowsFormsApplication_AirSet
{
    partial class FormHome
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
            this.lab_Model = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.lab_FW = new System.Windows.Forms.Label();
            this.lab_FW_Rev = new System.Windows.Forms.Label();
            this.Flag_OK = new System.Windows.Forms.Label();
            this.lab_Iset = new System.Windows.Forms.Label();
            this.Iout_set = new System.Windows.Forms.NumericUpDown();
            this.lab_Iread = new System.Windows.Forms.Label();
            this.lab_Iout_Read = new System.Windows.Forms.Label();
            this.lab_Range = new System.Windows.Forms.Label();
            this.lab_Iout_Range = new System.Windows.Forms.Label();
            this.lab_DimMode = new System.Windows.Forms.Label();
            this.rBt_Dim_1V9 = new System.Windows.Forms.RadioButton();
            this.rBt_Dim_1V10 = new System.Windows.Forms.RadioButton();
            this.rBt_Dim_PWM = new System.Windows.Forms.RadioButton();
            this.rBt_Dim_TMR = new System.Windows.Forms.RadioButton();
            this.lab_DimOff = new System.Windows.Forms.Label();
            this.rTS_DIM_OFF_EN = new Telerik.WinControls.UI.RadToggleSwitch();
            this.dim_volt = new System.Windows.Forms.NumericUpDown();
            this.lab_CLO = new System.Windows.Forms.Label();
            this.rTS_CLO = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lab_OTP = new System.Windows.Forms.Label();
            this.rTS_OTP = new Telerik.WinControls.UI.RadToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.Iout_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_DIM_OFF_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Model
            // 
            this.lab_Model.AutoSize = true;
            this.lab_Model.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model.Location = new System.Drawing.Point(20, 10);
            this.lab_Model.Name = "lab_Model";
            this.lab_Model.Size = new System.Drawing.Size(120, 20);
            this.lab_Model.TabIndex = 0;
            this.lab_Model.Text = "Model:";
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.Location = new System.Drawing.Point(150, 10);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new System.Drawing.Size(300, 20);
            this.drv_name.TabIndex = 1;
            this.drv_name.Text = "---";
            // 
            // lab_FW
            // 
            this.lab_FW.AutoSize = true;
            this.lab_FW.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FW.Location = new System.Drawing.Point(480, 10);
            this.lab_FW.Name = "lab_FW";
            this.lab_FW.Size = new System.Drawing.Size(100, 20);
            this.lab_FW.TabIndex = 2;
            this.lab_FW.Text = "Firmware:";
            // 
            // lab_FW_Rev
            // 
            this.lab_FW_Rev.AutoSize = true;
            this.lab_FW_Rev.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FW_Rev.Location = new System.Drawing.Point(590, 10);
            this.lab_FW_Rev.Name = "lab_FW_Rev";
            this.lab_FW_Rev.Size = new System.Drawing.Size(60, 20);
            this.lab_FW_Rev.TabIndex = 3;
            this.lab_FW_Rev.Text = "---";
            // 
            // Flag_OK
            // 
            this.Flag_OK.AutoSize = true;
            this.Flag_OK.ForeColor = System.Drawing.Color.Green;
            this.Flag_OK.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Flag_OK.Location = new System.Drawing.Point(700, 10);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(40, 20);
            this.Flag_OK.TabIndex = 4;
            this.Flag_OK.Text = "OK";
            this.Flag_OK.Visible = false;
            // 
            // lab_Iset
            // 
            this.lab_Iset.AutoSize = true;
            this.lab_Iset.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Iset.Location = new System.Drawing.Point(20, 45);
            this.lab_Iset.Name = "lab_Iset";
            this.lab_Iset.Size = new System.Drawing.Size(120, 20);
            this.lab_Iset.TabIndex = 5;
            this.lab_Iset.Text = "Set Current(mA):";
            // 
            // Iout_set
            // 
            this.Iout_set.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Iout_set.Location = new System.Drawing.Point(150, 43);
            this.Iout_set.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Iout_set.Name = "Iout_set";
            this.Iout_set.Size = new System.Drawing.Size(80, 23);
            this.Iout_set.TabIndex = 6;
            this.Iout_set.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lab_Iread
            // 
            this.lab_Iread.AutoSize = true;
            this.lab_Iread.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Iread.Location = new System.Drawing.Point(260, 45);
            this.lab_Iread.Name = "lab_Iread";
            this.lab_Iread.Size = new System.Drawing.Size(110, 20);
            this.lab_Iread.TabIndex = 7;
            this.lab_Iread.Text = "Read Current:";
            // 
            // lab_Iout_Read
            // 
            this.lab_Iout_Read.AutoSize = true;
            this.lab_Iout_Read.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Iout_Read.Location = new System.Drawing.Point(380, 45);
            this.lab_Iout_Read.Name = "lab_Iout_Read";
            this.lab_Iout_Read.Size = new System.Drawing.Size(80, 20);
            this.lab_Iout_Read.TabIndex = 8;
            this.lab_Iout_Read.Text = "---";
            // 
            // lab_Range
            // 
            this.lab_Range.AutoSize = true;
            this.lab_Range.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Range.Location = new System.Drawing.Point(480, 45);
            this.lab_Range.Name = "lab_Range";
            this.lab_Range.Size = new System.Drawing.Size(110, 20);
            this.lab_Range.TabIndex = 9;
            this.lab_Range.Text = "Current Range:";
            // 
            // lab_Iout_Range
            // 
            this.lab_Iout_Range.AutoSize = true;
            this.lab_Iout_Range.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Iout_Range.Location = new System.Drawing.Point(600, 45);
            this.lab_Iout_Range.Name = "lab_Iout_Range";
            this.lab_Iout_Range.Size = new System.Drawing.Size(140, 20);
            this.lab_Iout_Range.TabIndex = 10;
            this.lab_Iout_Range.Text = "---";
            // 
            // lab_DimMode
            // 
            this.lab_DimMode.AutoSize = true;
            this.lab_DimMode.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimMode.Location = new System.Drawing.Point(20, 80);
            this.lab_DimMode.Name = "lab_DimMode";
            this.lab_DimMode.Size = new System.Drawing.Size(120, 20);
            this.lab_DimMode.TabIndex = 11;
            this.lab_DimMode.Text = "Dim Mode:";
            // 
            // rBt_Dim_1V9
            // 
            this.rBt_Dim_1V9.AutoSize = true;
            this.rBt_Dim_1V9.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_1V9.Location = new System.Drawing.Point(150, 78);
            this.rBt_Dim_1V9.Name = "rBt_Dim_1V9";
            this.rBt_Dim_1V9.Size = new System.Drawing.Size(70, 24);
            this.rBt_Dim_1V9.TabIndex = 12;
            this.rBt_Dim_1V9.Text = "1-9V";
            this.rBt_Dim_1V9.UseVisualStyleBackColor = true;
            // 
            // rBt_Dim_1V10
            // 
            this.rBt_Dim_1V10.AutoSize = true;
            this.rBt_Dim_1V10.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_1V10.Location = new System.Drawing.Point(240, 78);
            this.rBt_Dim_1V10.Name = "rBt_Dim_1V10";
            this.rBt_Dim_1V10.Size = new System.Drawing.Size(70, 24);
            this.rBt_Dim_1V10.TabIndex = 13;
            this.rBt_Dim_1V10.Text = "1-10V";
            this.rBt_Dim_1V10.Checked = true;
            this.rBt_Dim_1V10.UseVisualStyleBackColor = true;
            // 
            // rBt_Dim_PWM
            // 
            this.rBt_Dim_PWM.AutoSize = true;
            this.rBt_Dim_PWM.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_PWM.Location = new System.Drawing.Point(330, 78);
            this.rBt_Dim_PWM.Name = "rBt_Dim_PWM";
            this.rBt_Dim_PWM.Size = new System.Drawing.Size(70, 24);
            this.rBt_Dim_PWM.TabIndex = 14;
            this.rBt_Dim_PWM.Text = "PWM";
            this.rBt_Dim_PWM.UseVisualStyleBackColor = true;
            // 
            // rBt_Dim_TMR
            // 
            this.rBt_Dim_TMR.AutoSize = true;
            this.rBt_Dim_TMR.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_TMR.Location = new System.Drawing.Point(420, 78);
            this.rBt_Dim_TMR.Name = "rBt_Dim_TMR";
            this.rBt_Dim_TMR.Size = new System.Drawing.Size(80, 24);
            this.rBt_Dim_TMR.TabIndex = 15;
            this.rBt_Dim_TMR.Text = "Timer";
            this.rBt_Dim_TMR.UseVisualStyleBackColor = true;
            // 
            // lab_DimOff
            // 
            this.lab_DimOff.AutoSize = true;
            this.lab_DimOff.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimOff.Location = new System.Drawing.Point(20, 115);
            this.lab_DimOff.Name = "lab_DimOff";
            this.lab_DimOff.Size = new System.Drawing.Size(120, 20);
            this.lab_DimOff.TabIndex = 16;
            this.lab_DimOff.Text = "Dim Off(V):";
            // 
            // rTS_DIM_OFF_EN
            // 
            this.rTS_DIM_OFF_EN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_DIM_OFF_EN.Location = new System.Drawing.Point(150, 117);
            this.rTS_DIM_OFF_EN.Name = "rTS_DIM_OFF_EN";
            this.rTS_DIM_OFF_EN.Size = new System.Drawing.Size(38, 18);
            this.rTS_DIM_OFF_EN.TabIndex = 17;
            this.rTS_DIM_OFF_EN.ThemeName = "Fluent";
            this.rTS_DIM_OFF_EN.Value = false;
            // 
            // dim_volt
            // 
            this.dim_volt.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim_volt.Location = new System.Drawing.Point(200, 113);
            this.dim_volt.DecimalPlaces = 2;
            this.dim_volt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dim_volt.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.dim_volt.Name = "dim_volt";
            this.dim_volt.Size = new System.Drawing.Size(60, 23);
            this.dim_volt.TabIndex = 18;
            this.dim_volt.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lab_CLO
            // 
            this.lab_CLO.AutoSize = true;
            this.lab_CLO.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO.Location = new System.Drawing.Point(20, 145);
            this.lab_CLO.Name = "lab_CLO";
            this.lab_CLO.Size = new System.Drawing.Size(120, 20);
            this.lab_CLO.TabIndex = 19;
            this.lab_CLO.Text = "Constant Lumen";
            // 
            // rTS_CLO
            // 
            this.rTS_CLO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO.Location = new System.Drawing.Point(150, 147);
            this.rTS_CLO.Name = "rTS_CLO";
            this.rTS_CLO.Size = new System.Drawing.Size(38, 18);
            this.rTS_CLO.TabIndex = 20;
            this.rTS_CLO.ThemeName = "Fluent";
            this.rTS_CLO.Value = false;
            // 
            // lab_OTP
            // 
            this.lab_OTP.AutoSize = true;
            this.lab_OTP.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP.Location = new System.Drawing.Point(260, 145);
            this.lab_OTP.Name = "lab_OTP";
            this.lab_OTP.Size = new System.Drawing.Size(140, 20);
            this.lab_OTP.TabIndex = 21;
            this.lab_OTP.Text = "Thermal Protection";
            // 
            // rTS_OTP
            // 
            this.rTS_OTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_OTP.Location = new System.Drawing.Point(420, 147);
            this.rTS_OTP.Name = "rTS_OTP";
            this.rTS_OTP.Size = new System.Drawing.Size(38, 18);
            this.rTS_OTP.TabIndex = 22;
            this.rTS_OTP.ThemeName = "Fluent";
            this.rTS_OTP.Value = false;
            // 
            // FormHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 480);
            this.Controls.Add(this.lab_Model);
            this.Controls.Add(this.drv_name);
            this.Controls.Add(this.lab_FW);
            this.Controls.Add(this.lab_FW_Rev);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.lab_Iset);
            this.Controls.Add(this.Iout_set);
            this.Controls.Add(this.lab_Iread);
            this.Controls.Add(this.lab_Iout_Read);
            this.Controls.Add(this.lab_Range);
            this.Controls.Add(this.lab_Iout_Range);
            this.Controls.Add(this.lab_DimMode);
            this.Controls.Add(this.rBt_Dim_1V9);
            this.Controls.Add(this.rBt_Dim_1V10);
            this.Controls.Add(this.rBt_Dim_PWM);
            this.Controls.Add(this.rBt_Dim_TMR);
            this.Controls.Add(this.lab_DimOff);
            this.Controls.Add(this.rTS_DIM_OFF_EN);
            this.Controls.Add(this.dim_volt);
            this.Controls.Add(this.lab_CLO);
            this.Controls.Add(this.rTS_CLO);
            this.Controls.Add(this.lab_OTP);
            this.Controls.Add(this.rTS_OTP);
            this.DoubleBuffered = true;
            this.Name = "FormHome";
            this.Text = "FormHome";
            ((System.ComponentModel.ISupportInitialize)(this.Iout_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_DIM_OFF_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Model;
        private System.Windows.Forms.Label drv_name;
        private System.Windows.Forms.Label lab_FW;
        private System.Windows.Forms.Label lab_FW_Rev;
        private System.Windows.Forms.Label Flag_OK;
        private System.Windows.Forms.Label lab_Iset;
        private System.Windows.Forms.NumericUpDown Iout_set;
        private System.Windows.Forms.Label lab_Iread;
        private System.Windows.Forms.Label lab_Iout_Read;
        private System.Windows.Forms.Label lab_Range;
        private System.Windows.Forms.Label lab_Iout_Range;
        private System.Windows.Forms.Label lab_DimMode;
        private System.Windows.Forms.RadioButton rBt_Dim_1V9;
        private System.Windows.Forms.RadioButton rBt_Dim_1V10;
        private System.Windows.Forms.RadioButton rBt_Dim_PWM;
        private System.Windows.Forms.RadioButton rBt_Dim_TMR;
        private System.Windows.Forms.Label lab_DimOff;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_DIM_OFF_EN;
        private System.Windows.Forms.NumericUpDown dim_volt;
        private System.Windows.Forms.Label lab_CLO;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO;
        private System.Windows.Forms.Label lab_OTP;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_OTP;
    }
}
