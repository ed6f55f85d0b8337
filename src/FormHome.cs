using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Home page: driver model, firmware, output current and its range, dim mode, dim-off level and
    /// the constant-lumen and thermal-protection switches. FrmMain fills it from a read and takes
    /// the values for a write or a profile; it also finds some controls by name.
    /// </summary>
    public partial class FormHome : Form
    {
        public FormHome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A reader block carries the name padded with NUL bytes and ends in its checksum, so the
        /// name stops at the first NUL.
        /// </summary>
        public void SetDrvModel(string model)
        {
            drv_name.Text = (model ?? "").Split('\0')[0].Trim();
        }

        public void SetFwRevision(string rev)
        {
            lab_FW_Rev.Text = rev;
        }

        public void SetIoutRead(UInt16 iout)
        {
            lab_Iout_Read.Text = iout.ToString() + " mA";
        }

        /// <summary>
        /// The range the driver allows becomes the limits of the set current.
        /// </summary>
        public void SetIoutRange(UInt16 min, UInt16 max)
        {
            Iout_set.Minimum = min;
            Iout_set.Maximum = max;
            lab_Iout_Range.Text = min.ToString() + " - " + max.ToString() + " mA";
        }

        /// <summary>
        /// Clamped to the control's Minimum/Maximum, since NumericUpDown.Value throws outside them.
        /// </summary>
        public void ResetIoutSet(UInt16 iout)
        {
            if (iout < Iout_set.Minimum)
                Iout_set.Value = Iout_set.Minimum;
            else if (iout > Iout_set.Maximum)
                Iout_set.Value = Iout_set.Maximum;
            else
                Iout_set.Value = iout;
        }

        public UInt16 GetIoutSet()
        {
            return (UInt16)Iout_set.Value;
        }

        /// <summary>
        /// Cable codes: 9, 10 and 12 for the single modes, 4 for timer dimming.
        /// </summary>
        public byte GetDimMode()
        {
            if (rBt_Dim_TMR.Checked)
                return 4;
            return GetDimModeNFC();
        }

        /// <summary>
        /// Reader codes: as GetDimMode, but 11 for timer dimming. With no button checked the result
        /// is 10.
        /// </summary>
        public byte GetDimModeNFC()
        {
            byte mode = 10;
            if (rBt_Dim_1V9.Checked) mode = 9;
            if (rBt_Dim_1V10.Checked) mode = 10;
            if (rBt_Dim_PWM.Checked) mode = 12;
            if (rBt_Dim_TMR.Checked) mode = 11;

            return mode;
        }

        /// <summary>
        /// 4, 14 and 15 are the timer variants a driver reports over the cable; other codes than
        /// these and 9, 10, 12 leave the selection unchanged.
        /// </summary>
        public void SetDimMode(byte mode)
        {
            if (mode == 4 || mode == 14 || mode == 15)
                rBt_Dim_TMR.Checked = true;
            else
                SetDimModeNFC(mode);
        }

        public void SetDimModeNFC(byte mode)
        {
            if (mode == 9) rBt_Dim_1V9.Checked = true;
            if (mode == 10) rBt_Dim_1V10.Checked = true;
            if (mode == 12) rBt_Dim_PWM.Checked = true;
            if (mode == 11 || mode == 14 || mode == 15) rBt_Dim_TMR.Checked = true;
        }

        /// <summary>
        /// The dim-off level in volts, or 0 while its switch is off.
        /// </summary>
        public double GetDimOff()
        {
            if (!rTS_DIM_OFF_EN.Value)
                return 0;
            return (double)dim_volt.Value;
        }

        /// <summary>
        /// A level above 0 turns the switch on and 0 turns it off, the rule a profile load applies.
        /// The level is clamped to the control's range.
        /// </summary>
        public void SetDimOff(double volt)
        {
            decimal v = (decimal)volt;
            if (v < dim_volt.Minimum)
                v = dim_volt.Minimum;
            else if (v > dim_volt.Maximum)
                v = dim_volt.Maximum;

            dim_volt.Value = v;
            rTS_DIM_OFF_EN.Value = v > 0;
        }

        public bool GetCLOEna()
        {
            return rTS_CLO.Value;
        }

        public void SetCLOEna(bool b)
        {
            rTS_CLO.Value = b;
        }

        public bool GetLampOTPEna()
        {
            return rTS_OTP.Value;
        }

        public void SetLampOTPEna(bool b)
        {
            rTS_OTP.Value = b;
        }

        public void SwtLangEng()
        {
            lab_Model.Text = "Model:";
            lab_FW.Text = "Firmware:";
            lab_Iset.Text = "Set Current(mA):";
            lab_Iread.Text = "Read Current:";
            lab_Range.Text = "Current Range:";
            lab_DimMode.Text = "Dim Mode:";
            rBt_Dim_TMR.Text = "Timer";
            lab_DimOff.Text = "Dim Off(V):";
            lab_CLO.Text = "Constant Lumen";
            lab_OTP.Text = "Thermal Protection";
        }

        public void SwtLangChs()
        {
            lab_Model.Text = "型号:";
            lab_FW.Text = "固件版本:";
            lab_Iset.Text = "设置电流(mA):";
            lab_Iread.Text = "读取电流:";
            lab_Range.Text = "电流范围:";
            lab_DimMode.Text = "调光方式:";
            rBt_Dim_TMR.Text = "定时";
            lab_DimOff.Text = "调光关断(V):";
            lab_CLO.Text = "恒定流明";
            lab_OTP.Text = "过热保护";
        }
    }
}
