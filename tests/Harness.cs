using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using WindowsFormsApplication_AirSet;
using Xunit;

// The device stand-ins are static and Config.xml lives in the program's folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>
    /// Starts the main window as the program does and drives its private handlers one tick at a
    /// time, so a whole read or write cycle runs without waiting on its timers.
    /// </summary>
    static class Harness
    {
        public static readonly string ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "Config.xml";

        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Shows a new main window with the given Config.xml (none when null), the NFC tag file
        /// and the cable driver file, and stops its connect polling so no timer runs on its own.
        /// </summary>
        public static FrmMain Start(string config = null, string tag = null, string driver = null)
        {
            File.Delete(ConfigPath);
            if (config != null)
                File.WriteAllText(ConfigPath, config);
            Environment.SetEnvironmentVariable("AIRSET_NFC_TAG", tag);
            Environment.SetEnvironmentVariable("AIRSET_CABLE_DRIVER", driver);

            FrmMain frm = new FrmMain();
            frm.Show();
            Get<Timer>(frm, "tmr_Connect").Stop();
            return frm;
        }

        /// <summary>
        /// A copy of a sample file from stubs/, since writes change it.
        /// </summary>
        public static string Sample(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            string copy = Path.GetTempFileName();
            File.Copy(Path.Combine(dir, "stubs", name), copy, true);
            return copy;
        }

        public static T Get<T>(object obj, string field)
        {
            return (T)obj.GetType().GetField(field, All).GetValue(obj);
        }

        public static object Call(object obj, string method, params object[] args)
        {
            return obj.GetType().GetMethod(method, All).Invoke(obj, args);
        }

        /// <summary>
        /// Runs one step of a tick handler until the step field is back at 0 (at most 300 ticks).
        /// </summary>
        public static void RunCycle(FrmMain frm, string tick, string step)
        {
            for (int i = 0; i < 300 && Get<byte>(frm, step) != 0; i++)
                Call(frm, tick, null, EventArgs.Empty);
        }

        public static byte[] TagBytes(string path)
        {
            return File.ReadAllLines(path).Select(l => l.Split('#')[0].Trim()).Where(l => l.Length > 0)
                .SelectMany(l => l.Split(' ').Select(b => Convert.ToByte(b, 16))).ToArray();
        }

        public static string Hex(byte[] tag, int page, int start, int count)
        {
            return BitConverter.ToString(tag, page * 4 + start, count);
        }

        /// <summary>
        /// Ticks the write cycle up to its report (step 13) and through it. A tick that writes the
        /// tag must leave the step where it is, so the next tick reads the block back.
        /// </summary>
        public static void WritePass(FrmMain frm)
        {
            string path = Environment.GetEnvironmentVariable("AIRSET_NFC_TAG");
            for (int i = 0; i < 100 && Get<byte>(frm, "bStatus_NFC_Write_In_Process") != 13; i++)
            {
                string before = File.ReadAllText(path);
                byte step = Get<byte>(frm, "bStatus_NFC_Write_In_Process");
                Call(frm, "timer_nfc_Write_Tick", null, EventArgs.Empty);
                if (File.ReadAllText(path) != before)
                    Assert.Equal(step, Get<byte>(frm, "bStatus_NFC_Write_In_Process"));
            }
            Call(frm, "timer_nfc_Write_Tick", null, EventArgs.Empty);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        public static string Status(FrmMain frm)
        {
            return Get<Label>(frm, "label_STATUS").Text;
        }

        /// <summary>
        /// Runs act on the next modal window (a help dialog or a file dialog) once it is up.
        /// </summary>
        public static void OnDialog(Action<Form> act)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                Application.Idle -= idle;
                act(dialog);
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Answers the next file dialog with the path.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            OnDialog(dialog =>
            {
                Control[] all = Descendants(dialog);
                ComboBox name = all.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
                name.Text = path;
                all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>
        /// Starts in cable mode as a saved Config.xml asks: the first connect step switches and
        /// shows the cable help, closed here, and the connecting thread opens the programmer.
        /// </summary>
        public static FrmMain StartCable(string driver)
        {
            FrmMain frm = Start("<config><cfg><lang>ENG</lang><mode>cable</mode></cfg></config>", null, driver);
            OnDialog(dialog => dialog.Close());
            Call(frm, "tmr_Connect_Tick", null, EventArgs.Empty);
            Get<Timer>(frm, "tmr_Connect").Stop();
            for (int i = 0; i < 100 && Get<IntPtr>(frm, "m_hHID") == new IntPtr(-1); i++)
                Thread.Sleep(50);
            return frm;
        }

        static Control[] Descendants(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }
    }
}
