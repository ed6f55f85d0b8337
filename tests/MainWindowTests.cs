/*
 * Checks the main window itself. At start it docks its four pages and takes its language and mode
 * from the config file, and it saves them again on close. It switches between cable and NFC mode
 * with a help dialog and shows one page at a time from the toolbar. Start is given the config XML,
 * or nothing for the defaults of English and NFC. The tests read the saved file back from
 * ConfigPath after the window closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Timer = System.Windows.Forms.Timer;
using Xunit;
using static WindowsFormsApplication_AirSet.Tests.Harness;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartDocksThePagesTakesTheLanguageFromConfigAndConnectsTheReader()
        {
            using (FrmMain frm = Start("<config><cfg><lang>CHS</lang><mode>nfc</mode></cfg></config>"))
            {
                Panel home = Get<Panel>(frm, "panel_home");
                Form[] pages = home.Controls.Cast<Form>().ToArray();
                Assert.Equal(new[] { "FormHome", "FormTmrDim", "FormCLO", "FormOTP" }, pages.Select(p => p.Name));
                // Only the home page fills the panel and shows; the other three dock at the
                // bottom, hidden until their toolbar button is pressed.
                Assert.Equal(DockStyle.Fill, pages[0].Dock);
                Assert.True(pages[0].Visible);
                Assert.All(pages.Skip(1), p => Assert.Equal(DockStyle.Bottom, p.Dock));
                Assert.All(pages.Skip(1), p => Assert.False(p.Visible));

                // The language button names the language a click switches to, so with CHS in the
                // config it reads EN.
                Assert.Equal("EN", Get<Button>(frm, "bt_Lang_Swt").Text);
                Assert.Equal("读取设置", Get<ToolStripButton>(frm, "tBtn_Read").Text);
                Assert.Equal("型号:", Find<Label>(pages[0], "lab_Model").Text);

                // Connect polling: the NFC help first, then the reader is connected.
                Form help = null;
                // The callback keeps and closes the dialog it is given, so the tick that shows it
                // can return.
                OnDialog(dialog => { help = dialog; dialog.Close(); });
                // In NFC mode the first tick shows the NFC help dialog before any connecting is
                // reported.
                Call(frm, "tmr_Connect_Tick", null, EventArgs.Empty);
                Assert.IsType<FormHelp2>(help);
                Call(frm, "tmr_Connect_Tick", null, EventArgs.Empty);
                Assert.Equal("正在连接NFC编程器, 请等待 ...", Status(frm));
                Call(frm, "tmr_Connect_Tick", null, EventArgs.Empty);
                Assert.Equal("NFC编程器已准备就绪", Status(frm));
            }
        }

        [Fact]
        public void LanguageSwitchesEveryPageBothWaysAndIsSavedOnClose()
        {
            using (FrmMain frm = Start())
            {
                Button lang = Get<Button>(frm, "bt_Lang_Swt");
                Func<string[]> texts = () => new[]
                {
                    lang.Text,
                    Get<ToolStripButton>(frm, "tBtn_Read").Text,
                    Find<Label>(Get<Form>(frm, "frmHome"), "lab_Model").Text,
                    Find<RadioButton>(Get<Form>(frm, "frmTmr"), "rBt_M_F").Text,
                    Find<Label>(Get<Form>(frm, "frmOTP"), "lab_Tmp_U").Text,
                    Find<Label>(Get<Form>(frm, "frmCLO"), "lab_Rst_CLO").Text,
                };
                Assert.Equal(new[] { "CHS", "Read", "Model:", "Traditional", "Upper Temperature:", "Reset Timer" }, texts());

                // One click turns every page Chinese and a second turns them back to English.
                lang.PerformClick();
                Assert.Equal(new[] { "EN", "读取设置", "型号:", "普通模式", "上限温度:", "重置时间" }, texts());

                lang.PerformClick();
                Assert.Equal(new[] { "CHS", "Read", "Model:", "Traditional", "Upper Temperature:", "Reset Timer" }, texts());

                // A third click leaves Chinese on, which the close writes to the config while the
                // mode stays nfc.
                lang.PerformClick();
                frm.Close();
            }

            XmlDocument config = new XmlDocument();
            config.Load(ConfigPath);
            Assert.Equal("CHS", config.GetElementsByTagName("lang")[0].InnerText);
            Assert.Equal("nfc", config.GetElementsByTagName("mode")[0].InnerText);
        }

        [Fact]
        public void ModeButtonsSwitchWithTheirHelpDialog()
        {
            List<Form> shown = new List<Form>();
            EventHandler idle = (s, e) =>
            {
                // ShowDialog runs its own message loop, which raises Application.Idle, so this
                // handler sees each modal dialog while it is open and closes it; the shown list
                // keeps a dialog from being counted twice.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !shown.Contains(f));
                if (dialog != null)
                {
                    shown.Add(dialog);
                    dialog.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                using (FrmMain frm = Start())
                {
                    Func<string, bool> click = name =>
                    {
                        Get<ToolStripButton>(frm, name).PerformClick();
                        // Stopping the connect timer after each click keeps connect polling from
                        // ticking while the later dialogs pump messages.
                        Get<Timer>(frm, "tmr_Connect").Stop();
                        return Get<bool>(frm, "airset_mode_selected");
                    };

                    Assert.False(click("tBtn_wire"));
                    Assert.False(click("tBtn_wire"));
                    Assert.True(click("tBtn_nfc"));
                    Assert.True(click("tBtn_nfc"));
                    Assert.False(click("tBtn_wire"));
                    // A help dialog comes only when the mode really changes: FormHelp for cable,
                    // FormHelp2 for NFC, and none for a repeated click.
                    Assert.Equal(new[] { "FormHelp", "FormHelp2", "FormHelp" }, shown.Select(f => f.GetType().Name));

                    frm.Close();
                }

                XmlDocument config = new XmlDocument();
                config.Load(ConfigPath);
                Assert.Equal("cable", config.GetElementsByTagName("mode")[0].InnerText);
            }
            finally
            {
                // Application.Idle is static, so the handler must come off even when an assertion
                // fails.
                Application.Idle -= idle;
            }
        }

        [Fact]
        public void PageButtonsShowOnePageAtATime()
        {
            using (FrmMain frm = Start())
            {
                Form tmr = Get<Form>(frm, "frmTmr"), clo = Get<Form>(frm, "frmCLO"), otp = Get<Form>(frm, "frmOTP");
                Func<bool[]> visible = () => new[] { tmr.Visible, clo.Visible, otp.Visible };

                Get<ToolStripButton>(frm, "tBtn_TMR").PerformClick();
                Assert.Equal(new[] { true, false, false }, visible());
                Get<ToolStripButton>(frm, "tBtn_CLO").PerformClick();
                Assert.Equal(new[] { false, true, false }, visible());
                Get<ToolStripButton>(frm, "tBtn_OTP").PerformClick();
                Assert.Equal(new[] { false, false, true }, visible());
                // Pressing the button of the page already shown hides it, leaving none of the
                // three visible.
                Get<ToolStripButton>(frm, "tBtn_OTP").PerformClick();
                Assert.Equal(new[] { false, false, false }, visible());
            }
        }
    }
}
