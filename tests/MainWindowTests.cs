using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WindowsFormsApplication_AirSet.Tests.Harness;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartDocksThePagesAndTakesTheLanguageFromConfig()
        {
            using (FrmMain frm = Start("<config><cfg><lang>CHS</lang><mode>nfc</mode></cfg></config>"))
            {
                Panel home = Get<Panel>(frm, "panel_home");
                Form[] pages = home.Controls.Cast<Form>().ToArray();
                Assert.Equal(new[] { "FormHome", "FormTmrDim", "FormCLO", "FormOTP" }, pages.Select(p => p.Name));
                Assert.Equal(DockStyle.Fill, pages[0].Dock);
                Assert.True(pages[0].Visible);
                Assert.All(pages.Skip(1), p => Assert.Equal(DockStyle.Bottom, p.Dock));
                Assert.All(pages.Skip(1), p => Assert.False(p.Visible));

                Assert.Equal("EN", Get<Button>(frm, "bt_Lang_Swt").Text);
                Assert.Equal("读取设置", Get<ToolStripButton>(frm, "tBtn_Read").Text);
                Assert.Equal("型号:", Find<Label>(pages[0], "lab_Model").Text);
            }
        }
    }
}
