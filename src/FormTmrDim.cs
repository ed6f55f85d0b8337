/*
 * Edits a six-step timed dimming profile in three variants: a fixed schedule, a
 * percentage-of-night schedule and a schedule centred on a chosen midnight. Each variant sits on
 * its own panel, and the three panels are stacked in one spot. Callers move values in and out
 * through the Get/Set pairs for mode, configuration, power-on time and midnight. These pairs
 * convert between what the controls show (hours, percent, seconds) and the scaled values they pass
 * (seconds, percent ×100, half-hour counts). CmpConfig reports whether the screen differs from a
 * given profile. Every level and time control, the mode buttons, the midnight list and
 * PwrOnTime_Mid raise one handler, which redraws chart_TmrDim through Tmr_Chart_Update and shows
 * only the matching panel.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms; 
using System.Drawing.Text; 
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D; 
// Disambiguate between System.Windows.Forms::Timer and System.Threading::Timer.
using Timer = System.Windows.Forms.Timer;

#endregion

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Holds no schedule state of its own: every Get method reads the live control values, so a
    /// result reflects whatever is on screen at the moment of the call.
    /// </summary>
    public class FormTmrDim : Form
    {
        /// <summary>
        /// Unit and caption defaults that the constructor copies into labels and that
        /// Tmr_Chart_Update uses as axis titles. SwtLangEng and SwtLangChs rewrite the labels
        /// directly and leave these fields alone, so axis titles keep these strings after a
        /// language switch.
        /// </summary>
        string str_Seconds = "s";
        string str_Seconds_Range = "s";
        string str_Hours = "H";
        string str_Hours_Range = "H";
        string str_Percent = "%";
        string str_FadeTime = "Fade Time";
        string str_PwrOnTime = "Oper Time";

        public FormTmrDim()
        {
            InitializeComponent();
 
            // Moves the percentage and midnight panels onto the fixed panel's location. Each
            // branch of Tmr_Chart_Update shows one panel and hides the other two, so they do not
            // overlap on screen.
            pl_Tmr_P.Location = pl_Tmr_F.Location;
            pl_Tmr_M.Location = pl_Tmr_F.Location;
            

            // On the fixed panel the first time is in seconds and the next four are in hours. This
            // matches GetConfig, which scales only TmDim_Tim2..5 by 3600.
            lab_Tmr_Fixed_T1.Text = str_Seconds;
            lab_Tmr_Fixed_T2.Text = str_Hours;
            lab_Tmr_Fixed_T3.Text = str_Hours;
            lab_Tmr_Fixed_T4.Text = str_Hours;
            lab_Tmr_Fixed_T5.Text = str_Hours;
            lab_Tmr_Fixed_T6.Text = str_Seconds_Range;
            lab_Tmr_Fixed_FadeTime.Text = str_FadeTime;


            // On the percentage panel the five times are shares of the night in percent, T6 is the
            // fade time in seconds and T7 the power-on hours.
            lab_Tmr_Pcnt_T1.Text = str_Percent;
            lab_Tmr_Pcnt_T2.Text = str_Percent;
            lab_Tmr_Pcnt_T3.Text = str_Percent;
            lab_Tmr_Pcnt_T4.Text = str_Percent;
            lab_Tmr_Pcnt_T5.Text = str_Percent;
            lab_Tmr_Pcnt_T6.Text = str_Seconds_Range;
            lab_Tmr_Pcnt_T7.Text = str_Hours_Range;
            lab_Tmr_Pcnt_FadeTime.Text = str_FadeTime;
            lab_Tmr_Pcnt_PwrOn.Text = str_PwrOnTime;
             

            // On the midnight panel all five times are hours, which GetConfig multiplies by 3600.
            lab_Tmr_Mid_T1.Text = str_Hours;
            lab_Tmr_Mid_T2.Text = str_Hours;
            lab_Tmr_Mid_T3.Text = str_Hours;
            lab_Tmr_Mid_T4.Text = str_Hours;
            lab_Tmr_Mid_T5.Text = str_Hours;
            lab_Tmr_Mid_T6.Text = str_Seconds_Range;
            lab_Tmr_Mid_T7.Text = str_Hours_Range;
            lab_Tmr_Mid_FadeTime.Text = str_FadeTime;
            lab_Tmr_Mid_PwrOn.Text = str_PwrOnTime;

            // Thirteen entries in half-hour steps from 21:00 to 03:00. GetMidNight, SetMidNight
            // and the midOfs switch in Tmr_Chart_Update all key on these exact strings or
            // positions, so any edit must be mirrored in all three.
            MidNight_Set.Items.Add("21:00");
            MidNight_Set.Items.Add("21:30");
            MidNight_Set.Items.Add("22:00");
            MidNight_Set.Items.Add("22:30");
            MidNight_Set.Items.Add("23:00");
            MidNight_Set.Items.Add("23:30");
            MidNight_Set.Items.Add("00:00");
            MidNight_Set.Items.Add("00:30");
            MidNight_Set.Items.Add("01:00");
            MidNight_Set.Items.Add("01:30");
            MidNight_Set.Items.Add("02:00");
            MidNight_Set.Items.Add("02:30");
            MidNight_Set.Items.Add("03:00"); 
            // DropDownList blocks free typing, so Text is either empty or one of the listed
            // entries.
            MidNight_Set.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 4 is 23:00, the same entry SetMidNight falls back to for an unknown code.
            MidNight_Set.SelectedIndex = 4; 


        } 
        /// <summary>
        /// Resets the radio and label captions to English literals and leaves the unit fields
        /// unchanged. The power-on caption becomes "Power On", while the constructor sets "Oper
        /// Time".
        /// </summary>
        public void SwtLangEng()
        { 
            rBt_M_F.Text = "Traditional";
            rBt_M_P.Text = "Adapt-Percentage";
            rBt_M_M.Text = "Adapt-MidNight";
            

            lab_Tmr_Fixed_T1.Text = "s";
            lab_Tmr_Fixed_T2.Text = "H";
            lab_Tmr_Fixed_T3.Text = "H";
            lab_Tmr_Fixed_T4.Text = "H";
            lab_Tmr_Fixed_T5.Text = "H";
            lab_Tmr_Fixed_T6.Text = "s"; 
            lab_Tmr_Fixed_FadeTime.Text = "FadeTime"; 


            lab_Tmr_Mid_T1.Text = "H";
            lab_Tmr_Mid_T2.Text = "H";
            lab_Tmr_Mid_T3.Text = "H";
            lab_Tmr_Mid_T4.Text = "H";
            lab_Tmr_Mid_T5.Text = "H";
            lab_Tmr_Mid_T6.Text = "s";
            lab_Tmr_Mid_T7.Text = "H";
            lab_Tmr_Mid_FadeTime.Text = "FadeTime";
            lab_Tmr_Mid_PwrOn.Text = "Power On";
            lab_MidNight.Text = "Mid-Night";


            lab_Tmr_Pcnt_T1.Text = "s";
            lab_Tmr_Pcnt_T2.Text = "H";
            lab_Tmr_Pcnt_T3.Text = "H";
            lab_Tmr_Pcnt_T4.Text = "H";
            lab_Tmr_Pcnt_T5.Text = "H";
            lab_Tmr_Pcnt_T6.Text = "s";
            lab_Tmr_Pcnt_T7.Text = "H";
            lab_Tmr_Pcnt_FadeTime.Text = "FadeTime";
            lab_Tmr_Pcnt_PwrOn.Text = "Power On";
             

        }
        /// <summary>
        /// Sets the same controls as SwtLangEng, in Chinese. Both methods must cover the same set
        /// of controls, or switching back and forth would leave some labels in the other language.
        /// </summary>
        public void SwtLangChs()
        {
            rBt_M_F.Text = "普通模式";
            rBt_M_P.Text = "自适应-百分比";
            rBt_M_M.Text = "自适应-午夜对齐"; 


            lab_Tmr_Fixed_T1.Text = "秒";
            lab_Tmr_Fixed_T2.Text = "时";
            lab_Tmr_Fixed_T3.Text = "时";
            lab_Tmr_Fixed_T4.Text = "时";
            lab_Tmr_Fixed_T5.Text = "时";
            lab_Tmr_Fixed_T6.Text = "秒";
            lab_Tmr_Fixed_FadeTime.Text = "渐变时间"; 

            lab_Tmr_Mid_T1.Text = "时";
            lab_Tmr_Mid_T2.Text = "时";
            lab_Tmr_Mid_T3.Text = "时";
            lab_Tmr_Mid_T4.Text = "时";
            lab_Tmr_Mid_T5.Text = "时";
            lab_Tmr_Mid_T6.Text = "秒";
            lab_Tmr_Mid_T7.Text = "时";
            lab_Tmr_Mid_FadeTime.Text = "渐变时间";
            lab_Tmr_Mid_PwrOn.Text = "亮灯时间";
            lab_MidNight.Text = "午夜时刻";


            lab_Tmr_Pcnt_T1.Text = "秒";
            lab_Tmr_Pcnt_T2.Text = "时";
            lab_Tmr_Pcnt_T3.Text = "时";
            lab_Tmr_Pcnt_T4.Text = "时";
            lab_Tmr_Pcnt_T5.Text = "时";
            lab_Tmr_Pcnt_T6.Text = "秒";
            lab_Tmr_Pcnt_T7.Text = "时";
            lab_Tmr_Pcnt_FadeTime.Text = "渐变时间";
            lab_Tmr_Pcnt_PwrOn.Text = "亮灯时间";
        }

        /// <summary>
        /// Returns the selected midnight as a count of half-hours after 15:00: 21:00 gives 12,
        /// 00:00 gives 18 and 03:00 gives 24. Text that matches no entry, such as an empty
        /// selection, returns 18, the 00:00 code.
        /// </summary>
        public byte GetMidNight()
        {
            string str;
            byte set = 0;

            str = MidNight_Set.Text;
            switch (str)
            {
                case "21:00":
                    set = 12;
                    break;

                case "21:30":
                    set = 13;
                    break;

                case "22:00":
                    set = 14;
                    break;

                case "22:30":
                    set = 15;
                    break;

                case "23:00":
                    set = 16;
                    break;

                case "23:30":
                    set = 17;
                    break;

                case "00:00":
                    set = 18;
                    break;

                case "00:30":
                    set = 19;
                    break;

                case "01:00":
                    set = 20;
                    break;

                case "01:30":
                    set = 21;
                    break;

                case "02:00":
                    set = 22;
                    break;

                case "02:30":
                    set = 23;
                    break;

                case "03:00":
                    set = 24;
                    break;

                default:
                    set = 18;
                    break;
            }

            return set;
        }
        /// <summary>
        /// Inverse of GetMidNight, with index = set - 12: code 12 selects 21:00 and code 24 selects
        /// 03:00. Any code outside 12..24 selects index 4, which is 23:00, and GetMidNight reads
        /// that back as 16, not the 18 it uses for unknown text.
        /// </summary>
        public void SetMidNight(byte set)
        {
            int index = 0;

            switch (set)
            {
                case 12:
                    index = 0;
                    break;

                case 13:
                    index = 1;
                    break;

                case 14:
                    index = 2;
                    break;

                case 15:
                    index = 3;
                    break;

                case 16:
                    index = 4;
                    break;

                case 17:
                    index = 5;
                    break;

                case 18:
                    index = 6;
                    break;

                case 19:
                    index = 7;
                    break;

                case 20:
                    index = 8;
                    break;

                case 21:
                    index = 9;
                    break;

                case 22:
                    index = 10;
                    break;

                case 23:
                    index = 11;
                    break;

                case 24:
                    index = 12;
                    break;

                default:
                    index = 4;
                    break;
            }

            MidNight_Set.SelectedIndex = index; 
        }


        /// <summary>
        /// Returns the power-on time in half-hours, read from whichever adaptive panel is visible.
        /// For example, 10.5 h gives 21, and the designed range of 6 to 16 h gives 12 to 32. If
        /// neither panel is visible the result stays 0xFF. The percentage panel is checked second,
        /// so its value wins if both panels are visible.
        /// </summary>
        public byte GetPwrOnTime()
        {
            byte pwr_on = 0xFF;
            double hours = 0;

            if (pl_Tmr_M.Visible)
            {
                try
                {
                    hours = Convert.ToDouble(PwrOnTime_Mid.Value);
                }
                catch
                {
                    // If the read throws, 10 h is used, which yields 20.
                    hours = 10;
                }
                finally
                {
                    // The byte cast truncates. With the 0.5 h increment every value is a whole
                    // number of half-hours, so stepped values lose nothing.
                    pwr_on = (byte)(hours * 2);
                }
            }

            if (pl_Tmr_P.Visible)
            {
                try
                {
                    hours = Convert.ToDouble(PwrOnTime_Pcnt.Value);
                }
                catch
                {
                    hours = 10;
                }
                finally
                {
                    pwr_on = (byte)(hours * 2);
                }
            }

            return pwr_on;
        }
        /// <summary>
        /// Writes one hours value into both power-on controls, clamped to each control's
        /// Minimum..Maximum (6 to 16 as designed), so the Value setter cannot receive an
        /// out-of-range number; 20 becomes 16 and 3 becomes 6. The argument is in hours, not the
        /// doubled count that GetPwrOnTime returns. Setting PwrOnTime_Mid raises its ValueChanged
        /// handler and redraws the chart.
        /// </summary>
        public void SetPwrOnTime(decimal bPwrOnTime)
        {
            if (bPwrOnTime < PwrOnTime_Mid.Minimum)
                PwrOnTime_Mid.Value = PwrOnTime_Mid.Minimum;
            else if (bPwrOnTime > PwrOnTime_Mid.Maximum)
                PwrOnTime_Mid.Value = PwrOnTime_Mid.Maximum;
            else
                PwrOnTime_Mid.Value = bPwrOnTime;


            if (bPwrOnTime < PwrOnTime_Pcnt.Minimum)
                PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Minimum;
            else if (bPwrOnTime > PwrOnTime_Pcnt.Maximum)
                PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Maximum;
            else
                PwrOnTime_Pcnt.Value = bPwrOnTime;
        }
        /// <summary>
        /// Maps the checked radio button to a mode code: fixed 4, percentage 14, midnight 15. If no
        /// button is checked, the fixed code 4 is returned.
        /// </summary>
        public byte GetMode()
        {
            byte mod = 4;
            if (rBt_M_F.Checked) mod = 4;
            if (rBt_M_P.Checked) mod = 14;
            if (rBt_M_M.Checked) mod = 15;

            return mod;
        }
        /// <summary>
        /// Checks the button for code 4, 14 or 15. Any other code changes nothing and keeps the
        /// previous selection. Checking a button raises CheckedChanged, which redraws the chart.
        /// </summary>
        public void SetMode(byte mode)
        {
            if (mode == 4) rBt_M_F.Checked = true;
            if (mode == 14) rBt_M_P.Checked = true;
            if (mode == 15) rBt_M_M.Checked = true;
        }

        /// <summary>
        /// Same as GetMode except that the fixed schedule is code 11; the adaptive codes 14 and 15
        /// are shared.
        /// </summary>
        public byte GetModeNFC()
        {
            byte mod = 11;
            if (rBt_M_F.Checked) mod = 11;
            if (rBt_M_P.Checked) mod = 14;
            if (rBt_M_M.Checked) mod = 15;

            return mod;
        }
        /// <summary>
        /// Counterpart of GetModeNFC. Code 4 is not recognised here and leaves the selection
        /// unchanged.
        /// </summary>
        public void SetModeNFC(byte mode)
        {
            if (mode == 11) rBt_M_F.Checked = true;
            if (mode == 14) rBt_M_P.Checked = true;
            if (mode == 15) rBt_M_M.Checked = true;
        } 

        /// <summary>
        /// Fills six levels and six times for the given device mode code. Both arrays need at least
        /// six slots. Modes 4 and 11 read the fixed panel, 14 the percentage panel and 15 the
        /// midnight panel. Any other code leaves the arrays and SlewRate untouched.
        /// </summary>
        public void GetConfig(byte mode,ref UInt16[] TsDimLev, ref double[] TsDimTim, ref UInt16 SlewRate)
        {
            if (mode == 4 || mode == 11)
            {
                // Levels are copied unscaled, as the percent values shown on screen.
                TsDimLev[0] = (UInt16)TmDim_Lev1.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6.Value;

                // The first time is already in seconds (0..3600) and is copied unchanged. The next
                // four are hours converted to seconds: 2.25 h gives 8100, and the 8 h maximum
                // gives 28800, which fits in UInt16.
                TsDimTim[0] = (UInt16)TmDim_Tim1.Value;
                TsDimTim[1] = (UInt16)(TmDim_Tim2.Value * 3600);
                TsDimTim[2] = (UInt16)(TmDim_Tim3.Value * 3600);
                TsDimTim[3] = (UInt16)(TmDim_Tim4.Value * 3600);
                TsDimTim[4] = (UInt16)(TmDim_Tim5.Value * 3600); 

                // The sixth time slot has no control behind it and is always filled with 65535.
                TsDimTim[5] = 65535;

                // Convert.ToUInt16 throws for values outside 0..65535. The catch then falls back
                // to 60, and the finally caps the result at 1800 in every case.
                try
                {
                    SlewRate = Convert.ToUInt16(Fadetime.Value);
                }
                catch
                {
                    SlewRate = 60;
                }
                finally
                {
                    if (SlewRate > 1800)
                        SlewRate = 1800;
                }
            }
            else if (mode == 14)//百分比自适应 
            {
                TsDimLev[0] = (UInt16)TmDim_Lev1_Pcnt.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2_Pcnt.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3_Pcnt.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4_Pcnt.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5_Pcnt.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6_Pcnt.Value;

                // Percent times are multiplied by 100, so 20 % becomes 2000 and the 50 % maximum
                // becomes 5000.
                TsDimTim[0] = (UInt16)(TmDim_Tim1_Pcnt.Value * 100);
                TsDimTim[1] = (UInt16)(TmDim_Tim2_Pcnt.Value * 100);
                TsDimTim[2] = (UInt16)(TmDim_Tim3_Pcnt.Value * 100);
                TsDimTim[3] = (UInt16)(TmDim_Tim4_Pcnt.Value * 100);
                TsDimTim[4] = (UInt16)(TmDim_Tim5_Pcnt.Value * 100);

                TsDimTim[5] = 65535;

                try
                {
                    // Same fallback of 60 and cap of 1800 as the fixed branch.
                    SlewRate = Convert.ToUInt16(Fadetime_Pcnt.Value);
                }
                catch
                {
                    SlewRate = 60;
                }
                finally
                {
                    if (SlewRate > 1800)
                        SlewRate = 1800;
                }
            }
            else if (mode == 15)// 时刻自适应  
            {
                TsDimLev[0] = (UInt16)TmDim_Lev1_Mid.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2_Mid.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3_Mid.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4_Mid.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5_Mid.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6_Mid.Value;

                // Unlike the fixed panel, the first midnight time is also in hours, so all five
                // are multiplied by 3600; the default 4 h becomes 14400.
                TsDimTim[0] = (UInt16)(TmDim_Tim1_Mid.Value * 3600);
                TsDimTim[1] = (UInt16)(TmDim_Tim2_Mid.Value * 3600);
                TsDimTim[2] = (UInt16)(TmDim_Tim3_Mid.Value * 3600);
                TsDimTim[3] = (UInt16)(TmDim_Tim4_Mid.Value * 3600);
                TsDimTim[4] = (UInt16)(TmDim_Tim5_Mid.Value * 3600);
 
                TsDimTim[5] = 65535;

                try
                {
                    SlewRate = Convert.ToUInt16(Fadetime_Mid.Value);
                }
                catch
                {
                    SlewRate = 60;
                }
                finally
                {
                    if (SlewRate > 1800)
                        SlewRate = 1800;
                }
            }
        }
        /// <summary>
        /// Loads a profile into the panel for the given mode code by undoing GetConfig's scaling;
        /// TsDimTim[5] is never read. A NumericUpDown throws when given a value outside its
        /// Minimum..Maximum. The empty catch then drops the rest of that branch and keeps the
        /// assignments already made. Each assignment to a wired control also raises ValueChanged
        /// and redraws the chart. Unknown codes change nothing.
        /// </summary>
        public void SetConfig(byte mode,UInt16[]TsDimLev, double[] TsDimTim, UInt16 SlewRate)
        {
            if (mode == 4 || mode == 11)
            {
                try
                {
                    TmDim_Lev1.Value = TsDimLev[0];
                    TmDim_Lev2.Value = TsDimLev[1];
                    TmDim_Lev3.Value = TsDimLev[2];
                    TmDim_Lev4.Value = TsDimLev[3];
                    TmDim_Lev5.Value = TsDimLev[4];
                    TmDim_Lev6.Value = TsDimLev[5];

                    TmDim_Tim1.Value = (decimal)(TsDimTim[0]);
                    // Double division keeps fractions: 8100 / 3600 gives 2.25 h, which the
                    // two-decimal control can show exactly.
                    TmDim_Tim2.Value = (decimal)(TsDimTim[1] / 3600);
                    TmDim_Tim3.Value = (decimal)(TsDimTim[2] / 3600);
                    TmDim_Tim4.Value = (decimal)(TsDimTim[3] / 3600);
                    TmDim_Tim5.Value = (decimal)(TsDimTim[4] / 3600); 

                    // Fade time is written as text, and CmpConfig compares it the same way, as a
                    // string.
                    Fadetime.Text = Convert.ToString(SlewRate);
                }
                catch { }
            }
            else if (mode == 14)//百分比自适应
            {
                try
                {
                    TmDim_Lev1_Pcnt.Value = TsDimLev[0];
                    TmDim_Lev2_Pcnt.Value = TsDimLev[1];
                    TmDim_Lev3_Pcnt.Value = TsDimLev[2];
                    TmDim_Lev4_Pcnt.Value = TsDimLev[3];
                    TmDim_Lev5_Pcnt.Value = TsDimLev[4];
                    TmDim_Lev6_Pcnt.Value = TsDimLev[5];


                    // Dividing by 100 undoes GetConfig's scaling, so 2000 gives 20 %.
                    TmDim_Tim1_Pcnt.Value = (decimal)(TsDimTim[0] / 100);
                    TmDim_Tim2_Pcnt.Value = (decimal)(TsDimTim[1] / 100);
                    TmDim_Tim3_Pcnt.Value = (decimal)(TsDimTim[2] / 100);
                    TmDim_Tim4_Pcnt.Value = (decimal)(TsDimTim[3] / 100);
                    TmDim_Tim5_Pcnt.Value = (decimal)(TsDimTim[4] / 100);
 
                    Fadetime_Pcnt.Text = Convert.ToString(SlewRate);
                }
                catch { }
            }
            else if (mode == 15)// 时刻自适应
            {
                try
                {
                    TmDim_Lev1_Mid.Value = TsDimLev[0];
                    TmDim_Lev2_Mid.Value = TsDimLev[1];
                    TmDim_Lev3_Mid.Value = TsDimLev[2];
                    TmDim_Lev4_Mid.Value = TsDimLev[3];
                    TmDim_Lev5_Mid.Value = TsDimLev[4];
                    TmDim_Lev6_Mid.Value = TsDimLev[5];

                    TmDim_Tim1_Mid.Value = (decimal)(TsDimTim[0] / 3600);
                    TmDim_Tim2_Mid.Value = (decimal)(TsDimTim[1] / 3600);
                    TmDim_Tim3_Mid.Value = (decimal)(TsDimTim[2] / 3600);
                    TmDim_Tim4_Mid.Value = (decimal)(TsDimTim[3] / 3600);
                    TmDim_Tim5_Mid.Value = (decimal)(TsDimTim[4] / 3600);
 
                    Fadetime_Mid.Text = Convert.ToString(SlewRate);
                }
                catch { }
            }
        } 
        /// <summary>
        /// Returns true at the first on-screen value that differs from the given profile, after
        /// applying the same unit conversions SetConfig uses. Codes other than 4, 14 and 15 compare
        /// nothing and return false.
        /// </summary>
        public bool CmpConfig(byte mode, UInt16[] TsDimLev, double[] TsDimTim, UInt16 SlewRate)
        {
            if (mode == 4)
            {
                if (TmDim_Lev1.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6.Value != TsDimLev[5]) return true;

                // The first fixed time is compared in seconds; the other four are compared after
                // converting seconds to hours.
                if (TmDim_Tim1.Value != (decimal)(TsDimTim[0])) return true;
                if (TmDim_Tim2.Value != (decimal)(TsDimTim[1] / 3600)) return true;
                if (TmDim_Tim3.Value != (decimal)(TsDimTim[2] / 3600)) return true;
                if (TmDim_Tim4.Value != (decimal)(TsDimTim[3] / 3600)) return true;
                if (TmDim_Tim5.Value != (decimal)(TsDimTim[4] / 3600)) return true;

                // Fade time is compared as text against SlewRate's decimal string, for example
                // "60".
                if (Fadetime.Text != Convert.ToString(SlewRate)) return true;
            }
            else if (mode == 14)//百分比自适应
            {
                if (TmDim_Lev1_Pcnt.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2_Pcnt.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3_Pcnt.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4_Pcnt.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5_Pcnt.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6_Pcnt.Value != TsDimLev[5]) return true;

                if (TmDim_Tim1_Pcnt.Value != (decimal)(TsDimTim[0] / 100)) return true;
                if (TmDim_Tim2_Pcnt.Value != (decimal)(TsDimTim[1] / 100)) return true;
                if (TmDim_Tim3_Pcnt.Value != (decimal)(TsDimTim[2] / 100)) return true;
                if (TmDim_Tim4_Pcnt.Value != (decimal)(TsDimTim[3] / 100)) return true;
                if (TmDim_Tim5_Pcnt.Value != (decimal)(TsDimTim[4] / 100)) return true;

                if (Fadetime_Pcnt.Text != Convert.ToString(SlewRate)) return true;
            }
            else if (mode == 15)// 时刻自适应
            {
                if (TmDim_Lev1_Mid.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2_Mid.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3_Mid.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4_Mid.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5_Mid.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6_Mid.Value != TsDimLev[5]) return true;

                if (TmDim_Tim1_Mid.Value != (decimal)(TsDimTim[0] / 3600)) return true;
                if (TmDim_Tim2_Mid.Value != (decimal)(TsDimTim[1] / 3600)) return true;
                if (TmDim_Tim3_Mid.Value != (decimal)(TsDimTim[2] / 3600)) return true;
                if (TmDim_Tim4_Mid.Value != (decimal)(TsDimTim[3] / 3600)) return true;
                if (TmDim_Tim5_Mid.Value != (decimal)(TsDimTim[4] / 3600)) return true;

                if (Fadetime_Mid.Text != Convert.ToString(SlewRate)) return true;
            }

            return false;
        }


        /// <summary>
        /// Redraws chart_TmrDim for chart mode 0 (fixed), 1 (percentage) or 2 (midnight) and shows
        /// only that mode's panel. Series1 holds the grey step profile across the whole axis.
        /// Series2 is used only in mode 2 and overlays, in Tomato, the part inside the power-on
        /// window. If reading the controls throws, every level falls back to 100 and every time to
        /// 0. Both series are cleared first, so repeated calls never add up points.
        /// </summary>
        void Tmr_Chart_Update(byte mode)
        {
            chart_TmrDim.Legends["Legend1"].Enabled = false;

            // Levels are plotted as fractions (lev / 100d). With a 0..1 axis and the "0%" label
            // format, a level of 70 shows as 70%.
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Maximum = 1;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Minimum = 0;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Interval = 0.2;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0%";
            chart_TmrDim.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = false;

            chart_TmrDim.Series["Series1"].ChartType = SeriesChartType.Area;
            chart_TmrDim.Series["Series1"].Color = Color.DarkGray;

            chart_TmrDim.Series["Series2"].ChartType = SeriesChartType.Area;
            chart_TmrDim.Series["Series2"].Color = Color.Tomato;

            chart_TmrDim.Series["Series1"].Points.Clear();
            chart_TmrDim.Series["Series2"].Points.Clear();

            UInt16 lev1 = 0;
            UInt16 lev2 = 0;
            UInt16 lev3 = 0;
            UInt16 lev4 = 0;
            UInt16 lev5 = 0;
            UInt16 lev6 = 0;

            double tim1 = 0;
            double tim2 = 0;
            double tim3 = 0;
            double tim4 = 0;
            double tim5 = 0;

            double t1, t2, t3, t4, t5 = 0;


            double on_hours = 10;
            string midnight;
            double sub;



            // Chart modes 0, 1 and 2 are not the codes used by GetMode. The two event handlers
            // derive them from the radio buttons.
            if (mode == 0)
            { 
                pl_Tmr_F.Visible = true;
                pl_Tmr_P.Visible = false;
                pl_Tmr_M.Visible = false;



                try
                {
                    lev1 = Convert.ToUInt16(TmDim_Lev1.Value);
                    lev2 = Convert.ToUInt16(TmDim_Lev2.Value);
                    lev3 = Convert.ToUInt16(TmDim_Lev3.Value);
                    lev4 = Convert.ToUInt16(TmDim_Lev4.Value);
                    lev5 = Convert.ToUInt16(TmDim_Lev5.Value);
                    lev6 = Convert.ToUInt16(TmDim_Lev6.Value);

                    tim1 = Convert.ToDouble(TmDim_Tim1.Value);
                    tim2 = Convert.ToDouble(TmDim_Tim2.Value);
                    tim3 = Convert.ToDouble(TmDim_Tim3.Value);
                    tim4 = Convert.ToDouble(TmDim_Tim4.Value);
                    tim5 = Convert.ToDouble(TmDim_Tim5.Value);
                }
                catch
                {
                    lev1 = 100;
                    lev2 = 100;
                    lev3 = 100;
                    lev4 = 100;
                    lev5 = 100;
                    lev6 = 100;

                    tim1 = 0;
                    tim2 = 0;
                    tim3 = 0;
                    tim4 = 0;
                    tim5 = 0;
                }

                t1 = 0;
                t2 = 0;
                t3 = 0;
                t4 = 0;
                t5 = 0;

                // The fixed hour view starts from the second time, because tim1 is in seconds and
                // only feeds the seconds view below. Boundaries are running sums: four 4 h steps
                // give 4, 8, 12 and 16.
                t1 = (tim2);
                t2 = (tim3 + t1);
                t3 = (tim4 + t2);
                t4 = (tim5 + t3);

                // Sums are capped at the 16 h axis end, so a long schedule flattens at the right
                // edge; for example, 5+5+5+5 puts t4 at 16, not 20.
                if (t1 > 16) t1 = 16;
                if (t2 > 16) t2 = 16;
                if (t3 > 16) t3 = 16;
                if (t4 > 16) t4 = 16;

                // If all four hour segments are zero, the profile has no hour part, and the chart
                // switches to a 0..60 s view of the first step.
                if (t4 > 0)
                {
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Hours;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 16;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 2;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Number;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";

                    // Each boundary gets two points at the same X, the old level and then the new
                    // one, so the area chart draws vertical steps. lev1 does not appear in this
                    // view.
                    chart_TmrDim.Series["Series1"].Points.AddXY(0, lev2 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t1, lev2 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t1, lev3 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t2, lev3 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t2, lev4 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t3, lev4 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t3, lev5 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t4, lev5 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t4, lev6 / 100d);
                    chart_TmrDim.Series["Series1"].Points.AddXY(16, lev6 / 100d);
                }
                else
                {
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Seconds;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 60;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 5;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Number;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";

                    // Samples every 5 s. With tim1 = 30, the first loop plots 0..30 at lev1 and
                    // the second starts again at 30 with lev6, giving a step at 30 s. If tim1 is
                    // not a multiple of 5, the change is drawn as a slope between the last sample
                    // and tim1.
                    for (double tp = 0; tp <= tim1; tp += 5)
                    {
                        chart_TmrDim.Series["Series1"].Points.AddXY(tp, lev1 / 100d);
                    }
                    for (double tp = tim1; tp <= 60; tp += 5)
                    {
                        chart_TmrDim.Series["Series1"].Points.AddXY(tp, lev6 / 100d);
                    }
                }


            }
            else if (mode == 1)//百分比自适应
            {
                

                pl_Tmr_P.Visible = true;
                pl_Tmr_F.Visible = false;
                pl_Tmr_M.Visible = false;


                try
                {
                    lev1 = Convert.ToUInt16(TmDim_Lev1_Pcnt.Value);
                    lev2 = Convert.ToUInt16(TmDim_Lev2_Pcnt.Value);
                    lev3 = Convert.ToUInt16(TmDim_Lev3_Pcnt.Value);
                    lev4 = Convert.ToUInt16(TmDim_Lev4_Pcnt.Value);
                    lev5 = Convert.ToUInt16(TmDim_Lev5_Pcnt.Value);
                    lev6 = Convert.ToUInt16(TmDim_Lev6_Pcnt.Value);

                    tim1 = Convert.ToDouble(TmDim_Tim1_Pcnt.Value);
                    tim2 = Convert.ToDouble(TmDim_Tim2_Pcnt.Value);
                    tim3 = Convert.ToDouble(TmDim_Tim3_Pcnt.Value);
                    tim4 = Convert.ToDouble(TmDim_Tim4_Pcnt.Value);
                    tim5 = Convert.ToDouble(TmDim_Tim5_Pcnt.Value);
                }
                catch
                {
                    lev1 = 100;
                    lev2 = 100;
                    lev3 = 100;
                    lev4 = 100;
                    lev5 = 100;
                    lev6 = 100;

                    tim1 = 0;
                    tim2 = 0;
                    tim3 = 0;
                    tim4 = 0;
                    tim5 = 0;
                }

                // Percentage boundaries start at tim1 and accumulate over all five times; the
                // defaults of 20 each give 20, 40, 60, 80 and 100.
                t1 = tim1;
                t2 = tim2 + t1;
                t3 = tim3 + t2;
                t4 = tim4 + t3;
                t5 = tim5 + t4;
               
                // Capped at 100 % to stay on the axis; for example, 50+50+50 puts t3, t4 and t5
                // all at 100.
                if (t1 > 100) t1 = 100;
                if (t2 > 100) t2 = 100;
                if (t3 > 100) t3 = 100;
                if (t4 > 100) t4 = 100;
                if (t5 > 100) t5 = 100;


                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Percent;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 100;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 10;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Number;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";


                chart_TmrDim.Series["Series1"].Points.AddXY(0, lev1 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t1, lev1 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t1, lev2 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t2, lev2 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t2, lev3 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t3, lev3 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t3, lev4 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t4, lev4 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t4, lev5 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t5, lev5 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(t5, lev6 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(100d, lev6 / 100d);


                
            }
            else if (mode == 2)// 午夜对齐
            {
                pl_Tmr_M.Visible = true;
                pl_Tmr_P.Visible = false;
                pl_Tmr_F.Visible = false;

                // Default power-on hours, kept if the try block throws before PwrOnTime_Mid is
                // read.
                on_hours = 10;

                try
                {
                    lev1 = Convert.ToUInt16(TmDim_Lev1_Mid.Value);
                    lev2 = Convert.ToUInt16(TmDim_Lev2_Mid.Value);
                    lev3 = Convert.ToUInt16(TmDim_Lev3_Mid.Value);
                    lev4 = Convert.ToUInt16(TmDim_Lev4_Mid.Value);
                    lev5 = Convert.ToUInt16(TmDim_Lev5_Mid.Value);
                    lev6 = Convert.ToUInt16(TmDim_Lev6_Mid.Value);

                    tim1 = Convert.ToDouble(TmDim_Tim1_Mid.Value);
                    tim2 = Convert.ToDouble(TmDim_Tim2_Mid.Value);
                    tim3 = Convert.ToDouble(TmDim_Tim3_Mid.Value);
                    tim4 = Convert.ToDouble(TmDim_Tim4_Mid.Value);
                    tim5 = Convert.ToDouble(TmDim_Tim5_Mid.Value);

                    on_hours = Convert.ToDouble(PwrOnTime_Mid.Value);


                    // midnight is assigned in both try and catch, so the switch below always has a
                    // value. The catch falls back to "00:00".
                    midnight = MidNight_Set.Text;
                }
                catch
                {
                    lev1 = 100;
                    lev2 = 100;
                    lev3 = 100;
                    lev4 = 100;
                    lev5 = 100;
                    lev6 = 100;

                    tim1 = 0;
                    tim2 = 0;
                    tim3 = 0;
                    tim4 = 0;
                    tim5 = 0;


                    on_hours = 10;
                    midnight = "00:00";
                }



                // Midnight boundaries are hours after the 15:00 origin. The defaults of 4 h each
                // give 4, 8, 12 and 16, and t5 is capped to 16.
                t1 = tim1;
                t2 = (tim2 + t1);
                t3 = (tim3 + t2);
                t4 = (tim4 + t3);
                t5 = (tim5 + t4);

                if (t1 > 16) t1 = 16;
                if (t2 > 16) t2 = 16;
                if (t3 > 16) t3 = 16;
                if (t4 > 16) t4 = 16;
                if (t5 > 16) t5 = 16;


                // DateTime.Parse of a bare time uses today's date, so the axis runs from 15:00
                // today to 07:00 tomorrow (origin + 16 h). X values are OLE Automation dates so
                // they share the axis's date scale.
                string origin = "15:00";
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = "Time";
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = DateTime.Parse(origin).ToOADate();
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = DateTime.Parse(origin).AddHours(16).ToOADate();
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 2;
                // Places a label every 2 h, formatted as HH:mm.
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Hours;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "HH:mm";

                // Series1 plots the whole programmed profile, from lev1 at 15:00 to lev6 at 07:00,
                // with paired points at each boundary for vertical steps.
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).ToOADate(), lev1 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t1).ToOADate(), lev1 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t1).ToOADate(), lev2 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t2).ToOADate(), lev2 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t2).ToOADate(), lev3 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t3).ToOADate(), lev3 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t3).ToOADate(), lev4 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t4).ToOADate(), lev4 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t4).ToOADate(), lev5 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t5).ToOADate(), lev5 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(t5).ToOADate(), lev6 / 100d);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(origin).AddHours(16).ToOADate(), lev6 / 100d);






                // midOfs is the chosen midnight in hours after 15:00, which is half the code
                // GetMidNight returns: 21:00 gives 6, 00:00 gives 9 and 03:00 gives 12. As in
                // GetMidNight, unknown text counts as 00:00.
                double midOfs = 0;
                switch (midnight)
                {
                    case "21:00":
                        midOfs = 6;
                        break;
                    case "21:30":
                        midOfs = 6.5;
                        break;
                    case "22:00":
                        midOfs = 7;
                        break;
                    case "22:30":
                        midOfs = 7.5;
                        break;
                    case "23:00":
                        midOfs = 8;
                        break;
                    case "23:30":
                        midOfs = 8.5;
                        break;
                    case "00:00":
                        midOfs = 9;
                        break;
                    case "00:30":
                        midOfs = 9.5;
                        break;
                    case "01:00":
                        midOfs = 10;
                        break;
                    case "01:30":
                        midOfs = 10.5;
                        break;
                    case "02:00":
                        midOfs = 11;
                        break;
                    case "02:30":
                        midOfs = 11.5;
                        break;
                    case "03:00":
                        midOfs = 12;
                        break;
                    default:
                        midOfs = 9;
                        break;
                }

                // remain is the number of hours between the chosen midnight and the 07:00 axis
                // end.
                double remain = 16 - midOfs;
                // The power-on window is centred on midnight, with half of the on time before it
                // and half after.
                double halfBefore = on_hours / 2;

                double halfAfter = on_hours / 2;

                sub = 0;

                // The window start is floored at the 15:00 origin and its end is capped at 16. For
                // midnight 23:00 (midOfs 8) with 10 h on, sub = 3 and end = 13, which is 18:00 to
                // 04:00. With 16 h on, sub is 0 and end is 16.
                if (halfBefore < midOfs) sub = midOfs - halfBefore;
                double end = 16;
                if (halfAfter < remain) end = midOfs + halfAfter;



                // Steps a quarter hour at a time. 0.25 is exact in binary and sub moves in
                // multiples of 0.25, so tp lands exactly on any boundary that is a multiple of
                // 0.25, which the == tests below rely on.
                for (double tp = sub; tp <= end; tp += (1.0/4.0))
                {
                    // Only the first matching branch runs. Before a boundary the current level is
                    // plotted, and exactly on a boundary both levels are added, giving a vertical
                    // step. Where two boundaries coincide because a segment has zero length, only
                    // the first pair of levels is drawn there.
                    if (tp < t1)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY( DateTime.Parse(origin).AddHours (tp).ToOADate(), lev1 / 100d);
                    }
                    else if (tp == t1)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev1 / 100d);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev2 / 100d);
                    }
                    else if (tp < t2)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev2 / 100d);
                    }
                    else if (tp == t2)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev2 / 100d);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev3 / 100d);
                    }
                    else if (tp < t3)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev3 / 100d);
                    }
                    else if (tp == t3)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev3 / 100d);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev4 / 100d);
                    }
                    else if (tp < t4)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev4 / 100d);
                    }
                    else if (tp == t4)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev4 / 100d);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev5 / 100d);
                    }
                    else if (tp < t5)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev5 / 100d);
                    }
                    else if (tp == t5)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev5 / 100d);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev6 / 100d);
                    }
                    else if (tp <= 16)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(origin).AddHours(tp).ToOADate(), lev6 / 100d);  
                    }
                    
                } 

            }

        }


        /// <summary>
        /// Chooses the chart mode from the radio buttons, defaulting to 0 for the fixed schedule,
        /// and draws the chart once when the form loads.
        /// </summary>
        private void FormTmrDim_Load(object sender, EventArgs e)
        {
            byte mod_P = 0;

            if (rBt_M_P.Checked)
                mod_P = 1;
            if (rBt_M_M.Checked)
                mod_P = 2;

            Tmr_Chart_Update(mod_P);
        }
        /// <summary>
        /// Shared handler for every level and time control, the mode buttons, the midnight list and
        /// PwrOnTime_Mid. It ignores the sender and rebuilds the whole chart. A mode switch raises
        /// CheckedChanged on both the old and the new button, so the chart is rebuilt twice.
        /// </summary>
        private void TmrDim_ValueChanged(object sender, EventArgs e)
        {
            byte mod_P = 0;

            if (rBt_M_P.Checked)
                mod_P = 1;
            if (rBt_M_M.Checked)
                mod_P = 2;

            Tmr_Chart_Update(mod_P);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called with disposing true, releases the component container; base.Dispose then
            // releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pl_Tmr_P = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T7 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_PwrOn = new System.Windows.Forms.Label();
            this.PwrOnTime_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.Fadetime_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev6_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev5_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev4_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev3_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev2_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev1_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim1_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim5_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim4_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim3_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim2_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Pcnt_T6 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T2 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T3 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T4 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T5 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T1 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.rBt_M_P = new System.Windows.Forms.RadioButton();
            this.rBt_M_F = new System.Windows.Forms.RadioButton();
            this.pl_Tmr_F = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Fadetime = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev6 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev5 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev4 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev3 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev2 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev1 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim1 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim5 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim4 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim3 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim2 = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Fixed_T6 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T5 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.chart_TmrDim = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rBt_M_M = new System.Windows.Forms.RadioButton();
            this.pl_Tmr_M = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_MidNight = new System.Windows.Forms.Label();
            this.MidNight_Set = new System.Windows.Forms.ComboBox();
            this.lab_Tmr_Mid_T7 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_PwrOn = new System.Windows.Forms.Label();
            this.PwrOnTime_Mid = new System.Windows.Forms.NumericUpDown();
            this.Fadetime_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev6_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev5_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev4_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev3_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev2_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev1_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim1_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim5_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim4_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim3_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim2_Mid = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Mid_T6 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.pl_Tmr_P.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Pcnt)).BeginInit();
            this.pl_Tmr_F.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).BeginInit();
            this.pl_Tmr_M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Mid)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Tmr_P
            // 
            this.pl_Tmr_P.Controls.Add(this.label4);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T7);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_PwrOn);
            this.pl_Tmr_P.Controls.Add(this.PwrOnTime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.Fadetime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev6_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T6);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_FadeTime);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T2);
            this.pl_Tmr_P.Controls.Add(this.label44);
            this.pl_Tmr_P.Controls.Add(this.label45);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T3);
            this.pl_Tmr_P.Controls.Add(this.label47);
            this.pl_Tmr_P.Controls.Add(this.label48);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T4);
            this.pl_Tmr_P.Controls.Add(this.label50);
            this.pl_Tmr_P.Controls.Add(this.label51);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T5);
            this.pl_Tmr_P.Controls.Add(this.label53);
            this.pl_Tmr_P.Controls.Add(this.label54);
            this.pl_Tmr_P.Controls.Add(this.label55);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T1);
            this.pl_Tmr_P.Controls.Add(this.label57);
            this.pl_Tmr_P.Controls.Add(this.label58);
            this.pl_Tmr_P.Enabled = false;
            this.pl_Tmr_P.Location = new System.Drawing.Point(104, 39);
            this.pl_Tmr_P.Name = "pl_Tmr_P";
            this.pl_Tmr_P.Size = new System.Drawing.Size(661, 308);
            this.pl_Tmr_P.TabIndex = 75;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(100, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 20);
            this.label4.TabIndex = 72;
            this.label4.Text = "%";
            // 
            // lab_Tmr_Pcnt_T7
            // 
            this.lab_Tmr_Pcnt_T7.AutoSize = true;
            this.lab_Tmr_Pcnt_T7.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T7.Location = new System.Drawing.Point(185, 218);
            this.lab_Tmr_Pcnt_T7.Name = "lab_Tmr_Pcnt_T7";
            this.lab_Tmr_Pcnt_T7.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Pcnt_T7.TabIndex = 71;
            this.lab_Tmr_Pcnt_T7.Text = "H";
            // 
            // lab_Tmr_Pcnt_PwrOn
            // 
            this.lab_Tmr_Pcnt_PwrOn.AutoSize = true;
            this.lab_Tmr_Pcnt_PwrOn.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_PwrOn.Location = new System.Drawing.Point(40, 218);
            this.lab_Tmr_Pcnt_PwrOn.Name = "lab_Tmr_Pcnt_PwrOn";
            this.lab_Tmr_Pcnt_PwrOn.Size = new System.Drawing.Size(76, 20);
            this.lab_Tmr_Pcnt_PwrOn.TabIndex = 70;
            this.lab_Tmr_Pcnt_PwrOn.Text = "Oper Time";
            // 
            // PwrOnTime_Pcnt
            // 
            this.PwrOnTime_Pcnt.DecimalPlaces = 1;
            this.PwrOnTime_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.PwrOnTime_Pcnt.Location = new System.Drawing.Point(130, 218);
            this.PwrOnTime_Pcnt.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.PwrOnTime_Pcnt.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.PwrOnTime_Pcnt.Name = "PwrOnTime_Pcnt";
            this.PwrOnTime_Pcnt.ReadOnly = true;
            this.PwrOnTime_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.PwrOnTime_Pcnt.TabIndex = 69;
            this.PwrOnTime_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PwrOnTime_Pcnt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Fadetime_Pcnt
            // 
            this.Fadetime_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Pcnt.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime_Pcnt.Location = new System.Drawing.Point(130, 188);
            this.Fadetime_Pcnt.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.Fadetime_Pcnt.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime_Pcnt.Name = "Fadetime_Pcnt";
            this.Fadetime_Pcnt.ReadOnly = true;
            this.Fadetime_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.Fadetime_Pcnt.TabIndex = 68;
            this.Fadetime_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fadetime_Pcnt.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // TmDim_Lev6_Pcnt
            // 
            this.TmDim_Lev6_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev6_Pcnt.Location = new System.Drawing.Point(45, 158);
            this.TmDim_Lev6_Pcnt.Name = "TmDim_Lev6_Pcnt";
            this.TmDim_Lev6_Pcnt.ReadOnly = true;
            this.TmDim_Lev6_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev6_Pcnt.TabIndex = 67;
            this.TmDim_Lev6_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev6_Pcnt.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev6_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Pcnt
            // 
            this.TmDim_Lev5_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev5_Pcnt.Location = new System.Drawing.Point(45, 128);
            this.TmDim_Lev5_Pcnt.Name = "TmDim_Lev5_Pcnt";
            this.TmDim_Lev5_Pcnt.ReadOnly = true;
            this.TmDim_Lev5_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev5_Pcnt.TabIndex = 66;
            this.TmDim_Lev5_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev5_Pcnt.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev5_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Pcnt
            // 
            this.TmDim_Lev4_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev4_Pcnt.Location = new System.Drawing.Point(45, 98);
            this.TmDim_Lev4_Pcnt.Name = "TmDim_Lev4_Pcnt";
            this.TmDim_Lev4_Pcnt.ReadOnly = true;
            this.TmDim_Lev4_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev4_Pcnt.TabIndex = 65;
            this.TmDim_Lev4_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev4_Pcnt.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.TmDim_Lev4_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Pcnt
            // 
            this.TmDim_Lev3_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev3_Pcnt.Location = new System.Drawing.Point(45, 68);
            this.TmDim_Lev3_Pcnt.Name = "TmDim_Lev3_Pcnt";
            this.TmDim_Lev3_Pcnt.ReadOnly = true;
            this.TmDim_Lev3_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev3_Pcnt.TabIndex = 64;
            this.TmDim_Lev3_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev3_Pcnt.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.TmDim_Lev3_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2_Pcnt
            // 
            this.TmDim_Lev2_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev2_Pcnt.Location = new System.Drawing.Point(45, 38);
            this.TmDim_Lev2_Pcnt.Name = "TmDim_Lev2_Pcnt";
            this.TmDim_Lev2_Pcnt.ReadOnly = true;
            this.TmDim_Lev2_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev2_Pcnt.TabIndex = 63;
            this.TmDim_Lev2_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev2_Pcnt.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.TmDim_Lev2_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Pcnt
            // 
            this.TmDim_Lev1_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev1_Pcnt.Location = new System.Drawing.Point(45, 8);
            this.TmDim_Lev1_Pcnt.Name = "TmDim_Lev1_Pcnt";
            this.TmDim_Lev1_Pcnt.ReadOnly = true;
            this.TmDim_Lev1_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev1_Pcnt.TabIndex = 62;
            this.TmDim_Lev1_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev1_Pcnt.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.TmDim_Lev1_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1_Pcnt
            // 
            this.TmDim_Tim1_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim1_Pcnt.Location = new System.Drawing.Point(130, 8);
            this.TmDim_Tim1_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim1_Pcnt.Name = "TmDim_Tim1_Pcnt";
            this.TmDim_Tim1_Pcnt.ReadOnly = true;
            this.TmDim_Tim1_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim1_Pcnt.TabIndex = 61;
            this.TmDim_Tim1_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim1_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim1_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim5_Pcnt
            // 
            this.TmDim_Tim5_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim5_Pcnt.Location = new System.Drawing.Point(130, 128);
            this.TmDim_Tim5_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim5_Pcnt.Name = "TmDim_Tim5_Pcnt";
            this.TmDim_Tim5_Pcnt.ReadOnly = true;
            this.TmDim_Tim5_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim5_Pcnt.TabIndex = 60;
            this.TmDim_Tim5_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim5_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim5_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Pcnt
            // 
            this.TmDim_Tim4_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim4_Pcnt.Location = new System.Drawing.Point(130, 98);
            this.TmDim_Tim4_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim4_Pcnt.Name = "TmDim_Tim4_Pcnt";
            this.TmDim_Tim4_Pcnt.ReadOnly = true;
            this.TmDim_Tim4_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim4_Pcnt.TabIndex = 59;
            this.TmDim_Tim4_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim4_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim4_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3_Pcnt
            // 
            this.TmDim_Tim3_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim3_Pcnt.Location = new System.Drawing.Point(130, 68);
            this.TmDim_Tim3_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim3_Pcnt.Name = "TmDim_Tim3_Pcnt";
            this.TmDim_Tim3_Pcnt.ReadOnly = true;
            this.TmDim_Tim3_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim3_Pcnt.TabIndex = 58;
            this.TmDim_Tim3_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim3_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim3_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Pcnt
            // 
            this.TmDim_Tim2_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim2_Pcnt.Location = new System.Drawing.Point(130, 38);
            this.TmDim_Tim2_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim2_Pcnt.Name = "TmDim_Tim2_Pcnt";
            this.TmDim_Tim2_Pcnt.ReadOnly = true;
            this.TmDim_Tim2_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim2_Pcnt.TabIndex = 57;
            this.TmDim_Tim2_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim2_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim2_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Pcnt_T6
            // 
            this.lab_Tmr_Pcnt_T6.AutoSize = true;
            this.lab_Tmr_Pcnt_T6.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T6.Location = new System.Drawing.Point(185, 188);
            this.lab_Tmr_Pcnt_T6.Name = "lab_Tmr_Pcnt_T6";
            this.lab_Tmr_Pcnt_T6.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Pcnt_T6.TabIndex = 56;
            this.lab_Tmr_Pcnt_T6.Text = "s";
            // 
            // lab_Tmr_Pcnt_FadeTime
            // 
            this.lab_Tmr_Pcnt_FadeTime.AutoSize = true;
            this.lab_Tmr_Pcnt_FadeTime.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_FadeTime.Location = new System.Drawing.Point(40, 188);
            this.lab_Tmr_Pcnt_FadeTime.Name = "lab_Tmr_Pcnt_FadeTime";
            this.lab_Tmr_Pcnt_FadeTime.Size = new System.Drawing.Size(73, 20);
            this.lab_Tmr_Pcnt_FadeTime.TabIndex = 55;
            this.lab_Tmr_Pcnt_FadeTime.Text = "Fade Time";
            // 
            // lab_Tmr_Pcnt_T2
            // 
            this.lab_Tmr_Pcnt_T2.AutoSize = true;
            this.lab_Tmr_Pcnt_T2.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T2.Location = new System.Drawing.Point(185, 40);
            this.lab_Tmr_Pcnt_T2.Name = "lab_Tmr_Pcnt_T2";
            this.lab_Tmr_Pcnt_T2.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Pcnt_T2.TabIndex = 43;
            this.lab_Tmr_Pcnt_T2.Text = "H";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(100, 40);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(21, 20);
            this.label44.TabIndex = 42;
            this.label44.Text = "%";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 37);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(34, 20);
            this.label45.TabIndex = 41;
            this.label45.Text = "Dim";
            this.label45.Visible = false;
            // 
            // lab_Tmr_Pcnt_T3
            // 
            this.lab_Tmr_Pcnt_T3.AutoSize = true;
            this.lab_Tmr_Pcnt_T3.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T3.Location = new System.Drawing.Point(185, 70);
            this.lab_Tmr_Pcnt_T3.Name = "lab_Tmr_Pcnt_T3";
            this.lab_Tmr_Pcnt_T3.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Pcnt_T3.TabIndex = 43;
            this.lab_Tmr_Pcnt_T3.Text = "H";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(100, 70);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(21, 20);
            this.label47.TabIndex = 42;
            this.label47.Text = "%";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(10, 67);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(34, 20);
            this.label48.TabIndex = 41;
            this.label48.Text = "Dim";
            this.label48.Visible = false;
            // 
            // lab_Tmr_Pcnt_T4
            // 
            this.lab_Tmr_Pcnt_T4.AutoSize = true;
            this.lab_Tmr_Pcnt_T4.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T4.Location = new System.Drawing.Point(185, 100);
            this.lab_Tmr_Pcnt_T4.Name = "lab_Tmr_Pcnt_T4";
            this.lab_Tmr_Pcnt_T4.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Pcnt_T4.TabIndex = 43;
            this.lab_Tmr_Pcnt_T4.Text = "H";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(100, 100);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(21, 20);
            this.label50.TabIndex = 42;
            this.label50.Text = "%";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(10, 97);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(34, 20);
            this.label51.TabIndex = 41;
            this.label51.Text = "Dim";
            this.label51.Visible = false;
            // 
            // lab_Tmr_Pcnt_T5
            // 
            this.lab_Tmr_Pcnt_T5.AutoSize = true;
            this.lab_Tmr_Pcnt_T5.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T5.Location = new System.Drawing.Point(185, 130);
            this.lab_Tmr_Pcnt_T5.Name = "lab_Tmr_Pcnt_T5";
            this.lab_Tmr_Pcnt_T5.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Pcnt_T5.TabIndex = 43;
            this.lab_Tmr_Pcnt_T5.Text = "H";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(100, 130);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(21, 20);
            this.label53.TabIndex = 42;
            this.label53.Text = "%";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(10, 127);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(34, 20);
            this.label54.TabIndex = 41;
            this.label54.Text = "Dim";
            this.label54.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(10, 157);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(34, 20);
            this.label55.TabIndex = 41;
            this.label55.Text = "Dim";
            this.label55.Visible = false;
            // 
            // lab_Tmr_Pcnt_T1
            // 
            this.lab_Tmr_Pcnt_T1.AutoSize = true;
            this.lab_Tmr_Pcnt_T1.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T1.Location = new System.Drawing.Point(185, 10);
            this.lab_Tmr_Pcnt_T1.Name = "lab_Tmr_Pcnt_T1";
            this.lab_Tmr_Pcnt_T1.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Pcnt_T1.TabIndex = 43;
            this.lab_Tmr_Pcnt_T1.Text = "s";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(100, 10);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(21, 20);
            this.label57.TabIndex = 42;
            this.label57.Text = "%";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(10, 7);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(34, 20);
            this.label58.TabIndex = 41;
            this.label58.Text = "Dim";
            this.label58.Visible = false;
            // 
            // rBt_M_P
            // 
            this.rBt_M_P.AutoSize = true;
            this.rBt_M_P.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_P.Location = new System.Drawing.Point(480, 10);
            this.rBt_M_P.Name = "rBt_M_P";
            this.rBt_M_P.Size = new System.Drawing.Size(138, 24);
            this.rBt_M_P.TabIndex = 50;
            this.rBt_M_P.Text = "Adapt-Percentage";
            this.rBt_M_P.UseVisualStyleBackColor = true;
            this.rBt_M_P.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // rBt_M_F
            // 
            this.rBt_M_F.AutoSize = true;
            this.rBt_M_F.Checked = true;
            this.rBt_M_F.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_F.Location = new System.Drawing.Point(180, 10);
            this.rBt_M_F.Name = "rBt_M_F";
            this.rBt_M_F.Size = new System.Drawing.Size(89, 24);
            this.rBt_M_F.TabIndex = 49;
            this.rBt_M_F.TabStop = true;
            this.rBt_M_F.Text = "Traditional";
            this.rBt_M_F.UseVisualStyleBackColor = true;
            this.rBt_M_F.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // pl_Tmr_F
            // 
            this.pl_Tmr_F.Controls.Add(this.label1);
            this.pl_Tmr_F.Controls.Add(this.Fadetime);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev6);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev2);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev1);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim1);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim2);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T6);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_FadeTime);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T2);
            this.pl_Tmr_F.Controls.Add(this.label5);
            this.pl_Tmr_F.Controls.Add(this.label2);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T3);
            this.pl_Tmr_F.Controls.Add(this.label17);
            this.pl_Tmr_F.Controls.Add(this.label14);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T4);
            this.pl_Tmr_F.Controls.Add(this.label20);
            this.pl_Tmr_F.Controls.Add(this.label19);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T5);
            this.pl_Tmr_F.Controls.Add(this.label28);
            this.pl_Tmr_F.Controls.Add(this.label27);
            this.pl_Tmr_F.Controls.Add(this.label25);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T1);
            this.pl_Tmr_F.Controls.Add(this.label23);
            this.pl_Tmr_F.Controls.Add(this.label24);
            this.pl_Tmr_F.Enabled = false;
            this.pl_Tmr_F.Location = new System.Drawing.Point(57, 49);
            this.pl_Tmr_F.Name = "pl_Tmr_F";
            this.pl_Tmr_F.Size = new System.Drawing.Size(363, 273);
            this.pl_Tmr_F.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(100, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 20);
            this.label1.TabIndex = 69;
            this.label1.Text = "%";
            // 
            // Fadetime
            // 
            this.Fadetime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime.Location = new System.Drawing.Point(130, 188);
            this.Fadetime.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.Fadetime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime.Name = "Fadetime";
            this.Fadetime.ReadOnly = true;
            this.Fadetime.Size = new System.Drawing.Size(55, 23);
            this.Fadetime.TabIndex = 68;
            this.Fadetime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fadetime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // TmDim_Lev6
            // 
            this.TmDim_Lev6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev6.Location = new System.Drawing.Point(45, 158);
            this.TmDim_Lev6.Name = "TmDim_Lev6";
            this.TmDim_Lev6.ReadOnly = true;
            this.TmDim_Lev6.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev6.TabIndex = 67;
            this.TmDim_Lev6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev6.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Lev6.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5
            // 
            this.TmDim_Lev5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev5.Location = new System.Drawing.Point(45, 128);
            this.TmDim_Lev5.Name = "TmDim_Lev5";
            this.TmDim_Lev5.ReadOnly = true;
            this.TmDim_Lev5.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev5.TabIndex = 66;
            this.TmDim_Lev5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev5.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Lev5.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4
            // 
            this.TmDim_Lev4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev4.Location = new System.Drawing.Point(45, 98);
            this.TmDim_Lev4.Name = "TmDim_Lev4";
            this.TmDim_Lev4.ReadOnly = true;
            this.TmDim_Lev4.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev4.TabIndex = 65;
            this.TmDim_Lev4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev4.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.TmDim_Lev4.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3
            // 
            this.TmDim_Lev3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev3.Location = new System.Drawing.Point(45, 68);
            this.TmDim_Lev3.Name = "TmDim_Lev3";
            this.TmDim_Lev3.ReadOnly = true;
            this.TmDim_Lev3.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev3.TabIndex = 64;
            this.TmDim_Lev3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TmDim_Lev3.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2
            // 
            this.TmDim_Lev2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev2.Location = new System.Drawing.Point(45, 38);
            this.TmDim_Lev2.Name = "TmDim_Lev2";
            this.TmDim_Lev2.ReadOnly = true;
            this.TmDim_Lev2.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev2.TabIndex = 63;
            this.TmDim_Lev2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev2.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.TmDim_Lev2.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1
            // 
            this.TmDim_Lev1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev1.Location = new System.Drawing.Point(45, 8);
            this.TmDim_Lev1.Name = "TmDim_Lev1";
            this.TmDim_Lev1.ReadOnly = true;
            this.TmDim_Lev1.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev1.TabIndex = 62;
            this.TmDim_Lev1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TmDim_Lev1.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1
            // 
            this.TmDim_Tim1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim1.Location = new System.Drawing.Point(130, 8);
            this.TmDim_Tim1.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.TmDim_Tim1.Name = "TmDim_Tim1";
            this.TmDim_Tim1.ReadOnly = true;
            this.TmDim_Tim1.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim1.TabIndex = 61;
            this.TmDim_Tim1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Tim1.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim5
            // 
            this.TmDim_Tim5.DecimalPlaces = 2;
            this.TmDim_Tim5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim5.Location = new System.Drawing.Point(130, 128);
            this.TmDim_Tim5.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim5.Name = "TmDim_Tim5";
            this.TmDim_Tim5.ReadOnly = true;
            this.TmDim_Tim5.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim5.TabIndex = 60;
            this.TmDim_Tim5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim5.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim5.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4
            // 
            this.TmDim_Tim4.DecimalPlaces = 2;
            this.TmDim_Tim4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim4.Location = new System.Drawing.Point(130, 98);
            this.TmDim_Tim4.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim4.Name = "TmDim_Tim4";
            this.TmDim_Tim4.ReadOnly = true;
            this.TmDim_Tim4.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim4.TabIndex = 59;
            this.TmDim_Tim4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim4.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim4.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3
            // 
            this.TmDim_Tim3.DecimalPlaces = 2;
            this.TmDim_Tim3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim3.Location = new System.Drawing.Point(130, 68);
            this.TmDim_Tim3.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim3.Name = "TmDim_Tim3";
            this.TmDim_Tim3.ReadOnly = true;
            this.TmDim_Tim3.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim3.TabIndex = 58;
            this.TmDim_Tim3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim3.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim3.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2
            // 
            this.TmDim_Tim2.DecimalPlaces = 2;
            this.TmDim_Tim2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim2.Location = new System.Drawing.Point(130, 38);
            this.TmDim_Tim2.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim2.Name = "TmDim_Tim2";
            this.TmDim_Tim2.ReadOnly = true;
            this.TmDim_Tim2.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim2.TabIndex = 57;
            this.TmDim_Tim2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim2.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim2.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Fixed_T6
            // 
            this.lab_Tmr_Fixed_T6.AutoSize = true;
            this.lab_Tmr_Fixed_T6.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T6.Location = new System.Drawing.Point(185, 188);
            this.lab_Tmr_Fixed_T6.Name = "lab_Tmr_Fixed_T6";
            this.lab_Tmr_Fixed_T6.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Fixed_T6.TabIndex = 56;
            this.lab_Tmr_Fixed_T6.Text = "s";
            // 
            // lab_Tmr_Fixed_FadeTime
            // 
            this.lab_Tmr_Fixed_FadeTime.AutoSize = true;
            this.lab_Tmr_Fixed_FadeTime.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_FadeTime.Location = new System.Drawing.Point(40, 188);
            this.lab_Tmr_Fixed_FadeTime.Name = "lab_Tmr_Fixed_FadeTime";
            this.lab_Tmr_Fixed_FadeTime.Size = new System.Drawing.Size(73, 20);
            this.lab_Tmr_Fixed_FadeTime.TabIndex = 55;
            this.lab_Tmr_Fixed_FadeTime.Text = "Fade Time";
            // 
            // lab_Tmr_Fixed_T2
            // 
            this.lab_Tmr_Fixed_T2.AutoSize = true;
            this.lab_Tmr_Fixed_T2.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T2.Location = new System.Drawing.Point(185, 40);
            this.lab_Tmr_Fixed_T2.Name = "lab_Tmr_Fixed_T2";
            this.lab_Tmr_Fixed_T2.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Fixed_T2.TabIndex = 43;
            this.lab_Tmr_Fixed_T2.Text = "H";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(100, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 20);
            this.label5.TabIndex = 42;
            this.label5.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 20);
            this.label2.TabIndex = 41;
            this.label2.Text = "Dim";
            this.label2.Visible = false;
            // 
            // lab_Tmr_Fixed_T3
            // 
            this.lab_Tmr_Fixed_T3.AutoSize = true;
            this.lab_Tmr_Fixed_T3.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T3.Location = new System.Drawing.Point(185, 70);
            this.lab_Tmr_Fixed_T3.Name = "lab_Tmr_Fixed_T3";
            this.lab_Tmr_Fixed_T3.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Fixed_T3.TabIndex = 43;
            this.lab_Tmr_Fixed_T3.Text = "H";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(100, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(21, 20);
            this.label17.TabIndex = 42;
            this.label17.Text = "%";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 20);
            this.label14.TabIndex = 41;
            this.label14.Text = "Dim";
            this.label14.Visible = false;
            // 
            // lab_Tmr_Fixed_T4
            // 
            this.lab_Tmr_Fixed_T4.AutoSize = true;
            this.lab_Tmr_Fixed_T4.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T4.Location = new System.Drawing.Point(185, 100);
            this.lab_Tmr_Fixed_T4.Name = "lab_Tmr_Fixed_T4";
            this.lab_Tmr_Fixed_T4.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Fixed_T4.TabIndex = 43;
            this.lab_Tmr_Fixed_T4.Text = "H";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(100, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 20);
            this.label20.TabIndex = 42;
            this.label20.Text = "%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(10, 97);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 20);
            this.label19.TabIndex = 41;
            this.label19.Text = "Dim";
            this.label19.Visible = false;
            // 
            // lab_Tmr_Fixed_T5
            // 
            this.lab_Tmr_Fixed_T5.AutoSize = true;
            this.lab_Tmr_Fixed_T5.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T5.Location = new System.Drawing.Point(185, 130);
            this.lab_Tmr_Fixed_T5.Name = "lab_Tmr_Fixed_T5";
            this.lab_Tmr_Fixed_T5.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Fixed_T5.TabIndex = 43;
            this.lab_Tmr_Fixed_T5.Text = "H";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(100, 130);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 20);
            this.label28.TabIndex = 42;
            this.label28.Text = "%";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(10, 127);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 20);
            this.label27.TabIndex = 41;
            this.label27.Text = "Dim";
            this.label27.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(10, 157);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 20);
            this.label25.TabIndex = 41;
            this.label25.Text = "Dim";
            this.label25.Visible = false;
            // 
            // lab_Tmr_Fixed_T1
            // 
            this.lab_Tmr_Fixed_T1.AutoSize = true;
            this.lab_Tmr_Fixed_T1.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T1.Location = new System.Drawing.Point(185, 10);
            this.lab_Tmr_Fixed_T1.Name = "lab_Tmr_Fixed_T1";
            this.lab_Tmr_Fixed_T1.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Fixed_T1.TabIndex = 43;
            this.lab_Tmr_Fixed_T1.Text = "s";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(100, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 20);
            this.label23.TabIndex = 42;
            this.label23.Text = "%";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(10, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(34, 20);
            this.label24.TabIndex = 41;
            this.label24.Text = "Dim";
            this.label24.Visible = false;
            // 
            // chart_TmrDim
            // 
            this.chart_TmrDim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart_TmrDim.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_TmrDim.Legends.Add(legend1);
            this.chart_TmrDim.Location = new System.Drawing.Point(306, 49);
            this.chart_TmrDim.Name = "chart_TmrDim";
            this.chart_TmrDim.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chart_TmrDim.Series.Add(series1);
            this.chart_TmrDim.Series.Add(series2);
            this.chart_TmrDim.Size = new System.Drawing.Size(496, 215);
            this.chart_TmrDim.TabIndex = 71;
            this.chart_TmrDim.Text = "chart2";
            // 
            // rBt_M_M
            // 
            this.rBt_M_M.AutoSize = true;
            this.rBt_M_M.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_M.Location = new System.Drawing.Point(310, 10);
            this.rBt_M_M.Name = "rBt_M_M";
            this.rBt_M_M.Size = new System.Drawing.Size(125, 24);
            this.rBt_M_M.TabIndex = 76;
            this.rBt_M_M.Text = "Adapt-MidNight";
            this.rBt_M_M.UseVisualStyleBackColor = true;
            this.rBt_M_M.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // pl_Tmr_M
            // 
            this.pl_Tmr_M.Controls.Add(this.label3);
            this.pl_Tmr_M.Controls.Add(this.lab_MidNight);
            this.pl_Tmr_M.Controls.Add(this.MidNight_Set);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T7);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_PwrOn);
            this.pl_Tmr_M.Controls.Add(this.PwrOnTime_Mid);
            this.pl_Tmr_M.Controls.Add(this.Fadetime_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev6_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev4_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev3_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev2_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev1_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim1_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim4_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim3_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim2_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T6);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_FadeTime);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T2);
            this.pl_Tmr_M.Controls.Add(this.label8);
            this.pl_Tmr_M.Controls.Add(this.label9);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T3);
            this.pl_Tmr_M.Controls.Add(this.label11);
            this.pl_Tmr_M.Controls.Add(this.label12);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T4);
            this.pl_Tmr_M.Controls.Add(this.label15);
            this.pl_Tmr_M.Controls.Add(this.label16);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T5);
            this.pl_Tmr_M.Controls.Add(this.label21);
            this.pl_Tmr_M.Controls.Add(this.label22);
            this.pl_Tmr_M.Controls.Add(this.label26);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T1);
            this.pl_Tmr_M.Controls.Add(this.label30);
            this.pl_Tmr_M.Controls.Add(this.label31);
            this.pl_Tmr_M.Enabled = false;
            this.pl_Tmr_M.Location = new System.Drawing.Point(8, 71);
            this.pl_Tmr_M.Name = "pl_Tmr_M";
            this.pl_Tmr_M.Size = new System.Drawing.Size(660, 318);
            this.pl_Tmr_M.TabIndex = 76;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(100, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 20);
            this.label3.TabIndex = 75;
            this.label3.Text = "%";
            // 
            // lab_MidNight
            // 
            this.lab_MidNight.AutoSize = true;
            this.lab_MidNight.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MidNight.Location = new System.Drawing.Point(40, 248);
            this.lab_MidNight.Name = "lab_MidNight";
            this.lab_MidNight.Size = new System.Drawing.Size(72, 20);
            this.lab_MidNight.TabIndex = 74;
            this.lab_MidNight.Text = "Mid-Night";
            // 
            // MidNight_Set
            // 
            this.MidNight_Set.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MidNight_Set.FormattingEnabled = true;
            this.MidNight_Set.Location = new System.Drawing.Point(130, 248);
            this.MidNight_Set.Name = "MidNight_Set";
            this.MidNight_Set.Size = new System.Drawing.Size(55, 23);
            this.MidNight_Set.TabIndex = 73;
            this.MidNight_Set.TextChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_T7
            // 
            this.lab_Tmr_Mid_T7.AutoSize = true;
            this.lab_Tmr_Mid_T7.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T7.Location = new System.Drawing.Point(185, 218);
            this.lab_Tmr_Mid_T7.Name = "lab_Tmr_Mid_T7";
            this.lab_Tmr_Mid_T7.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Mid_T7.TabIndex = 71;
            this.lab_Tmr_Mid_T7.Text = "H";
            // 
            // lab_Tmr_Mid_PwrOn
            // 
            this.lab_Tmr_Mid_PwrOn.AutoSize = true;
            this.lab_Tmr_Mid_PwrOn.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_PwrOn.Location = new System.Drawing.Point(40, 218);
            this.lab_Tmr_Mid_PwrOn.Name = "lab_Tmr_Mid_PwrOn";
            this.lab_Tmr_Mid_PwrOn.Size = new System.Drawing.Size(76, 20);
            this.lab_Tmr_Mid_PwrOn.TabIndex = 70;
            this.lab_Tmr_Mid_PwrOn.Text = "Oper Time";
            // 
            // PwrOnTime_Mid
            // 
            this.PwrOnTime_Mid.DecimalPlaces = 1;
            this.PwrOnTime_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.PwrOnTime_Mid.Location = new System.Drawing.Point(130, 218);
            this.PwrOnTime_Mid.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.PwrOnTime_Mid.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.PwrOnTime_Mid.Name = "PwrOnTime_Mid";
            this.PwrOnTime_Mid.ReadOnly = true;
            this.PwrOnTime_Mid.Size = new System.Drawing.Size(55, 23);
            this.PwrOnTime_Mid.TabIndex = 69;
            this.PwrOnTime_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PwrOnTime_Mid.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PwrOnTime_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // Fadetime_Mid
            // 
            this.Fadetime_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Mid.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime_Mid.Location = new System.Drawing.Point(130, 188);
            this.Fadetime_Mid.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.Fadetime_Mid.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime_Mid.Name = "Fadetime_Mid";
            this.Fadetime_Mid.ReadOnly = true;
            this.Fadetime_Mid.Size = new System.Drawing.Size(55, 23);
            this.Fadetime_Mid.TabIndex = 68;
            this.Fadetime_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fadetime_Mid.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // TmDim_Lev6_Mid
            // 
            this.TmDim_Lev6_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev6_Mid.Location = new System.Drawing.Point(45, 158);
            this.TmDim_Lev6_Mid.Name = "TmDim_Lev6_Mid";
            this.TmDim_Lev6_Mid.ReadOnly = true;
            this.TmDim_Lev6_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev6_Mid.TabIndex = 67;
            this.TmDim_Lev6_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev6_Mid.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev6_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Mid
            // 
            this.TmDim_Lev5_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev5_Mid.Location = new System.Drawing.Point(45, 128);
            this.TmDim_Lev5_Mid.Name = "TmDim_Lev5_Mid";
            this.TmDim_Lev5_Mid.ReadOnly = true;
            this.TmDim_Lev5_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev5_Mid.TabIndex = 66;
            this.TmDim_Lev5_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev5_Mid.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev5_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Mid
            // 
            this.TmDim_Lev4_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev4_Mid.Location = new System.Drawing.Point(45, 98);
            this.TmDim_Lev4_Mid.Name = "TmDim_Lev4_Mid";
            this.TmDim_Lev4_Mid.ReadOnly = true;
            this.TmDim_Lev4_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev4_Mid.TabIndex = 65;
            this.TmDim_Lev4_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev4_Mid.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Lev4_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Mid
            // 
            this.TmDim_Lev3_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev3_Mid.Location = new System.Drawing.Point(45, 68);
            this.TmDim_Lev3_Mid.Name = "TmDim_Lev3_Mid";
            this.TmDim_Lev3_Mid.ReadOnly = true;
            this.TmDim_Lev3_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev3_Mid.TabIndex = 64;
            this.TmDim_Lev3_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev3_Mid.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.TmDim_Lev3_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2_Mid
            // 
            this.TmDim_Lev2_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev2_Mid.Location = new System.Drawing.Point(45, 38);
            this.TmDim_Lev2_Mid.Name = "TmDim_Lev2_Mid";
            this.TmDim_Lev2_Mid.ReadOnly = true;
            this.TmDim_Lev2_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev2_Mid.TabIndex = 63;
            this.TmDim_Lev2_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev2_Mid.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.TmDim_Lev2_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Mid
            // 
            this.TmDim_Lev1_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev1_Mid.Location = new System.Drawing.Point(45, 8);
            this.TmDim_Lev1_Mid.Name = "TmDim_Lev1_Mid";
            this.TmDim_Lev1_Mid.ReadOnly = true;
            this.TmDim_Lev1_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev1_Mid.TabIndex = 62;
            this.TmDim_Lev1_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev1_Mid.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.TmDim_Lev1_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1_Mid
            // 
            this.TmDim_Tim1_Mid.DecimalPlaces = 2;
            this.TmDim_Tim1_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim1_Mid.Location = new System.Drawing.Point(130, 8);
            this.TmDim_Tim1_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim1_Mid.Name = "TmDim_Tim1_Mid";
            this.TmDim_Tim1_Mid.ReadOnly = true;
            this.TmDim_Tim1_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim1_Mid.TabIndex = 61;
            this.TmDim_Tim1_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim1_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim1_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim5_Mid
            // 
            this.TmDim_Tim5_Mid.DecimalPlaces = 2;
            this.TmDim_Tim5_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim5_Mid.Location = new System.Drawing.Point(130, 128);
            this.TmDim_Tim5_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim5_Mid.Name = "TmDim_Tim5_Mid";
            this.TmDim_Tim5_Mid.ReadOnly = true;
            this.TmDim_Tim5_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim5_Mid.TabIndex = 60;
            this.TmDim_Tim5_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim5_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim5_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Mid
            // 
            this.TmDim_Tim4_Mid.DecimalPlaces = 2;
            this.TmDim_Tim4_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim4_Mid.Location = new System.Drawing.Point(130, 98);
            this.TmDim_Tim4_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim4_Mid.Name = "TmDim_Tim4_Mid";
            this.TmDim_Tim4_Mid.ReadOnly = true;
            this.TmDim_Tim4_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim4_Mid.TabIndex = 59;
            this.TmDim_Tim4_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim4_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim4_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3_Mid
            // 
            this.TmDim_Tim3_Mid.DecimalPlaces = 2;
            this.TmDim_Tim3_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim3_Mid.Location = new System.Drawing.Point(130, 68);
            this.TmDim_Tim3_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim3_Mid.Name = "TmDim_Tim3_Mid";
            this.TmDim_Tim3_Mid.ReadOnly = true;
            this.TmDim_Tim3_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim3_Mid.TabIndex = 58;
            this.TmDim_Tim3_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim3_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim3_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Mid
            // 
            this.TmDim_Tim2_Mid.DecimalPlaces = 2;
            this.TmDim_Tim2_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim2_Mid.Location = new System.Drawing.Point(130, 38);
            this.TmDim_Tim2_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim2_Mid.Name = "TmDim_Tim2_Mid";
            this.TmDim_Tim2_Mid.ReadOnly = true;
            this.TmDim_Tim2_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim2_Mid.TabIndex = 57;
            this.TmDim_Tim2_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim2_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim2_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_T6
            // 
            this.lab_Tmr_Mid_T6.AutoSize = true;
            this.lab_Tmr_Mid_T6.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T6.Location = new System.Drawing.Point(185, 188);
            this.lab_Tmr_Mid_T6.Name = "lab_Tmr_Mid_T6";
            this.lab_Tmr_Mid_T6.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Mid_T6.TabIndex = 56;
            this.lab_Tmr_Mid_T6.Text = "s";
            // 
            // lab_Tmr_Mid_FadeTime
            // 
            this.lab_Tmr_Mid_FadeTime.AutoSize = true;
            this.lab_Tmr_Mid_FadeTime.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_FadeTime.Location = new System.Drawing.Point(40, 188);
            this.lab_Tmr_Mid_FadeTime.Name = "lab_Tmr_Mid_FadeTime";
            this.lab_Tmr_Mid_FadeTime.Size = new System.Drawing.Size(73, 20);
            this.lab_Tmr_Mid_FadeTime.TabIndex = 55;
            this.lab_Tmr_Mid_FadeTime.Text = "Fade Time";
            // 
            // lab_Tmr_Mid_T2
            // 
            this.lab_Tmr_Mid_T2.AutoSize = true;
            this.lab_Tmr_Mid_T2.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T2.Location = new System.Drawing.Point(185, 40);
            this.lab_Tmr_Mid_T2.Name = "lab_Tmr_Mid_T2";
            this.lab_Tmr_Mid_T2.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Mid_T2.TabIndex = 43;
            this.lab_Tmr_Mid_T2.Text = "H";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(100, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 20);
            this.label8.TabIndex = 42;
            this.label8.Text = "%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 20);
            this.label9.TabIndex = 41;
            this.label9.Text = "Dim";
            this.label9.Visible = false;
            // 
            // lab_Tmr_Mid_T3
            // 
            this.lab_Tmr_Mid_T3.AutoSize = true;
            this.lab_Tmr_Mid_T3.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T3.Location = new System.Drawing.Point(185, 70);
            this.lab_Tmr_Mid_T3.Name = "lab_Tmr_Mid_T3";
            this.lab_Tmr_Mid_T3.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Mid_T3.TabIndex = 43;
            this.lab_Tmr_Mid_T3.Text = "H";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(100, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 20);
            this.label11.TabIndex = 42;
            this.label11.Text = "%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 20);
            this.label12.TabIndex = 41;
            this.label12.Text = "Dim";
            this.label12.Visible = false;
            // 
            // lab_Tmr_Mid_T4
            // 
            this.lab_Tmr_Mid_T4.AutoSize = true;
            this.lab_Tmr_Mid_T4.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T4.Location = new System.Drawing.Point(185, 100);
            this.lab_Tmr_Mid_T4.Name = "lab_Tmr_Mid_T4";
            this.lab_Tmr_Mid_T4.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Mid_T4.TabIndex = 43;
            this.lab_Tmr_Mid_T4.Text = "H";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(100, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 20);
            this.label15.TabIndex = 42;
            this.label15.Text = "%";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 20);
            this.label16.TabIndex = 41;
            this.label16.Text = "Dim";
            this.label16.Visible = false;
            // 
            // lab_Tmr_Mid_T5
            // 
            this.lab_Tmr_Mid_T5.AutoSize = true;
            this.lab_Tmr_Mid_T5.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T5.Location = new System.Drawing.Point(185, 130);
            this.lab_Tmr_Mid_T5.Name = "lab_Tmr_Mid_T5";
            this.lab_Tmr_Mid_T5.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Mid_T5.TabIndex = 43;
            this.lab_Tmr_Mid_T5.Text = "H";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(100, 130);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 20);
            this.label21.TabIndex = 42;
            this.label21.Text = "%";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 127);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 20);
            this.label22.TabIndex = 41;
            this.label22.Text = "Dim";
            this.label22.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 20);
            this.label26.TabIndex = 41;
            this.label26.Text = "Dim";
            this.label26.Visible = false;
            // 
            // lab_Tmr_Mid_T1
            // 
            this.lab_Tmr_Mid_T1.AutoSize = true;
            this.lab_Tmr_Mid_T1.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T1.Location = new System.Drawing.Point(185, 10);
            this.lab_Tmr_Mid_T1.Name = "lab_Tmr_Mid_T1";
            this.lab_Tmr_Mid_T1.Size = new System.Drawing.Size(19, 20);
            this.lab_Tmr_Mid_T1.TabIndex = 43;
            this.lab_Tmr_Mid_T1.Text = "H";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(100, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 20);
            this.label30.TabIndex = 42;
            this.label30.Text = "%";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(10, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(34, 20);
            this.label31.TabIndex = 41;
            this.label31.Text = "Dim";
            this.label31.Visible = false;
            // 
            // FormTmrDim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.chart_TmrDim);
            this.Controls.Add(this.pl_Tmr_P);
            this.Controls.Add(this.pl_Tmr_M);
            this.Controls.Add(this.pl_Tmr_F);
            this.Controls.Add(this.rBt_M_M);
            this.Controls.Add(this.rBt_M_F);
            this.Controls.Add(this.rBt_M_P);
            this.DoubleBuffered = true;
            this.Name = "FormTmrDim";
            this.Text = "FormTmrDim";
            this.Load += new System.EventHandler(this.FormTmrDim_Load);
            this.pl_Tmr_P.ResumeLayout(false);
            this.pl_Tmr_P.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Pcnt)).EndInit();
            this.pl_Tmr_F.ResumeLayout(false);
            this.pl_Tmr_F.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).EndInit();
            this.pl_Tmr_M.ResumeLayout(false);
            this.pl_Tmr_M.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Mid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Component container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pl_Tmr_P;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T7;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_PwrOn;
        /// <summary>
        /// Percentage-panel power-on hours, 6..16 in 0.5 h steps. It has no change handler, and the
        /// percentage chart does not read it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown PwrOnTime_Pcnt;
        private System.Windows.Forms.NumericUpDown Fadetime_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev6_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev5_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev4_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev3_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev2_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev1_Pcnt;
        /// <summary>
        /// Percentage times run from 0 to 50 in steps of 5, so GetConfig passes at most 5000 for
        /// each.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TmDim_Tim1_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim5_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim4_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim3_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim2_Pcnt;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T6;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T3;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T5;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T1;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.RadioButton rBt_M_P;
        private System.Windows.Forms.RadioButton rBt_M_F;
        private System.Windows.Forms.Panel pl_Tmr_F;
        /// <summary>
        /// Fixed-panel fade time in seconds, 60..1800 in steps of 60. None of the three fade
        /// controls has a change handler, so editing them does not redraw the chart.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Fadetime;
        private System.Windows.Forms.NumericUpDown TmDim_Lev6;
        private System.Windows.Forms.NumericUpDown TmDim_Lev5;
        private System.Windows.Forms.NumericUpDown TmDim_Lev4;
        private System.Windows.Forms.NumericUpDown TmDim_Lev3;
        private System.Windows.Forms.NumericUpDown TmDim_Lev2;
        private System.Windows.Forms.NumericUpDown TmDim_Lev1;
        /// <summary>
        /// The first fixed time is in seconds, 0..3600 in 5 s steps; the other fixed times are
        /// hours, 0..8 in 0.25 steps.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TmDim_Tim1;
        private System.Windows.Forms.NumericUpDown TmDim_Tim5;
        private System.Windows.Forms.NumericUpDown TmDim_Tim4;
        private System.Windows.Forms.NumericUpDown TmDim_Tim3;
        private System.Windows.Forms.NumericUpDown TmDim_Tim2;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T6;
        private System.Windows.Forms.Label lab_Tmr_Fixed_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Two-series area chart rebuilt by Tmr_Chart_Update: Series1 holds the profile and Series2
        /// the midnight power-on overlay.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_TmrDim;
        private System.Windows.Forms.RadioButton rBt_M_M;
        private System.Windows.Forms.Panel pl_Tmr_M;
        private System.Windows.Forms.Label lab_Tmr_Mid_T7;
        private System.Windows.Forms.Label lab_Tmr_Mid_PwrOn;
        /// <summary>
        /// Midnight power-on hours, 6..16 in 0.5 h steps. This value sets the width of the Series2
        /// window and GetPwrOnTime's result.
        /// </summary>
        private System.Windows.Forms.NumericUpDown PwrOnTime_Mid;
        private System.Windows.Forms.NumericUpDown Fadetime_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev6_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev5_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev4_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev3_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev2_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev1_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim1_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim5_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim4_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim3_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim2_Mid;
        private System.Windows.Forms.Label lab_Tmr_Mid_T6;
        private System.Windows.Forms.Label lab_Tmr_Mid_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Mid_T2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab_Tmr_Mid_T3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lab_Tmr_Mid_T4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lab_Tmr_Mid_T5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lab_Tmr_Mid_T1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Midnight selector filled by the constructor. Its Text drives GetMidNight and the midOfs
        /// offset in the chart.
        /// </summary>
        private System.Windows.Forms.ComboBox MidNight_Set;
        private System.Windows.Forms.Label lab_MidNight;
        private System.Windows.Forms.Label label1; 
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        
    }
}
