/*
 * Checks that the save and load toolbar buttons carry settings from the frmHome, frmTmr, frmOTP
 * and frmCLO pages across separate FrmMain instances, and that a file that isn't XML leaves them
 * untouched. Values reads the control states into a fixed-order string array for one timer
 * variant. The theory sets known values, takes a snapshot, answers the file dialog and saves. It
 * then starts a fresh form, confirms it differs, loads the file and compares the arrays element by
 * element.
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
    public class ProfileTests
    {
        /// <summary>
        /// Suffix and Buttons are both indexed by the variant m, so they must stay in step: for
        /// example, m = 1 selects rBt_M_P together with the "_Pcnt" controls.
        /// </summary>
        static readonly string[] Suffix = { "", "_Pcnt", "_Mid" };
        static readonly string[] Buttons = { "rBt_M_F", "rBt_M_P", "rBt_M_M" };

        /// <summary>
        /// The values a profile carries for timer variant m (0 fixed, 1 percentage, 2 midnight).
        /// </summary>
        static string[] Values(FrmMain frm, int m)
        {
            Form home = Get<Form>(frm, "frmHome"), tmr = Get<Form>(frm, "frmTmr");
            Form otp = Get<Form>(frm, "frmOTP"), clo = Get<Form>(frm, "frmCLO");
            // Entries that don't apply to variant m are blank strings, so they always compare
            // equal: PwrOnTime is read only for m 1 and 2, and MidNight_Set only for m 2.
            string[] values =
            {
                Find<Label>(home, "drv_name").Text,
                Find<NumericUpDown>(home, "Iout_set").Value.ToString(),
                Find<RadioButton>(home, "rBt_Dim_TMR").Checked.ToString(),
                Find<RadToggleSwitch>(home, "rTS_CLO").Value.ToString(),
                Find<RadToggleSwitch>(home, "rTS_OTP").Value.ToString(),
                Find<RadioButton>(tmr, Buttons[m]).Checked.ToString(),
                Find<NumericUpDown>(tmr, "TmDim_Lev2" + Suffix[m]).Value.ToString(),
                Find<NumericUpDown>(tmr, "TmDim_Tim3" + Suffix[m]).Value.ToString(),
                m == 0 ? "" : Find<NumericUpDown>(tmr, "PwrOnTime" + Suffix[m]).Value.ToString(),
                m == 2 ? Find<ComboBox>(tmr, "MidNight_Set").Text : "",
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value.ToString(),
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value.ToString(),
                Find<RadTrackBar>(otp, "radTrackBar_Val_H").Value.ToString(),
                Find<Label>(otp, "OTP_TMP_U").Text,
                Find<Label>(otp, "OTP_TMP_H").Text,
                Find<Label>(otp, "OTP_VAL_H").Text,
                Find<NumericUpDown>(clo, "CLO_C05").Value.ToString(),
                Find<NumericUpDown>(clo, "CLO_T05").Value.ToString(),
            };
            return values;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void SavedProfileLoadsBackIntoFreshPages(int m)
        {
            // A GUID file name gives each theory case its own profile file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            string[] saved;
            using (FrmMain frm = Start())
            {
                Form home = Get<Form>(frm, "frmHome"), tmr = Get<Form>(frm, "frmTmr");
                Form otp = Get<Form>(frm, "frmOTP"), clo = Get<Form>(frm, "frmCLO");
                Find<Label>(home, "drv_name").Text = "LED-DRV-60W";
                Find<NumericUpDown>(home, "Iout_set").Value = 650;
                Find<RadioButton>(home, "rBt_Dim_TMR").Checked = true;
                Find<RadToggleSwitch>(home, "rTS_CLO").Value = true;
                Find<RadToggleSwitch>(home, "rTS_OTP").Value = true;
                Find<RadioButton>(tmr, Buttons[m]).Checked = true;
                Find<NumericUpDown>(tmr, "TmDim_Lev2" + Suffix[m]).Value = 65;
                // The percentage variant gets 35, and the other two get 2.75; for example, m = 0
                // writes 2.75 to TmDim_Tim3.
                Find<NumericUpDown>(tmr, "TmDim_Tim3" + Suffix[m]).Value = m == 1 ? 35 : 2.75m;
                if (m > 0)
                    Find<NumericUpDown>(tmr, "PwrOnTime" + Suffix[m]).Value = 12.5m;
                // MidNight_Set is set for every variant, but Values captures it only when m is 2.
                Find<ComboBox>(tmr, "MidNight_Set").SelectedIndex = 8;
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value = 120;
                Find<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value = 95;
                Find<RadTrackBar>(otp, "radTrackBar_Val_H").Value = 40;
                Find<NumericUpDown>(clo, "CLO_C05").Value = 84.5m;
                Find<NumericUpDown>(clo, "CLO_T05").Value = 17;
                // The snapshot is taken from the controls after assignment, so it holds whatever
                // value each control actually kept.
                saved = Values(frm, m);

                // The dialog answer is given before the click, because the click is what shows the
                // dialog.
                AnswerFileDialog(path);
                Get<ToolStripButton>(frm, "tBtn_Save").PerformClick();
            }

            using (FrmMain frm = Start())
            {
                // Without this check the final comparison could pass even if loading did nothing,
                // because a fresh form might already show the saved values.
                Assert.NotEqual(saved, Values(frm, m));
                AnswerFileDialog(path);
                Get<ToolStripButton>(frm, "tBtn_Load").PerformClick();
                Assert.Equal(saved, Values(frm, m));
            }
        }

        [Fact]
        public void AFileThatIsNotXmlChangesNothing()
        {
            // GetTempFileName creates an empty file, which is then overwritten with plain text
            // that isn't XML.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "model=LED-DRV-60W");
            using (FrmMain frm = Start())
            {
                string[] before = Values(frm, 0);
                AnswerFileDialog(path);
                Get<ToolStripButton>(frm, "tBtn_Load").PerformClick();
                Assert.Equal("Error, driver data file is lost", Status(frm));
                // The snapshot taken before the load must still match, so the check fails if the
                // load changed even one control before it failed.
                Assert.Equal(before, Values(frm, 0));
            }
        }
    }
}
