/*
 * Drives the main window in cable mode against a sample driver file. It calls the window's private
 * handlers by name through the Harness helpers and ticks the USB timers with RunCycle. Each test
 * starts the window with StartCable, given a driver file or null for no driver. It then presses
 * Read or Write the way the toolbar would and checks one of three things: the status text, the
 * labels and inputs of the four pages, or the records the write left in the file. Read and Write
 * bundle the steps that most tests repeat.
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
    public class CableTests
    {
        /// <summary>
        /// Passes the Read toolbar button as the sender, as a click on it would, then runs the USB
        /// read cycle whose progress the named flag holds.
        /// </summary>
        static void Read(FrmMain frm)
        {
            Call(frm, "bt_Read_Click", Get<ToolStripButton>(frm, "tBtn_Read"), EventArgs.Empty);
            RunCycle(frm, "timer_usb_Read_Tick", "bStatus_USB_Read_In_Process");
        }

        /// <summary>
        /// Presses Write, runs the write steps and then the verifying read they start.
        /// </summary>
        static void Write(FrmMain frm)
        {
            Call(frm, "bt_Write_Click", null, EventArgs.Empty);
            RunCycle(frm, "timer_usb_Write_Tick", "bStatus_USB_Write_In_Process");
            RunCycle(frm, "timer_usb_Read_Tick", "bStatus_USB_Read_In_Process");
        }

        /// <summary>
        /// Returns the bytes of the first record whose line starts with the key and a colon,
        /// skipping the key, the colon and the space after it: a line "ED: 20 03" with key ED gives
        /// "20 03". First throws when no line matches.
        /// </summary>
        static string Record(string driver, string key)
        {
            return File.ReadAllLines(driver).First(l => l.StartsWith(key + ":")).Substring(key.Length + 2);
        }

        [Fact]
        public void ConnectShowsTheProgrammerVersion()
        {
            using (FrmMain frm = StartCable(null))
            {
                // A false airset_mode_selected is the cable mode; picking NFC sets it true, as the
                // mode-button test shows.
                Assert.False(Get<bool>(frm, "airset_mode_selected"));
                // The first connect tick only posts the waiting text; the second reports the
                // programmer version.
                Call(frm, "tmr_Connect_Tick", null, EventArgs.Empty);
                Assert.Equal("Connecting Cable programmer, please wait ...", Status(frm));
                Call(frm, "tmr_Connect_Tick", null, EventArgs.Empty);
                Assert.Equal("Cable Programmer Version 1.0.3", Status(frm));
            }
        }

        [Fact]
        public void ReadFillsEveryPage()
        {
            using (FrmMain frm = StartCable(Sample("sample_driver.txt")))
            {
                Read(frm);

                Assert.Equal("Read LED driver parameters OK", Status(frm));
                Form home = Get<Form>(frm, "frmHome");
                Assert.Equal("LED-DRV-100W-700mA", Find<Label>(home, "drv_name").Text);
                Assert.Equal("2.1", Find<Label>(home, "lab_FW_Rev").Text);
                Assert.Equal("350 - 1050 mA", Find<Label>(home, "lab_Iout_Range").Text);
                Assert.Equal(700m, Find<NumericUpDown>(home, "Iout_set").Value);
                Assert.True(Find<RadioButton>(home, "rBt_Dim_TMR").Checked);

                FormTmrDim tmr = Get<FormTmrDim>(frm, "frmTmr");
                // Mode 4 is the fixed-step table, whose inputs carry no suffix; the percent and
                // midnight modes are 14 and 15.
                Assert.Equal(4, tmr.GetMode());
                Assert.Equal(new decimal[] { 100, 70, 100, 75, 50, 50 },
                    new[] { 1, 2, 3, 4, 5, 6 }.Select(i => Find<NumericUpDown>(tmr, "TmDim_Lev" + i).Value));
                Assert.Equal(new decimal[] { 30, 4, 3, 4, 2 },
                    new[] { 1, 2, 3, 4, 5 }.Select(i => Find<NumericUpDown>(tmr, "TmDim_Tim" + i).Value));
                Assert.Equal(16, tmr.GetMidNight());

                Form otp = Get<Form>(frm, "frmOTP");
                Assert.Equal(100f, Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value);
                Assert.Equal(90f, Find<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value);
                Assert.Equal(50f, Find<RadTrackBar>(otp, "radTrackBar_Val_H").Value);

                Form clo = Get<Form>(frm, "frmCLO");
                Assert.Equal(75m, Find<NumericUpDown>(clo, "CLO_C01").Value);
                Assert.Equal(95m, Find<NumericUpDown>(clo, "CLO_C14").Value);
                Assert.Equal(48m, Find<NumericUpDown>(clo, "CLO_T13").Value);
                Assert.Equal("300 Hours", Find<Label>(clo, "CLO_HOURS").Text);
            }
        }

        [Fact]
        public void WriteStoresThePagesAndVerifies()
        {
            string driver = Sample("sample_driver.txt");
            using (FrmMain frm = StartCable(driver))
            {
                Read(frm);
                Form home = Get<Form>(frm, "frmHome");
                // Each value changed here shows up below in one record of the driver file once the
                // write is done.
                Find<NumericUpDown>(home, "Iout_set").Value = 800;
                Find<NumericUpDown>(Get<Form>(frm, "frmTmr"), "TmDim_Lev2").Value = 60;
                Form otp = Get<Form>(frm, "frmOTP");
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value = 110;
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value = 85;
                Find<RadTrackBar>(otp, "radTrackBar_Val_H").Value = 45;
                Find<NumericUpDown>(Get<Form>(frm, "frmCLO"), "CLO_C02").Value = 82.5m;

                Call(frm, "bt_Write_Click", null, EventArgs.Empty);
                RunCycle(frm, "timer_usb_Write_Tick", "bStatus_USB_Write_In_Process");
                // The thermal status is checked after the write cycle and before the verifying
                // read it starts.
                Assert.Equal("NTC parameters set OK", Find<Label>(otp, "lab_OTP_Status").Text);
                RunCycle(frm, "timer_usb_Read_Tick", "bStatus_USB_Read_In_Process");

                Assert.Equal("Parameters set up and verify OK", Status(frm));
                // The set current of 800 goes out low byte first as 0x0320, so the ED record is 20
                // 03.
                Assert.Equal("20 03", Record(driver, "ED"));
                Assert.Equal("40 38 3C", Record(driver, "EE 02"));
                // Upper and hold temperatures go out in tenths, low byte first, then the value as
                // one byte: 110 gives 1100 = 0x044C, 85 gives 850 = 0x0352, and 45 is 0x2D.
                Assert.Equal("4C 04 52 03 2D", Record(driver, "F4"));
                Assert.Equal("A0 0F A5", Record(driver, "F6 02"));
                Assert.Equal("E0 2C 01", Record(driver, "F6 00"));

                // With thermal protection off the driver gets the "off" values, and the
                // verifying read still agrees.
                Find<RadToggleSwitch>(home, "rTS_OTP").Value = false;
                Write(frm);
                Assert.Equal("Parameters set up and verify OK", Status(frm));
                Assert.Equal("FF FF FF FF 64", Record(driver, "F4"));

                // A dim-off level such as 2.3 V goes out rounded to 230 hundredths, not cut
                // to 229, and reads back equal.
                Find<RadioButton>(home, "rBt_Dim_1V10").Checked = true;
                Find<RadToggleSwitch>(home, "rTS_DIM_OFF_EN").Value = true;
                Find<NumericUpDown>(home, "dim_volt").Value = 2.3m;
                Write(frm);
                Assert.Equal("Parameters set up and verify OK", Status(frm));
                // 230 is 0xE6, written low byte first.
                Assert.Equal("E6 00", Record(driver, "E5 01"));
                Assert.Equal("FA 00", Record(driver, "E5 02"));
            }
        }

        [Fact]
        public void WriteToADriverWithoutThermalSupportSaysSo()
        {
            string driver = Sample("sample_driver.txt");
            // Drops every line starting with F4, the record that holds the thermal values, before
            // the window starts, so the thermal part of the write fails.
            File.WriteAllLines(driver, File.ReadAllLines(driver).Where(l => !l.StartsWith("F4")));
            using (FrmMain frm = StartCable(driver))
            {
                Read(frm);
                // Thermal protection is switched on so that the write tries the thermal record at
                // all.
                Find<RadToggleSwitch>(Get<Form>(frm, "frmHome"), "rTS_OTP").Value = true;
                Call(frm, "bt_Write_Click", null, EventArgs.Empty);
                RunCycle(frm, "timer_usb_Write_Tick", "bStatus_USB_Write_In_Process");

                Assert.Equal("NTC parameters set FAIL, this driver may NOT support NTC Func.",
                    Find<Label>(Get<Form>(frm, "frmOTP"), "lab_OTP_Status").Text);
            }
        }

        [Fact]
        public void ReadWithNoDriverReportsIt()
        {
            using (FrmMain frm = StartCable(null))
            {
                Read(frm);
                Assert.Equal("Error, No LED driver detected", Status(frm));
                // A failed read gives the Read button back.
                Assert.True(Get<ToolStripButton>(frm, "tBtn_Read").Enabled);
            }
        }
    }
}
