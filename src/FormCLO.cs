/*
 * Shows 14 current percentages and 13 time points in read-only spinners and draws them as a
 * stepped area chart of current against kHours. The owning code moves values in and out through
 * GetConfig, SetConfig and CmpConfig. All three use the same index order, C01..C14 for currents
 * and T01..T13 for times. Every spinner's ValueChanged runs CLO_Chart_Update, which also reorders
 * the time spinners, so any write to a spinner redraws the chart, including writes made by
 * SetConfig. The hours label, reset toggle and language methods are simple setters and getters for
 * the surrounding UI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_AirSet
{
    public partial class FormCLO : Form
    {
        public FormCLO()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Draws the chart once from the designer values, because no ValueChanged has fired yet
        /// when the form loads.
        /// </summary>
        private void FormCLO_Load(object sender, EventArgs e)
        {
            CLO_Chart_Update();
        }

        /// <summary>
        /// Copies spinner values into caller-supplied arrays, which must each hold at least 14
        /// entries or an IndexOutOfRangeException is thrown. The UInt16 casts keep whole values
        /// because the time spinners are only ever given whole numbers from 1 to 50 here.
        /// </summary>
        public void GetConfig(ref decimal[] DimLev, ref UInt16[] DimTim)
        {
            DimLev[0] = CLO_C01.Value;
            DimLev[1] = CLO_C02.Value;
            DimLev[2] = CLO_C03.Value;
            DimLev[3] = CLO_C04.Value;
            DimLev[4] = CLO_C05.Value;
            DimLev[5] = CLO_C06.Value;
            DimLev[6] = CLO_C07.Value;
            DimLev[7] = CLO_C08.Value;
            DimLev[8] = CLO_C09.Value;
            DimLev[9] = CLO_C10.Value;
            DimLev[10] = CLO_C11.Value;
            DimLev[11] = CLO_C12.Value;
            DimLev[12] = CLO_C13.Value;
            DimLev[13] = CLO_C14.Value;
            DimTim[0] = (UInt16)CLO_T01.Value;
            DimTim[1] = (UInt16)CLO_T02.Value;
            DimTim[2] = (UInt16)CLO_T03.Value;
            DimTim[3] = (UInt16)CLO_T04.Value;
            DimTim[4] = (UInt16)CLO_T05.Value;
            DimTim[5] = (UInt16)CLO_T06.Value;
            DimTim[6] = (UInt16)CLO_T07.Value;
            DimTim[7] = (UInt16)CLO_T08.Value;
            DimTim[8] = (UInt16)CLO_T09.Value;
            DimTim[9] = (UInt16)CLO_T10.Value;
            DimTim[10] = (UInt16)CLO_T11.Value;
            DimTim[11] = (UInt16)CLO_T12.Value;
            DimTim[12] = (UInt16)CLO_T13.Value;
            // There are only 13 time spinners, so slot 13 gets 0xffff; CmpConfig never compares
            // this slot and SetConfig never reads it.
            DimTim[13] = 0xffff;
        }

        /// <summary>
        /// Each assignment raises ValueChanged, so the chart is redrawn and later time spinners may
        /// be pushed up before their own new value arrives. A value outside a spinner's
        /// Minimum/Maximum makes NumericUpDown throw, for example a current below 60 or a time
        /// above 50. The empty catch then leaves that spinner and every later one unchanged.
        /// </summary>
        public void SetConfig(decimal[] DimLev, UInt16[] DimTim)
        {
            try
            {
                CLO_C01.Value = DimLev[0];
                CLO_C02.Value = DimLev[1];
                CLO_C03.Value = DimLev[2];
                CLO_C04.Value = DimLev[3];
                CLO_C05.Value = DimLev[4];
                CLO_C06.Value = DimLev[5];
                CLO_C07.Value = DimLev[6];
                CLO_C08.Value = DimLev[7];
                CLO_C09.Value = DimLev[8];
                CLO_C10.Value = DimLev[9];
                CLO_C11.Value = DimLev[10];
                CLO_C12.Value = DimLev[11];
                CLO_C13.Value = DimLev[12];
                CLO_C14.Value = DimLev[13];
                CLO_T01.Value = DimTim[0];
                CLO_T02.Value = DimTim[1];
                CLO_T03.Value = DimTim[2];
                CLO_T04.Value = DimTim[3];
                CLO_T05.Value = DimTim[4];
                CLO_T06.Value = DimTim[5];
                CLO_T07.Value = DimTim[6];
                CLO_T08.Value = DimTim[7];
                CLO_T09.Value = DimTim[8];
                CLO_T10.Value = DimTim[9];
                CLO_T11.Value = DimTim[10];
                CLO_T12.Value = DimTim[11];
                CLO_T13.Value = DimTim[12];
            }
            catch { }
        }

        /// <summary>
        /// Returns true at the first spinner that differs from its array entry, so true means the
        /// form and the arrays disagree. DimLev needs 14 entries and DimTim at least 13. The UInt16
        /// entries are widened to decimal for the comparison.
        /// </summary>
        public bool CmpConfig(decimal[] DimLev, UInt16[] DimTim)
        {
            if (CLO_C01.Value != DimLev[0]) return true;
            if (CLO_C02.Value != DimLev[1]) return true;
            if (CLO_C03.Value != DimLev[2]) return true;
            if (CLO_C04.Value != DimLev[3]) return true;
            if (CLO_C05.Value != DimLev[4]) return true;
            if (CLO_C06.Value != DimLev[5]) return true;
            if (CLO_C07.Value != DimLev[6]) return true;
            if (CLO_C08.Value != DimLev[7]) return true;
            if (CLO_C09.Value != DimLev[8]) return true;
            if (CLO_C10.Value != DimLev[9]) return true;
            if (CLO_C11.Value != DimLev[10]) return true;
            if (CLO_C12.Value != DimLev[11]) return true;
            if (CLO_C13.Value != DimLev[12]) return true;
            if (CLO_C14.Value != DimLev[13]) return true;
            if (CLO_T01.Value != DimTim[0]) return true;
            if (CLO_T02.Value != DimTim[1]) return true;
            if (CLO_T03.Value != DimTim[2]) return true;
            if (CLO_T04.Value != DimTim[3]) return true;
            if (CLO_T05.Value != DimTim[4]) return true;
            if (CLO_T06.Value != DimTim[5]) return true;
            if (CLO_T07.Value != DimTim[6]) return true;
            if (CLO_T08.Value != DimTim[7]) return true;
            if (CLO_T09.Value != DimTim[8]) return true;
            if (CLO_T10.Value != DimTim[9]) return true;
            if (CLO_T11.Value != DimTim[10]) return true;
            if (CLO_T12.Value != DimTim[11]) return true;
            if (CLO_T13.Value != DimTim[12]) return true;
           
            return false;
        }

        public void SetTotalHours(string str)
        {
            CLO_HOURS.Text = str;
        }

        /// <summary>
        /// Reports the reset toggle's state; nothing in this class reads or clears it.
        /// </summary>
        public bool GetTmrResetSta()
        {
            return rTS_CLO_RST.Value;
        }


        public void SwtLangEng()
        {
            lab_Time_CLO.Text = "Total Oper.Time:";
            Point Pos = lab_Time_CLO.Location;
            // The 30-pixel shift is relative and is reversed by SwtLangChs, so the label's
            // position depends on which language method ran last. Calling the same one twice moves
            // the label twice.
            Pos.X -= 30;
            lab_Time_CLO.Location = Pos;
            lab_Rst_CLO.Text = "Reset Timer";
            lab_Curr_CLO.Text = "Current%";
            lab_kHr_CLO.Text = "kHours";
            lab_Hr_CLO.Text = "Hours";
        }
        public void SwtLangChs()
        {
            lab_Time_CLO.Text = "累计运行时间:";
            Point Pos = lab_Time_CLO.Location;
            Pos.X += 30;
            lab_Time_CLO.Location = Pos;
            lab_Rst_CLO.Text = "重置时间";
            lab_Curr_CLO.Text = "电流%";
            lab_kHr_CLO.Text = "千小时";
            lab_Hr_CLO.Text = "小时";
        }
        /// <summary>
        /// Rebuilds the chart from the spinners. Along the way it sets each current spinner's
        /// display precision and forces the time points to rise.
        /// </summary>
        private void CLO_Chart_Update()
        {
            double[] DimCur = new double[14];
            UInt16[] DimTim = new UInt16[14];
            byte i = 0;
            DimCur[i++] = Convert.ToDouble(CLO_C01.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C02.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C03.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C04.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C05.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C06.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C07.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C08.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C09.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C10.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C11.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C12.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C13.Value);
            DimCur[i++] = Convert.ToDouble(CLO_C14.Value);

            i = 0;
            // A current above 99.5 is shown without a decimal place. In practice that is 100, the
            // default NumericUpDown maximum, so 100 shows as "100" while 99.5 shows as "99.5".
            if (DimCur[i++] > 99.5) CLO_C01.DecimalPlaces = 0; else CLO_C01.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C02.DecimalPlaces = 0; else CLO_C02.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C03.DecimalPlaces = 0; else CLO_C03.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C04.DecimalPlaces = 0; else CLO_C04.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C05.DecimalPlaces = 0; else CLO_C05.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C06.DecimalPlaces = 0; else CLO_C06.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C07.DecimalPlaces = 0; else CLO_C07.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C08.DecimalPlaces = 0; else CLO_C08.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C09.DecimalPlaces = 0; else CLO_C09.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C10.DecimalPlaces = 0; else CLO_C10.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C11.DecimalPlaces = 0; else CLO_C11.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C12.DecimalPlaces = 0; else CLO_C12.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C13.DecimalPlaces = 0; else CLO_C13.DecimalPlaces = 1;
            if (DimCur[i++] > 99.5) CLO_C14.DecimalPlaces = 0; else CLO_C14.DecimalPlaces = 1;

            // Converts percent to a fraction, e.g. 80 becomes 0.8, to match the Y axis range 0.6
            // to 1 and its "0%" label format, which multiplies by 100 for display.
            for (i = 0; i < 14; i++)
            {
                double t = DimCur[i];
                t /= 100;
                DimCur[i] = t; 
            }
            
            i = 0;
            DimTim[i++] = System.Convert.ToUInt16(CLO_T01.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T02.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T03.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T04.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T05.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T06.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T07.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T08.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T09.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T10.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T11.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T12.Value);
            DimTim[i++] = System.Convert.ToUInt16(CLO_T13.Value);
            // Starting at index 1 leaves T01 out of the ordering. Each of T03..T13 that is not
            // already larger than its predecessor is set to the predecessor plus one, capped at
            // 50. Example: T02=4, T03=4, T04=5 becomes 4, 5, 6. At the top the cap can leave equal
            // neighbours, e.g. 50, 50. The last pass adjusts DimTim[13], which is never written
            // back.
            for (i = 1; i < 13; i++)
            {
                if (DimTim[i] >= DimTim[i + 1])
                {
                    DimTim[i + 1] = DimTim[i];
                    DimTim[i + 1]++;
                    if (DimTim[i + 1] > 50) DimTim[i + 1] = 50;
                }
            }
            
            i = 0;
            // Writing back a changed value raises ValueChanged and re-enters this method before
            // the remaining spinners are written. The nested pass reads the partly written set and
            // orders it the same way, so the values settle once no spinner changes.
            CLO_T01.Value = DimTim[i++];
            CLO_T02.Value = DimTim[i++];
            CLO_T03.Value = DimTim[i++];
            CLO_T04.Value = DimTim[i++];
            CLO_T05.Value = DimTim[i++];
            CLO_T06.Value = DimTim[i++];
            CLO_T07.Value = DimTim[i++];
            CLO_T08.Value = DimTim[i++];
            CLO_T09.Value = DimTim[i++];
            CLO_T10.Value = DimTim[i++];
            CLO_T11.Value = DimTim[i++];
            CLO_T12.Value = DimTim[i++];
            CLO_T13.Value = DimTim[i++];

            // Hides the legend and grids. It also fixes the axes to 0 to 50 kHours and 60% to
            // 100%, which match the spinners' ranges.
            chart_CLO.Legends["Legend1"].Enabled = false;
            chart_CLO.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
            chart_CLO.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = false;
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Title = "kHours";
            chart_CLO.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0%";
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Maximum = 50;
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Interval = 2;
            chart_CLO.ChartAreas["ChartArea1"].AxisY.Maximum = 1;
            chart_CLO.ChartAreas["ChartArea1"].AxisY.Minimum = 0.6;
            chart_CLO.ChartAreas["ChartArea1"].AxisY.Interval = 0.05;
            chart_CLO.Series["Series1"].Color = Color.DarkGray;
            chart_CLO.Series["Series1"].BorderWidth = 3;
            chart_CLO.Series["Series1"].ChartType = SeriesChartType.Area;
            chart_CLO.Series["Series1"].Points.Clear();
            // The curve starts at x=0 at the second current level, so C01 and T01 are not plotted.
            // T01 sits under the "Hours" label, while the chart's X axis is in kHours.
            chart_CLO.Series["Series1"].Points.AddXY((double)0, DimCur[1]);
            // Each time point adds two points at the same x, the level before and the level after,
            // which draws vertical steps. With the designer values this gives (0,0.80), (4,0.80),
            // (4,0.81), (8,0.81), (8,0.82) and so on up to (48,0.95).
            for (i = 1; i < 13; i++)
            {
                chart_CLO.Series["Series1"].Points.AddXY((double)DimTim[i], DimCur[i]);
                chart_CLO.Series["Series1"].Points.AddXY((double)DimTim[i], DimCur[i + 1]);
            }
            // After the loop i is 13, so the last level, C14, is carried flat to the axis maximum
            // of 50.
            chart_CLO.Series["Series1"].Points.AddXY((double)50, DimCur[i]);
        }

        /// <summary>
        /// Shared by all 27 spinners, so a change to any of them redraws the chart and re-checks
        /// the time order.
        /// </summary>
        private void CLO_ValueChanged(object sender, EventArgs e)
        {
            CLO_Chart_Update();
        }

    }


}
