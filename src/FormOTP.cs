using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Thermal-protection page: the upper and derating temperatures and the output percentage at
    /// derating (100 means off). Each track bar's label shows its value.
    /// </summary>
    public partial class FormOTP : Form
    {
        public FormOTP()
        {
            InitializeComponent();
        }

        public void GetConfig(ref UInt16 u, ref UInt16 h, ref byte v)
        {
            u = (UInt16)radTrackBar_Tmp_U.Value;
            h = (UInt16)radTrackBar_Tmp_H.Value;
            v = (byte)radTrackBar_Val_H.Value;
        }

        /// <summary>
        /// Takes the values of a read; each is clamped to its track bar's Minimum/Maximum.
        /// </summary>
        public void Reset_Config(UInt16 u, UInt16 h, byte v)
        {
            radTrackBar_Tmp_U.Value = Math.Max(radTrackBar_Tmp_U.Minimum, Math.Min(radTrackBar_Tmp_U.Maximum, u));
            radTrackBar_Tmp_H.Value = Math.Max(radTrackBar_Tmp_H.Minimum, Math.Min(radTrackBar_Tmp_H.Maximum, h));
            radTrackBar_Val_H.Value = Math.Max(radTrackBar_Val_H.Minimum, Math.Min(radTrackBar_Val_H.Maximum, v));
            ShowValues();
        }

        /// <summary>
        /// Detaches the labels from the track bars while a profile load sets both itself.
        /// </summary>
        public void Disable_EventHandle()
        {
            radTrackBar_Tmp_U.ValueChanged -= radTrackBar_ValueChanged;
            radTrackBar_Tmp_H.ValueChanged -= radTrackBar_ValueChanged;
            radTrackBar_Val_H.ValueChanged -= radTrackBar_ValueChanged;
        }

        public void Enable_EventHandle()
        {
            radTrackBar_Tmp_U.ValueChanged += radTrackBar_ValueChanged;
            radTrackBar_Tmp_H.ValueChanged += radTrackBar_ValueChanged;
            radTrackBar_Val_H.ValueChanged += radTrackBar_ValueChanged;
        }

        public void ShowStatus(string str)
        {
            lab_OTP_Status.Text = str;
        }

        public void SwtLangEng()
        {
            lab_Tmp_U.Text = "Upper Temperature:";
            lab_Tmp_H.Text = "Derating Temperature:";
            lab_Val_H.Text = "Output at Derating(%):";
        }

        public void SwtLangChs()
        {
            lab_Tmp_U.Text = "上限温度:";
            lab_Tmp_H.Text = "降额温度:";
            lab_Val_H.Text = "降额输出(%):";
        }

        private void ShowValues()
        {
            OTP_TMP_U.Text = radTrackBar_Tmp_U.Value.ToString();
            OTP_TMP_H.Text = radTrackBar_Tmp_H.Value.ToString();
            OTP_VAL_H.Text = radTrackBar_Val_H.Value.ToString();
        }

        /// <summary>
        /// Shared by the three track bars.
        /// </summary>
        private void radTrackBar_ValueChanged(object sender, EventArgs e)
        {
            ShowValues();
        }
    }
}
