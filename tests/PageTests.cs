/*
 * Exercises the page forms, either directly or through one write pass each. The write tests cover
 * the current check that blocks a write and when the dim-off voltage is written. The direct tests
 * cover the thermal labels with their detachable handlers, the timer modes with their tables and
 * midnight codes, and the lumen table with its chart. Timer and lumen tables go in through
 * SetConfig and come back through GetConfig. CmpConfig is expected to return false when its
 * arguments match the page and true once one value differs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;
using Xunit;
using static WindowsFormsApplication_AirSet.Tests.Harness;

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>
    /// The rules of the home, thermal, timer and lumen pages that the read, write and profile
    /// jobs rest on.
    /// </summary>
    public class PageTests
    {
        [Fact]
        public void WriteWithNoSetCurrentStartsNoCycle()
        {
            using (FrmMain frm = Start(tag: Sample("sample_tag.txt")))
            {
                // No read has filled the home page, so its set current is still out of range and
                // the write is refused before any cycle starts.
                Call(frm, "bt_Write_Click", null, EventArgs.Empty);
                Assert.Equal("Set current value is out of range, please re-input", Status(frm));
                Assert.Equal(0, Get<byte>(frm, "bStatus_NFC_Write_In_Process"));
                Assert.True(Get<ToolStripButton>(frm, "tBtn_Read").Enabled);
            }
        }

        [Fact]
        public void DimOffGoesOutOnlyWhenSwitchedOnAndNeverInTimerMode()
        {
            string tag = Sample("sample_tag.txt");
            using (FrmMain frm = Start(tag: tag))
            {
                Form home = Get<Form>(frm, "frmHome");
                Find<NumericUpDown>(home, "Iout_set").Value = 500;
                // 2.3 V is set here but goes unused while the dim-off switch is off.
                Find<NumericUpDown>(home, "dim_volt").Value = 2.3m;
                RadToggleSwitch dimOff = Find<RadToggleSwitch>(home, "rTS_DIM_OFF_EN");
                Call(frm, "bt_Write_Click", null, EventArgs.Empty);

                WritePass(frm);
                // With dim-off off, the block reads 00-14-00-00 whatever dim_volt holds.
                Assert.Equal("00-14-00-00", Hex(TagBytes(tag), 16, 8, 4));
                Assert.Equal("0A", Hex(TagBytes(tag), 32, 2, 1));

                dimOff.Value = true;
                WritePass(frm);
                // Switched on, the last two bytes carry 2.3 V as 230 = 0xE6, high byte first.
                Assert.Equal("00-FA-00-E6", Hex(TagBytes(tag), 16, 8, 4));

                // Timer dimming overrides the switch: the next pass writes the off block again,
                // and the page clears both the switch and the voltage.
                Find<RadioButton>(home, "rBt_Dim_TMR").Checked = true;
                WritePass(frm);
                Assert.Equal("00-14-00-00", Hex(TagBytes(tag), 16, 8, 4));
                Assert.False(dimOff.Value);
                Assert.Equal(0m, Find<NumericUpDown>(home, "dim_volt").Value);
            }
        }

        [Fact]
        public void ThermalLabelsFollowTheTrackBarsUnlessDetached()
        {
            using (FrmMain frm = Start())
            {
                FormOTP otp = Get<FormOTP>(frm, "frmOTP");
                RadTrackBar upper = Find<RadTrackBar>(otp, "radTrackBar_Tmp_U");
                Label label = Find<Label>(otp, "OTP_TMP_U");

                upper.Value = 130;
                Assert.Equal("130", label.Text);

                // While the handlers are detached, the label keeps its old text as the track bar
                // moves; reattaching makes it follow again.
                otp.Disable_EventHandle();
                upper.Value = 140;
                Assert.Equal("130", label.Text);

                otp.Enable_EventHandle();
                upper.Value = 150;
                Assert.Equal("150", label.Text);
            }
        }

        [Fact]
        public void TimerModesShowTheirPanelAndRoundTripTheirTables()
        {
            using (FrmMain frm = Start())
            {
                Get<ToolStripButton>(frm, "tBtn_TMR").PerformClick();
                FormTmrDim tmr = Get<FormTmrDim>(frm, "frmTmr");
                string[] panels = { "pl_Tmr_F", "pl_Tmr_P", "pl_Tmr_M" };
                string[] buttons = { "rBt_M_F", "rBt_M_P", "rBt_M_M" };
                // The inputs of each mode's panel end in these suffixes, in the same order as
                // panels and modes.
                string[] suffix = { "", "_Pcnt", "_Mid" };
                byte[] modes = { 4, 14, 15 };
                // Seconds for the fixed first step, percent x100 for the percentage steps, and
                // seconds for hour steps.
                double[][] times =
                {
                    new double[] { 45, 9000, 9000, 9000, 9000, 65535 },
                    new double[] { 2500, 2500, 2500, 2500, 2500, 65535 },
                    new double[] { 9000, 9000, 9000, 9000, 9000, 65535 },
                };
                // These are what the first two time inputs show: 45 s stays 45, 9000 s shows as
                // 2.5 hours, and 2500 hundredths of a percent shows as 25.
                decimal[][] shown = { new decimal[] { 45, 2.5m }, new decimal[] { 25, 25 }, new decimal[] { 2.5m, 2.5m } };

                for (int m = 0; m < 3; m++)
                {
                    Find<RadioButton>(tmr, buttons[m]).Checked = true;
                    // Only the panel of the selected mode is visible.
                    Assert.Equal(panels.Select((p, i) => i == m), panels.Select(p => Find<Panel>(tmr, p).Visible));

                    ushort[] lev = { 90, 80, 70, 60, 50, 40 };
                    // SetConfig gets a copy, so nothing it does to its array can change times[m],
                    // which is the expected output.
                    double[] tim = (double[])times[m].Clone();
                    // 300 is the slew value, read back below as slew.
                    tmr.SetConfig(modes[m], lev, tim, 300);
                    Assert.Equal(shown[m][0], Find<NumericUpDown>(tmr, "TmDim_Tim1" + suffix[m]).Value);
                    Assert.Equal(shown[m][1], Find<NumericUpDown>(tmr, "TmDim_Tim2" + suffix[m]).Value);

                    ushort[] levOut = new ushort[6];
                    double[] timOut = new double[6];
                    ushort slew = 0;
                    tmr.GetConfig(modes[m], ref levOut, ref timOut, ref slew);
                    Assert.Equal(lev, levOut);
                    // The trailing 65535 survives the round trip in every mode.
                    Assert.Equal(times[m], timOut);
                    Assert.Equal(300, slew);
                    // CmpConfig returns false for values that match the page, and true once a
                    // level differs, here 60 changed to 65.
                    Assert.False(tmr.CmpConfig(modes[m], levOut, timOut, slew));

                    levOut[3] = 65;
                    Assert.True(tmr.CmpConfig(modes[m], levOut, timOut, slew));
                }
            }
        }

        [Fact]
        public void MidnightCodesMatchEveryListedTime()
        {
            using (FrmMain frm = Start())
            {
                FormTmrDim tmr = Get<FormTmrDim>(frm, "frmTmr");
                ComboBox midnight = Find<ComboBox>(tmr, "MidNight_Set");
                for (int i = 0; i < midnight.Items.Count; i++)
                {
                    midnight.SelectedIndex = i;
                    // Item i gives code 12 + i, so the first listed time is code 12.
                    byte code = tmr.GetMidNight();
                    Assert.Equal(12 + i, code);

                    // Another item is selected first so that SetMidNight has to move the selection
                    // back; after the last item this wraps to 0.
                    midnight.SelectedIndex = (i + 1) % midnight.Items.Count;
                    tmr.SetMidNight(code);
                    Assert.Equal(i, midnight.SelectedIndex);
                }
            }
        }

        [Fact]
        public void LumenHoursArePushedUpAndTheChartSteps()
        {
            using (FrmMain frm = Start())
            {
                FormCLO clo = Get<FormCLO>(frm, "frmCLO");
                // Levels run 70, 71.5, up to 89.5. All hours are 4, except 2 at index 0 and 49 at
                // index 10.
                decimal[] lev = Enumerable.Range(0, 14).Select(i => 70m + i * 1.5m).ToArray();
                ushort[] tim = Enumerable.Repeat((ushort)4, 14).ToArray();
                tim[0] = 2;
                tim[10] = 49;
                clo.SetConfig(lev, tim);

                decimal[] levOut = new decimal[14];
                ushort[] timOut = new ushort[14];
                clo.GetConfig(ref levOut, ref timOut);
                Assert.Equal(lev, levOut);
                // Each hour below one past the one before it is raised to that: 4 after 4 becomes
                // 5, and so on up to 12. 49 is kept, the two after it become 50, which no hour
                // passes here, and the last entry becomes 0xFFFF.
                Assert.Equal(new ushort[] { 2, 4, 5, 6, 7, 8, 9, 10, 11, 12, 49, 50, 50, 0xFFFF }, timOut);
                Assert.False(clo.CmpConfig(levOut, timOut));
                // One changed hour is enough for CmpConfig to report a difference.
                timOut[5] = 20;
                Assert.True(clo.CmpConfig(levOut, timOut));

                DataPointCollection points = Find<Chart>(clo, "chart_CLO").Series["Series1"].Points;
                // The chart draws the table as a staircase with two points per run. Thirteen runs
                // give 26 points, and levels appear as fractions, so 71.5 is 0.715.
                Assert.Equal(26, points.Count);
                Assert.Equal(new[] { 0, 0.715 }, new[] { points[0].XValue, points[0].YValues[0] });
                // A run ends at its hour and the next one starts at the same x, so the line rises
                // straight up at hour 4.
                Assert.Equal(new[] { 4, 0.715 }, new[] { points[1].XValue, points[1].YValues[0] });
                Assert.Equal(new[] { 4, 0.73 }, new[] { points[2].XValue, points[2].YValues[0] });
                // The staircase ends at hour 50 with the last level, 89.5.
                Assert.Equal(new[] { 50, 0.895 }, new[] { points[25].XValue, points[25].YValues[0] });
            }
        }
    }
}
