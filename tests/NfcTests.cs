/*
 * Runs the main window in NFC mode against a sample tag file, pressing Read or Write through the
 * private handlers and ticking the NFC timers by hand. The read test checks every page after one
 * pass. It then checks that the ongoing cycle skips a driver whose model block fails its checksum.
 * The other tests check that a read without a tag keeps retrying until Stop, and that a write
 * stores each page's values in the tag bytes and counts the driver once. The tag file is passed to
 * Start, and the test reaches the same file through the AIRSET_NFC_TAG variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using static WindowsFormsApplication_AirSet.Tests.Harness;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class NfcTests
    {
        /// <summary>
        /// Presses Read and ticks the reader cycle through one pass over the tag (steps 1 to 4).
        /// </summary>
        static void ReadOnce(FrmMain frm)
        {
            Call(frm, "bt_Read_Click", Get<ToolStripButton>(frm, "tBtn_Read"), EventArgs.Empty);
            // Status 4 ends one pass; the loop gives up after ten ticks, so a cycle that never
            // gets there, as with no tag, still returns.
            for (int i = 0; i < 10 && Get<byte>(frm, "bStatus_NFC_Read_In_Process") != 4; i++)
                Call(frm, "timer_nfc_Read_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void ReadFillsEveryPage()
        {
            using (FrmMain frm = Start(tag: Sample("sample_tag.txt")))
            {
                ReadOnce(frm);

                Assert.Equal("Read LED driver parameters OK", Status(frm));
                Form home = Get<Form>(frm, "frmHome");
                Assert.Equal("LED-DRV-100W-700mA", Find<Label>(home, "drv_name").Text);
                Assert.Equal("2.1", Find<Label>(home, "lab_FW_Rev").Text);
                Assert.Equal("350 - 1050 mA", Find<Label>(home, "lab_Iout_Range").Text);
                Assert.Equal(700m, Find<NumericUpDown>(home, "Iout_set").Value);
                Assert.True(Find<RadioButton>(home, "rBt_Dim_TMR").Checked);
                Assert.Equal(1.5m, Find<NumericUpDown>(home, "dim_volt").Value);
                // Flag_OK shows after a driver read whose data checked out; below it goes hidden
                // again when the next driver fails.
                Assert.True(Find<Control>(home, "Flag_OK").Visible);

                FormTmrDim tmr = Get<FormTmrDim>(frm, "frmTmr");
                // Mode 14 is the percent table, whose inputs end in _Pcnt.
                Assert.Equal(14, tmr.GetModeNFC());
                Assert.Equal(new decimal[] { 70, 90, 80, 55, 30, 30 },
                    new[] { 1, 2, 3, 4, 5, 6 }.Select(i => Find<NumericUpDown>(tmr, "TmDim_Lev" + i + "_Pcnt").Value));
                Assert.Equal(20m, Find<NumericUpDown>(tmr, "TmDim_Tim3_Pcnt").Value);
                Assert.Equal("120", Find<NumericUpDown>(tmr, "Fadetime_Pcnt").Text);
                Assert.Equal(10m, Find<NumericUpDown>(tmr, "PwrOnTime_Pcnt").Value);

                Form otp = Get<Form>(frm, "frmOTP");
                Assert.Equal(100f, Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value);
                Assert.Equal(90f, Find<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value);
                Assert.Equal("50", Find<Label>(otp, "OTP_VAL_H").Text);

                Form clo = Get<Form>(frm, "frmCLO");
                Assert.Equal(75m, Find<NumericUpDown>(clo, "CLO_C01").Value);
                Assert.Equal(92m, Find<NumericUpDown>(clo, "CLO_C13").Value);
                Assert.Equal(48m, Find<NumericUpDown>(clo, "CLO_T13").Value);
                Assert.Equal("300 Hours", Find<Label>(clo, "CLO_HOURS").Text);

                // The cycle goes on with the next driver: one whose model block fails its
                // checksum is not taken.
                string[] lines = File.ReadAllLines(Environment.GetEnvironmentVariable("AIRSET_NFC_TAG"));
                // Overwrites the fourth line of the tag file with other bytes, so the model block
                // no longer matches its checksum.
                lines[3] = "4D 45 44 2D";
                File.WriteAllLines(Environment.GetEnvironmentVariable("AIRSET_NFC_TAG"), lines);
                // Two more ticks carry the cycle from the finished pass to the check of the next
                // driver.
                Call(frm, "timer_nfc_Read_Tick", null, EventArgs.Empty);
                Call(frm, "timer_nfc_Read_Tick", null, EventArgs.Empty);
                Assert.Equal("Searching LED driver ......", Status(frm));
                Assert.False(Find<Control>(home, "Flag_OK").Visible);
            }
        }

        [Fact]
        public void ReadWithNoTagKeepsTryingUntilStop()
        {
            using (FrmMain frm = Start())
            {
                ReadOnce(frm);
                // With no tag the ten ticks never reach step 4, and the cycle keeps retrying at
                // step 1 or 2.
                Assert.InRange(Get<byte>(frm, "bStatus_NFC_Read_In_Process"), 1, 2);
                Assert.Equal("Connecting NFC programmer, please wait ...", Status(frm));
                Assert.False(Get<ToolStripButton>(frm, "tBtn_Write").Enabled);
                // Retrying opens no modal dialog, so nothing had to close one during the loop
                // above.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Modal);

                // Stop takes effect on the next tick, which brings the status back to 0 and shows
                // the ready text.
                Call(frm, "bt_Stop_Click", null, EventArgs.Empty);
                Call(frm, "timer_nfc_Read_Tick", null, EventArgs.Empty);
                Assert.Equal(0, Get<byte>(frm, "bStatus_NFC_Read_In_Process"));
                Assert.Equal("NFC programmer is ready for operation now", Status(frm));
                Assert.True(Get<ToolStripButton>(frm, "tBtn_Write").Enabled);
            }
        }

        [Fact]
        public void WriteStoresThePagesAndCountsTheDriver()
        {
            string tag = Sample("sample_tag.txt");
            using (FrmMain frm = Start(tag: tag))
            {
                Form home = Get<Form>(frm, "frmHome");
                Find<NumericUpDown>(home, "Iout_set").Value = 500;
                Find<RadioButton>(home, "rBt_Dim_TMR").Checked = true;
                Find<RadToggleSwitch>(home, "rTS_CLO").Value = true;
                Find<RadToggleSwitch>(home, "rTS_OTP").Value = true;

                FormTmrDim tmr = Get<FormTmrDim>(frm, "frmTmr");
                Get<ToolStripButton>(frm, "tBtn_TMR").PerformClick();
                Find<RadioButton>(tmr, "rBt_M_M").Checked = true;
                // Item 6 is midnight code 18, that is 12 plus the index, which appears as 0x12 in
                // the slice checked at 32, 24.
                Find<ComboBox>(tmr, "MidNight_Set").SelectedIndex = 6;
                Find<NumericUpDown>(tmr, "PwrOnTime_Mid").Value = 12;

                Form otp = Get<Form>(frm, "frmOTP");
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value = 120;
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value = 95;
                Find<RadTrackBar>(otp, "radTrackBar_Val_H").Value = 40;

                // Write is pressed once; each WritePass then runs one pass of the cycle over the
                // tag.
                Call(frm, "bt_Write_Click", null, EventArgs.Empty);
                WritePass(frm);

                Assert.Equal("Parameters set up and verify OK", Status(frm));
                Assert.Equal("1 driver(s) are set ok", Get<Label>(frm, "lab_TotalSetNum").Text);

                byte[] bytes = TagBytes(tag);
                // The tag holds values high byte first: 500 mA is 01-F4 at the start of the slice
                // at 32, 0.
                Assert.Equal("00-14-00-00", Hex(bytes, 16, 8, 4));
                Assert.Equal("01-F4-0F-FF-02-CC-38-40", Hex(bytes, 32, 0, 8));
                Assert.Equal("01-33-00-3C-12", Hex(bytes, 32, 24, 5));
                // Hold 95 and upper 120 go out in tenths, 950 = 0x03B6 and 1200 = 0x04B0, and the
                // value 40 shows below as 0x28.
                Assert.Equal("03-B6-04-B0", Hex(bytes, 40, 4, 4));
                Assert.Equal("28-28-E0", Hex(bytes, 40, 16, 3));
                Assert.Equal("03-00-00-01-03-33-0F-A0", Hex(bytes, 48, 0, 8));
                Assert.Equal("E0", Hex(bytes, 48, 30, 1));
                Assert.Equal("03-CC-FF-FF", Hex(bytes, 56, 24, 4));
                Assert.Equal("01-2C-14-41-FF-FF-18-18-FF-FF-18-16", Hex(bytes, 97, 0, 12));

                // The next pass over the same driver finds nothing to change.
                WritePass(frm);
                Assert.Equal("No need to update again", Status(frm));
                Assert.Equal("1 driver(s) are set ok", Get<Label>(frm, "lab_TotalSetNum").Text);

                // Stop is taken at the next tick, which ends the write cycle and gives the Read
                // button back.
                Call(frm, "bt_Stop_Click", null, EventArgs.Empty);
                Call(frm, "timer_nfc_Write_Tick", null, EventArgs.Empty);
                Assert.Equal(0, Get<byte>(frm, "bStatus_NFC_Write_In_Process"));
                Assert.True(Get<ToolStripButton>(frm, "tBtn_Read").Enabled);
            }
        }
    }
}
