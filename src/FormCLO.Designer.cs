namespace WindowsFormsApplication_AirSet
{
    partial class FormCLO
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pl_CLO_CFG = new System.Windows.Forms.Panel();
            this.lab_Hr_CLO = new System.Windows.Forms.Label();
            this.CLO_T13 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T12 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T10 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T09 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T08 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T07 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T06 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T05 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T04 = new System.Windows.Forms.NumericUpDown();
            this.lab_Curr_CLO = new System.Windows.Forms.Label();
            this.lab_kHr_CLO = new System.Windows.Forms.Label();
            this.CLO_T03 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T02 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T01 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C14 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C13 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C12 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C10 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C09 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C08 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C07 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C06 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C05 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C04 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C03 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C02 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C01 = new System.Windows.Forms.NumericUpDown();
            this.lab_Rst_CLO = new System.Windows.Forms.Label();
            this.chart_CLO = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.CLO_HOURS = new System.Windows.Forms.Label();
            this.lab_Time_CLO = new System.Windows.Forms.Label();
            this.rTS_CLO_RST = new Telerik.WinControls.UI.RadToggleSwitch();
            this.pl_CLO_CFG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_RST)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_CLO_CFG
            // 
            this.pl_CLO_CFG.Controls.Add(this.lab_Hr_CLO);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T13);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T12);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T11);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T10);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T04);
            this.pl_CLO_CFG.Controls.Add(this.lab_Curr_CLO);
            this.pl_CLO_CFG.Controls.Add(this.lab_kHr_CLO);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T01);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C14);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C13);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C12);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C11);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C10);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C04);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C01);
            this.pl_CLO_CFG.Location = new System.Drawing.Point(51, 32);
            this.pl_CLO_CFG.Name = "pl_CLO_CFG";
            this.pl_CLO_CFG.Size = new System.Drawing.Size(800, 105);
            this.pl_CLO_CFG.TabIndex = 75;
            // 
            // lab_Hr_CLO
            // 
            this.lab_Hr_CLO.AutoSize = true;
            this.lab_Hr_CLO.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Hr_CLO.Location = new System.Drawing.Point(0, 52);
            this.lab_Hr_CLO.Name = "lab_Hr_CLO";
            this.lab_Hr_CLO.Size = new System.Drawing.Size(46, 20);
            this.lab_Hr_CLO.TabIndex = 93;
            this.lab_Hr_CLO.Text = "Hours";
            // 
            // CLO_T13
            // 
            this.CLO_T13.Enabled = false;
            this.CLO_T13.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T13.Location = new System.Drawing.Point(630, 73);
            this.CLO_T13.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T13.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T13.Name = "CLO_T13";
            this.CLO_T13.ReadOnly = true;
            this.CLO_T13.Size = new System.Drawing.Size(45, 23);
            this.CLO_T13.TabIndex = 91;
            this.CLO_T13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T13.ThousandsSeparator = true;
            this.CLO_T13.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.CLO_T13.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T12
            // 
            this.CLO_T12.Enabled = false;
            this.CLO_T12.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T12.Location = new System.Drawing.Point(580, 73);
            this.CLO_T12.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T12.Name = "CLO_T12";
            this.CLO_T12.ReadOnly = true;
            this.CLO_T12.Size = new System.Drawing.Size(45, 23);
            this.CLO_T12.TabIndex = 90;
            this.CLO_T12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T12.ThousandsSeparator = true;
            this.CLO_T12.Value = new decimal(new int[] {
            44,
            0,
            0,
            0});
            this.CLO_T12.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T11
            // 
            this.CLO_T11.Enabled = false;
            this.CLO_T11.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T11.Location = new System.Drawing.Point(530, 73);
            this.CLO_T11.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T11.Name = "CLO_T11";
            this.CLO_T11.ReadOnly = true;
            this.CLO_T11.Size = new System.Drawing.Size(45, 23);
            this.CLO_T11.TabIndex = 89;
            this.CLO_T11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T11.ThousandsSeparator = true;
            this.CLO_T11.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.CLO_T11.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T10
            // 
            this.CLO_T10.Enabled = false;
            this.CLO_T10.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T10.Location = new System.Drawing.Point(480, 73);
            this.CLO_T10.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T10.Name = "CLO_T10";
            this.CLO_T10.ReadOnly = true;
            this.CLO_T10.Size = new System.Drawing.Size(45, 23);
            this.CLO_T10.TabIndex = 88;
            this.CLO_T10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T10.ThousandsSeparator = true;
            this.CLO_T10.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.CLO_T10.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T09
            // 
            this.CLO_T09.Enabled = false;
            this.CLO_T09.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T09.Location = new System.Drawing.Point(430, 73);
            this.CLO_T09.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T09.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T09.Name = "CLO_T09";
            this.CLO_T09.ReadOnly = true;
            this.CLO_T09.Size = new System.Drawing.Size(45, 23);
            this.CLO_T09.TabIndex = 87;
            this.CLO_T09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T09.ThousandsSeparator = true;
            this.CLO_T09.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.CLO_T09.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T08
            // 
            this.CLO_T08.Enabled = false;
            this.CLO_T08.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T08.Location = new System.Drawing.Point(380, 73);
            this.CLO_T08.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T08.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T08.Name = "CLO_T08";
            this.CLO_T08.ReadOnly = true;
            this.CLO_T08.Size = new System.Drawing.Size(45, 23);
            this.CLO_T08.TabIndex = 86;
            this.CLO_T08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T08.ThousandsSeparator = true;
            this.CLO_T08.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.CLO_T08.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T07
            // 
            this.CLO_T07.Enabled = false;
            this.CLO_T07.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T07.Location = new System.Drawing.Point(330, 73);
            this.CLO_T07.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T07.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T07.Name = "CLO_T07";
            this.CLO_T07.ReadOnly = true;
            this.CLO_T07.Size = new System.Drawing.Size(45, 23);
            this.CLO_T07.TabIndex = 85;
            this.CLO_T07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T07.ThousandsSeparator = true;
            this.CLO_T07.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.CLO_T07.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T06
            // 
            this.CLO_T06.Enabled = false;
            this.CLO_T06.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T06.Location = new System.Drawing.Point(280, 73);
            this.CLO_T06.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T06.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T06.Name = "CLO_T06";
            this.CLO_T06.ReadOnly = true;
            this.CLO_T06.Size = new System.Drawing.Size(45, 23);
            this.CLO_T06.TabIndex = 84;
            this.CLO_T06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T06.ThousandsSeparator = true;
            this.CLO_T06.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.CLO_T06.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T05
            // 
            this.CLO_T05.Enabled = false;
            this.CLO_T05.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T05.Location = new System.Drawing.Point(230, 73);
            this.CLO_T05.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T05.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T05.Name = "CLO_T05";
            this.CLO_T05.ReadOnly = true;
            this.CLO_T05.Size = new System.Drawing.Size(45, 23);
            this.CLO_T05.TabIndex = 83;
            this.CLO_T05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T05.ThousandsSeparator = true;
            this.CLO_T05.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.CLO_T05.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T04
            // 
            this.CLO_T04.Enabled = false;
            this.CLO_T04.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T04.Location = new System.Drawing.Point(180, 73);
            this.CLO_T04.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T04.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T04.Name = "CLO_T04";
            this.CLO_T04.ReadOnly = true;
            this.CLO_T04.Size = new System.Drawing.Size(45, 23);
            this.CLO_T04.TabIndex = 82;
            this.CLO_T04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T04.ThousandsSeparator = true;
            this.CLO_T04.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.CLO_T04.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // lab_Curr_CLO
            // 
            this.lab_Curr_CLO.AutoSize = true;
            this.lab_Curr_CLO.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Curr_CLO.Location = new System.Drawing.Point(0, 6);
            this.lab_Curr_CLO.Name = "lab_Curr_CLO";
            this.lab_Curr_CLO.Size = new System.Drawing.Size(68, 20);
            this.lab_Curr_CLO.TabIndex = 81;
            this.lab_Curr_CLO.Text = "Current%";
            // 
            // lab_kHr_CLO
            // 
            this.lab_kHr_CLO.AutoSize = true;
            this.lab_kHr_CLO.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_kHr_CLO.Location = new System.Drawing.Point(77, 52);
            this.lab_kHr_CLO.Name = "lab_kHr_CLO";
            this.lab_kHr_CLO.Size = new System.Drawing.Size(53, 20);
            this.lab_kHr_CLO.TabIndex = 80;
            this.lab_kHr_CLO.Text = "kHours";
            // 
            // CLO_T03
            // 
            this.CLO_T03.Enabled = false;
            this.CLO_T03.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T03.Location = new System.Drawing.Point(130, 73);
            this.CLO_T03.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T03.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T03.Name = "CLO_T03";
            this.CLO_T03.ReadOnly = true;
            this.CLO_T03.Size = new System.Drawing.Size(45, 23);
            this.CLO_T03.TabIndex = 79;
            this.CLO_T03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T03.ThousandsSeparator = true;
            this.CLO_T03.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.CLO_T03.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T02
            // 
            this.CLO_T02.Enabled = false;
            this.CLO_T02.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T02.Location = new System.Drawing.Point(80, 73);
            this.CLO_T02.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T02.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T02.Name = "CLO_T02";
            this.CLO_T02.ReadOnly = true;
            this.CLO_T02.Size = new System.Drawing.Size(45, 23);
            this.CLO_T02.TabIndex = 78;
            this.CLO_T02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T02.ThousandsSeparator = true;
            this.CLO_T02.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.CLO_T02.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T01
            // 
            this.CLO_T01.Enabled = false;
            this.CLO_T01.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T01.Location = new System.Drawing.Point(4, 73);
            this.CLO_T01.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CLO_T01.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T01.Name = "CLO_T01";
            this.CLO_T01.ReadOnly = true;
            this.CLO_T01.Size = new System.Drawing.Size(45, 23);
            this.CLO_T01.TabIndex = 77;
            this.CLO_T01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T01.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T01.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C14
            // 
            this.CLO_C14.DecimalPlaces = 1;
            this.CLO_C14.Enabled = false;
            this.CLO_C14.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C14.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C14.Location = new System.Drawing.Point(680, 27);
            this.CLO_C14.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C14.Name = "CLO_C14";
            this.CLO_C14.ReadOnly = true;
            this.CLO_C14.Size = new System.Drawing.Size(45, 23);
            this.CLO_C14.TabIndex = 76;
            this.CLO_C14.Value = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.CLO_C14.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C13
            // 
            this.CLO_C13.DecimalPlaces = 1;
            this.CLO_C13.Enabled = false;
            this.CLO_C13.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C13.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C13.Location = new System.Drawing.Point(630, 27);
            this.CLO_C13.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C13.Name = "CLO_C13";
            this.CLO_C13.ReadOnly = true;
            this.CLO_C13.Size = new System.Drawing.Size(45, 23);
            this.CLO_C13.TabIndex = 75;
            this.CLO_C13.Value = new decimal(new int[] {
            94,
            0,
            0,
            0});
            this.CLO_C13.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C12
            // 
            this.CLO_C12.DecimalPlaces = 1;
            this.CLO_C12.Enabled = false;
            this.CLO_C12.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C12.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C12.Location = new System.Drawing.Point(580, 27);
            this.CLO_C12.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C12.Name = "CLO_C12";
            this.CLO_C12.ReadOnly = true;
            this.CLO_C12.Size = new System.Drawing.Size(45, 23);
            this.CLO_C12.TabIndex = 74;
            this.CLO_C12.Value = new decimal(new int[] {
            92,
            0,
            0,
            0});
            this.CLO_C12.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C11
            // 
            this.CLO_C11.DecimalPlaces = 1;
            this.CLO_C11.Enabled = false;
            this.CLO_C11.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C11.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C11.Location = new System.Drawing.Point(530, 27);
            this.CLO_C11.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C11.Name = "CLO_C11";
            this.CLO_C11.ReadOnly = true;
            this.CLO_C11.Size = new System.Drawing.Size(45, 23);
            this.CLO_C11.TabIndex = 73;
            this.CLO_C11.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.CLO_C11.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C10
            // 
            this.CLO_C10.DecimalPlaces = 1;
            this.CLO_C10.Enabled = false;
            this.CLO_C10.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C10.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C10.Location = new System.Drawing.Point(480, 27);
            this.CLO_C10.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C10.Name = "CLO_C10";
            this.CLO_C10.ReadOnly = true;
            this.CLO_C10.Size = new System.Drawing.Size(45, 23);
            this.CLO_C10.TabIndex = 72;
            this.CLO_C10.Value = new decimal(new int[] {
            88,
            0,
            0,
            0});
            this.CLO_C10.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C09
            // 
            this.CLO_C09.DecimalPlaces = 1;
            this.CLO_C09.Enabled = false;
            this.CLO_C09.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C09.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C09.Location = new System.Drawing.Point(430, 27);
            this.CLO_C09.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C09.Name = "CLO_C09";
            this.CLO_C09.ReadOnly = true;
            this.CLO_C09.Size = new System.Drawing.Size(45, 23);
            this.CLO_C09.TabIndex = 71;
            this.CLO_C09.Value = new decimal(new int[] {
            87,
            0,
            0,
            0});
            this.CLO_C09.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C08
            // 
            this.CLO_C08.DecimalPlaces = 1;
            this.CLO_C08.Enabled = false;
            this.CLO_C08.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C08.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C08.Location = new System.Drawing.Point(380, 27);
            this.CLO_C08.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C08.Name = "CLO_C08";
            this.CLO_C08.ReadOnly = true;
            this.CLO_C08.Size = new System.Drawing.Size(45, 23);
            this.CLO_C08.TabIndex = 70;
            this.CLO_C08.Value = new decimal(new int[] {
            86,
            0,
            0,
            0});
            this.CLO_C08.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C07
            // 
            this.CLO_C07.DecimalPlaces = 1;
            this.CLO_C07.Enabled = false;
            this.CLO_C07.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C07.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C07.Location = new System.Drawing.Point(330, 27);
            this.CLO_C07.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C07.Name = "CLO_C07";
            this.CLO_C07.ReadOnly = true;
            this.CLO_C07.Size = new System.Drawing.Size(45, 23);
            this.CLO_C07.TabIndex = 69;
            this.CLO_C07.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.CLO_C07.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C06
            // 
            this.CLO_C06.DecimalPlaces = 1;
            this.CLO_C06.Enabled = false;
            this.CLO_C06.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C06.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C06.Location = new System.Drawing.Point(280, 27);
            this.CLO_C06.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C06.Name = "CLO_C06";
            this.CLO_C06.ReadOnly = true;
            this.CLO_C06.Size = new System.Drawing.Size(45, 23);
            this.CLO_C06.TabIndex = 68;
            this.CLO_C06.Value = new decimal(new int[] {
            84,
            0,
            0,
            0});
            this.CLO_C06.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C05
            // 
            this.CLO_C05.DecimalPlaces = 1;
            this.CLO_C05.Enabled = false;
            this.CLO_C05.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C05.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C05.Location = new System.Drawing.Point(230, 27);
            this.CLO_C05.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C05.Name = "CLO_C05";
            this.CLO_C05.ReadOnly = true;
            this.CLO_C05.Size = new System.Drawing.Size(45, 23);
            this.CLO_C05.TabIndex = 67;
            this.CLO_C05.Value = new decimal(new int[] {
            83,
            0,
            0,
            0});
            this.CLO_C05.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C04
            // 
            this.CLO_C04.DecimalPlaces = 1;
            this.CLO_C04.Enabled = false;
            this.CLO_C04.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C04.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C04.Location = new System.Drawing.Point(180, 27);
            this.CLO_C04.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C04.Name = "CLO_C04";
            this.CLO_C04.ReadOnly = true;
            this.CLO_C04.Size = new System.Drawing.Size(45, 23);
            this.CLO_C04.TabIndex = 66;
            this.CLO_C04.Value = new decimal(new int[] {
            82,
            0,
            0,
            0});
            this.CLO_C04.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C03
            // 
            this.CLO_C03.DecimalPlaces = 1;
            this.CLO_C03.Enabled = false;
            this.CLO_C03.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C03.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C03.Location = new System.Drawing.Point(130, 27);
            this.CLO_C03.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C03.Name = "CLO_C03";
            this.CLO_C03.ReadOnly = true;
            this.CLO_C03.Size = new System.Drawing.Size(45, 23);
            this.CLO_C03.TabIndex = 65;
            this.CLO_C03.Value = new decimal(new int[] {
            81,
            0,
            0,
            0});
            this.CLO_C03.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C02
            // 
            this.CLO_C02.DecimalPlaces = 1;
            this.CLO_C02.Enabled = false;
            this.CLO_C02.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C02.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C02.Location = new System.Drawing.Point(80, 27);
            this.CLO_C02.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C02.Name = "CLO_C02";
            this.CLO_C02.ReadOnly = true;
            this.CLO_C02.Size = new System.Drawing.Size(45, 23);
            this.CLO_C02.TabIndex = 64;
            this.CLO_C02.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.CLO_C02.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C01
            // 
            this.CLO_C01.DecimalPlaces = 1;
            this.CLO_C01.Enabled = false;
            this.CLO_C01.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C01.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C01.Location = new System.Drawing.Point(4, 27);
            this.CLO_C01.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C01.Name = "CLO_C01";
            this.CLO_C01.ReadOnly = true;
            this.CLO_C01.Size = new System.Drawing.Size(45, 23);
            this.CLO_C01.TabIndex = 63;
            this.CLO_C01.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.CLO_C01.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // lab_Rst_CLO
            // 
            this.lab_Rst_CLO.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rst_CLO.Location = new System.Drawing.Point(420, 0);
            this.lab_Rst_CLO.Name = "lab_Rst_CLO";
            this.lab_Rst_CLO.Size = new System.Drawing.Size(156, 19);
            this.lab_Rst_CLO.TabIndex = 72;
            this.lab_Rst_CLO.Text = "Reset Timer";
            // 
            // chart_CLO
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_CLO.ChartAreas.Add(chartArea1);
            this.chart_CLO.Enabled = false;
            this.chart_CLO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            legend1.Name = "Legend1";
            this.chart_CLO.Legends.Add(legend1);
            this.chart_CLO.Location = new System.Drawing.Point(12, 143);
            this.chart_CLO.Name = "chart_CLO";
            this.chart_CLO.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_CLO.Series.Add(series1);
            this.chart_CLO.Size = new System.Drawing.Size(793, 205);
            this.chart_CLO.TabIndex = 73;
            this.chart_CLO.Text = "chart2";
            // 
            // CLO_HOURS
            // 
            this.CLO_HOURS.AutoSize = true;
            this.CLO_HOURS.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_HOURS.Location = new System.Drawing.Point(215, 0);
            this.CLO_HOURS.Name = "CLO_HOURS";
            this.CLO_HOURS.Size = new System.Drawing.Size(59, 19);
            this.CLO_HOURS.TabIndex = 76;
            this.CLO_HOURS.Text = "0 Hours";
            // 
            // lab_Time_CLO
            // 
            this.lab_Time_CLO.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Time_CLO.Location = new System.Drawing.Point(50, 0);
            this.lab_Time_CLO.Name = "lab_Time_CLO";
            this.lab_Time_CLO.Size = new System.Drawing.Size(150, 19);
            this.lab_Time_CLO.TabIndex = 70;
            this.lab_Time_CLO.Text = "Total Oper.Time:";
            // 
            // rTS_CLO_RST
            // 
            this.rTS_CLO_RST.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO_RST.Enabled = false;
            this.rTS_CLO_RST.Location = new System.Drawing.Point(635, 2);
            this.rTS_CLO_RST.Name = "rTS_CLO_RST";
            this.rTS_CLO_RST.Size = new System.Drawing.Size(38, 18);
            this.rTS_CLO_RST.TabIndex = 94;
            this.rTS_CLO_RST.ThemeName = "Fluent";
            this.rTS_CLO_RST.Value = false;
            // 
            // FormCLO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(824, 346);
            this.Controls.Add(this.rTS_CLO_RST);
            this.Controls.Add(this.chart_CLO);
            this.Controls.Add(this.pl_CLO_CFG);
            this.Controls.Add(this.lab_Rst_CLO);
            this.Controls.Add(this.CLO_HOURS);
            this.Controls.Add(this.lab_Time_CLO);
            this.DoubleBuffered = true;
            this.Name = "FormCLO";
            this.Text = "FormCLO";
            this.Load += new System.EventHandler(this.FormCLO_Load);
            this.pl_CLO_CFG.ResumeLayout(false);
            this.pl_CLO_CFG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_RST)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pl_CLO_CFG;
        private System.Windows.Forms.Label lab_Hr_CLO;
        private System.Windows.Forms.NumericUpDown CLO_T13;
        private System.Windows.Forms.NumericUpDown CLO_T12;
        private System.Windows.Forms.NumericUpDown CLO_T11;
        private System.Windows.Forms.NumericUpDown CLO_T10;
        private System.Windows.Forms.NumericUpDown CLO_T09;
        private System.Windows.Forms.NumericUpDown CLO_T08;
        private System.Windows.Forms.NumericUpDown CLO_T07;
        private System.Windows.Forms.NumericUpDown CLO_T06;
        private System.Windows.Forms.NumericUpDown CLO_T05;
        private System.Windows.Forms.NumericUpDown CLO_T04;
        private System.Windows.Forms.Label lab_Curr_CLO;
        private System.Windows.Forms.Label lab_kHr_CLO;
        private System.Windows.Forms.NumericUpDown CLO_T03;
        private System.Windows.Forms.NumericUpDown CLO_T02;
        private System.Windows.Forms.NumericUpDown CLO_T01;
        private System.Windows.Forms.NumericUpDown CLO_C14;
        private System.Windows.Forms.NumericUpDown CLO_C13;
        private System.Windows.Forms.NumericUpDown CLO_C12;
        private System.Windows.Forms.NumericUpDown CLO_C11;
        private System.Windows.Forms.NumericUpDown CLO_C10;
        private System.Windows.Forms.NumericUpDown CLO_C09;
        private System.Windows.Forms.NumericUpDown CLO_C08;
        private System.Windows.Forms.NumericUpDown CLO_C07;
        private System.Windows.Forms.NumericUpDown CLO_C06;
        private System.Windows.Forms.NumericUpDown CLO_C05;
        private System.Windows.Forms.NumericUpDown CLO_C04;
        private System.Windows.Forms.NumericUpDown CLO_C03;
        private System.Windows.Forms.NumericUpDown CLO_C02;
        private System.Windows.Forms.NumericUpDown CLO_C01;
        private System.Windows.Forms.Label lab_Rst_CLO;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_CLO;
        private System.Windows.Forms.Label CLO_HOURS;
        private System.Windows.Forms.Label lab_Time_CLO;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO_RST;
    }
}
