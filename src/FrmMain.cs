/*
 * Reads and sets the parameters of an LED driver, either through an NFC programmer (the AirSet
 * object) or through a cable programmer reached as a USB HID device. Four sub-forms hosted in
 * panel_home hold the values, and this window moves them between those forms, XML profile files
 * and the driver. Every driver exchange is a step machine run by a WinForms timer: each tick stops
 * its timer, runs the step held in a status byte, sets the next step and interval, and restarts
 * the timer, so all of the work stays on the UI thread. The NFC read and write loops repeat until
 * Stop, while a cable read or write runs once and ends by re-enabling the toolbar. A cable write
 * ends by starting a cable read that checks what was sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using NFC_FUNC;
using CheckSum;
using Telerik.WinControls.UI;


namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// All state for both transports lives in instance fields. The sub-forms are reached either
    /// through the four typed fields or by scanning panel_home.Controls for controls by Name, so
    /// renaming a control on a sub-form quietly stops import, export or the OK flag from finding
    /// it.
    /// </summary>
    public class FrmMain : Form
    {
        
        /// <summary>
        /// Created in FrmMain_Load. They stay null when AirSet.Init throws, because Load returns
        /// before creating them.
        /// </summary>
        private FormHome frmHome;
        private FormTmrDim frmTmr;
        private FormOTP frmOTP;
        private FormCLO frmCLO;

        #region "NFC OBJ"
        
        /// <summary>
        /// GetChecksum fills the last byte of every outgoing cable frame and every NFC block built
        /// here. Incoming data is accepted only where GetChecksum over the whole frame or block,
        /// that last byte included, returns 0.
        /// </summary>
        CRC CrcCheck = new CRC();
        /// <summary>
        /// The g_aryAnswer buffer holds the answer to the last ReadBlock. ReadWordFromBuffer,
        /// ReadByteFromBuffer and the write steps all read it, so any ReadBlock call replaces the
        /// data that earlier code in the same step was using.
        /// </summary>
        NFC AirSet = new NFC();

        #endregion

        #region "USB HID Var"

        /// <summary>
        /// True while an InitSelDev thread is running. SendMessage checks it so that a failed send
        /// starts at most one open loop at a time.
        /// </summary>
        private bool m_bInit = false;
        /// <summary>
        /// Written by the background open thread and read on the UI thread by SendMessage and
        /// ReceiveMessage.
        /// </summary>
        private IntPtr m_hHID = new IntPtr(-1);         // USB HID 设备句柄,无效值-1


        #endregion

        #region "Data Var"

        /// <summary>
        /// Staging buffer for one 32-byte NFC block. Write steps 5 to 9 fill it, put the checksum
        /// in byte 31, pass it to WriteBlock, and compare it with g_aryAnswer to decide whether a
        /// write is needed at all.
        /// </summary>
        byte[] temp = new byte[32];

        #region "cycle variables"
        /// <summary>
        /// Step of the tmr_Connect sequence. Step 0 runs once at start-up; after that, steps 1 and
        /// 2 alternate while the cable programmer is polled.
        /// </summary>
        byte bStatus_Connect_In_Process = 0;
        
        /// <summary>
        /// Step numbers of the cable read (1–22) and cable write (1–24) sequences. 0 means idle,
        /// and a tick in step 0 matches no case and does nothing.
        /// </summary>
        byte bStatus_USB_Read_In_Process = 0;
        byte bStatus_USB_Write_In_Process = 0;
        
        /// <summary>
        /// NFC read step, 1–4, or 0 when idle. bt_Read_Click uses a non-zero value to treat a
        /// second press of Read as a stop request.
        /// </summary>
        byte bStatus_NFC_Read_In_Process = 0;        
        /// <summary>
        /// Set by Stop or by a second Read press. The next read tick turns the field off, resets
        /// the step to 0 and re-enables the toolbar.
        /// </summary>
        bool bInform_NFC_Read_Stop = false;
        /// <summary>
        /// NFC write step, 1–13, or 0 when idle. The flag below is the stop request, handled as in
        /// the read loop.
        /// </summary>
        byte bStatus_NFC_Write_In_Process = 0;
        bool bInform_NFC_Write_Stop = false;
        /// <summary>
        /// Number of NFC write passes that actually wrote something, shown in lab_TotalSetNum after
        /// each pass. Being a byte, it goes from 255 back to 0.
        /// </summary>
        byte write_ok_times = 0;
        bool Iset_out_of_range = false;
        /// <summary>
        /// Set whenever an NFC write step calls WriteBlock or WriteWord. Step 13 uses it to tell a
        /// pass that changed the driver from one that found everything already equal, then clears
        /// it for the next pass.
        /// </summary>
        bool write_operation = false;        
        /// <summary>
        /// True for a cable read started from the Read button, whose replies are loaded into the
        /// forms. False for the read that write step 24 starts, whose replies are compared with the
        /// forms.
        /// </summary>
        bool read_by_btn = false;
        /// <summary>
        /// Set by any cable read reply that differs from the form values while read_by_btn is
        /// false. It is cleared only when a read starts with a null sender, which is the only kind
        /// of read that consults it.
        /// </summary>
        bool verify_fail = false;
        /// <summary>
        /// Cable read result: 0 when all is good; 2 when there is no valid answer to the first
        /// request; 3 when a later reply is missing, fails its checksum or is refused.
        /// </summary>
        byte usb_read_res = 0;
        /// <summary>
        /// Cable write result, using the same codes. Only the first reply sets 2; every later reply
        /// sets 3. A later failure overwrites an earlier code, and step 23 reports whatever code is
        /// set last.
        /// </summary>
        byte usb_set_res = 0;
        
        /// <summary>
        /// Mode text read from Config.xml at load. The first tmr_Connect tick switches to cable
        /// mode when it is "cable".
        /// </summary>
        string str_cfg_mode = null;
        /// <summary>
        /// Number of checksum failures NFC write steps 3–5 tolerate before moving on anyway. It is
        /// reset to 3 each time one of those steps advances.
        /// </summary>
        byte read_retry_times = 3;

        #endregion

        #region "Multi-Language"

        /// <summary>
        /// Status texts. language_switch overwrites every one of them, so a new text has to be set
        /// in both of its branches as well as here.
        /// </summary>
        string str_Connect = "Connecting NFC programmer, please wait ...";
        string str_Connect_cbl = "Connecting Cable programmer, please wait ...";
        string str_Search = "Searching LED driver ......";
        string str_WriteInProgress = "LED driver is found, please wait, do not remove programmer";
        string str_Wait = "NFC programmer is ready for operation now";
        string str_Err1 = "Error, software is closing ...";
        string str_Err2 = "Error, driver data file is lost";
        string str_Err3 = "Error, No Programmer detected";
        string str_Err4 = "Error, No LED driver detected";
        string str_Err5 = "Error, communcation fails, please try to read/set LED driver again";
        string str_IsetOutRange = "Set current value is out of range, please re-input";
        string str_Hours = "Hours";
        string str_Prg_Rev = "Cable Programmer Version ";
        string str_Reading = "Reading LED driver parameters ...";
        string str_Read_End_OK = "Read LED driver parameters OK";
        string str_Writing = "Seting LED driver parameters ...";
        string str_Write_End_OK = "Parameters set up and verify OK";
        string str_Write_Fail = "Parameters set up FAIL";
        string str_Write_Abort = "No need to update again";
        string str_Write_OK_Times = " driver(s) are set ok";
        string str_Wait_Reset = "Wait for CPU reset";
        string str_NTC_read_ok = "NTC parameters read OK";
        string str_NTC_read_fail = "NTC parameters read FAIL, this driver may NOT support NTC Func.";
        string str_NTC_set_ok = "NTC parameters set OK";
        string str_NTC_set_fail = "NTC parameters set FAIL, this driver may NOT support NTC Func.";

        #endregion

        /// <summary>
        /// Delay in ms between sending a cable request and reading its reply. Reply steps then go
        /// on to the next request after only 5 ms.
        /// </summary>
        const UInt16 usb_set_read_dly_ms = 100;

        /// <summary>
        /// True for NFC, false for cable. bt_Set_Mode_Changed flips it, and FormClosing saves it as
        /// "nfc" or "cable".
        /// </summary>
        private bool airset_mode_selected = true;

        /// <summary>
        /// Timer-dimming table shared by reads and writes: six levels, six times and a slew value.
        /// The NFC blocks store levels as percent ×1024/100; the cable frames carry the level byte
        /// as the forms give it.
        /// </summary>
        ushort[] TsDimLev = new ushort[6];
        double[] TsDimTim = new double[6];
        UInt16 TsSlewRate;
        /// <summary>
        /// Constant-lumen table of 14 entries. On NFC it is split across two blocks of seven (48
        /// and 56); on cable it goes one entry per frame. Levels are decimal so that half steps
        /// such as 68.5 survive.
        /// </summary>
        decimal[] CLO_DimLev = new decimal[14];
        UInt16[] CLO_DimTim = new UInt16[14];
        /// <summary>
        /// Entry index shared by the cable loops: read steps 16/17 and 20/21, and write steps 12/13
        /// and 19/20. Each loop resets it before it starts.
        /// </summary>
        byte TmrLoop = 0;                       

        #endregion

        #region "Controls"
        private System.ComponentModel.IContainer components;
        private Label label_STATUS;
        private ToolTip toolTip1;
        private Timer tmr_nfc_Write;
        private Timer tmr_nfc_Read;
        private ColorDialog colorDialog;
        private Timer tmr_Connect;
        private Label lab_status;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private Panel panel_home;
        private ToolStrip toolStrip1;
        private ToolStripButton tBtn_nfc;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tBtn_Load;
        private ToolStripButton tBtn_Save;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tBtn_Read;
        private ToolStripButton tBtn_Write;
        private ToolStripButton tBtn_Stop;
        private ToolStrip toolStrip2;
        private ToolStripButton tBtn_TMR;
        private ToolStripButton tBtn_CLO;
        private ToolStripButton tBtn_OTP;
        private ToolStripButton tBtn_RCD;
        private PictureBox pictureBox1;
        private Button bt_Lang_Swt;
        private Panel panel1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tBtn_wire;
        private Label lab_TotalSetNum;
        private Timer tmr_usb_Read;
        private Timer tmr_usb_Write;
        private PictureBox pictureBox_frmHelp;

        #endregion

        #region Create FrmMain
        /// <summary>
        /// Only builds the controls. Device setup, the sub-forms and the connect poll are left to
        /// the Load event.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region Start up FrmMain
        //internal form initialization
        private void FrmMain_Load(object sender, EventArgs e)
        {

            XmlDocument xmlDoc = new XmlDocument();

            // If AirSet.Init fails, the window is left with only the error text. The method
            // returns before the sub-forms, the HID thread and tmr_Connect are set up, so no
            // sequence can ever start.
            try
            {
                this.AirSet.Init();
            }
            catch
            {
                this.label_STATUS.Text = this.str_Err1;
                return;
            }

            #region Form full screen

            // The sub-forms are embedded as child controls. A Form must have TopLevel false before
            // it can be added to another control's collection.
            this.frmHome = new FormHome();
            this.frmHome.TopLevel = false;

            this.frmTmr = new FormTmrDim();
            this.frmTmr.TopLevel = false;

            this.frmCLO = new FormCLO();
            this.frmCLO.TopLevel = false;

            this.frmOTP = new FormOTP();
            this.frmOTP.TopLevel = false;

            // panel_home must hold only these four forms. Import, export and Set_Ok_Flag iterate
            // its children with a foreach typed as Form.
            this.panel_home.Controls.Clear();

            this.panel_home.Controls.Add(this.frmHome);
            this.panel_home.Controls.Add(this.frmTmr);
            this.panel_home.Controls.Add(this.frmCLO);
            this.panel_home.Controls.Add(this.frmOTP);

            // Every hosted form loses its border and fills the panel first.
            foreach (Form frm in this.panel_home.Controls)
            {
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
            }

            // The three feature forms are then re-docked to Bottom, so only frmHome fills the
            // panel.
            this.frmCLO.Dock = DockStyle.Bottom;
            this.frmTmr.Dock = DockStyle.Bottom;
            this.frmOTP.Dock = DockStyle.Bottom;

            // Only frmHome is shown. The others stay hidden until a side button makes one of them
            // visible.
            this.frmHome.Show();

            Guid gusbguid;
            gusbguid = System.Guid.NewGuid();
            CH9326DLL.CH9326GetHidGuid(ref gusbguid);

            // The cable programmer is opened on a background thread because InitSelDev keeps
            // retrying until a device opens. IsBackground lets the process exit while that loop is
            // still running.
            System.Threading.Thread tInit;
            tInit = new System.Threading.Thread(new System.Threading.ThreadStart(this.InitSelDev));
            tInit.IsBackground = true;
            tInit.Start();

            #endregion


            xmlDoc = new XmlDocument();
            // With XmlResolver null, the loader fetches no external DTD or entity.
            xmlDoc.XmlResolver = null;
            // A missing or malformed Config.xml is ignored. The finally block then finds no
            // elements, and the defaults stay: English and NFC mode.
            try
            {
                xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "Config.xml");
            }
            catch
            {

            }
            finally
            {
                #region 语言切换
                XmlNode node = null;
                // On an empty or partial document, GetElementsByTagName returns an empty list
                // whose indexer yields null, so each setting is optional.
                node = xmlDoc.GetElementsByTagName("lang")[0];
                if (node != null)
                {
                    // At this point bt_Lang_Swt still shows its design text "CHS", so
                    // language_switch takes its Chinese branch. Any value other than ENG selects
                    // Chinese.
                    if (node.InnerXml != "ENG")
                        this.language_switch(null, null);
                }
                node = xmlDoc.GetElementsByTagName("mode")[0];
                if (node != null)
                {
                    // Only stored here. It is acted on in the first tmr_Connect tick, after the
                    // window is shown.
                    this.str_cfg_mode = node.InnerXml;
                }
                #endregion
            }

            this.label_STATUS.Text = "";

            // The first connect tick comes one second after load and runs step 0.
            tmr_Connect.Interval = 1000;
            tmr_Connect.Start();

        }
        #endregion


        #region Exit FrmMain
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each NFC shutdown call has its own try block. A failure while turning the field off
            // still lets Exit run, and neither failure stops the config from being saved.
            try
            {
                this.AirSet.FieldOff();
            }
            catch
            {

            }

            try
            {
                this.AirSet.Exit();
            }
            catch
            {

            }

            // Called with whatever m_hHID holds, including -1 when no device was ever opened.
            CH9326DLL.CH9326StopThread(m_hHID);
            CH9326DLL.CH9326CloseDevice(m_hHID);

            // Config.xml is rewritten from scratch with only lang and mode, in the shape
            // FrmMain_Load reads back.
            XmlDocument dom = new XmlDocument();

            XmlElement root = dom.CreateElement("config");
            dom.AppendChild(root);

            XmlElement cfg = dom.CreateElement("cfg");
            root.AppendChild(cfg);

            XmlElement lang = dom.CreateElement("lang");
            XmlElement mode = dom.CreateElement("mode");
            cfg.AppendChild(lang);
            cfg.AppendChild(mode);

            // Button text "EN" means Chinese is showing (the button offers English), so that state
            // is saved as CHS. Any other text saves ENG.
            if (this.bt_Lang_Swt.Text == "EN")
            {
                lang.InnerText = "CHS";
            }
            else
            {
                lang.InnerText = "ENG";
            }

            if (this.airset_mode_selected)
            {
                mode.InnerText = "nfc";
            }
            else
            {
                mode.InnerText = "cable";
            }

            // A failed save is ignored and the window still closes. The next start then uses
            // whatever file was there before, or the defaults.
            try
            {
                dom.Save(AppDomain.CurrentDomain.BaseDirectory + "Config.xml");
            }
            catch
            {

            }
        }
        #endregion


        #region "USB HID Functions"

        /// <summary>
        /// Runs on a background thread. Retries opening the cable programmer until it succeeds,
        /// with m_bInit true meanwhile. It then queries the buffer lengths, sets 3000 ms read and
        /// write timeouts and calls CH9326InitThreadData on the new handle, and only then hands it
        /// to m_hHID for SendMessage and ReceiveMessage.
        /// </summary>
        public void InitSelDev()
        {
            IntPtr myHid = new IntPtr(-1);
            ushort InLen = 0;
            ushort OutLen = 0;
            this.m_bInit = true;

            while (myHid == new IntPtr(-1))
            {
                myHid = CH9326DLL.CH9326OpenDevice(6790, 0xE010);
            }

            if (myHid != new IntPtr(-1))
            {
                CH9326DLL.CH9326GetBufferLen(myHid,
                    ref InLen,
                    ref OutLen);
                CH9326DLL.CH9326SetTimeOut(myHid, 3000, 3000);
                CH9326DLL.CH9326InitThreadData(myHid);
            }
            this.m_hHID = myHid;
            this.m_bInit = false;

        }

        /// <summary>
        /// ***用户添加代码***
        /// 向当前HID设备发数据
        /// </summary>
        public UInt32 SendMessage(Byte[] SendBuffer, UInt32 SentLen)
        {

            // No handle yet: report that no programmer was found and start the open loop unless
            // one is already running. The caller gets 0, and the cable steps that check it end
            // their sequence.
            if (this.m_hHID == new IntPtr(-1))
            {

                this.label_STATUS.Text = this.str_Err3;
                if (this.m_bInit == false)
                {
                    System.Threading.Thread tInit;
                    tInit = new System.Threading.Thread(new System.Threading.ThreadStart(this.InitSelDev));
                    tInit.IsBackground = true;
                    tInit.Start();
                }
                return 0;
            }
            else
            {
                UInt16 vid = 0, pid = 0, vendor = 0;
                // A handle whose attributes can no longer be read is taken as gone. It is closed
                // and reset to -1, so the next send starts InitSelDev again.
                if (CH9326DLL.CH9326GetAttributes(this.m_hHID, ref vid, ref pid, ref vendor) == 0)
                {
                    this.label_STATUS.Text = str_Err3;
                    CH9326DLL.CH9326CloseDevice(m_hHID);
                    m_hHID = new IntPtr(-1);
                    return 0;
                }


                IntPtr myHidWEvent;
                // The event is created manual-reset and already signalled, and it is closed as
                // soon as the write call returns. The value 1 returned below means only that the
                // write call was made.
                myHidWEvent = winapi.CreateEvent(IntPtr.Zero, true, true, "");

                CH9326DLL.CH9326WriteData(this.m_hHID, SendBuffer, SentLen, myHidWEvent);
                winapi.CloseHandle(myHidWEvent);

                return 1;
            }

        }

        /// <summary>
        /// ***用户添加代码***
        /// 从当前HID端点读数据
        /// </summary>
        public void ReceiveMessage(Byte[] ReadBuffer, ref UInt32 pReadLen)
        {

            // No device: pReadLen is left as the caller set it. Every caller passes 0, so this
            // reads as no reply.
            if (this.m_hHID == new IntPtr(-1))
            {
                return;
            }

            // pReadLen goes in as the buffer's capacity, 32 for every caller, and comes back as
            // the number of bytes the read call delivered.
            pReadLen = (UInt32)ReadBuffer.Length;
            CH9326DLL.CH9326ReadThreadData(this.m_hHID, ReadBuffer, ref pReadLen);
        }



        #endregion


        #region "MAIN Buttons"

        private void bt_Read_Click(object sender, EventArgs e)
        {

            // NFC: a press during a running read asks it to stop, and the next tick ends it.
            // Otherwise the loop starts at step 1 after 50 ms. Read stays enabled and turns red so
            // it can act as the stop button.
            if (this.airset_mode_selected)
            {

                if (this.bStatus_NFC_Read_In_Process > 0)
                {
                    this.bInform_NFC_Read_Stop = true;
                }
                else
                {
                    this.bInform_NFC_Read_Stop = false;
                    this.bStatus_NFC_Read_In_Process = 1;
                    this.tmr_nfc_Read.Interval = 50;
                    this.tmr_nfc_Read.Start();

                    this.tBtn_nfc.Enabled = false;
                    this.tBtn_wire.Enabled = false;
                    this.tBtn_Save.Enabled = false;
                    this.tBtn_Load.Enabled = false;
                    this.tBtn_Write.Enabled = false;

                    this.tBtn_Read.ForeColor = Color.Red;
                }
            }
            else
            {
                // Cable: the read runs once through steps 1–22. Read is disabled as well, so it
                // cannot be restarted mid-sequence; step 22 re-enables the toolbar.
                this.bStatus_USB_Read_In_Process = 1;
                this.tmr_usb_Read.Interval = 50;
                this.tmr_usb_Read.Start();

                this.tBtn_nfc.Enabled = false;
                this.tBtn_wire.Enabled = false;
                this.tBtn_Save.Enabled = false;
                this.tBtn_Load.Enabled = false;
                this.tBtn_Write.Enabled = false;
                this.tBtn_Read.ForeColor = Color.Red;
                this.tBtn_Read.Enabled = false;
                this.Set_Ok_Flag(false);

                // A null sender comes from write step 24. This read verifies the values just
                // written, so verify_fail is cleared here and the replies are compared rather than
                // loaded.
                if (sender == null)
                {
                    this.read_by_btn = false;
                    this.verify_fail = false;
                }
                else
                {
                    this.read_by_btn = true;
                }
            }
        }

        private void bt_Write_Click(object sender, EventArgs e)
        {
            ushort Iset = 0;

            // If GetIoutSet throws, the set current is treated as 0. That refuses the write with
            // the out-of-range text, and the finally block handles both paths.
            try
            {
                Iset = frmHome.GetIoutSet();
            }
            catch
            {
                Iset = 0;
            }
            finally
            {
                if (Iset > 0)
                {
                    this.Set_Ok_Flag(false);
                    // An NFC write is a loop that keeps programming each driver brought to the
                    // programmer until Stop. The Write button is only recoloured in this branch,
                    // not disabled.
                    if (this.airset_mode_selected)
                    {
                        this.bStatus_NFC_Write_In_Process = 1;
                        this.bInform_NFC_Write_Stop = false;
                        this.tmr_nfc_Write.Interval = 50;
                        this.tmr_nfc_Write.Start();

                        this.tBtn_nfc.Enabled = false;
                        this.tBtn_wire.Enabled = false;
                        this.tBtn_Save.Enabled = false;
                        this.tBtn_Load.Enabled = false;
                        this.tBtn_Read.Enabled = false;

                        this.tBtn_Write.ForeColor = Color.Red;
                    }
                    else
                    {
                        // A cable write runs steps 1–24 once. Every toolbar button but Stop is
                        // disabled until step 23 or 24 enables them again.
                        this.bStatus_USB_Write_In_Process = 1;
                        this.tmr_usb_Write.Interval = 50;
                        this.tmr_usb_Write.Start();

                        this.tBtn_nfc.Enabled = false;
                        this.tBtn_wire.Enabled = false;
                        this.tBtn_Save.Enabled = false;
                        this.tBtn_Load.Enabled = false;
                        this.tBtn_Read.Enabled = false;

                        this.tBtn_Write.ForeColor = Color.Red;
                        this.tBtn_Write.Enabled = false;
                    }
                }
                else
                {
                    this.label_STATUS.Text = this.str_IsetOutRange;
                }
            }
        }

        private void bt_Stop_Click(object sender, EventArgs e)
        {
            // Only the NFC loops can be stopped. A cable sequence always runs to its last step.
            // The flags are read at the start of the next tick, which then runs no further step.
            if (this.airset_mode_selected)
            {
                if (this.bStatus_NFC_Write_In_Process > 0)
                {
                    this.bInform_NFC_Write_Stop = true;
                }

                if (this.bStatus_NFC_Read_In_Process > 0)
                {
                    this.bInform_NFC_Read_Stop = true;
                    // A read may be waiting up to 1000 ms for its next tick. Setting 200 ms makes
                    // the stop take effect sooner.
                    this.tmr_nfc_Read.Interval = 200;
                }
            }
        }

        private void bt_Sub_Func_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;

            // Each side button toggles its own form, and a second press hides it. Otherwise the
            // other two feature forms are hidden, every side button returns to the window colour
            // and this one turns gray, so at most one feature form shows at a time.
            if (btn.Name == "tBtn_TMR")
            {
                if (this.frmTmr.Visible)
                {
                    btn.BackColor = this.BackColor;
                    this.frmTmr.Visible = false;
                }
                else
                {
                    this.frmCLO.Visible = false;
                    this.frmOTP.Visible = false;

                    this.tBtn_TMR.BackColor = this.BackColor;
                    this.tBtn_OTP.BackColor = this.BackColor;
                    this.tBtn_CLO.BackColor = this.BackColor;
                    this.tBtn_RCD.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;

                    this.frmTmr.Visible = true;

                }
            }

            if (btn.Name == "tBtn_CLO")
            {
                if (this.frmCLO.Visible)
                {
                    btn.BackColor = this.BackColor;
                    this.frmCLO.Visible = false;
                }
                else
                {
                    this.frmTmr.Visible = false;
                    this.frmOTP.Visible = false;

                    this.tBtn_TMR.BackColor = this.BackColor;
                    this.tBtn_OTP.BackColor = this.BackColor;
                    this.tBtn_CLO.BackColor = this.BackColor;
                    this.tBtn_RCD.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;

                    this.frmCLO.Visible = true;
                }
            }

            if (btn.Name == "tBtn_OTP")
            {
                if (this.frmOTP.Visible)
                {
                    btn.BackColor = this.BackColor;
                    this.frmOTP.Visible = false;
                }
                else
                {
                    this.frmTmr.Visible = false;
                    this.frmCLO.Visible = false;

                    this.tBtn_TMR.BackColor = this.BackColor;
                    this.tBtn_OTP.BackColor = this.BackColor;
                    this.tBtn_CLO.BackColor = this.BackColor;
                    this.tBtn_RCD.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;

                    this.frmOTP.Visible = true;
                }
            }
        }

        private void bt_Import_Click(object sender, EventArgs e)
        {
            this.openFileDialog.FileName = "Import XML file";
            this.openFileDialog.Filter = "(*.xml)|*.xml";

            // Nothing happens if the dialog is cancelled.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                Boolean open_xml_ok = false;
                // A load failure shows the data-file error. The finally block then does nothing,
                // because open_xml_ok stays false.
                try
                {
                    doc.Load(this.openFileDialog.FileName);
                    open_xml_ok = true;
                }
                catch
                {
                    this.label_STATUS.Text = this.str_Err2;
                    open_xml_ok = false;
                }
                finally
                {
                    if (open_xml_ok)
                    {
                        XmlNode node = null;

                        // Each top-level setting is optional; a missing tag leaves its controls as
                        // they are. Tags are looked up anywhere in the document, and the first one
                        // found is used.
                        node = doc.GetElementsByTagName("model")[0];
                        if (node != null)
                        {
                            // Controls are matched by Name among the direct children of the hosted
                            // FormHome; controls nested inside panels on that form are not
                            // reached.
                            foreach (Form frm in this.panel_home.Controls)
                            {
                                if (frm is FormHome)
                                {
                                    foreach (Control ctrl in frm.Controls)
                                    {
                                        if (ctrl.Name == "drv_name")
                                        {
                                            ctrl.Text = node.InnerXml;
                                        }
                                    }
                                }
                            }
                        }

                        node = doc.GetElementsByTagName("ioset")[0];
                        if (node != null)
                        {
                            foreach (Form frm in this.panel_home.Controls)
                            {
                                if (frm is FormHome)
                                {
                                    foreach (Control ctrl in frm.Controls)
                                    {
                                        //ramp_to_I_set
                                        if (ctrl is NumericUpDown)
                                        {
                                            // Minimum and Maximum are widened first, so any file
                                            // value from 1 to 9999999 is accepted by the
                                            // NumericUpDown whatever range it had before.
                                            if (ctrl.Name == "Iout_set")
                                            {
                                                ((NumericUpDown)ctrl).Minimum = 1;
                                                ((NumericUpDown)ctrl).Maximum = 9999999;
                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(node.InnerXml);
                                            }                                            
                                        }
                                    }
                                }
                            }
                        }

                        node = doc.GetElementsByTagName("dimOff")[0];
                        if (node != null)
                        {
                            foreach (Form frm in this.panel_home.Controls)
                            {
                                if (frm is FormHome)
                                {
                                    foreach (Control ctrl in frm.Controls)
                                    {
                                        //dim_volt
                                        if (ctrl is NumericUpDown)
                                        {
                                            if (ctrl.Name == "dim_volt")
                                            {
                                                ((NumericUpDown)ctrl).Maximum = 4;
                                                // Values above 4 are clipped to the control's new
                                                // maximum of 4; for example, 5.2 in the file is
                                                // loaded as 4.
                                                Decimal dimOff = Convert.ToDecimal(node.InnerXml);
                                                if (dimOff > 4) dimOff = 4;
                                                ((NumericUpDown)ctrl).Value = dimOff;
                                            }
                                            
                                        }

                                        //rTS_DIM_OFF_EN
                                        if (ctrl is RadToggleSwitch)
                                        {
                                            if (ctrl.Name == "rTS_DIM_OFF_EN")
                                            {
                                                // The enable switch follows the same clipped value:
                                                // on for any dim-off value above 0, off for 0.
                                                Decimal dimOff = Convert.ToDecimal(node.InnerXml);
                                                if(dimOff > 4) dimOff=4;
                                                if (dimOff > 0)
                                                {
                                                    ((RadToggleSwitch)ctrl).Value = true;
                                                }
                                                else
                                                {
                                                    ((RadToggleSwitch)ctrl).Value = false;
                                                }
                                                    
                                            }

                                        }

                                    }
                                }
                            }
                        }

                        node = doc.GetElementsByTagName("dimMod")[0];
                        if (node != null)
                        {
                            foreach (Form frm in this.panel_home.Controls)
                            {
                                if (frm is FormHome)
                                {
                                    foreach (Control ctrl in frm.Controls)
                                    {
                                        //dim_mode
                                        if (ctrl.Name == "rBt_Dim_1V9")
                                        {
                                            // dimMod codes 9, 10 and 12 check the matching home
                                            // radio button. Codes 11, 14 and 15 all check the
                                            // timer button, and the exact code is applied to
                                            // FormTmrDim further down.
                                            if (node.InnerText == "9")
                                            {
                                                ((RadioButton)ctrl).Checked = true;
                                            }
                                        }
                                        if (ctrl.Name == "rBt_Dim_1V10")
                                        {
                                            if (node.InnerText == "10")
                                            {
                                                ((RadioButton)ctrl).Checked = true;
                                            }
                                        }
                                        if (ctrl.Name == "rBt_Dim_PWM")
                                        {
                                            if (node.InnerText == "12")
                                            {
                                                ((RadioButton)ctrl).Checked = true;
                                            }
                                        }
                                        if (ctrl.Name == "rBt_Dim_TMR")
                                        {
                                            if (node.InnerText == "11")
                                            {
                                                ((RadioButton)ctrl).Checked = true;
                                            }
                                            if (node.InnerText == "14")
                                            {
                                                ((RadioButton)ctrl).Checked = true;
                                            }
                                            if (node.InnerText == "15")
                                            {
                                                ((RadioButton)ctrl).Checked = true;
                                            }
                                        }
                                    }
                                }
                            }

                            if (node.InnerText == "11" || node.InnerText == "14" || node.InnerText == "15")
                            {
                                // Timer entries come as tmrDimNum elements: the next sibling is
                                // the level and the one after it the time, the order export
                                // writes. Ids 1–6 fill slots 0–5; id 7 carries the power-on time
                                // and the midnight setting.
                                XmlNodeList xmlNL = doc.GetElementsByTagName("tmrDimNum");
                                String[] tmrDimLev = new String[6];
                                String[] tmrDimTim = new String[6];
                                String tmrDimPwr = null;
                                String midNightSetting = null;

                                foreach (XmlNode xmlNd in xmlNL)
                                {
                                    // A non-numeric id or a missing sibling skips only that entry.
                                    // The two separate try blocks keep a failure in id-7 handling
                                    // from affecting ids 1–6, and the reverse.
                                    try
                                    {
                                        Byte dataid = Convert.ToByte(xmlNd.InnerXml);
                                        if (dataid >= 1 && dataid <= 6)
                                        {
                                            tmrDimLev[dataid - 1] = xmlNd.NextSibling.InnerXml;
                                            tmrDimTim[dataid - 1] = xmlNd.NextSibling.NextSibling.InnerXml;
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        Byte dataid = Convert.ToByte(xmlNd.InnerXml);
                                        if (dataid == 7)
                                        {
                                            tmrDimPwr = xmlNd.NextSibling.InnerXml;
                                            midNightSetting = xmlNd.NextSibling.NextSibling.InnerXml;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Only the panel that matches the code is filled: pl_Tmr_F for 11,
                                // pl_Tmr_P for 14 and pl_Tmr_M for 15.
                                foreach (Form frm in this.panel_home.Controls)
                                {
                                    if (frm is FormTmrDim)
                                    {
                                        foreach (Control win in frm.Controls)
                                        {

                                            if (win is RadioButton)
                                            {
                                                // The sub-mode radio buttons sit directly on
                                                // FormTmrDim. Checking one leaves the other two
                                                // unchecked if they share a container.
                                                if (win.Name == "rBt_M_F")
                                                {
                                                    if (node.InnerText == "11")
                                                    {
                                                        ((RadioButton)win).Checked = true;
                                                    }
                                                }

                                                if (win.Name == "rBt_M_P")
                                                {
                                                    if (node.InnerText == "14")
                                                    {
                                                        ((RadioButton)win).Checked = true;
                                                    }
                                                }

                                                if (win.Name == "rBt_M_M")
                                                {
                                                    if (node.InnerText == "15")
                                                    {
                                                        ((RadioButton)win).Checked = true;
                                                    }
                                                }
                                            }



                                            if (win.Name == "pl_Tmr_F")
                                            {
                                                if (node.InnerText == "11")
                                                {
                                                    foreach (Control ctrl in win.Controls)
                                                    {
                                                        // Each assignment has its own try. A slot with no
                                                        // entry is a null string, which converts to 0. A
                                                        // value the control's range rejects throws and
                                                        // leaves only that control unchanged.
                                                        try
                                                        {
                                                            switch (ctrl.Name)
                                                            {
                                                                case "TmDim_Lev1":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[0]);
                                                                    break;

                                                                case "TmDim_Tim1":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[0]);
                                                                    break;

                                                                case "TmDim_Lev2":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[1]);
                                                                    break;

                                                                case "TmDim_Tim2":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[1]);
                                                                    break;

                                                                case "TmDim_Lev3":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[2]);
                                                                    break;

                                                                case "TmDim_Tim3":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[2]);
                                                                    break;

                                                                case "TmDim_Lev4":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[3]);
                                                                    break;

                                                                case "TmDim_Tim4":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[3]);
                                                                    break;

                                                                case "TmDim_Lev5":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[4]);
                                                                    break;

                                                                case "TmDim_Tim5":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[4]);
                                                                    break;

                                                                case "TmDim_Lev6":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[5]);
                                                                    break;

                                                                // The sixth time slot feeds the fade-time control,
                                                                // and export writes Fadetime back as the sixth
                                                                // tmrDimHrs.
                                                                case "Fadetime":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[5]);
                                                                    break;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }


                                            }

                                            if (win.Name == "pl_Tmr_P")
                                            {
                                                if (node.InnerText == "14")
                                                {
                                                    foreach (Control ctrl in win.Controls)
                                                    {
                                                        try
                                                        {
                                                            switch (ctrl.Name)
                                                            {
                                                                case "TmDim_Lev1_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[0]);
                                                                    break;

                                                                case "TmDim_Tim1_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[0]);
                                                                    break;

                                                                case "TmDim_Lev2_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[1]);
                                                                    break;

                                                                case "TmDim_Tim2_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[1]);
                                                                    break;

                                                                case "TmDim_Lev3_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[2]);
                                                                    break;

                                                                case "TmDim_Tim3_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[2]);
                                                                    break;

                                                                case "TmDim_Lev4_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[3]);
                                                                    break;

                                                                case "TmDim_Tim4_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[3]);
                                                                    break;

                                                                case "TmDim_Lev5_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[4]);
                                                                    break;

                                                                case "TmDim_Tim5_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[4]);
                                                                    break;

                                                                case "TmDim_Lev6_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[5]);
                                                                    break;

                                                                case "Fadetime_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[5]);
                                                                    break;

                                                                // Power-on time comes from the id-7 entry. The
                                                                // full-time panel, pl_Tmr_F, has no such control.
                                                                case "PwrOnTime_Pcnt":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimPwr);
                                                                    break;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                            }

                                            if (win.Name == "pl_Tmr_M")
                                            {
                                                if (node.InnerText == "15")
                                                {
                                                    foreach (Control ctrl in win.Controls)
                                                    {
                                                        try
                                                        {
                                                            switch (ctrl.Name)
                                                            {
                                                                case "TmDim_Lev1_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[0]);
                                                                    break;

                                                                case "TmDim_Tim1_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[0]);
                                                                    break;

                                                                case "TmDim_Lev2_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[1]);
                                                                    break;

                                                                case "TmDim_Tim2_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[1]);
                                                                    break;

                                                                case "TmDim_Lev3_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[2]);
                                                                    break;

                                                                case "TmDim_Tim3_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[2]);
                                                                    break;

                                                                case "TmDim_Lev4_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[3]);
                                                                    break;

                                                                case "TmDim_Tim4_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[3]);
                                                                    break;

                                                                case "TmDim_Lev5_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[4]);
                                                                    break;

                                                                case "TmDim_Tim5_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[4]);
                                                                    break;

                                                                case "TmDim_Lev6_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimLev[5]);
                                                                    break;

                                                                case "Fadetime_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimTim[5]);
                                                                    break;

                                                                case "PwrOnTime_Mid":
                                                                    ((NumericUpDown)ctrl).Value = Convert.ToDecimal(tmrDimPwr);
                                                                    break;

                                                                // The midnight setting is stored as a combo-box
                                                                // index, the same value export writes from
                                                                // SelectedIndex.
                                                                case "MidNight_Set":
                                                                    ((ComboBox)ctrl).SelectedIndex = Convert.ToInt16(midNightSetting);
                                                                    break;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        node = doc.GetElementsByTagName("cloMod")[0];
                        if (node != null)
                        {
                            foreach (Form frm in this.panel_home.Controls)
                            {
                                if (frm is FormHome)
                                {
                                    foreach (Control ctrl in frm.Controls)
                                    {
                                        //rTS_CLO
                                        if (ctrl is RadToggleSwitch)
                                        {
                                            // cloMod "1" turns the constant-lumen switch on. Any
                                            // other text turns it off and skips the table below.
                                            if (ctrl.Name == "rTS_CLO")
                                            {
                                                if (node.InnerText == "1")
                                                {
                                                    ((RadToggleSwitch)ctrl).Value = true;
                                                }
                                                else
                                                {
                                                    ((RadToggleSwitch)ctrl).Value = false;
                                                }
                                            }

                                        }
                                    }
                                }
                            }

                            if (node.InnerText == "1")
                            {
                                // cloNum ids 1–14 fill the 14 slots: the level comes from the next
                                // sibling and the time from the one after.
                                XmlNodeList xmlNL = doc.GetElementsByTagName("cloNum");

                                String[] CLOLev = new String[14];
                                String[] CLOtim = new String[14];

                                foreach (XmlNode xmlNd in xmlNL)
                                {
                                    try
                                    {
                                        Byte dataid = Convert.ToByte(xmlNd.InnerXml);
                                        if (dataid >= 1 && dataid <= 14)
                                        {
                                            CLOLev[dataid - 1] = xmlNd.NextSibling.InnerXml;
                                            CLOtim[dataid - 1] = xmlNd.NextSibling.NextSibling.InnerXml;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                foreach (Form frm in this.panel_home.Controls)
                                {
                                    if (frm is FormCLO)
                                    {
                                        foreach (Control win in frm.Controls)
                                        {
                                            // The lumen controls sit inside the pl_CLO_CFG panel,
                                            // so the search goes one level down into that panel.
                                            if (win.Name == "pl_CLO_CFG")
                                            {
                                                foreach (Control ctrl in win.Controls)
                                                {
                                                    try
                                                    {
                                                        switch (ctrl.Name)
                                                        {
                                                            case "CLO_C01":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[0]);
                                                                break;

                                                            case "CLO_C02":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[1]);
                                                                break;

                                                            case "CLO_C03":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[2]);
                                                                break;

                                                            case "CLO_C04":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[3]);
                                                                break;

                                                            case "CLO_C05":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[4]);
                                                                break;

                                                            case "CLO_C06":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[5]);
                                                                break;

                                                            case "CLO_C07":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[6]);
                                                                break;

                                                            case "CLO_C08":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[7]);
                                                                break;

                                                            case "CLO_C09":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[8]);
                                                                break;

                                                            case "CLO_C10":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[9]);
                                                                break;

                                                            case "CLO_C11":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[10]);
                                                                break;

                                                            case "CLO_C12":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[11]);
                                                                break;

                                                            case "CLO_C13":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[12]);
                                                                break;

                                                            case "CLO_C14":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOLev[13]);
                                                                break;



                                                            // Times are applied for entries 1–13 only. There is
                                                            // no CLO_T14 case, and export always writes the
                                                            // fourteenth time as 65.
                                                            case "CLO_T01":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[0]);
                                                                break;

                                                            case "CLO_T02":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[1]);
                                                                break;

                                                            case "CLO_T03":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[2]);
                                                                break;

                                                            case "CLO_T04":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[3]);
                                                                break;

                                                            case "CLO_T05":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[4]);
                                                                break;

                                                            case "CLO_T06":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[5]);
                                                                break;

                                                            case "CLO_T07":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[6]);
                                                                break;

                                                            case "CLO_T08":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[7]);
                                                                break;

                                                            case "CLO_T09":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[8]);
                                                                break;

                                                            case "CLO_T10":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[9]);
                                                                break;

                                                            case "CLO_T11":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[10]);
                                                                break;

                                                            case "CLO_T12":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[11]);
                                                                break;

                                                            case "CLO_T13":
                                                                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(CLOtim[12]);
                                                                break;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }

                                            }

                                        }
                                    }
                                }
                            }
                        }

                        node = doc.GetElementsByTagName("otpMod")[0];
                        if (node != null)
                        {
                            foreach (Form frm in this.panel_home.Controls)
                            {
                                if (frm is FormHome)
                                {
                                    foreach (Control ctrl in frm.Controls)
                                    {
                                        //rTS_OTP
                                        if (ctrl is RadToggleSwitch)
                                        {
                                            if (ctrl.Name == "rTS_OTP")
                                            {
                                                if (node.InnerText == "1")
                                                {
                                                    ((RadToggleSwitch)ctrl).Value = true;
                                                }
                                                else
                                                {
                                                    ((RadToggleSwitch)ctrl).Value = false;
                                                }
                                            }

                                        }
                                    }
                                }
                            }

                            // The thermal values are applied only when otpMod is "1". Otherwise
                            // only the switch changes.
                            if (node.InnerText == "1")
                            {
                                foreach (Form frm in this.panel_home.Controls)
                                {
                                    if (frm is FormOTP)
                                    {
                                        // The control updates are bracketed by Disable_EventHandle
                                        // and Enable_EventHandle on frmOTP, and the same pair is
                                        // called around every case.
                                        this.frmOTP.Disable_EventHandle();
                                        foreach (Control ctrl in frm.Controls)
                                        {
                                            try
                                            {
                                                switch (ctrl.Name)
                                                {
                                                    // Temperature track bars take the file value divided
                                                    // by 10, the reverse of export's ×10: 850 in the
                                                    // file gives 85.
                                                    case "radTrackBar_Tmp_U":
                                                        {
                                                            // If the otp element is missing, [0] is null and the
                                                            // InnerText access throws. The surrounding try then
                                                            // skips only this control.
                                                            int value = (Convert.ToInt16(doc.GetElementsByTagName("otpResU")[0].InnerText)/10);
                                                            ((RadTrackBar)ctrl).Value = value;
                                                        }
                                                        
                                                        break;

                                                    case "radTrackBar_Tmp_H":
                                                        {
                                                            int value = (Convert.ToInt16(doc.GetElementsByTagName("otpResH")[0].InnerText) / 10);
                                                            ((RadTrackBar)ctrl).Value = value;
                                                        }

                                                        break;

                                                    case "radTrackBar_Tmp_M":
                                                        {
                                                            int value = (Convert.ToInt16(doc.GetElementsByTagName("otpResM")[0].InnerText) / 10);
                                                            ((RadTrackBar)ctrl).Value = value;
                                                        }
                                                        break;

                                                    case "radTrackBar_Tmp_L":
                                                        {
                                                            int value = (Convert.ToInt16(doc.GetElementsByTagName("otpResL")[0].InnerText) / 10);
                                                            ((RadTrackBar)ctrl).Value = value;
                                                        }
                                                        
                                                        break;

                                                    // Value bars take the file number unchanged.
                                                    case "radTrackBar_Val_H":
                                                        {
                                                            int value = Convert.ToInt16(doc.GetElementsByTagName("otpValH")[0].InnerText);
                                                            ((RadTrackBar)ctrl).Value = value;
                                                        }
                                                        break;

                                                    case "radTrackBar_Val_L":
                                                        {
                                                            int value = Convert.ToInt16(doc.GetElementsByTagName("otpValL")[0].InnerText);
                                                            ((RadTrackBar)ctrl).Value = value;
                                                        }
                                                        break;

                                                    // Labels U and H show the value divided by 10, like
                                                    // their track bars. The M and L labels and the two
                                                    // value labels show the file number as stored.
                                                    case "OTP_TMP_U":
                                                        ((Label)ctrl).Text = (Convert.ToInt16(doc.GetElementsByTagName("otpResU")[0].InnerText) / 10).ToString();
                                                        break;

                                                    case "OTP_TMP_H":
                                                        ((Label)ctrl).Text = (Convert.ToInt16(doc.GetElementsByTagName("otpResH")[0].InnerText) / 10).ToString();
                                                        break;

                                                    case "OTP_TMP_M":
                                                        ((Label)ctrl).Text = (Convert.ToInt16(doc.GetElementsByTagName("otpResM")[0].InnerText)).ToString();
                                                        break;

                                                    case "OTP_TMP_L":
                                                        ((Label)ctrl).Text = (Convert.ToInt16(doc.GetElementsByTagName("otpResL")[0].InnerText)).ToString();
                                                        break;

                                                    case "OTP_VAL_H":
                                                        ((Label)ctrl).Text = (Convert.ToInt16(doc.GetElementsByTagName("otpValH")[0].InnerText)).ToString();
                                                        break;

                                                    case "OTP_VAL_L":
                                                        ((Label)ctrl).Text = (Convert.ToInt16(doc.GetElementsByTagName("otpValL")[0].InnerText)).ToString();
                                                        break;

                                                    
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        this.frmOTP.Enable_EventHandle();

                                    }
                                }
                            }

                        }

                    }
                }

            }
        }

        private void bt_Export_Click(object sender, EventArgs e)
        {
            // Builds a config document: one cfg element with the six top-level settings, then as
            // needed one cfg per timer entry, one per lumen entry and one for the thermal
            // settings. Import reads this layout back by tag name and sibling order.
            this.saveFileDialog.Filter = "(*.xml)|*.xml";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                    XmlDocument dom = new XmlDocument();

                    XmlElement root = dom.CreateElement("config");
                    dom.AppendChild(root);

                    XmlElement cfg = dom.CreateElement("cfg");
                    root.AppendChild(cfg);

                    XmlElement model = dom.CreateElement("model");
                    XmlElement ioset = dom.CreateElement("ioset");
                    XmlElement dimMod = dom.CreateElement("dimMod");
                    XmlElement dimOff = dom.CreateElement("dimOff");
                    XmlElement cloMod = dom.CreateElement("cloMod");
                    XmlElement otpMod = dom.CreateElement("otpMod");

                    // Every top-level value comes from named controls directly on FormHome.
                    foreach (Form frm in this.panel_home.Controls)
                    {
                        if (frm is FormHome)
                        {
                            foreach (Control ctrl in frm.Controls)
                            {
                                if (ctrl.Name == "drv_name")
                                {
                                    model.InnerText = ctrl.Text;
                                }

                                //ramp_to_I_set
                                if (ctrl is NumericUpDown)
                                {
                                    if (ctrl.Name == "Iout_set")
                                    {
                                        ioset.InnerXml = ((NumericUpDown)ctrl).Value.ToString();
                                    }
                                }

                                //dim_volt
                                if (ctrl is NumericUpDown)
                                {
                                    if (ctrl.Name == "dim_volt")
                                    {
                                        dimOff.InnerXml = ((NumericUpDown)ctrl).Value.ToString();
                                    }
                                }

                                //dim_mode
                                if (ctrl is RadioButton)
                                {
                                    // A checked home radio button sets the code. For the timer
                                    // button, the code comes from whichever sub-mode radio is
                                    // checked on FormTmrDim (11, 14 or 15).
                                    if (((RadioButton)ctrl).Checked == true)
                                    {
                                        if (ctrl.Name == "rBt_Dim_1V9")
                                        {
                                            dimMod.InnerText = "9";
                                        }

                                        if (ctrl.Name == "rBt_Dim_1V10")
                                        {
                                            dimMod.InnerText = "10";
                                        }

                                        if (ctrl.Name == "rBt_Dim_PWM")
                                        {
                                            dimMod.InnerText = "12";
                                        }

                                        if (ctrl.Name == "rBt_Dim_TMR")
                                        {
                                            foreach (Form frm2 in this.panel_home.Controls)
                                            {
                                                if (frm2 is FormTmrDim)
                                                {
                                                    foreach (Control ctrl2 in frm2.Controls)
                                                    {
                                                        if (ctrl2 is RadioButton)
                                                        {
                                                            if (((RadioButton)ctrl2).Checked == true)
                                                            {
                                                                if (ctrl2.Name == "rBt_M_F")
                                                                {
                                                                    dimMod.InnerText = "11";
                                                                }

                                                                if (ctrl2.Name == "rBt_M_P")
                                                                {
                                                                    dimMod.InnerText = "14";
                                                                }

                                                                if (ctrl2.Name == "rBt_M_M")
                                                                {
                                                                    dimMod.InnerText = "15";
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                //rts_cloen
                                if (ctrl is RadToggleSwitch)
                                {
                                    // Both switches are written as "1" or "0", and import treats
                                    // only "1" as on.
                                    if (ctrl.Name == "rTS_CLO")
                                    {
                                        if (((RadToggleSwitch)ctrl).Value == true)
                                        {
                                            cloMod.InnerXml = "1";
                                        }
                                        else
                                        {
                                            cloMod.InnerXml = "0";
                                        }
                                    }
                                }

                                //rts_otp
                                if (ctrl is RadToggleSwitch)
                                {
                                    if (ctrl.Name == "rTS_OTP")
                                    {
                                        if (((RadToggleSwitch)ctrl).Value == true)
                                        {
                                            otpMod.InnerXml = "1";
                                        }
                                        else
                                        {
                                            otpMod.InnerXml = "0";
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The six settings share the first cfg. An element that received no value
                    // because its control was not found is written empty.
                    cfg.AppendChild(model);
                    cfg.AppendChild(ioset);
                    cfg.AppendChild(dimOff);
                    cfg.AppendChild(dimMod);
                    cfg.AppendChild(otpMod);
                    cfg.AppendChild(cloMod);

                    // Timer entries are written only for timer codes. Each of the seven groups is
                    // num, level, hours, or num, power, midnight for group 7, the sibling order
                    // import relies on.
                    if (dimMod.InnerText == "11" || dimMod.InnerText == "14" || dimMod.InnerText == "15")
                    {
                        XmlElement tmrdimnum1 = dom.CreateElement("tmrDimNum");
                        XmlElement tmrdimnum2 = dom.CreateElement("tmrDimNum");
                        XmlElement tmrdimnum3 = dom.CreateElement("tmrDimNum");
                        XmlElement tmrdimnum4 = dom.CreateElement("tmrDimNum");
                        XmlElement tmrdimnum5 = dom.CreateElement("tmrDimNum");
                        XmlElement tmrdimnum6 = dom.CreateElement("tmrDimNum");

                        XmlElement tmrdimhr1 = dom.CreateElement("tmrDimHrs");
                        XmlElement tmrdimhr2 = dom.CreateElement("tmrDimHrs");
                        XmlElement tmrdimhr3 = dom.CreateElement("tmrDimHrs");
                        XmlElement tmrdimhr4 = dom.CreateElement("tmrDimHrs");
                        XmlElement tmrdimhr5 = dom.CreateElement("tmrDimHrs");
                        XmlElement tmrdimhr6 = dom.CreateElement("tmrDimHrs");

                        XmlElement tmrdimlv1 = dom.CreateElement("tmrDimLev");
                        XmlElement tmrdimlv2 = dom.CreateElement("tmrDimLev");
                        XmlElement tmrdimlv3 = dom.CreateElement("tmrDimLev");
                        XmlElement tmrdimlv4 = dom.CreateElement("tmrDimLev");
                        XmlElement tmrdimlv5 = dom.CreateElement("tmrDimLev");
                        XmlElement tmrdimlv6 = dom.CreateElement("tmrDimLev");

                        XmlElement tmrdimnum7 = dom.CreateElement("tmrDimNum");
                        XmlElement tmrdimpwr = dom.CreateElement("tmrDimPwr");
                        XmlElement tmrdimmid = dom.CreateElement("tmrDimMid");

                        tmrdimnum1.InnerText = "1";
                        tmrdimnum2.InnerText = "2";
                        tmrdimnum3.InnerText = "3";
                        tmrdimnum4.InnerText = "4";
                        tmrdimnum5.InnerText = "5";
                        tmrdimnum6.InnerText = "6";
                        tmrdimnum7.InnerText = "7";

                        foreach (Form frm in this.panel_home.Controls)
                        {
                            if (frm is FormTmrDim)
                            {
                                foreach (Control win in frm.Controls)
                                {
                                    // Only the panel for the current code is read, so values on
                                    // the other two timer panels are not saved.
                                    if (dimMod.InnerText == "11")
                                    {
                                        if (win.Name == "pl_Tmr_F")
                                        {
                                            foreach (Control ctrl in win.Controls)
                                            {
                                                switch (ctrl.Name)
                                                {
                                                    case "TmDim_Lev1":
                                                        tmrdimlv1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev2":
                                                        tmrdimlv2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev3":
                                                        tmrdimlv3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev4":
                                                        tmrdimlv4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev5":
                                                        tmrdimlv5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev6":
                                                        tmrdimlv6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim1":
                                                        tmrdimhr1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim2":
                                                        tmrdimhr2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim3":
                                                        tmrdimhr3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim4":
                                                        tmrdimhr4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim5":
                                                        tmrdimhr5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "Fadetime":
                                                        tmrdimhr6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;
                                                }
                                            }
                                            // The full-time panel has no power-on or midnight
                                            // control. 0 is written so that group 7 is still
                                            // complete.
                                            tmrdimpwr.InnerText = "0";
                                            tmrdimmid.InnerText = "0";
                                        }
                                    }

                                    if (dimMod.InnerText == "14")
                                    {
                                        if (win.Name == "pl_Tmr_P")
                                        {
                                            foreach (Control ctrl in win.Controls)
                                            {
                                                switch (ctrl.Name)
                                                {
                                                    case "TmDim_Lev1_Pcnt":
                                                        tmrdimlv1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev2_Pcnt":
                                                        tmrdimlv2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev3_Pcnt":
                                                        tmrdimlv3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev4_Pcnt":
                                                        tmrdimlv4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev5_Pcnt":
                                                        tmrdimlv5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev6_Pcnt":
                                                        tmrdimlv6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim1_Pcnt":
                                                        tmrdimhr1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim2_Pcnt":
                                                        tmrdimhr2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim3_Pcnt":
                                                        tmrdimhr3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim4_Pcnt":
                                                        tmrdimhr4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim5_Pcnt":
                                                        tmrdimhr5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "Fadetime_Pcnt":
                                                        tmrdimhr6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "PwrOnTime_Pcnt":
                                                        tmrdimpwr.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;
                                                }
                                            }
                                            // The power-on panel has no midnight control, so that
                                            // field is written as 0.
                                            tmrdimmid.InnerText = "0";
                                        }
                                    }

                                    if (dimMod.InnerText == "15")
                                    {
                                        if (win.Name == "pl_Tmr_M")
                                        {
                                            foreach (Control ctrl in win.Controls)
                                            {
                                                switch (ctrl.Name)
                                                {
                                                    case "TmDim_Lev1_Mid":
                                                        tmrdimlv1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev2_Mid":
                                                        tmrdimlv2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev3_Mid":
                                                        tmrdimlv3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev4_Mid":
                                                        tmrdimlv4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev5_Mid":
                                                        tmrdimlv5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Lev6_Mid":
                                                        tmrdimlv6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim1_Mid":
                                                        tmrdimhr1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim2_Mid":
                                                        tmrdimhr2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim3_Mid":
                                                        tmrdimhr3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim4_Mid":
                                                        tmrdimhr4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "TmDim_Tim5_Mid":
                                                        tmrdimhr5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "Fadetime_Mid":
                                                        tmrdimhr6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "PwrOnTime_Mid":
                                                        tmrdimpwr.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                        break;

                                                    case "MidNight_Set":
                                                        tmrdimmid.InnerText = ((ComboBox)ctrl).SelectedIndex.ToString();
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }

                        // Each group gets its own cfg, so NextSibling during import stays within
                        // the group.
                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(tmrdimnum1);
                        cfg.AppendChild(tmrdimlv1);
                        cfg.AppendChild(tmrdimhr1);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(tmrdimnum2);
                        cfg.AppendChild(tmrdimlv2);
                        cfg.AppendChild(tmrdimhr2);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(tmrdimnum3);
                        cfg.AppendChild(tmrdimlv3);
                        cfg.AppendChild(tmrdimhr3);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(tmrdimnum4);
                        cfg.AppendChild(tmrdimlv4);
                        cfg.AppendChild(tmrdimhr4);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(tmrdimnum5);
                        cfg.AppendChild(tmrdimlv5);
                        cfg.AppendChild(tmrdimhr5);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(tmrdimnum6);
                        cfg.AppendChild(tmrdimlv6);
                        cfg.AppendChild(tmrdimhr6);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(tmrdimnum7);
                        cfg.AppendChild(tmrdimpwr);
                        cfg.AppendChild(tmrdimmid);

                    }

                    // Lumen entries are written only when the switch is on. Levels come from
                    // CLO_C01–C14 and times from CLO_T01–T13.
                    if (cloMod.InnerXml == "1")
                    {
                        XmlElement cloDimNum1 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum2 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum3 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum4 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum5 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum6 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum7 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum8 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum9 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum10 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum11 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum12 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum13 = dom.CreateElement("cloNum");
                        XmlElement cloDimNum14 = dom.CreateElement("cloNum");

                        cloDimNum1.InnerText = "1";
                        cloDimNum2.InnerText = "2";
                        cloDimNum3.InnerText = "3";
                        cloDimNum4.InnerText = "4";
                        cloDimNum5.InnerText = "5";
                        cloDimNum6.InnerText = "6";
                        cloDimNum7.InnerText = "7";
                        cloDimNum8.InnerText = "8";
                        cloDimNum9.InnerText = "9";
                        cloDimNum10.InnerText = "10";
                        cloDimNum11.InnerText = "11";
                        cloDimNum12.InnerText = "12";
                        cloDimNum13.InnerText = "13";
                        cloDimNum14.InnerText = "14";

                        XmlElement cloDimHrs1 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs2 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs3 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs4 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs5 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs6 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs7 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs8 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs9 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs10 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs11 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs12 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs13 = dom.CreateElement("cloHrs");
                        XmlElement cloDimHrs14 = dom.CreateElement("cloHrs");

                        XmlElement cloDimLev1 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev2 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev3 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev4 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev5 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev6 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev7 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev8 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev9 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev10 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev11 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev12 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev13 = dom.CreateElement("cloLev");
                        XmlElement cloDimLev14 = dom.CreateElement("cloLev");

                        foreach (Form frm in this.panel_home.Controls)
                        {
                            if (frm is FormCLO)
                            {
                                foreach (Control win in frm.Controls)
                                {
                                    if (win.Name == "pl_CLO_CFG")
                                    {
                                        foreach (Control ctrl in win.Controls)
                                        {
                                            switch (ctrl.Name)
                                            {
                                                case "CLO_C01":
                                                    cloDimLev1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C02":
                                                    cloDimLev2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C03":
                                                    cloDimLev3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C04":
                                                    cloDimLev4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C05":
                                                    cloDimLev5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C06":
                                                    cloDimLev6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C07":
                                                    cloDimLev7.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C08":
                                                    cloDimLev8.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C09":
                                                    cloDimLev9.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C10":
                                                    cloDimLev10.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C11":
                                                    cloDimLev11.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C12":
                                                    cloDimLev12.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C13":
                                                    cloDimLev13.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_C14":
                                                    cloDimLev14.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;



                                                case "CLO_T01":
                                                    cloDimHrs1.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T02":
                                                    cloDimHrs2.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T03":
                                                    cloDimHrs3.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T04":
                                                    cloDimHrs4.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T05":
                                                    cloDimHrs5.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T06":
                                                    cloDimHrs6.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T07":
                                                    cloDimHrs7.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T08":
                                                    cloDimHrs8.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T09":
                                                    cloDimHrs9.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T10":
                                                    cloDimHrs10.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T11":
                                                    cloDimHrs11.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T12":
                                                    cloDimHrs12.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;

                                                case "CLO_T13":
                                                    cloDimHrs13.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // There is no fourteenth time control. That time is written as a fixed 65
                        // so the group is complete.
                        cloDimHrs14.InnerText = "65";

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum1);
                        cfg.AppendChild(cloDimLev1);
                        cfg.AppendChild(cloDimHrs1);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum2);
                        cfg.AppendChild(cloDimLev2);
                        cfg.AppendChild(cloDimHrs2);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum3);
                        cfg.AppendChild(cloDimLev3);
                        cfg.AppendChild(cloDimHrs3);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum4);
                        cfg.AppendChild(cloDimLev4);
                        cfg.AppendChild(cloDimHrs4);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum5);
                        cfg.AppendChild(cloDimLev5);
                        cfg.AppendChild(cloDimHrs5);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum6);
                        cfg.AppendChild(cloDimLev6);
                        cfg.AppendChild(cloDimHrs6);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum7);
                        cfg.AppendChild(cloDimLev7);
                        cfg.AppendChild(cloDimHrs7);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum8);
                        cfg.AppendChild(cloDimLev8);
                        cfg.AppendChild(cloDimHrs8);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum9);
                        cfg.AppendChild(cloDimLev9);
                        cfg.AppendChild(cloDimHrs9);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum10);
                        cfg.AppendChild(cloDimLev10);
                        cfg.AppendChild(cloDimHrs10);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum11);
                        cfg.AppendChild(cloDimLev11);
                        cfg.AppendChild(cloDimHrs11);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum12);
                        cfg.AppendChild(cloDimLev12);
                        cfg.AppendChild(cloDimHrs12);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum13);
                        cfg.AppendChild(cloDimLev13);
                        cfg.AppendChild(cloDimHrs13);

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);
                        cfg.AppendChild(cloDimNum14);
                        cfg.AppendChild(cloDimLev14);
                        cfg.AppendChild(cloDimHrs14);
                    }

                    // Only some bars are read. The H temperature ×10 goes into ResL, ResM and
                    // ResH, the U temperature ×10 into ResU, and the H value into both ValL and
                    // ValH. An H bar at 85 therefore writes 850 three times.
                    if (otpMod.InnerXml == "1")
                    {
                        XmlElement otpResL = dom.CreateElement("otpResL");
                        XmlElement otpResM = dom.CreateElement("otpResM");
                        XmlElement otpResH = dom.CreateElement("otpResH");
                        XmlElement otpResU = dom.CreateElement("otpResU");
                        XmlElement otpValL = dom.CreateElement("otpValL");
                        XmlElement otpValH = dom.CreateElement("otpValH");
                        
                        foreach (Form frm in this.panel_home.Controls)
                        {
                            if (frm is FormOTP)
                            {
                                foreach (Control ctrl in frm.Controls)
                                {
                                    if (ctrl.Name == "radTrackBar_Tmp_H")
                                    {
                                        float temp1 = ((RadTrackBar)ctrl).Value * 10;
                                        otpResL.InnerText = temp1.ToString();
                                        otpResM.InnerText = temp1.ToString();
                                        otpResH.InnerText = temp1.ToString();
                                    }

                                    if (ctrl.Name == "radTrackBar_Tmp_U")
                                    {
                                        float temp1 = ((RadTrackBar)ctrl).Value * 10;
                                        otpResU.InnerText = temp1.ToString();
                                    }

                                    if (ctrl.Name == "radTrackBar_Val_H")
                                    {
                                        float temp2 = ((RadTrackBar)ctrl).Value;
                                        otpValL.InnerText = temp2.ToString();
                                        otpValH.InnerText = temp2.ToString();
                                    }
                                }
                            }
                        }

                        cfg = dom.CreateElement("cfg");
                        root.AppendChild(cfg);

                        cfg.AppendChild(otpResL);
                        cfg.AppendChild(otpResM);
                        cfg.AppendChild(otpResH);
                        cfg.AppendChild(otpResU);
                        cfg.AppendChild(otpValL);
                        cfg.AppendChild(otpValH);
                    }

                    // The document is saved to the chosen file, replacing any existing content.
                    dom.Save(this.saveFileDialog.FileName);
            }
        }

        private void bt_Help_Click(object sender, EventArgs e)
        {
            // A modal dialog. The form's timers keep ticking inside its message loop.
            FormHelp frm;
            frm = new FormHelp();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// Maps a configured value res to a 10-bit reading: x = res + 10, and the result is 1024·x
        /// / (x + 2000), truncated. For example, 850 gives x = 860, then 880640 / 2860 ≈ 307.9, so
        /// 307. The result stays below 1024 for any input. NFC write step 7 stores it in block 40.
        /// </summary>
        private UInt16 Set_OTP_Res_Val(UInt16 res)
        {
            int x = 10;
            x += res;

            return (ushort)(1024.0 * x / (x + 2000));
        }

        /// <summary>
        /// Shows or hides the Flag_OK control on FormHome. The sequences hide it when they start or
        /// fail and show it after a good read or write.
        /// </summary>
        private void Set_Ok_Flag(bool b)
        {
            foreach (Form frm in this.panel_home.Controls)
            {
                if (frm is FormHome)
                {
                    foreach (Control win in frm.Controls)
                    {
                        if (win.Name == "Flag_OK")
                        {
                            win.Visible = b;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only txt is used. Passing null clears the label, which every read tick does so that a
        /// count from an earlier write pass is not left showing.
        /// </summary>
        private void update_write_Cycle(bool visible, string txt)
        {
            this.lab_TotalSetNum.Text = txt;
        }

        #endregion


        #region "NFC OBJ"

        /// <summary>
        /// Reads a big-endian word from g_aryAnswer: bytes 0x03 and 0xE8 at index and index+1 give
        /// 1000. The NFC blocks use this order, while cable replies are assembled low byte first.
        /// </summary>
        private UInt16 ReadWordFromBuffer(byte index)
        {
            UInt16 temp1, temp2;
            temp1 = AirSet.g_aryAnswer[index++];
            temp1 <<= 8;
            temp2 = AirSet.g_aryAnswer[index];
            temp2 += temp1;
            return temp2;
        }

        /// <summary>
        /// Returns the raw byte at index in the last NFC answer.
        /// </summary>
        private byte ReadByteFromBuffer(byte index)
        {
            return AirSet.g_aryAnswer[index];
        }

        #endregion


        #region "USB HID Timer"

        private void tmr_Connect_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so a modal help dialog or a slow call cannot overlap the
            // next tick. Each step restarts it only when polling should continue.
            tmr_Connect.Stop();

            switch (bStatus_Connect_In_Process)
            {


                case 0:
                    {
                        // Step 0 runs once. When Config.xml says cable, modes are switched through
                        // bt_Set_Mode_Changed, which shows the cable help dialog; otherwise the
                        // NFC help dialog is shown directly.
                        if(this.str_cfg_mode=="cable")
                        {
                            bt_Set_Mode_Changed(null, null);
                        }
                        else
                        {
                            FormHelp2 frm;
                            frm = new FormHelp2();
                            frm.StartPosition = FormStartPosition.CenterParent;
                            frm.ShowDialog();
                        }

                        bStatus_Connect_In_Process++;
                        tmr_Connect.Interval = 200;
                        tmr_Connect.Start();

                        break;
                    }


                case 1:
                    {
                        // NFC: while USBHandlecheck returns a positive value, the programmer is
                        // connected again every 200 ms. Once it returns 0 or less, the ready text
                        // is shown and polling stops.
                        if (this.airset_mode_selected)
                        {
                            if (AirSet.USBHandlecheck() > 0)
                            {
                                AirSet.USBconnect();
                                this.label_STATUS.Text = str_Connect;
                                tmr_Connect.Interval = 200;
                                tmr_Connect.Start();
                            }
                            else
                            {
                                this.label_STATUS.Text = str_Wait;
                            }
                        }
                        else
                        {
                            // Cable: send a request frame, then read the reply in step 2 after 100
                            // ms.
                            byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0x03,
                                    0xFF,
                                };
                            // The checksum over the bytes from index 1 fills the last byte. Every
                            // outgoing cable frame is finished this way.
                            SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                            this.SendMessage(SendBuffer, 8);

                            this.label_STATUS.Text = this.str_Connect_cbl;

                            bStatus_Connect_In_Process++;
                            tmr_Connect.Interval = 100;

                            tmr_Connect.Start();
                        }

                        break;
                    }


                case 2:
                    {

                        byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        // Back to step 1 with a 1 s pause, so the request repeats until a reply
                        // passes. A good reply stops the timer after showing the version from
                        // bytes 7–9.
                        bStatus_Connect_In_Process--;
                        tmr_Connect.Interval = 1000;
                        tmr_Connect.Start();
                        if (pReadLen > 0)
                        {
                            // A reply is accepted when the checksum over it, from index 1 and
                            // including its last byte, comes to 0, and byte 2 is not 0x15, the
                            // value the cable steps treat as a refusal.
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    byte Rev1, Rev2, Rev3;
                                    Rev1 = ReadBuffer[7];
                                    Rev2 = ReadBuffer[8];
                                    Rev3 = ReadBuffer[9];
                                    
                                    String str = this.str_Prg_Rev + Rev1.ToString() + "." + Rev2.ToString() + "." + Rev3.ToString();
                                    this.label_STATUS.Text = str;
                                    tmr_Connect.Stop();
                                }
                            }
                        }
                        break;
                    }


            }

        }

        #endregion


        #region "NFC Function"


        private void timer_nfc_Read_Tick(object sender, EventArgs e)
        {

            // Collects the model text. It starts as null, and += treats null as an empty string.
            String result = null;
            UInt16 Iout_max, Iout_min, Max_DIM;
            byte Rev1;
            byte Rev2;

            byte mode;

            // Stops the connect poll and this loop's timer. Each step restarts the timer only if
            // the loop goes on.
            this.tmr_Connect.Stop();
            this.tmr_nfc_Read.Stop();
            this.update_write_Cycle(false, null);

            // Stop request: field off, toolbar back, step 0. The switch below then matches no
            // case, and the timer is not restarted.
            if (this.bInform_NFC_Read_Stop == true)
            {
                this.AirSet.FieldOff();
                this.label_STATUS.Text = str_Wait;
                this.Set_Ok_Flag(false);

                this.bStatus_NFC_Read_In_Process = 0;

                this.tBtn_nfc.Enabled = true;
                this.tBtn_wire.Enabled = true;
                this.tBtn_Write.Enabled = true;
                this.tBtn_Read.Enabled = true;
                this.tBtn_Save.Enabled = true;
                this.tBtn_Load.Enabled = true;
                this.tBtn_Read.ForeColor = Color.Black;
            }

            switch (this.bStatus_NFC_Read_In_Process)
            {
                //check USB HID status
                case 1:
                    {
                        // Step 1 waits for the programmer. While USBHandlecheck is positive it
                        // reconnects every 500 ms; otherwise it moves to step 2.
                        if (AirSet.USBHandlecheck() > 0)
                        {
                            this.label_STATUS.Text = this.str_Connect;

                            AirSet.USBconnect();
                            this.tmr_nfc_Read.Interval = 500;
                        }
                        else
                        {
                            this.bStatus_NFC_Read_In_Process += 1;
                            this.tmr_nfc_Read.Interval = 100;
                        }

                        this.tmr_nfc_Read.Start();
                        break;
                    }

                //check select command
                case 2:
                    {
                        // Step 2: a positive Select result sends the loop back to step 1; any
                        // other result moves on to reading the driver.
                        if (this.AirSet.Select() > 0)
                        {
                            this.label_STATUS.Text = this.str_Connect;
                            this.bStatus_NFC_Read_In_Process--;
                        }
                        else
                        {
                            this.bStatus_NFC_Read_In_Process += 1;
                        }

                        this.tmr_nfc_Read.Interval = 100;
                        this.tmr_nfc_Read.Start();
                        break;
                    }

                //read blocks
                case 3:
                    {
                        // b records any failed ReadBlock or checksum. Every block is still tried,
                        // and whatever did read is shown on the forms even when b ends up set.
                        Boolean b = false;

                        //read drv name
                        if (this.AirSet.ReadBlock(0))
                        {
                            // Block 0 holds the model name. Every byte of g_aryAnswer, the
                            // checksum byte included, becomes one character.
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                for (byte i = 0; i < this.AirSet.g_aryAnswer.Length; i++)
                                {
                                    char chrTemp;
                                    chrTemp = (char)this.AirSet.g_aryAnswer[i];
                                    result += chrTemp.ToString();
                                }
                                frmHome.SetDrvModel(result);
                            }
                            else
                            {
                                b = true;
                            }
                        }
                        else
                        {
                            b = true;
                        }


                        // Block 96 gives the firmware revision as two bytes, so 2 and 7 show as
                        // "2.7". This block is not checked against its checksum.
                        if (this.AirSet.ReadBlock(96))
                        {
                            Rev1 = this.AirSet.g_aryAnswer[0];
                            Rev2 = this.AirSet.g_aryAnswer[1];
                            result = Rev1.ToString() + "." + Rev2.ToString();
                            frmHome.SetFwRevision(result);
                        }
                        else
                        {
                            b = true;
                        }
                        
                        if (this.AirSet.ReadBlock(16))
                        {
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                // Block 16 gives the current range from words 0 and 2. The word at
                                // offset 10 is the one write step 5 fills with dim off ×100, so
                                // 150 shows as 1.5.
                                Iout_min = ReadWordFromBuffer(0);
                                Iout_max = ReadWordFromBuffer(2);
                                Max_DIM = ReadWordFromBuffer(10);

                                frmHome.SetIoutRange(Iout_min, Iout_max);

                                double temp1 = Max_DIM;
                                temp1 /= 100;
                                frmHome.SetDimOff(temp1);
                            }
                            else
                            {
                                b = true;
                            }
                        }
                        else
                        {
                            b = true;
                        }

                        if (this.AirSet.ReadBlock(32))
                        {
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                UInt16 iout;
                                //Iout_read
                                iout = ReadWordFromBuffer(0);
                                frmHome.SetIoutRead(iout);
                                frmHome.ResetIoutSet(iout);

                                //DIM mode
                                mode = this.AirSet.g_aryAnswer[2];
                                // Block 32: byte 2 is the dimming code. Both forms receive it, and
                                // codes 11, 14 and 15 also carry the timer table in bytes 4–28.
                                frmHome.SetDimModeNFC(mode);
                                frmTmr.SetModeNFC(mode);

                                //DIM levels and timer
                                if (mode == 11 || mode == 14 || mode == 15)
                                {
                                    // Layout written by write step 6: level/time word pairs from
                                    // offset 4, the sixth level at 24, the slew value at 26 and
                                    // the midnight byte at 28.
                                    TsDimLev[0] = ReadWordFromBuffer(4);
                                    TsDimTim[0] = ReadWordFromBuffer(6);
                                    TsDimLev[1] = ReadWordFromBuffer(8);
                                    TsDimTim[1] = ReadWordFromBuffer(10);
                                    TsDimLev[2] = ReadWordFromBuffer(12);
                                    TsDimTim[2] = ReadWordFromBuffer(14);
                                    TsDimLev[3] = ReadWordFromBuffer(16);
                                    TsDimTim[3] = ReadWordFromBuffer(18);
                                    TsDimLev[4] = ReadWordFromBuffer(20);
                                    TsDimTim[4] = ReadWordFromBuffer(22);
                                    TsDimLev[5] = ReadWordFromBuffer(24);
                                    TsSlewRate = ReadWordFromBuffer(26);

                                    // Stored levels are percent ×1024/100, and this loop turns
                                    // them back. For example, 696 becomes 67.97, and Math.Round
                                    // gives 68; Math.Round sends an exact .5 to the even
                                    // neighbour.
                                    for (byte counter = 0; counter < 6; counter++)
                                    {
                                        double ledval = TsDimLev[counter];
                                        ledval *= 100;
                                        ledval /= 1024;
                                        TsDimLev[counter] = (ushort)Math.Round(ledval);
                                        if ((ledval - TsDimLev[counter]) > 0.6)
                                            TsDimLev[counter] += 1;

                                    }

                                    frmTmr.SetConfig(mode, TsDimLev, TsDimTim, TsSlewRate);
                                    frmTmr.SetMidNight(ReadByteFromBuffer(28));
                                }
                            }
                            else
                            {
                                
                                b = true;
                            }

                        }
                        else
                        {
                            b = true;
                        }

                        //THERMAL PROTECTION
                        if (this.AirSet.ReadBlock(40))
                        {
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                UInt16 OTP_CFG_1;
                                UInt16 OTP_CFG_2;
                                byte OTP_CFG_3;
                                byte OTP_CFG_4;

                                // Block 40, in the layout write step 7 produces: byte 18 is the
                                // enable marker, the words at offsets 6 and 4 are the two settings
                                // ×10, and byte 17 is the third setting.
                                OTP_CFG_4 = this.AirSet.g_aryAnswer[18];

                                OTP_CFG_1 = 1600;
                                OTP_CFG_2 = 1600;
                                OTP_CFG_3 = 100;

                                // The 1600 and 100 defaults are overwritten at once. The clamps
                                // then keep both settings in 1–1600, with the second not above the
                                // first, and the third in 1–99, or 100 otherwise. Unused all-0xFF
                                // words read as 6553 and are clamped to 1600.
                                OTP_CFG_1 = (ushort)(ReadWordFromBuffer(6) / 10);
                                OTP_CFG_2 = (ushort)(ReadWordFromBuffer(4) / 10);
                                OTP_CFG_3 = this.AirSet.g_aryAnswer[17];

                                if (OTP_CFG_1 > 1600)
                                    OTP_CFG_1 = 1600;

                                if (OTP_CFG_2 > 1600)
                                    OTP_CFG_2 = 1600;

                                if (OTP_CFG_1 < 1)
                                    OTP_CFG_1 = 1;

                                if (OTP_CFG_2 < 1)
                                    OTP_CFG_2 = 1;

                                if (OTP_CFG_2 > OTP_CFG_1)
                                    OTP_CFG_2 = OTP_CFG_1;

                                if (OTP_CFG_3 > 99)
                                    OTP_CFG_3 = 100;

                                if (OTP_CFG_3 < 1)
                                    OTP_CFG_3 = 100;

                                if (OTP_CFG_4 == 0xE0)             //config value exists 
                                {
                                    frmHome.SetLampOTPEna(true);
                                }
                                else//0xFF: not exists
                                {
                                    frmHome.SetLampOTPEna(false);
                                }

                                // The OTP form is updated only when the marker says the setting is
                                // present; otherwise it keeps its current values.
                                if(frmHome.GetLampOTPEna())
                                    this.frmOTP.Reset_Config(OTP_CFG_1, OTP_CFG_2, OTP_CFG_3);
                            }
                            else
                            {
                                b = true;
                            }
                        }
                        else
                        {
                            b = true;
                        }


                        #region CLO
                        byte clo_blocks_ok = 0;
                        if (this.AirSet.ReadBlock(48))
                        {
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                clo_blocks_ok++;
                                // Byte 30 of block 48 is the lumen marker written by write step 8.
                                // The table is taken from blocks 48 and 56 only when the marker is
                                // set.
                                if (this.AirSet.g_aryAnswer[30] == 0xE0)             //config value exists 
                                {
                                    frmHome.SetCLOEna(true);
                                }
                                else//0xFF: not exists
                                {
                                    frmHome.SetCLOEna(false);
                                }

                                if (frmHome.GetCLOEna())
                                {
                                    for (byte index = 0; index < 7; index++)
                                    {
                                        // Seven entries per block, four bytes each: a level word,
                                        // then a time word.
                                        CLO_DimLev[index] = ReadWordFromBuffer((byte)(index * 4));
                                        CLO_DimTim[index] = ReadWordFromBuffer((byte)(index * 4 + 2));
                                    }
                                }
                            }
                            else
                            {
                                b = true;
                            }
                        }
                        else
                        {
                            b = true;
                        }

                        if (this.AirSet.ReadBlock(56))
                        {
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                clo_blocks_ok++;
                                if (frmHome.GetCLOEna())
                                {
                                    for (byte index = 0; index < 7; index++)
                                    {
                                        CLO_DimLev[index + 7] = ReadWordFromBuffer((byte)(index * 4));
                                        CLO_DimTim[index + 7] = ReadWordFromBuffer((byte)(index * 4 + 2));
                                    }
                                }
                            }
                            else
                            {
                                b = true;
                            }
                        }
                        else
                        {
                            b = true;
                        }

                        // clo_blocks_ok counts how many of blocks 48 and 56 passed their checksum;
                        // the table is converted and shown only when both did.
                        if (clo_blocks_ok > 1)
                        {
                            if (frmHome.GetCLOEna())
                            {
                                // Turns stored levels (percent ×1024/100) back into half steps.
                                // Fractions above .5 round up, exact .5 and whole values stay, and
                                // any other fraction becomes .5. So 716 gives 69.92, then 70; 700
                                // gives 68.36, then 68.5.
                                for (byte index = 0; index < 14; index++)
                                {
                                    double ledval = (double)CLO_DimLev[index];
                                    ledval *= 100;
                                    ledval /= 1024;

                                    double fraction = ledval - Math.Truncate(ledval);

                                    if (fraction > 0.5)
                                    {
                                        ledval = Math.Truncate(ledval) + 1;
                                    }
                                    else if (fraction == 0.5)
                                    {

                                    }
                                    else if (fraction == 0)
                                    {

                                    }
                                    else
                                    {
                                        ledval = Math.Truncate(ledval) + 0.5;
                                    }

                                    CLO_DimLev[index] = (decimal)ledval;
                                }

                                // Times of entries 1–12 are stored ×1000 by write step 8, so 30000
                                // → 30; entries 0 and 13 are used as stored.
                                for (byte index = 1; index < 13; index++)
                                {
                                    CLO_DimTim[index] /= 1000;
                                }
                                frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                            }
                        }

                        #endregion


                        // Block 0x61 is 97, the word write step 10 clears. Bytes 0–3 and 4–7 of
                        // the answer are two 4-byte records, each ending in the byte sum of its
                        // first three bytes.
                        if (this.AirSet.ReadBlock(0x61))
                        {
                            String temp_str = null;
                            UInt16 lampon1, lampon2;
                            decimal onh;

                            // 00 00 FF FF is the pattern write step 10 writes to reset the
                            // counter, and it is shown as 0 hours.
                            if (this.AirSet.g_aryAnswer[0] == 0x00 && this.AirSet.g_aryAnswer[1] == 0x00 && 0xFF == this.AirSet.g_aryAnswer[2] && 0xFF == this.AirSet.g_aryAnswer[3])
                            {
                                temp_str = "0 " + this.str_Hours;
                            }
                            else
                            { 
                                // A record is used only when its sum byte matches; for example, 01
                                // 2C 05 sums to 0x32. Its hours are the big-endian word of its
                                // first two bytes (0x012C = 300), and the larger of the two valid
                                // records wins.
                                if ((byte)(this.AirSet.g_aryAnswer[0] + this.AirSet.g_aryAnswer[1] + this.AirSet.g_aryAnswer[2]) != this.AirSet.g_aryAnswer[3])
                                {
                                    lampon1 = 0;
                                }
                                else
                                {
                                    lampon1 = this.ReadWordFromBuffer(0);
                                }

                                if ((byte)(this.AirSet.g_aryAnswer[4] + this.AirSet.g_aryAnswer[5] + this.AirSet.g_aryAnswer[6]) != this.AirSet.g_aryAnswer[7])
                                {
                                    lampon2 = 0;
                                }
                                else
                                {
                                    lampon2 = this.ReadWordFromBuffer(4);
                                }

                                if (lampon1 > lampon2)
                                {
                                    temp_str = lampon1.ToString();
                                }
                                else
                                {
                                    temp_str = lampon2.ToString();
                                }

                                temp_str = temp_str + " " + this.str_Hours;
                            }

                            this.frmCLO.SetTotalHours(temp_str);
                            onh = 0;
                            // Power-on time: FF FF n n in the second record is the form write step
                            // 11 uses. Otherwise it is byte 2 of each record that passes its sum
                            // check, with 0xFF counting as 0, and the larger value is taken.
                            if (0xFF == this.AirSet.g_aryAnswer[4] && 0xFF == this.AirSet.g_aryAnswer[5] && this.AirSet.g_aryAnswer[6] == this.AirSet.g_aryAnswer[7])
                            {
                                onh = this.AirSet.g_aryAnswer[6];
                            }
                            else 
                            {

                                if ((byte)(this.AirSet.g_aryAnswer[0] + this.AirSet.g_aryAnswer[1] + this.AirSet.g_aryAnswer[2]) != this.AirSet.g_aryAnswer[3])
                                {
                                    lampon1 = 0;
                                }
                                else
                                {
                                    lampon1 = this.AirSet.g_aryAnswer[2];
                                    if (lampon1 == 0xFF)
                                        lampon1 = 0;
                                }

                                if ((byte)(this.AirSet.g_aryAnswer[4] + this.AirSet.g_aryAnswer[5] + this.AirSet.g_aryAnswer[6]) != this.AirSet.g_aryAnswer[7])
                                {
                                    lampon2 = 0;
                                }
                                else
                                {
                                    lampon2 = this.AirSet.g_aryAnswer[6];
                                    if (lampon2 == 0xFF)
                                        lampon2 = 0;
                                }

                                if (lampon1 > lampon2)
                                {
                                    onh = lampon1;
                                }
                                else
                                {
                                    onh = lampon2;
                                }

                                
                            }

                            // Stored in half units, so 9 shows as 4.5.
                            onh /= 2;
                            this.frmTmr.SetPwrOnTime(onh);

                        }
                        else
                        {
                            b = true;
                        }

                        // On any failure, keep searching and retry 200 ms later; after a full good
                        // read, show OK and wait 1 s. Either way step 4 follows and, unless the
                        // programmer needs reconnecting, reads everything again, so the loop runs
                        // until Stop.
                        if (b)
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                            this.tmr_nfc_Read.Interval = 200;
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Read_End_OK;
                            this.Set_Ok_Flag(true);
                            this.tmr_nfc_Read.Interval = 1000;
                        }
                        this.bStatus_NFC_Read_In_Process += 1;
                        this.tmr_nfc_Read.Start();
                        break;
                    }

                case 4:
                    {

                        // Step 4 returns to step 1 when the programmer needs reconnecting, and to
                        // step 3 otherwise.
                        if (AirSet.USBHandlecheck() > 0)
                        {
                            this.bStatus_NFC_Read_In_Process = 1;
                        }
                        else
                        {
                            this.bStatus_NFC_Read_In_Process = 3;
                        }
                        
                        this.tmr_nfc_Read.Interval = 200;
                        this.tmr_nfc_Read.Start();
                        break;
                    }
            }


        }

        void timer_nfc_Write_Tick(object sender, EventArgs e)
        {
            this.tmr_Connect.Stop();

            this.tmr_nfc_Write.Stop();

            // A stop request ends the loop the same way as in the read tick.
            if (this.bInform_NFC_Write_Stop == true)
            {
                this.AirSet.FieldOff();
                this.label_STATUS.Text = str_Wait;
                this.Set_Ok_Flag(false);

                this.bStatus_NFC_Write_In_Process = 0;

                this.tBtn_nfc.Enabled = true;
                this.tBtn_wire.Enabled = true;
                this.tBtn_Write.Enabled = true;
                this.tBtn_Read.Enabled = true;
                this.tBtn_Save.Enabled = true;
                this.tBtn_Load.Enabled = true;
                this.tBtn_Write.ForeColor = Color.Black;
            }
            else if (this.AirSet.USBHandlecheck() > 0)
            {
                this.bStatus_NFC_Write_In_Process = 1;
            }

            switch (this.bStatus_NFC_Write_In_Process)
            {
                //check USB HID status
                case 1:
                    {
                        if (AirSet.USBHandlecheck() > 0)
                        {
                            AirSet.USBconnect();
                            this.label_STATUS.Text = str_Connect;

                            this.tmr_nfc_Write.Interval = 500;
                        }
                        else
                        {
                            this.bStatus_NFC_Write_In_Process += 1;
                            this.tmr_nfc_Write.Interval = 100;
                        }
                        this.tmr_nfc_Write.Start();
                        break;
                    }

                //check select command
                case 2:
                    {
                        // Step 2 works as in the read loop. Leaving it resets the retry budget for
                        // the block steps.
                        if (this.AirSet.Select() > 0)
                        {
                            this.label_STATUS.Text = str_Connect;
                            this.bStatus_NFC_Write_In_Process--;
                        }
                        else
                        {
                            this.bStatus_NFC_Write_In_Process++;
                            this.read_retry_times = 3;
                        }

                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;
                    }

                //check NFC block communication
                case 3:
                    {
                        //drv name
                        if (this.AirSet.ReadBlock(0))
                        {
                            // Steps 3 and 4 read the model and the current range. A checksum
                            // failure is retried up to three times, then the step moves on
                            // regardless. A failed ReadBlock means no driver is in range: the step
                            // repeats every 100 ms with the search text, which is how the loop
                            // waits for the next driver.
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                String result = null;
                                for (byte i = 0; i < this.AirSet.g_aryAnswer.Length; i++)
                                {
                                    char chrTemp;
                                    chrTemp = (char)this.AirSet.g_aryAnswer[i];
                                    result += chrTemp.ToString();
                                }
                                frmHome.SetDrvModel(result);
                                this.bStatus_NFC_Write_In_Process++;
                                this.read_retry_times = 3;
                            }
                            else if (this.read_retry_times > 0)
                            {
                                this.read_retry_times--;
                            }
                            else
                            {
                                this.bStatus_NFC_Write_In_Process++;
                                this.read_retry_times = 3;
                            }

                            this.label_STATUS.Text = str_WriteInProgress;
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                        }

                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();

                        break;
                    }

                case 4:
                    {
                        if (this.AirSet.ReadBlock(16))
                        {
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                UInt16 Iout_min, Iout_max;
                                Iout_min = ReadWordFromBuffer(0);
                                Iout_max = ReadWordFromBuffer(2);
                                frmHome.SetIoutRange(Iout_min, Iout_max);

                                this.bStatus_NFC_Write_In_Process++;
                                this.read_retry_times = 3;
                            }
                            else if (this.read_retry_times > 0)
                            {
                                this.read_retry_times--;
                            }
                            else
                            {
                                this.bStatus_NFC_Write_In_Process++;
                                this.read_retry_times = 3;
                            }

                            this.label_STATUS.Text = str_WriteInProgress;
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                        }

                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;
                    }

                // write dim off
                case 5:
                    {
                        // Timer dimming (home code 4) forces dim off to 0 before it is written.
                        if (frmHome.GetDimMode() == 4)//tmr:dim off=0
                        {
                            frmHome.SetDimOff(0);
                        }

                        // Dim off is stored ×100 at offset 10, and that value plus 20 at offset 8,
                        // both big-endian. For example, 1.5 gives 150 and 170 (0x00AA).
                        double dim_off;
                        dim_off = frmHome.GetDimOff();
                        dim_off *= 100;

                        double dim_max;
                        dim_max = dim_off;
                        dim_max += 20;

                        if (this.AirSet.ReadBlock(16))
                        {
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                UInt16 max, off;
                                max = (UInt16)Math.Round(dim_max);
                                off = (UInt16)Math.Round(dim_off);
                                Boolean b = false;

                                // The block is copied from what was read, so bytes other than 8–11
                                // keep their values. Only a difference in bytes 8–11 triggers a
                                // write.
                                for (byte i = 0; i < 32; i++)
                                    this.temp[i] = this.AirSet.g_aryAnswer[i];

                                this.temp[8] = (byte)(max >> 8);
                                this.temp[9] = (byte)max;

                                this.temp[10] = (byte)(off >> 8);
                                this.temp[11] = (byte)off;

                                this.temp[31] = CrcCheck.GetChecksum(this.temp, 0, 31);

                                for (byte i = 8; i < 12; i++)
                                {
                                    if (this.AirSet.g_aryAnswer[i] != this.temp[i])
                                    {
                                        b = true;
                                    }
                                }


                                // After a write the step is not advanced. The next tick reads the
                                // block again and moves on only once it matches, so each write is
                                // checked by reading it back; the same pattern repeats in steps
                                // 6–12.
                                if (b)
                                {
                                    this.AirSet.WriteBlock(16, temp);
                                    write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                    this.read_retry_times = 3;
                                }

                                this.label_STATUS.Text = str_WriteInProgress;
                            }
                            else if (this.read_retry_times > 0)
                            {
                                this.read_retry_times--;
                            }
                            else
                            {
                                this.bStatus_NFC_Write_In_Process++;
                                this.read_retry_times = 3;
                            }
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                        }

                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;

                    }

                // write dim mode
                case 6:
                    {
                        UInt16 Iout_set;
                        byte temp1, temp2;
                        byte midnight_setting;
                        byte pwr_on;

                        Iout_set = frmHome.GetIoutSet();
                        midnight_setting = this.frmTmr.GetMidNight();
                        pwr_on = 0xFF;

                        // For timer code 11, the exact sub-mode and the table come from
                        // FormTmrDim, with levels scaled from percent to ×1024/100 and truncated:
                        // 68 gives 696.32, stored as 696. Other codes write the table arrays as
                        // they stand.
                        temp1 = frmHome.GetDimModeNFC();

                        if (temp1 == 11)
                        {
                            temp1 = frmTmr.GetModeNFC();
                            this.frmTmr.GetConfig(temp1, ref this.TsDimLev, ref this.TsDimTim, ref  this.TsSlewRate);

                            for (byte count = 0; count < 6; count++)
                            {
                                double ledval = this.TsDimLev[count];
                                ledval *= 1024;
                                ledval /= 100;
                                this.TsDimLev[count] = (ushort)ledval;
                            }
                        }

                        if (this.AirSet.ReadBlock(32))
                        {
                            // Block 32 is rebuilt from scratch rather than copied. Unused bytes
                            // and byte 3 are 0xFF, and byte 28 holds the midnight setting only for
                            // code 15.
                            for (byte i = 0; i < this.temp.Length; i++)
                                this.temp[i] = 0xFF;

                            temp2 = 0;
                            this.temp[temp2++] = (byte)(Iout_set >> 8);
                            this.temp[temp2++] = (byte)Iout_set;

                            this.temp[temp2++] = temp1;
                            this.temp[temp2++] = pwr_on;

                            this.temp[temp2++] = (byte)(this.TsDimLev[0] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimLev[0]);
                            this.temp[temp2++] = (byte)((UInt16)this.TsDimTim[0] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimTim[0]);

                            this.temp[temp2++] = (byte)(this.TsDimLev[1] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimLev[1]);
                            this.temp[temp2++] = (byte)((UInt16)this.TsDimTim[1] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimTim[1]);

                            this.temp[temp2++] = (byte)(this.TsDimLev[2] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimLev[2]);
                            this.temp[temp2++] = (byte)((UInt16)this.TsDimTim[2] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimTim[2]);

                            this.temp[temp2++] = (byte)(this.TsDimLev[3] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimLev[3]);
                            this.temp[temp2++] = (byte)((UInt16)this.TsDimTim[3] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimTim[3]);

                            this.temp[temp2++] = (byte)(this.TsDimLev[4] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimLev[4]);
                            this.temp[temp2++] = (byte)((UInt16)this.TsDimTim[4] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimTim[4]);

                            this.temp[temp2++] = (byte)(this.TsDimLev[5] >> 8);
                            this.temp[temp2++] = (byte)(this.TsDimLev[5]);
                            this.temp[temp2++] = (byte)(this.TsSlewRate >> 8);
                            this.temp[temp2++] = (byte)(this.TsSlewRate);

                            if (temp1 == 15)//mid-night-operation
                            {
                                this.temp[temp2++] = midnight_setting;
                            }

                            this.temp[31] = CrcCheck.GetChecksum(this.temp, 0, 31);

                            // With a valid stored block, bytes 0–30 are compared and a write
                            // happens only on a difference. A block that fails its checksum is
                            // always rewritten.
                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                byte i;
                                Boolean b = false;

                                for (i = 0; i < 31; i++)
                                {
                                    if (this.AirSet.g_aryAnswer[i] != temp[i])
                                    {
                                        b = true;
                                        break;
                                    }
                                }

                                if (b)
                                {
                                    this.AirSet.WriteBlock(32, temp);
                                    this.write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                }

                            }
                            else
                            {
                                this.AirSet.WriteBlock(32, temp);
                                this.write_operation = true;
                            }

                            this.label_STATUS.Text = str_WriteInProgress;
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                        }
                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;

                    }

                // write OTP config
                case 7:
                    {
                        UInt16 OTP_CFG_1, OTP_CFG_2;
                        byte OTP_CFG_3, OTP_CFG_4;

                        OTP_CFG_1 = 0xFFFF;
                        OTP_CFG_2 = 0xFFFF;
                        OTP_CFG_3 = 0xFF;
                        OTP_CFG_4 = 0xFF; 

                        UInt16 res1, res2, res3, res4, val1, val2;
                        

                        res1 = 0xFFFF;
                        res2 = 0xFFFF;
                        res3 = 0xFFFF;
                        res4 = 0xFFFF;
                        val1 = 0xFFFF;
                        val2 = 0xFFFF;

                        Boolean b;
                        // When thermal protection is off, every field stays 0xFFFF or 0xFF and
                        // byte 18 gets no marker, which a later read takes as not present.
                        b = frmHome.GetLampOTPEna();

                        if (b)
                        {
                            // Both values are scaled ×10 and converted by Set_OTP_Res_Val: 85
                            // becomes 850, which converts to 307. The second value also supplies
                            // OTP_CFG_1, OTP_CFG_2 and three of the four converted words.
                            frmOTP.GetConfig(ref val1, ref val2, ref OTP_CFG_4);
                            val1 *= 10;
                            val2 *= 10;

                            OTP_CFG_2 = val2;
                            OTP_CFG_1 = val2;

                            res1 = Set_OTP_Res_Val(val1);
                            res2 = Set_OTP_Res_Val(val2);

                            res3 = res2;
                            res4 = res2;

                            OTP_CFG_3 = OTP_CFG_4;
                        }


                        if (this.AirSet.ReadBlock(40))
                        {
                            for (byte i = 0; i < this.temp.Length; i++)
                                this.temp[i] = 0xFF;

                            byte temp2;

                            temp2 = 0;

                            // Block 40 layout: words at 0 and 2 (OTP_CFG_1, OTP_CFG_2), the second
                            // value at 4, the first at 6, the converted words res4 to res1 at
                            // 8–14, the third value in both byte 16 and byte 17, and the 0xE0
                            // marker in byte 18.
                            this.temp[temp2++] = (byte)(OTP_CFG_1 >> 8);
                            this.temp[temp2++] = (byte)(OTP_CFG_1);

                            this.temp[temp2++] = (byte)(OTP_CFG_2 >> 8);
                            this.temp[temp2++] = (byte)(OTP_CFG_2);

                            this.temp[temp2++] = (byte)(val2 >> 8);
                            this.temp[temp2++] = (byte)(val2);

                            this.temp[temp2++] = (byte)(val1 >> 8);
                            this.temp[temp2++] = (byte)(val1);

                            this.temp[temp2++] = (byte)(res4 >> 8);
                            this.temp[temp2++] = (byte)(res4);

                            this.temp[temp2++] = (byte)(res3 >> 8);
                            this.temp[temp2++] = (byte)(res3);

                            this.temp[temp2++] = (byte)(res2 >> 8);
                            this.temp[temp2++] = (byte)(res2);

                            this.temp[temp2++] = (byte)(res1 >> 8);
                            this.temp[temp2++] = (byte)(res1);

                            this.temp[temp2++] = OTP_CFG_3;

                            this.temp[temp2++] = OTP_CFG_4;

                            if (b)
                            {
                                this.temp[temp2++] = 0xE0;
                            }

                            this.temp[31] = CrcCheck.GetChecksum(this.temp, 0, 31);

                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                byte i;
                                Boolean bx = false;
                                for (i = 0; i < 31; i++)
                                {
                                    if (this.AirSet.g_aryAnswer[i] != temp[i])
                                    {
                                        bx = true;
                                        break;
                                    }
                                }

                                if (bx)
                                {
                                    this.AirSet.WriteBlock(40, temp);
                                    this.write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                }
                            }
                            else
                            {
                                this.AirSet.WriteBlock(40, temp);
                                this.write_operation = true;
                            }

                            this.label_STATUS.Text = str_WriteInProgress;
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                        }
                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;
                    }

                case 8://write CLO_config
                    {
                        Boolean b;
                        b = this.frmHome.GetCLOEna();

                        if (b)
                        {

                            // Levels are scaled to percent ×1024/100: 68.5 gives 701.44, which the
                            // ushort cast later stores as 701. Times of entries 1–12 are capped at
                            // 50 and multiplied by 1000, so 30 becomes 30000; the cap keeps the
                            // product within UInt16.
                            this.frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);

                            for (byte i = 0; i < 14; i++)
                            {
                                decimal lev;
                                lev = CLO_DimLev[i];
                                lev *= 1024;
                                lev /= 100;
                                CLO_DimLev[i] = lev;
                            }

                            for (byte i = 1; i < 13; i++)
                            {
                                if (CLO_DimTim[i] > 50)//max 50s
                                    CLO_DimTim[i] = 50;

                                CLO_DimTim[i] *= 1000;
                            }


                        }

                        if (this.AirSet.ReadBlock(48))
                        {
                            for (byte i = 0; i < this.temp.Length; i++)
                                this.temp[i] = 0xFF;

                            // Seven entries per block, each a level word then a time word. Entries
                            // 0–6 go to block 48 with the marker in byte 30; entries 7–13 go to
                            // block 56 in step 9.
                            for (byte count = 0; count < 7; count++)
                            {
                                temp[count * 4 + 0] = (byte)((ushort)CLO_DimLev[count] >> 8);
                                temp[count * 4 + 1] = (byte)((ushort)CLO_DimLev[count]);
                                temp[count * 4 + 2] = (byte)(CLO_DimTim[count] >> 8);
                                temp[count * 4 + 3] = (byte)(CLO_DimTim[count]);
                            }

                            if (b)
                            {
                                temp[0x1E] = 0xE0;
                            }

                            this.temp[31] = CrcCheck.GetChecksum(this.temp, 0, 31);

                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                byte i;
                                Boolean bx = false;
                                for (i = 0; i < 31; i++)
                                {
                                    if (this.AirSet.g_aryAnswer[i] != temp[i])
                                    {
                                        bx = true;
                                        break;
                                    }
                                }

                                if (bx)
                                {
                                    this.AirSet.WriteBlock(48, temp);
                                    this.write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                }

                            }
                            else
                            {
                                this.AirSet.WriteBlock(48, temp);
                                this.write_operation = true;
                            }

                            this.label_STATUS.Text = str_WriteInProgress;
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                        }
                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start(); break;
                    }

                case 9://write CLO_config block 2
                    {
                        if (this.AirSet.ReadBlock(56))
                        {
                            for (byte i = 0; i < this.temp.Length; i++)
                                this.temp[i] = 0xFF;

                            for (byte count = 0; count < 7; count++)
                            {
                                temp[count * 4 + 0] = (byte)((ushort)CLO_DimLev[count + 7] >> 8);
                                temp[count * 4 + 1] = (byte)((ushort)CLO_DimLev[count + 7]);
                                temp[count * 4 + 2] = (byte)(CLO_DimTim[count + 7] >> 8);
                                temp[count * 4 + 3] = (byte)(CLO_DimTim[count + 7]);
                            }
                            this.temp[31] = CrcCheck.GetChecksum(this.temp, 0, 31);

                            if (0 == CrcCheck.GetChecksum(this.AirSet.g_aryAnswer, 0, 32))
                            {
                                byte i;
                                Boolean bx = false;
                                for (i = 0; i < 31; i++)
                                {
                                    if (this.AirSet.g_aryAnswer[i] != temp[i])
                                    {
                                        bx = true;
                                        break;
                                    }
                                }

                                if (bx)
                                {
                                    this.AirSet.WriteBlock(56, temp);
                                    this.write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                }

                            }
                            else
                            {
                                this.AirSet.WriteBlock(56, temp);
                                this.write_operation = true;
                            }


                            this.label_STATUS.Text = str_WriteInProgress;
                        }
                        else
                        {
                            this.label_STATUS.Text = str_Search;
                            this.Set_Ok_Flag(false);
                        }
                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start(); break;
                    }

                case 10:
                    {
                        // Step 10: when the form asks for a counter reset, word 97 is set to 00 00
                        // FF FF, the pattern a read shows as 0 hours.
                        if (frmCLO.GetTmrResetSta())
                        {
                            if (AirSet.ReadBlock(97))
                            {
                                byte[] temp2 = new byte[4];

                                temp2[0] = 0x00;
                                temp2[1] = 0x00;
                                temp2[2] = 0xFF;
                                temp2[3] = 0xFF;

                                if (temp2[0] != this.AirSet.g_aryAnswer[0] ||
                                    temp2[1] != this.AirSet.g_aryAnswer[1] ||
                                    temp2[2] != this.AirSet.g_aryAnswer[2] ||
                                    temp2[3] != this.AirSet.g_aryAnswer[3])
                                {
                                    this.AirSet.WriteWord(97, temp2);
                                    this.write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                }

                                this.label_STATUS.Text = str_WriteInProgress;
                            }
                        }
                        else
                        {
                            this.bStatus_NFC_Write_In_Process++;
                            

                        }
                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;
                    }

                case 11:
                    {
                        // Step 11: a power-on time other than 0xFF is written to word 98 as FF FF
                        // n n.
                        byte onh = this.frmTmr.GetPwrOnTime();
                        Boolean b = false;
                        if (onh != 0xFF)
                        {
                            b = true;
                        }

                        if (b)
                        {
                            if (AirSet.ReadBlock(98))
                            {
                                byte[] temp2 = new byte[4];

                                temp2[0] = 0xFF;
                                temp2[1] = 0xFF;
                                temp2[2] = onh;
                                temp2[3] = temp2[2];

                                if (temp2[0] != this.AirSet.g_aryAnswer[0] ||
                                    temp2[1] != this.AirSet.g_aryAnswer[1] ||
                                    temp2[2] != this.AirSet.g_aryAnswer[2] ||
                                    temp2[3] != this.AirSet.g_aryAnswer[3])
                                {
                                    this.AirSet.WriteWord(98, temp2);
                                    this.write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                }

                                this.label_STATUS.Text = str_WriteInProgress;
                            }
                        }
                        else
                        {
                            this.bStatus_NFC_Write_In_Process++;
                        }

                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;
                    }

                case 12:
                    {
                        // Step 12: word 99 gets the reset bytes (00 00, or FF FF without a reset),
                        // the power-on byte, and the byte sum of those three, the record form the
                        // read of block 0x61 checks. A reset with power-on 9 gives 00 00 09 09.
                        byte[] temp2 = new byte[4];

                        temp2[0] = 0xFF;
                        temp2[1] = 0xFF;
                        temp2[2] = 0xFF;
                        Boolean b = false;

                        if (frmCLO.GetTmrResetSta())
                        {
                            b = true;
                            temp2[0] = 0x00;
                            temp2[1] = 0x00;
                        }

                        temp2[2] = this.frmTmr.GetPwrOnTime();
                        if(temp2[2] != 0xFF)
                        {
                            b = true;
                        }

                        if (b)
                        {
                            if (AirSet.ReadBlock(99))
                            {


                                temp2[3] = temp2[0];
                                temp2[3] += temp2[1];
                                temp2[3] += temp2[2];

                                if (temp2[0] != this.AirSet.g_aryAnswer[0] ||
                                    temp2[1] != this.AirSet.g_aryAnswer[1] ||
                                    temp2[2] != this.AirSet.g_aryAnswer[2] ||
                                    temp2[3] != this.AirSet.g_aryAnswer[3])
                                {
                                    this.AirSet.WriteWord(99, temp2);
                                    this.write_operation = true;
                                }
                                else
                                {
                                    this.bStatus_NFC_Write_In_Process++;
                                }

                                this.label_STATUS.Text = str_WriteInProgress;
                            }
                        }
                        else
                        {
                            this.bStatus_NFC_Write_In_Process++;
                        }

                        this.tmr_nfc_Write.Interval = 100;
                        this.tmr_nfc_Write.Start();
                        break;
                    }

                case 13:
                    {
                        if (this.Iset_out_of_range)
                        {
                            this.label_STATUS.Text = str_IsetOutRange;
                            this.Set_Ok_Flag(false);
                        }
                        else
                        {

                            // A pass that wrote something counts as one more driver set. A pass
                            // that found everything equal reports that no update was needed.
                            if (this.write_operation)
                            {
                                this.write_operation = false;
                                this.write_ok_times++;
                                this.label_STATUS.Text = str_Write_End_OK;
                                this.Set_Ok_Flag(true);
                            }
                            else
                            {
                                this.label_STATUS.Text = str_Write_Abort;
                                this.Set_Ok_Flag(false);
                            }

                            update_write_Cycle(true, this.write_ok_times.ToString() + this.str_Write_OK_Times);
                        }
                        // Back to step 3 after 2 s, so the loop keeps waiting for and programming
                        // the next driver until Stop.
                        this.bStatus_NFC_Write_In_Process = 3;
                        this.tmr_nfc_Write.Interval = 2000;
                        this.tmr_nfc_Write.Start();
                        break;
                    }

            }
        }

        #endregion


        #region "NFC GUI or USB buttons"
        private void bt_Set_Mode_Changed(object sender, EventArgs e)
        {
            this.tmr_Connect.Stop();

            // Toggles between NFC and cable. A click on the button of the mode already active
            // returns at once, while a null sender (start-up with cable in Config.xml) always
            // toggles.
            if (this.airset_mode_selected)
            {
                if (sender != null)
                {
                    if (((ToolStripButton)sender).Name == "tBtn_nfc")
                    {
                        return;
                    }
                    
                }

                this.tBtn_nfc.Image = WindowsFormsApplication_AirSet.Properties.Resources.NFC_read;
                this.tBtn_wire.Image = WindowsFormsApplication_AirSet.Properties.Resources.led_driver_gry;
                this.airset_mode_selected = false;

              
                FormHelp frm;
                frm = new FormHelp();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
  
            }
            else
            {
                if (sender != null)
                {
                    if (((ToolStripButton)sender).Name == "tBtn_wire")
                    {
                        return;
                    }
                   
                }

                this.tBtn_nfc.Image = WindowsFormsApplication_AirSet.Properties.Resources.NFC_read_gry;
                this.tBtn_wire.Image = WindowsFormsApplication_AirSet.Properties.Resources.led_driver;
                this.airset_mode_selected = true;

                
                FormHelp2 frm;
                frm = new FormHelp2();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                
            }

            // Feature forms are hidden and the side buttons reset, then tmr_Connect restarts in
            // 100 ms. bStatus_Connect_In_Process is not reset, so the poll resumes at its current
            // step for the new mode.
            this.frmOTP.Visible = false;
            this.frmTmr.Visible = false;
            this.frmCLO.Visible = false;
            this.tBtn_TMR.BackColor = this.BackColor;
            this.tBtn_OTP.BackColor = this.BackColor;
            this.tBtn_CLO.BackColor = this.BackColor;
            this.tBtn_RCD.BackColor = this.BackColor;

            this.tmr_Connect.Interval = 100;
            this.tmr_Connect.Start();

        }


        private void language_switch(object sender, EventArgs e)
        {

            // "EN" on the button means Chinese is active: switch to English and set the button,
            // through sender, to offer Chinese. Otherwise switch to Chinese and set the button to
            // "EN". Each sub-form switches through its own SwtLang method.
            if (this.bt_Lang_Swt.Text == "EN")
            {
                ((Button)sender).Text = "CHS";
                this.tBtn_nfc.Text = "NFC";
                this.tBtn_wire.Text = "Cable";
                this.tBtn_Load.Text = "Load";
                this.tBtn_Save.Text = "Save";
                this.tBtn_Read.Text = "Read";
                this.tBtn_Write.Text = "Write";
                this.tBtn_Stop.Text = "Stop";

                this.tBtn_TMR.Text = "Time Dimming";
                this.tBtn_CLO.Text = "Constant Lumen";
                this.tBtn_OTP.Text = "Thermal Protection";
                this.tBtn_RCD.Text = "Historical Records";
                this.lab_status.Text = "Status:";

                this.str_Connect = "Connecting NFC programmer, please wait ...";
                this.str_Connect_cbl = "Connecting cable programmer, please wait ...";
                this.str_Search = "Searching LED driver ......";
                this.str_WriteInProgress = "LED driver is found, please wait, do not remove programmer";
                this.str_Wait = "NFC programmer is ready for operation now";
                this.str_Err1 = "Internal RAM error，software is closing ...";
                this.str_Err2 = "Driver data file is lost";
                this.str_Err3 = "No programmer detected";
                this.str_Err4 = "No LED driver detected";
                this.str_Err5 = "Communcation fails, please try to read/set LED driver again";
                this.str_IsetOutRange = "Set current value is out of range, please re-input";
                this.str_Hours = "Hours";
                this.str_Prg_Rev = "Cable Programmer Version ";
                this.str_Reading = "Reading LED driver parameters ...";
                this.str_Read_End_OK = "Read LED driver parameters OK";
                this.str_Writing = "Seting LED driver parameters ...";
                this.str_Write_End_OK = "Set up over and verify OK";
                this.str_Write_Abort = "No need to update again";
                this.str_Write_OK_Times = " driver(s) are set ok";
                this.str_Wait_Reset = "Wait for CPU reset";
                this.str_NTC_read_ok = "NTC parameters read OK";
                this.str_NTC_read_fail = "NTC parameters read FAIL, this driver may NOT support this Func.";
                this.str_NTC_set_ok = "NTC parameters set OK";
                this.str_NTC_set_fail = "NTC parameters set FAIL, this driver may NOT support this Func.";

                frmHome.SwtLangEng();
                frmTmr.SwtLangEng();
                frmOTP.SwtLangEng();
                frmCLO.SwtLangEng();
            }
            else
            {
                this.bt_Lang_Swt.Text = "EN";
                this.tBtn_nfc.Text = "无线编程";
                this.tBtn_wire.Text = "有线编程";
                this.tBtn_Load.Text = "读取档案";
                this.tBtn_Save.Text = "保存档案";
                this.tBtn_Read.Text = "读取设置";
                this.tBtn_Write.Text = "写入设置";
                this.tBtn_Stop.Text = "停止";

                this.tBtn_TMR.Text = "定时调光";
                this.tBtn_CLO.Text = "恒定流明";
                this.tBtn_OTP.Text = "过热保护";
                this.tBtn_RCD.Text = "历史数据";
                this.lab_status.Text = "状态:";

                this.str_Connect = "正在连接NFC编程器, 请等待 ...";
                this.str_Connect_cbl = "正在连接有线编程器, 请等待 ...";
                this.str_Search = "正在搜索LED驱动电源 ...";
                this.str_WriteInProgress = "LED驱动电源已找到, 请勿移动NFC编程器";
                this.str_Wait = "NFC编程器已准备就绪";
                this.str_Err1 = "发生内部错误，软件即将关闭，请重启软件";
                this.str_Err2 = "驱动电源型号数据库文件丢失";
                this.str_Err3 = "没有发现<编程器>，请检查接线后再尝试";
                this.str_Err4 = "没有发现<驱动电源>";
                this.str_Err5 = "通信数据错误，请尝试再次执行<读/或写>操作";
                this.str_IsetOutRange = "设置的电流数据超限，请重新输入";
                this.str_Hours = "小时";
                this.str_Prg_Rev = "有线编程器版本 ";
                this.str_Reading = "正在读取LED驱动电源的设定参数 ...";
                this.str_Read_End_OK = "读取LED驱动电源参数成功";
                this.str_Writing = "正在更新LED驱动电源的设定参数 ...";
                this.str_Write_End_OK = "设置&校验成功";
                this.str_Write_Abort = "无需再次更新本驱动电源";
                this.str_Write_OK_Times = "驱动电源，已完成设置";
                this.str_Wait_Reset = "设定更新完毕，请等待重启生效";
                this.str_NTC_read_ok = "过热保护参数读取成功";
                this.str_NTC_read_fail = "过热保护参数读取失败，该驱动电源不支持该项功能";
                this.str_NTC_set_ok = "过热保护参数更新成功";
                this.str_NTC_set_fail = "过热保护参数更新失败，该驱动电源不支持该项功能";
                frmHome.SwtLangChs();
                frmTmr.SwtLangChs();
                frmOTP.SwtLangChs();
                frmCLO.SwtLangChs();
            }

        }
        


        #endregion


        #region "USB Send and Receive"
        /// <summary>
        /// Cable read sequence, one request/reply pair per two ticks. A request step waits
        /// usb_set_read_dly_ms before its reply step reads the answer, and a reply step moves on
        /// after 5 ms. With read_by_btn set, replies are loaded into the forms; otherwise they are
        /// compared with the forms and any difference sets verify_fail. usb_read_res is 0 while all
        /// replies are good, 2 when the version step fails, which ends the read, and 3 for later
        /// failures.
        /// </summary>
        private void timer_usb_Read_Tick(object sender, EventArgs e)
        {

            this.tmr_Connect.Stop();
            this.tmr_usb_Read.Stop();

            this.update_write_Cycle(false, null);

            switch (bStatus_USB_Read_In_Process)
            {

                //Get FW version
                case 1:
                    {
                        // Step 1 clears the result. If the first send fails because there is no
                        // programmer, the read ends here with the toolbar re-enabled and only the
                        // text SendMessage set.
                        this.usb_read_res = 0;


                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xE3,
                                    0xFF,
                                };
                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);


                        if (this.SendMessage(SendBuffer, 8) > 0)
                        {

                            this.label_STATUS.Text = this.str_Reading;
                            this.bStatus_USB_Read_In_Process++;

                            tmr_usb_Read.Interval = usb_set_read_dly_ms;
                            tmr_usb_Read.Start();
                        }
                        else
                        {
                            this.bStatus_USB_Read_In_Process = 0;
                            this.Set_Ok_Flag(false);

                            this.tBtn_nfc.Enabled = true;
                            this.tBtn_wire.Enabled = true;
                            this.tBtn_Write.Enabled = true;
                            this.tBtn_Read.Enabled = true;
                            this.tBtn_Save.Enabled = true;
                            this.tBtn_Load.Enabled = true;
                            this.tBtn_Read.ForeColor = Color.Black;
                        }


                        break;
                    }

                case 2:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    byte Rev1, Rev2;
                                    Rev1 = ReadBuffer[7];
                                    Rev2 = ReadBuffer[8];
                                    String str = Rev1.ToString() + "." + Rev2.ToString();
                                    frmHome.SetFwRevision(str);
                                }
                                else
                                {
                                    this.usb_read_res = 2;
                                }
                            }
                            else
                            {
                                this.usb_read_res = 2;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 2;
                        }

                        // No answer to the first request means no driver: the read goes straight
                        // to its report (step 22), so no later failure can hide that.
                        if (this.usb_read_res == 2)
                            this.bStatus_USB_Read_In_Process = 21;
                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = 5;
                        tmr_usb_Read.Start();
                        break;
                    }

                //Get Drv Model
                case 3:
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xE9,
                                    0xFF,
                                };
                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                        this.SendMessage(SendBuffer, 8);

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        tmr_usb_Read.Start();

                        break;
                    }
                case 4:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    String str = null;
                                    // Model bytes start at offset 7. A short reply supplies 20
                                    // characters and a longer one 23, with 0xFF bytes dropped.
                                    if(pReadLen < 29)
                                    {
                                        for (byte i = 0; i < 20; i++)
                                        {
                                            if (ReadBuffer[i + 7] != 0xFF)
                                            {
                                                Char chrTemp;
                                                chrTemp = (char)ReadBuffer[i + 7];
                                                str += chrTemp.ToString();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (byte i = 0; i < 23; i++)
                                        {
                                            if (ReadBuffer[i + 7] != 0xFF)
                                            {
                                                Char chrTemp;
                                                chrTemp = (char)ReadBuffer[i + 7];
                                                str += chrTemp.ToString();
                                            }
                                        }
                                    }

                                    

                                    frmHome.SetDrvModel(str);



                                }
                                else
                                {
                                    this.usb_read_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = 5;
                        tmr_usb_Read.Start();
                        break;
                    }

                //Get Current Range
                case 5:
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xEC,
                                    0xFF,
                                };
                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                        this.SendMessage(SendBuffer, 8);

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        tmr_usb_Read.Start();

                        break;
                    }
                case 6:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    UInt16 temp1, temp2;

                                    // Cable replies are little-endian: bytes 7 and 8 of 0xE8, 0x03
                                    // give 1000. Bytes 9–10 go in as SetIoutRange's first argument
                                    // and bytes 7–8 as its second.
                                    temp1 = ReadBuffer[8];
                                    temp1 <<= 8;
                                    temp1 += ReadBuffer[7];

                                    temp2 = ReadBuffer[10];
                                    temp2 <<= 8;
                                    temp2 += ReadBuffer[9];

                                    frmHome.SetIoutRange(temp2, temp1);

                                }
                                else
                                {
                                    this.usb_read_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }
                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = 5;
                        tmr_usb_Read.Start();
                        break;
                    }

                case 7:
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xED,
                                    0xFF,
                                };
                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                        this.SendMessage(SendBuffer, 8);

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        tmr_usb_Read.Start();

                        break;
                    }

                case 8:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    UInt16 temp1;

                                    temp1 = ReadBuffer[8];
                                    temp1 <<= 8;
                                    temp1 += ReadBuffer[7];
                                    
                                    frmHome.SetIoutRead(temp1);

                                    // A button read loads the reading into the set value. The
                                    // verify pass instead flags any difference from the set value.
                                    if (this.read_by_btn)
                                    {
                                        frmHome.ResetIoutSet(temp1);
                                    }
                                    else if (frmHome.GetIoutSet() != temp1)
                                    {
                                        this.verify_fail = true;
                                    }
                                }
                                else
                                {
                                    this.usb_read_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }
                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = 5;
                        tmr_usb_Read.Start();
                        break;
                    }

                case 9:
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xEA,
                                    0xFF,
                                };
                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                        this.SendMessage(SendBuffer, 8);

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        tmr_usb_Read.Start();

                        break;
                    }

                case 10:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {

                                    byte dim_mode;

                                    // Home code 4 means timer dimming, in which case the timer
                                    // form's sub-mode is what the driver should report.
                                    dim_mode = ReadBuffer[7];
                                    if (this.read_by_btn)
                                    {
                                        frmHome.SetDimMode(dim_mode);
                                        frmTmr.SetMode(dim_mode);

                                    }
                                    else
                                    {
                                        byte dim_mode_cfg = frmHome.GetDimMode();

                                        if (dim_mode_cfg == 4)
                                        {
                                            dim_mode_cfg = frmTmr.GetMode();
                                        }

                                        if (dim_mode_cfg != dim_mode)
                                        {
                                            this.verify_fail = true;
                                        }
                                    }                                   

                                }
                                else
                                {
                                    this.usb_read_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }
                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = 5;
                        tmr_usb_Read.Start();
                        break;
                    }
                case 11:
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xE5,
                                    0xFF,
                                };
                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                        this.SendMessage(SendBuffer, 8);

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        tmr_usb_Read.Start();

                        break;
                    }
                case 12:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    double temp1;
                                    // Dim off arrives ×100, low byte first: 150 becomes 1.5.
                                    // Values above 4 are shown as 4.
                                    temp1 = (UInt16)((UInt16)(ReadBuffer[8] << 8) + ReadBuffer[7]);
                                    temp1 /= 100;
                                    if (temp1 > 4)
                                    {
                                        temp1 = 4;
                                    }

                                    if (this.read_by_btn)
                                    {
                                        frmHome.SetDimOff(temp1);

                                    }
                                    else if (frmHome.GetDimOff() != temp1)
                                    {

                                        this.verify_fail = true;
                                    }
                                }
                                else
                                {
                                    this.usb_read_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }
                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = 5;
                        tmr_usb_Read.Start();
                        break;
                    }

                case 13://read OTP
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xF4,
                                    0xFF,
                                };

                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                        this.SendMessage(SendBuffer, 8);

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        tmr_usb_Read.Start();

                        break;
                    }

                case 14:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                UInt16 OTP_CFG_1, OTP_CFG_2;
                                byte OTP_CFG_3 ;

                                OTP_CFG_1 = 1600;
                                OTP_CFG_2 = 1600;
                                OTP_CFG_3 = 100;
                                byte NTC_EXIST_STATUS = 0;

                                // Values arrive ×10, low byte first, and the clamps match the NFC
                                // read. A refused reply is not a communication error: it sets the
                                // defaults and reports that the thermal settings could not be
                                // read.
                                if (0x15 != ReadBuffer[2])
                                {
                                    //OK
                                    NTC_EXIST_STATUS = 0xE0;

                                    OTP_CFG_1 = ReadBuffer[8];
                                    OTP_CFG_1 <<= 8;
                                    OTP_CFG_1 += ReadBuffer[7];
                                    OTP_CFG_1 /= 10;

                                    OTP_CFG_2 = ReadBuffer[10];
                                    OTP_CFG_2 <<= 8;
                                    OTP_CFG_2 += ReadBuffer[9];
                                    OTP_CFG_2 /= 10;

                                    OTP_CFG_3 = ReadBuffer[11];

                                    if (OTP_CFG_1 > 1600)
                                        OTP_CFG_1 = 1600;

                                    if (OTP_CFG_2 > 1600)
                                        OTP_CFG_2 = 1600;

                                    if (OTP_CFG_1 < 1)
                                        OTP_CFG_1 = 1;

                                    if (OTP_CFG_2 < 1)
                                        OTP_CFG_2 = 1;

                                    if (OTP_CFG_2 > OTP_CFG_1)
                                        OTP_CFG_2 = OTP_CFG_1;

                                    if (OTP_CFG_3 > 99)
                                        OTP_CFG_3 = 100;

                                    if (OTP_CFG_3 < 1)
                                        OTP_CFG_3 = 100;
                                }
                                else
                                {
                                    //FAIL
                                    NTC_EXIST_STATUS = 0;

                                    OTP_CFG_1 = 1600;
                                    OTP_CFG_2 = 1600;
                                    OTP_CFG_3 = 100;
                                }

                                // A third value above 99, including the 100 default, means
                                // protection is off.
                                if (OTP_CFG_3 > 99)
                                {
                                    frmHome.SetLampOTPEna(false);
                                }
                                else
                                {
                                    frmHome.SetLampOTPEna(true);
                                }

                                if (NTC_EXIST_STATUS > 0)
                                {
                                    this.frmOTP.ShowStatus(this.str_NTC_read_ok);
                                }
                                else
                                {
                                    this.frmOTP.ShowStatus(this.str_NTC_read_fail);
                                }

                                // A refused reply, or protection off, leaves nothing to verify;
                                // only a driver that answered with protection on is compared.
                                if (this.read_by_btn)
                                {
                                    this.frmOTP.Reset_Config(OTP_CFG_1, OTP_CFG_2, OTP_CFG_3);
                                }
                                else if (NTC_EXIST_STATUS > 0 && frmHome.GetLampOTPEna())
                                {
                                    UInt16 otpu,otph;
                                    byte otpv;

                                    otpu = 1600;
                                    otph = 1600;
                                    otpv = 100;
                                    frmOTP.GetConfig(ref otpu, ref otph, ref otpv);

                                    if ((otpu != OTP_CFG_1) ||
                                        (otph != OTP_CFG_2) ||
                                        (otpv != OTP_CFG_3))
                                    {
                                        this.verify_fail = true;
                                    }
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = 5;
                        tmr_usb_Read.Start();
                        break;
                    }

                case 15:
                    {
                        // The timer table is fetched only in timer dimming (code 4). Other modes
                        // jump straight to step 18.
                        this.TmrLoop = 0;
                        if (frmHome.GetDimMode() == 4)
                        {
                            this.bStatus_USB_Read_In_Process += 1;
                        }
                        else//only read when TMR used
                        {
                            this.bStatus_USB_Read_In_Process += 3;
                        }

                        this.tmr_usb_Read.Interval = 5;
                        this.tmr_usb_Read.Start();
                        break;
                    }

                case 16:
                    {
                        // TmrLoop values 0–6 request entries 0–6, 7 requests the 0xF0 record, and
                        // 8 applies or compares the table and jumps to step 18. Each request goes
                        // through step 17 for its reply, making eight request/reply pairs in all.
                        if (this.TmrLoop <= 6)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x07,
                                        0x05,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xEE,
                                        0xFF,
                                        0xFF,
                                    };
                            SendBuffer[7] = this.TmrLoop;
                            SendBuffer[8] = this.CrcCheck.GetChecksum(SendBuffer, 1, 8);

                            this.SendMessage(SendBuffer, 9);

                            this.bStatus_USB_Read_In_Process++;
                        }
                        else if (this.TmrLoop == 7)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x07,
                                        0x05,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xEE,
                                        0xFF,
                                        0xFF,
                                    };
                            SendBuffer[7] = 0xF0;
                            SendBuffer[8] = this.CrcCheck.GetChecksum(SendBuffer, 1, 8);

                            this.SendMessage(SendBuffer, 9);

                            this.bStatus_USB_Read_In_Process++;
                        }
                        else
                        {
                            if (this.read_by_btn)
                            {
                                this.frmTmr.SetConfig(this.frmTmr.GetMode(),
                                    this.TsDimLev,
                                    this.TsDimTim,
                                    this.TsSlewRate);
                            }
                            else if (frmTmr.CmpConfig(this.frmTmr.GetMode(),
                                    this.TsDimLev,
                                    this.TsDimTim,
                                    this.TsSlewRate))
                            {
                                this.verify_fail = true;
                            }

                            this.bStatus_USB_Read_In_Process += 2;
                        }

                        this.TmrLoop++;
                        this.tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        this.tmr_usb_Read.Start();

                        break;
                    }

                case 17:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    byte loopNo = ReadBuffer[7];
                                    UInt16 value;
                                    byte lvl;
                                    value = ReadBuffer[9];
                                    value <<= 8;
                                    value += ReadBuffer[8];
                                    lvl = ReadBuffer[10];

                                    // Entry 0 is the slew value, entries 1–6 each a time and a
                                    // level, and 0xF0 the midnight byte plus the power-on byte in
                                    // half units (9 becomes 4.5).
                                    if (loopNo == 0)
                                    {
                                        this.TsSlewRate = value;
                                    }
                                    else if (loopNo <= 6)
                                    {
                                        this.TsDimTim[loopNo - 1] = value;
                                        this.TsDimLev[loopNo - 1] = lvl;
                                    }
                                    else if(loopNo == 0xF0)
                                    {
                                        frmTmr.SetMidNight(ReadBuffer[8]);
                                        decimal temp1;
                                        temp1 = ReadBuffer[9];
                                        frmTmr.SetPwrOnTime(temp1 / 2);
                                    }

                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }

                        // Back to step 16 for the next request.
                        this.bStatus_USB_Read_In_Process--;
                        this.tmr_usb_Read.Interval = 5;
                        this.tmr_usb_Read.Start();
                        break;
                    }

                case 18:
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x07,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xF6,
                                    0xFF,
                                    0xFF,
                                };

                        // Entry 0 of the lumen table returns the enable marker in byte 8 and the
                        // total hours in bytes 9–10.
                        SendBuffer[7] = 0x00;
                        SendBuffer[8] = this.CrcCheck.GetChecksum(SendBuffer, 1, 8);

                        this.SendMessage(SendBuffer, 9);

                        this.bStatus_USB_Read_In_Process++;
                        tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        tmr_usb_Read.Start();
                        break;
                    }

                case 19:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                byte ctrl = 0;
                                if (0x15 != ReadBuffer[2])
                                {
                                    ctrl = ReadBuffer[8];
                                    UInt16 hours;
                                    hours = ReadBuffer[10];
                                    hours <<= 8;
                                    hours += ReadBuffer[9];
                                    frmCLO.SetTotalHours(hours.ToString() + " " + str_Hours);
                                }

                                // Only 0xE0 enables. A refused reply leaves ctrl at 0 and so
                                // disables the lumen form.
                                if (ctrl == 0xE0)
                                {
                                    frmHome.SetCLOEna(true);
                                }
                                else
                                {
                                    frmHome.SetCLOEna(false);
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }

                        // When enabled, entries 1–14 are fetched through steps 20/21; otherwise
                        // the read goes straight to step 22.
                        if (this.frmHome.GetCLOEna())
                        {
                            this.TmrLoop = 1;
                            this.bStatus_USB_Read_In_Process += 1;
                        }
                        else//skip if NOT exists
                        {
                            this.bStatus_USB_Read_In_Process += 3;
                        }
                        this.tmr_usb_Read.Interval = 5;
                        this.tmr_usb_Read.Start(); 
                        
                        break;
                    }

                case 20:
                    {
                        // TmrLoop values 1–14 each request one entry. At 15 the table is
                        // converted, then applied or compared, and step 22 follows.
                        if (this.TmrLoop <= 14)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x07,
                                        0x05,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xF6,
                                        0xFF,
                                        0xFF,
                                    };
                            SendBuffer[7] = this.TmrLoop;
                            SendBuffer[8] = this.CrcCheck.GetChecksum(SendBuffer, 1, 8);

                            this.SendMessage(SendBuffer, 9);

                            this.bStatus_USB_Read_In_Process++;
                        }
                        else
                        {
                            // Levels arrive in half steps and the times of entries 1–12 ×1000,
                            // mirroring write step 18: 137 → 68.5, 30000 → 30.
                            for (byte i = 0; i < 14; i++)
                            {
                                CLO_DimLev[i] /= 2;
                            }

                            for (byte i = 1; i < 13; i++)
                            {
                                CLO_DimTim[i] /= 1000;
                            }

                            if (this.read_by_btn)
                            {
                                this.frmCLO.SetConfig(CLO_DimLev,CLO_DimTim);
                            }
                            else if (this.frmCLO.CmpConfig(CLO_DimLev, CLO_DimTim))
                            {
                                this.verify_fail = true;
                            }

                            this.bStatus_USB_Read_In_Process += 2;
                        }

                        this.TmrLoop++;
                        this.tmr_usb_Read.Interval = usb_set_read_dly_ms;
                        this.tmr_usb_Read.Start();
                        break;
                    }

                case 21:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {
                                    
                                    byte loopNo = ReadBuffer[7];
                                    UInt16 itime;
                                    byte lvl;
                                    

                                    itime = ReadBuffer[9];
                                    itime <<= 8;
                                    itime += ReadBuffer[8];
                                    lvl = ReadBuffer[10];
                                    

                                    // Entries outside 1–14 are ignored.
                                    if (loopNo >= 1 && loopNo <= 14)
                                    {
                                        CLO_DimTim[loopNo - 1] = itime;
                                        CLO_DimLev[loopNo - 1] = lvl;

                                    }
                                }
                            }
                            else
                            {
                                this.usb_read_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_read_res = 3;
                        }

                        this.bStatus_USB_Read_In_Process--;
                        this.tmr_usb_Read.Interval = 5;
                        this.tmr_usb_Read.Start();
                        break;
                    }

                case 22:
                    {
                        // Report: errors first, then a button read, then the verify result of the
                        // read that ends a cable write. The buttons are re-enabled in every case.
                        this.bStatus_USB_Read_In_Process = 0;

                        if (this.usb_read_res == 1)
                        {
                            this.label_STATUS.Text = this.str_Err3;
                        }
                        else if (this.usb_read_res == 2)
                        {
                            this.label_STATUS.Text = this.str_Err4;
                        }
                        else if (this.usb_read_res == 3)
                        {
                            this.label_STATUS.Text = this.str_Err5;
                        }
                        else if (this.read_by_btn)
                        {
                            this.label_STATUS.Text = this.str_Read_End_OK;
                            this.Set_Ok_Flag(true);
                        }
                        else if (this.verify_fail)
                        {
                            this.label_STATUS.Text = this.str_Write_Fail;

                        }
                        else
                        {
                            this.label_STATUS.Text = this.str_Write_End_OK;
                            this.Set_Ok_Flag(true);
                        }

                        this.tBtn_nfc.Enabled = true;
                        this.tBtn_wire.Enabled = true;
                        this.tBtn_Write.Enabled = true;
                        this.tBtn_Read.Enabled = true;
                        this.tBtn_Save.Enabled = true;
                        this.tBtn_Load.Enabled = true;
                        this.tBtn_Read.ForeColor = Color.Black;
                        break;
                    }


            }
        }

        void timer_usb_Write_Tick(object sender, EventArgs e)
        {

            this.tmr_Connect.Stop();
            this.tmr_usb_Write.Stop();



            switch (bStatus_USB_Write_In_Process)
            {

                case 1:
                    {
                        // Step 1 sends the same request as read step 5. If SendMessage fails, the
                        // write ends here.
                        this.usb_set_res = 0;

                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x06,
                                    0x05,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xEC,
                                    0xFF,
                                };
                        SendBuffer[7] = this.CrcCheck.GetChecksum(SendBuffer, 1, 7);

                        if (this.SendMessage(SendBuffer, 8) > 0)
                        {

                            this.label_STATUS.Text = str_Writing;
                            this.bStatus_USB_Write_In_Process++;

                            tmr_usb_Write.Interval = usb_set_read_dly_ms;
                            tmr_usb_Write.Start();
                        }
                        else
                        {
                            this.bStatus_USB_Write_In_Process = 0;
                            this.Set_Ok_Flag(false);

                            this.tBtn_nfc.Enabled = true;
                            this.tBtn_wire.Enabled = true;
                            this.tBtn_Write.Enabled = true;
                            this.tBtn_Read.Enabled = true;
                            this.tBtn_Save.Enabled = true;
                            this.tBtn_Load.Enabled = true;
                            this.tBtn_Write.ForeColor = Color.Black;
                        }


                        break;
                    }


                case 2:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 != ReadBuffer[2])
                                {

                                    UInt16 temp1, temp2;

                                    temp1 = ReadBuffer[8];
                                    temp1 <<= 8;
                                    temp1 += ReadBuffer[7];

                                    temp2 = ReadBuffer[10];
                                    temp2 <<= 8;
                                    temp2 += ReadBuffer[9];

                                    frmHome.SetIoutRange(temp2, temp1);

                                }
                                else
                                {
                                    this.usb_set_res = 2;
                                }
                            }
                            else
                            {
                                this.usb_set_res = 2;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 2;
                        }

                        // Unlike the read, a failure here does not end the sequence. Every step
                        // still runs, and step 23 reports the code that was set last.
                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }

                case 3:
                    {
                        // A fixed frame with payload 0x55, 0xAA. Its reply only has to pass the
                        // checksum and not be refused. Step 21 sends the same form with another
                        // command byte.
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x08,
                                    0x50,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xE0,
                                    0x55,
                                    0xAA,
                                    0xFF,
                                };

                        SendBuffer[9] = this.CrcCheck.GetChecksum(SendBuffer, 1, 9);

                        this.SendMessage(SendBuffer, 10);

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        tmr_usb_Write.Start();

                        break;
                    }
                case 4:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 == ReadBuffer[2])
                                {
                                    this.usb_set_res = 3;
                                }

                            }
                            else
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }

                case 5:
                    {
                        UInt16 Iout;
                        Iout = frmHome.GetIoutSet();
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x08,
                                    0x50,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xED,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                };

                        // The set current goes low byte first: 1050 (0x041A) is sent as 0x1A,
                        // 0x04.
                        SendBuffer[7] = (byte)Iout;
                        SendBuffer[8] = (byte)(Iout >> 8);
                        SendBuffer[9] = this.CrcCheck.GetChecksum(SendBuffer, 1, 9);

                        this.SendMessage(SendBuffer, 10);

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        tmr_usb_Write.Start();

                        break;
                    }
                case 6:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 == ReadBuffer[2])
                                {
                                    this.usb_set_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }
                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }

                case 7:
                    {
                        // Two records go out: index 1 carries dim off ×100 and, in step 9, index 2
                        // carries that value +20, the same pair NFC step 5 writes to block 16. So
                        // 1.5 sends 150 and 170.
                        if (frmHome.GetDimMode() == 4)//tmr:dim off=0
                        {
                            frmHome.SetDimOff(0);
                        }

                        double temp1;
                        temp1 = frmHome.GetDimOff();
                        temp1 *= 100;

                        UInt16 temp2;

                        temp2 = (UInt16)Math.Round(temp1);

                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x09,
                                    0x50,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xE5,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                };

                        SendBuffer[7] = 0x01;
                        SendBuffer[8] = (byte)temp2;
                        SendBuffer[9] = (byte)(temp2 >> 8);
                        SendBuffer[10] = this.CrcCheck.GetChecksum(SendBuffer, 1, 10);

                        this.SendMessage(SendBuffer, 11);

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        tmr_usb_Write.Start();

                        break;
                    }
                case 8:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 == ReadBuffer[2])
                                {
                                    this.usb_set_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }
                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }
                case 9:
                    {
                        double temp1;
                        temp1 = frmHome.GetDimOff();
                        temp1 *= 100;
                        temp1 += 20;

                        UInt16 temp2;

                        temp2 = (UInt16)Math.Round(temp1);

                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x09,
                                    0x50,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xE5,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                };

                        SendBuffer[7] = 0x02;
                        SendBuffer[8] = (byte)temp2;
                        SendBuffer[9] = (byte)(temp2 >> 8);
                        SendBuffer[10] = this.CrcCheck.GetChecksum(SendBuffer, 1, 10);

                        this.SendMessage(SendBuffer, 11);

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        tmr_usb_Write.Start();

                        break;
                    }
                case 10:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 == ReadBuffer[2])
                                {
                                    this.usb_set_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }
                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }
                case 11:
                    {
                        //read TMR settings first
                        this.TmrLoop = 0;
                        // The timer table is sent only in timer dimming; otherwise steps 12–13 are
                        // skipped and the write goes to step 14.
                        if (frmHome.GetDimMode() == 4)
                        {
                            frmTmr.GetConfig(frmTmr.GetMode(),
                                    ref this.TsDimLev,
                                    ref this.TsDimTim,
                                    ref this.TsSlewRate);
                            this.bStatus_USB_Write_In_Process += 1;
                        }
                        else//write only when dim_mode==tmr
                        {
                            this.bStatus_USB_Write_In_Process += 3;
                        }
                        this.tmr_usb_Write.Interval = 100;
                        this.tmr_usb_Write.Start();
                        break;
                    }

                case 12:
                    {

                        // TmrLoop 0 sends the slew value; 1–6 each send an entry's time, low byte
                        // first, and its level byte; 7 sends the midnight setting under index
                        // 0xF0; 8 jumps to step 14. Each frame's reply is taken in step 13.
                        if (this.TmrLoop == 0)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x09,
                                        0x50,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xEE,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                    };

                            SendBuffer[7] = 0x00;
                            SendBuffer[8] = (byte)this.TsSlewRate;
                            SendBuffer[9] = (byte)(this.TsSlewRate >> 8);
                            SendBuffer[10] = this.CrcCheck.GetChecksum(SendBuffer, 1, 10);

                            this.SendMessage(SendBuffer, 11);

                            this.bStatus_USB_Write_In_Process++;

                        }
                        else if (this.TmrLoop <= 6)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x0A,
                                        0x50,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xEE,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                    };

                            SendBuffer[7] = this.TmrLoop;
                            SendBuffer[8] = (byte)(UInt16)(this.TsDimTim[this.TmrLoop - 1]);
                            SendBuffer[9] = (byte)((UInt16)(this.TsDimTim[this.TmrLoop - 1]) >> 8);
                            SendBuffer[10] = (byte)(this.TsDimLev[this.TmrLoop - 1]);
                            SendBuffer[11] = this.CrcCheck.GetChecksum(SendBuffer, 1, 11);

                            this.SendMessage(SendBuffer, 12);

                            this.bStatus_USB_Write_In_Process++;

                        }
                        else if (this.TmrLoop == 7)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x08,
                                        0x50,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xEE,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                    };

                            SendBuffer[7] = 0xF0;
                            SendBuffer[8] = frmTmr.GetMidNight();
                            SendBuffer[9] = this.CrcCheck.GetChecksum(SendBuffer, 1, 9);

                            this.SendMessage(SendBuffer, 10);

                            this.bStatus_USB_Write_In_Process++;


                        }
                        else
                        {
                            this.bStatus_USB_Write_In_Process += 2;

                        }

                        this.TmrLoop++;
                        this.tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        this.tmr_usb_Write.Start();

                        break;
                    }

                case 13:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            // Here a reply only needs a valid checksum; a refusal is not checked.
                            if (0 != this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {

                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }

                        this.bStatus_USB_Write_In_Process--;
                        this.tmr_usb_Write.Interval = 5;
                        this.tmr_usb_Write.Start();
                        break;
                    }

                case 14:
                    {
                        byte dim_mode;
                        dim_mode = frmHome.GetDimMode();
                        // Timer dimming sends the timer form's sub-mode as the mode and sets dim
                        // off to 0 on the form.
                        if (dim_mode == 4)
                        {
                            dim_mode = frmTmr.GetMode();
                            frmHome.SetDimOff(0);
                        }

                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x07,
                                    0x50,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xEA,
                                    0xFF,
                                    0xFF,
                                };
                        SendBuffer[7] = dim_mode;
                        SendBuffer[8] = this.CrcCheck.GetChecksum(SendBuffer, 1, 8);

                        this.SendMessage(SendBuffer, 9);

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        tmr_usb_Write.Start();
                        break;
                    }
                case 15:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 == ReadBuffer[2])
                                {
                                    this.usb_set_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }
                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }

                case 16:
                    {

                        UInt16 otpu, otph;
                        byte otpv;
                        otpu = 0xFFFF;//65535C
                        otph = 0xFFFF;//65535C
                        otpv = 100;//%

                        // With protection off, the driver gets 0xFFFF, 0xFFFF and 100, which the
                        // read treats as off because the third value is above 99.
                        if (frmHome.GetLampOTPEna())
                        {
                            frmOTP.GetConfig(ref otpu, ref otph, ref otpv);
                            otpu *= 10;
                            otph *= 10;
                        }

                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x0B,
                                    0x50,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xF4,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                };
                        SendBuffer[7] = (byte)otpu;
                        SendBuffer[8] = (byte)(otpu >> 8);

                        SendBuffer[9] = (byte)otph;
                        SendBuffer[10] = (byte)(otph >> 8);

                        SendBuffer[11] = otpv;

                        SendBuffer[12] = this.CrcCheck.GetChecksum(SendBuffer, 1, 12);

                        this.SendMessage(SendBuffer, 13);

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        tmr_usb_Write.Start();
                        break;
                    }
                case 17:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                String str = this.str_NTC_set_ok;
                                // A refused reply is shown on the OTP form as a failed set and
                                // does not count as a write error.
                                if (0x15 == ReadBuffer[2])
                                {
                                    str = this.str_NTC_set_fail;
                                }
                                this.frmOTP.ShowStatus(str);
                            }
                            else
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }
                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }
                case 18://set CLO_config
                    {
                        if (this.frmHome.GetCLOEna())
                        {

                            this.frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);

                            // Levels are doubled to half steps (68.5 becomes 137), and times of
                            // entries 1–12 are capped at 50 and multiplied by 1000. Read step 20
                            // reverses both.
                            for (byte i = 0; i < 14; i++)
                            {
                                CLO_DimLev[i] *= 2;
                            }

                            for (byte i = 1; i < 13; i++)
                            {
                                if (CLO_DimTim[i] > 50)//max 50s
                                    CLO_DimTim[i] = 50;

                                CLO_DimTim[i] *= 1000;
                            }
                        }


                        this.TmrLoop = 0;
                        this.bStatus_USB_Write_In_Process += 1;
                        this.tmr_usb_Write.Interval = 10;
                        this.tmr_usb_Write.Start();
                        break;
                    }

                case 19:
                    {

                        if (this.TmrLoop == 0)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x08,
                                        0x50,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xF6,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                    };

                            SendBuffer[7] = this.TmrLoop;

                            // Entry 0 carries the enable marker. When lumen is off, 0xFF is sent
                            // and TmrLoop is set to 99, so after the increment the next tick finds
                            // it above 14 and goes on to step 21 without sending any entries.
                            if (this.frmHome.GetCLOEna())// write NFC CLO config
                            {
                                SendBuffer[8] = 0xE0;
                            }
                            else//restore default configuration
                            {
                                SendBuffer[8] = 0xFF;
                                this.TmrLoop = 99;
                            }

                            SendBuffer[9] = this.CrcCheck.GetChecksum(SendBuffer, 1, 9);

                            this.SendMessage(SendBuffer, 10);

                            this.bStatus_USB_Write_In_Process++;

                        }
                        else if (this.TmrLoop <= 14)
                        {
                            Byte[] SendBuffer = 
                                    { 
                                        0x55,
                                        0x0A,
                                        0x50,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xF6,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                    };

                            SendBuffer[7] = this.TmrLoop;
                            // Entry n (1–14) sends time n-1, low byte first, and the level
                            // truncated to a byte. 137 fits, and so does 200 for 100%.
                            SendBuffer[8] = (byte)this.CLO_DimTim[this.TmrLoop - 1];
                            SendBuffer[9] = (byte)(this.CLO_DimTim[this.TmrLoop - 1] >> 8);
                            SendBuffer[10] = (byte)(UInt16)(this.CLO_DimLev[this.TmrLoop - 1]);
                            SendBuffer[11] = this.CrcCheck.GetChecksum(SendBuffer, 1, 11);

                            this.SendMessage(SendBuffer, 12);

                            this.bStatus_USB_Write_In_Process++;

                        }
                        else
                        {
                            this.bStatus_USB_Write_In_Process += 2;

                        }

                        this.TmrLoop++;
                        this.tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        this.tmr_usb_Write.Start();
                        break;
                    }

                case 20:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 != this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }

                        this.bStatus_USB_Write_In_Process--;
                        this.tmr_usb_Write.Interval = 5;
                        this.tmr_usb_Write.Start();
                        break;
                    }

                case 21:
                    {
                        Byte[] SendBuffer = 
                                { 
                                    0x55,
                                    0x08,
                                    0x50,
                                    0xFF,
                                    0xFF,
                                    0xFF,
                                    0xE1,
                                    0x55,
                                    0xAA,
                                    0xFF,
                                };

                        SendBuffer[9] = this.CrcCheck.GetChecksum(SendBuffer, 1, 9);

                        this.SendMessage(SendBuffer, 10);

                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = usb_set_read_dly_ms;
                        tmr_usb_Write.Start();
                        break;
                    }

                case 22:
                    {
                        Byte[] ReadBuffer = new byte[32];
                        UInt32 pReadLen = 0;
                        ReceiveMessage(ReadBuffer, ref pReadLen);

                        if (pReadLen > 0)
                        {
                            if (0 == this.CrcCheck.GetChecksum(ReadBuffer, 1, pReadLen))
                            {
                                if (0x15 == ReadBuffer[2])
                                {
                                    this.usb_set_res = 3;
                                }
                            }
                            else
                            {
                                this.usb_set_res = 3;
                            }
                        }
                        else
                        {
                            this.usb_set_res = 3;
                        }
                        this.bStatus_USB_Write_In_Process++;
                        tmr_usb_Write.Interval = 5;
                        tmr_usb_Write.Start();
                        break;
                    }

                case 23:
                    {
                        // All good: wait 1.8 s, then step 24 runs a verifying cable read. Any
                        // error ends the write with its message.
                        if (this.usb_set_res == 0)
                        {
                            this.label_STATUS.Text = this.str_Wait_Reset;
                            this.bStatus_USB_Write_In_Process += 1;
                            tmr_usb_Write.Interval = 1800;//wait reset
                            tmr_usb_Write.Start();
                            break;
                        }
                        else if (this.usb_set_res == 1)
                        {
                            this.label_STATUS.Text = this.str_Err3;
                        }
                        else if (this.usb_set_res == 2)
                        {
                            this.label_STATUS.Text = this.str_Err4;
                        }
                        else if (this.usb_set_res == 3)
                        {
                            this.label_STATUS.Text = this.str_Err5;
                        }

                        this.bStatus_USB_Write_In_Process = 0;
                        this.tBtn_nfc.Enabled = true;
                        this.tBtn_wire.Enabled = true;
                        this.tBtn_Write.Enabled = true;
                        this.tBtn_Read.Enabled = true;
                        this.tBtn_Save.Enabled = true;
                        this.tBtn_Load.Enabled = true;
                        this.tBtn_Write.ForeColor = Color.Black;
                        break;
                    }

                case 24:
                    {
                        this.bStatus_USB_Write_In_Process = 0;

                        this.tBtn_nfc.Enabled = true;
                        this.tBtn_wire.Enabled = true;
                        this.tBtn_Write.Enabled = true;
                        this.tBtn_Read.Enabled = true;
                        this.tBtn_Save.Enabled = true;
                        this.tBtn_Load.Enabled = true;
                        this.tBtn_Write.ForeColor = Color.Black;

                        // The null sender marks this as a verify read: replies are compared with
                        // the forms, and read step 22 reports whether the write succeeded.
                        this.bt_Read_Click(null, null);
                        break;
                    }

            }


        }

        #endregion


        #region "Designer"

        /// <summary>
        /// Releases the timers and the tooltip created on components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and event wiring. Load and FormClosing go to the handlers above; each timer's
        /// Tick goes to its step method; both mode buttons go to bt_Set_Mode_Changed and the four
        /// side buttons to bt_Sub_Func_Click. bt_Lang_Swt starts as "CHS", which FrmMain_Load,
        /// language_switch and FormClosing rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.label_STATUS = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bt_Lang_Swt = new System.Windows.Forms.Button();
            this.tmr_nfc_Write = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_Read = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tmr_Connect = new System.Windows.Forms.Timer(this.components);
            this.lab_status = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_home = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBtn_nfc = new System.Windows.Forms.ToolStripButton();
            this.tBtn_wire = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtn_Load = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tBtn_Read = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Write = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Stop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tBtn_OTP = new System.Windows.Forms.ToolStripButton();
            this.tBtn_CLO = new System.Windows.Forms.ToolStripButton();
            this.tBtn_TMR = new System.Windows.Forms.ToolStripButton();
            this.tBtn_RCD = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_frmHelp = new System.Windows.Forms.PictureBox();
            this.lab_TotalSetNum = new System.Windows.Forms.Label();
            this.tmr_usb_Read = new System.Windows.Forms.Timer(this.components);
            this.tmr_usb_Write = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frmHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // label_STATUS
            // 
            this.label_STATUS.AutoSize = true;
            this.label_STATUS.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_STATUS.ForeColor = System.Drawing.Color.Black;
            this.label_STATUS.Location = new System.Drawing.Point(60, 615);
            this.label_STATUS.Name = "label_STATUS";
            this.label_STATUS.Size = new System.Drawing.Size(154, 20);
            this.label_STATUS.TabIndex = 15;
            this.label_STATUS.Text = "show status or Log data";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "NFC LED Driver";
            // 
            // bt_Lang_Swt
            // 
            this.bt_Lang_Swt.BackColor = System.Drawing.Color.White;
            this.bt_Lang_Swt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Lang_Swt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Lang_Swt.Font = new System.Drawing.Font("Segoe UI Light", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Lang_Swt.Location = new System.Drawing.Point(880, 23);
            this.bt_Lang_Swt.Name = "bt_Lang_Swt";
            this.bt_Lang_Swt.Size = new System.Drawing.Size(69, 40);
            this.bt_Lang_Swt.TabIndex = 70;
            this.bt_Lang_Swt.Text = "CHS";
            this.toolTip1.SetToolTip(this.bt_Lang_Swt, "Select Language");
            this.bt_Lang_Swt.UseVisualStyleBackColor = false;
            this.bt_Lang_Swt.Click += new System.EventHandler(this.language_switch);
            // 
            // tmr_nfc_Write
            // 
            this.tmr_nfc_Write.Tick += new System.EventHandler(this.timer_nfc_Write_Tick);
            // 
            // tmr_nfc_Read
            // 
            this.tmr_nfc_Read.Tick += new System.EventHandler(this.timer_nfc_Read_Tick);
            // 
            // tmr_Connect
            // 
            this.tmr_Connect.Tick += new System.EventHandler(this.tmr_Connect_Tick);
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_status.Location = new System.Drawing.Point(10, 615);
            this.lab_status.Name = "lab_status";
            this.lab_status.Size = new System.Drawing.Size(48, 20);
            this.lab_status.TabIndex = 43;
            this.lab_status.Text = "Status:";
            // 
            // panel_home
            // 
            this.panel_home.Location = new System.Drawing.Point(130, 85);
            this.panel_home.Name = "panel_home";
            this.panel_home.Size = new System.Drawing.Size(820, 520);
            this.panel_home.TabIndex = 66;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtn_nfc,
            this.tBtn_wire,
            this.toolStripSeparator1,
            this.tBtn_Load,
            this.tBtn_Save,
            this.toolStripSeparator2,
            this.tBtn_Read,
            this.tBtn_Write,
            this.tBtn_Stop,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(-8, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(980, 80);
            this.toolStrip1.TabIndex = 67;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tBtn_nfc
            // 
            this.tBtn_nfc.Image = WindowsFormsApplication_AirSet.Properties.Resources.NFC_read_gry;
            this.tBtn_nfc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_nfc.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.tBtn_nfc.Name = "tBtn_nfc";
            this.tBtn_nfc.Size = new System.Drawing.Size(64, 77);
            this.tBtn_nfc.Tag = "1";
            this.tBtn_nfc.Text = "NFC";
            this.tBtn_nfc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_nfc.ToolTipText = "NFC Programming";
            this.tBtn_nfc.Click += new System.EventHandler(this.bt_Set_Mode_Changed);
            // 
            // tBtn_wire
            // 
            this.tBtn_wire.Image = WindowsFormsApplication_AirSet.Properties.Resources.led_driver;
            this.tBtn_wire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_wire.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tBtn_wire.Name = "tBtn_wire";
            this.tBtn_wire.Size = new System.Drawing.Size(64, 77);
            this.tBtn_wire.Text = "Cable";
            this.tBtn_wire.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_wire.ToolTipText = "Cable Programming";
            this.tBtn_wire.Click += new System.EventHandler(this.bt_Set_Mode_Changed);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 80);
            // 
            // tBtn_Load
            // 
            this.tBtn_Load.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Load.Image")));
            this.tBtn_Load.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tBtn_Load.Name = "tBtn_Load";
            this.tBtn_Load.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Load.Text = "Load";
            this.tBtn_Load.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Load.ToolTipText = "Load Profile From Disk";
            this.tBtn_Load.Click += new System.EventHandler(this.bt_Import_Click);
            // 
            // tBtn_Save
            // 
            this.tBtn_Save.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Save.Image")));
            this.tBtn_Save.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tBtn_Save.Name = "tBtn_Save";
            this.tBtn_Save.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Save.Text = "Save";
            this.tBtn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Save.ToolTipText = "Save Profile To Disk";
            this.tBtn_Save.Click += new System.EventHandler(this.bt_Export_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 80);
            // 
            // tBtn_Read
            // 
            this.tBtn_Read.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Read.Image")));
            this.tBtn_Read.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tBtn_Read.Name = "tBtn_Read";
            this.tBtn_Read.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Read.Text = "Read";
            this.tBtn_Read.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Read.ToolTipText = "Read Parameters From Driver";
            this.tBtn_Read.Click += new System.EventHandler(this.bt_Read_Click);
            // 
            // tBtn_Write
            // 
            this.tBtn_Write.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Write.Image")));
            this.tBtn_Write.Name = "tBtn_Write";
            this.tBtn_Write.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Write.Text = "Write";
            this.tBtn_Write.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Write.ToolTipText = "Write Parameters To Driver";
            this.tBtn_Write.Click += new System.EventHandler(this.bt_Write_Click);
            // 
            // tBtn_Stop
            // 
            this.tBtn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Stop.Image")));
            this.tBtn_Stop.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tBtn_Stop.Name = "tBtn_Stop";
            this.tBtn_Stop.Size = new System.Drawing.Size(64, 77);
            this.tBtn_Stop.Text = "Stop";
            this.tBtn_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Stop.Click += new System.EventHandler(this.bt_Stop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 80);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(80, 80);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtn_OTP,
            this.tBtn_CLO,
            this.tBtn_TMR,
            this.tBtn_RCD});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 80);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStrip2.Size = new System.Drawing.Size(128, 467);
            this.toolStrip2.TabIndex = 68;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tBtn_OTP
            // 
            this.tBtn_OTP.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_OTP.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_OTP.Image")));
            this.tBtn_OTP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_OTP.Name = "tBtn_OTP";
            this.tBtn_OTP.Size = new System.Drawing.Size(121, 101);
            this.tBtn_OTP.Text = "Thermal Protection";
            this.tBtn_OTP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_OTP.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_CLO
            // 
            this.tBtn_CLO.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_CLO.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_CLO.Image")));
            this.tBtn_CLO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_CLO.Name = "tBtn_CLO";
            this.tBtn_CLO.Size = new System.Drawing.Size(121, 101);
            this.tBtn_CLO.Text = "Constant Lumen";
            this.tBtn_CLO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_CLO.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_TMR
            // 
            this.tBtn_TMR.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_TMR.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_TMR.Image")));
            this.tBtn_TMR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_TMR.Name = "tBtn_TMR";
            this.tBtn_TMR.Size = new System.Drawing.Size(121, 101);
            this.tBtn_TMR.Text = "Time Dimming";
            this.tBtn_TMR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_TMR.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_RCD
            // 
            this.tBtn_RCD.Enabled = false;
            this.tBtn_RCD.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_RCD.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_RCD.Image")));
            this.tBtn_RCD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_RCD.Name = "tBtn_RCD";
            this.tBtn_RCD.Size = new System.Drawing.Size(121, 101);
            this.tBtn_RCD.Text = "Historical Records";
            this.tBtn_RCD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_RCD.ToolTipText = "Historical Records 77";
            this.tBtn_RCD.Visible = false;
            this.tBtn_RCD.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox_frmHelp);
            this.panel1.Controls.Add(this.lab_TotalSetNum);
            this.panel1.Controls.Add(this.lab_status);
            this.panel1.Controls.Add(this.label_STATUS);
            this.panel1.Controls.Add(this.bt_Lang_Swt);
            this.panel1.Controls.Add(this.panel_home);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(16, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(973, 645);
            this.panel1.TabIndex = 72;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(608, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(199, 63);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox_frmHelp
            // 
            this.pictureBox_frmHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_frmHelp.BackgroundImage")));
            this.pictureBox_frmHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_frmHelp.Location = new System.Drawing.Point(813, 16);
            this.pictureBox_frmHelp.Name = "pictureBox_frmHelp";
            this.pictureBox_frmHelp.Size = new System.Drawing.Size(61, 63);
            this.pictureBox_frmHelp.TabIndex = 78;
            this.pictureBox_frmHelp.TabStop = false;
            this.pictureBox_frmHelp.Visible = false;
            // 
            // lab_TotalSetNum
            // 
            this.lab_TotalSetNum.AutoSize = true;
            this.lab_TotalSetNum.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TotalSetNum.Location = new System.Drawing.Point(693, 615);
            this.lab_TotalSetNum.Name = "lab_TotalSetNum";
            this.lab_TotalSetNum.Size = new System.Drawing.Size(134, 18);
            this.lab_TotalSetNum.TabIndex = 77;
            this.lab_TotalSetNum.Text = "0 driver(s) are set ok";
            // 
            // tmr_usb_Read
            // 
            this.tmr_usb_Read.Tick += new System.EventHandler(this.timer_usb_Read_Tick);
            // 
            // tmr_usb_Write
            // 
            this.tmr_usb_Write.Tick += new System.EventHandler(this.timer_usb_Write_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 800);
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lormeza Programming Utility -V3.2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_frmHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
