/*
 * Fills the user-settings controls of the FRM_Main maintenance form from the values held in
 * US_Data. UserDataSet walks the settings in a fixed order. For each setting it sets a button's
 * caption or a combo box's selection, then paints the background to show whether the stored byte
 * is the default, another known value, an optional third state, or unrecognised. Among the
 * dependent settings the operation mode is handled first: in mode 1 it disables controls and
 * writes zeros back into US_Data, and later blocks read and draw those zeroed values. The method
 * ends by calling MenteDataSet only when every step succeeds; an exception stops the fill at that
 * step and is discarded.
 */
using System.Resources;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneRo
{
    /// <summary>
    /// メンテナンス画面
    /// </summary>
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// ユーザー画面表示
        /// </summary>
        private void UserDataSet()
        {
            // A stored value outside a combo box's item range selects nothing and is shown yellow.
            // Any exception in this block is swallowed by the empty catch, and every control after
            // the failing line keeps its old state.
            try
            {
                // The projector-use flag is a two-state button: 0 shows 無し (none) and 1 shows 有り
                // (present). Any other byte falls to the "No Data" caption, the same three-way
                // pattern that every button block below follows.
                if (US_Data.btPj_use == 0)
                {
                    // Light green marks the default value. Light pink marks a changed value, and
                    // yellow marks an unrecognised value.
                    BTN_Pj_use.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    // Caption and colour are both set in every branch, so a call always overwrites
                    // what an earlier call drew, whatever value it held.
                    BTN_Pj_use.Text = "無し";
                }
                else if (US_Data.btPj_use == 1)   
                {
                    BTN_Pj_use.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Pj_use.Text = "有り";
                }
                else
                {
                    // An unrecognised byte leaves no way to tell what is stored beyond the yellow
                    // mark; the raw value stays unchanged in US_Data.
                    BTN_Pj_use.BackColor = System.Drawing.Color.Yellow;
                    BTN_Pj_use.Text = "No Data";
                }

                // SelectedIndex is set before the range check. A value past the item count selects
                // nothing, and the yellow branch shows it.
                CMB_Out1.SelectedIndex = (US_Data.btPj_ctl_mode[0] < CMB_Out1.Items.Count) ? US_Data.btPj_ctl_mode[0] : -1;
                // The colour tests use the raw byte, not SelectedIndex, so the colour reports the
                // stored value even when the list is shorter. For example, a stored 7 with only
                // five items selects nothing but is still painted pink, because 7 is under 8.
                if (US_Data.btPj_ctl_mode[0] == 0)
                {
                    CMB_Out1.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btPj_ctl_mode[0] < 8)
                {
                    CMB_Out1.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Out1.BackColor = System.Drawing.Color.Yellow;
                }

                // Same rule as OUT1: valid values are 0 to 7, 0 is the default, and anything past
                // the item count selects nothing.
                CMB_Out2.SelectedIndex = (US_Data.btPj_ctl_mode[1] < CMB_Out2.Items.Count) ? US_Data.btPj_ctl_mode[1] : -1;
                // OUT2 reads the second element of the same btPj_ctl_mode array that OUT1 reads,
                // so the array must hold at least two entries for this line to succeed.
                if (US_Data.btPj_ctl_mode[1] == 0)
                {
                    CMB_Out2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btPj_ctl_mode[1] < 8)
                {
                    CMB_Out2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Out2.BackColor = System.Drawing.Color.Yellow;
                }

                // Valid values are 0 to 3. An index missing from CMB_Lansu selects nothing.
                CMB_Lansu.SelectedIndex = (US_Data.btLansu < CMB_Lansu.Items.Count) ? US_Data.btLansu : -1;
                // If CMB_Lansu holds four items, btLansu 3 selects the last item and paints pink.
                // A stored 4 clears the selection and turns the box yellow.
                if (US_Data.btLansu == 0)
                {
                    CMB_Lansu.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btLansu < 4)
                {
                    CMB_Lansu.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Lansu.BackColor = System.Drawing.Color.Yellow;
                }

                // The LAN kind sets the protocol caption: 0 is UDP and the default, 1 is
                // TCP/Client, and any other value is drawn as "No Data".
                if (US_Data.btLAN_kind == 0)
                {
                    BTN_LAN_Kind.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_LAN_Kind.Text = "UDP";
                }
                else if (US_Data.btLAN_kind == 1)
                {
                    BTN_LAN_Kind.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_LAN_Kind.Text = "TCP/Client";
                }
                else
                {
                    BTN_LAN_Kind.BackColor = System.Drawing.Color.Yellow;
                    BTN_LAN_Kind.Text = "No Data";
                }

                // This block must run before the Off_Set, Last_mem, Enc_Lock, Vol_ini,
                // Audio_out_sel, Ch_link, In_chg_auto and Auto_ch blocks below. In mode 1 it
                // writes zeros into US_Data, and those later blocks then draw the zeroed values.
                if (US_Data.btSousa_mode == 0)
                {
                    // Mode 0 (2出力8入力, two outputs and eight inputs) is the default. It re-enables
                    // every control that mode 1 turns off, so a later call after switching back
                    // from mode 1 restores them, although the zeros mode 1 wrote into US_Data
                    // remain.
                    BTN_Sousa_mode.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Sousa_mode.Text = "2出力8入力";
                    BTN_Ch_link.Enabled = true;
                    BTN_Audio_out_sel.Enabled = true;
                    BTN_IN_chg_auto1.Enabled = true;
                    BTN_IN_chg_auto2.Enabled = true;
                    // The eight auto-channel buttons are enabled one by one; each matches the
                    // btAuto_ch entry of the same number minus one.
                    BTN_Auto_ch1.Enabled = true;
                    BTN_Auto_ch2.Enabled = true;
                    BTN_Auto_ch3.Enabled = true;
                    BTN_Auto_ch4.Enabled = true;
                    BTN_Auto_ch5.Enabled = true;
                    BTN_Auto_ch6.Enabled = true;
                    BTN_Auto_ch7.Enabled = true;
                    BTN_Auto_ch8.Enabled = true;
                    // Items.Clear resets SelectedIndex to -1. The stored channel is selected again
                    // further down, after the Last_mem blocks.
                    CMB_Ini_ch.Items.Clear();
                    // OFF is always at index 0, which is why a btIni_ch value of 0 gets the
                    // default colour further down.
                    CMB_Ini_ch.Items.Add("OFF");
                    CMB_Ini_ch.Items.Add("HDMI-1");
                    CMB_Ini_ch.Items.Add("HDMI-2");
                    CMB_Ini_ch.Items.Add("HDMI-3");
                    CMB_Ini_ch.Items.Add("VGA-1");
                    CMB_Ini_ch.Items.Add("VGA-2");
                    CMB_Ini_ch.Items.Add("VGA-3");
                    CMB_Ini_ch.Items.Add("SDI-1");
                    CMB_Ini_ch.Items.Add("SDI-2");
                    // The list keeps 12 entries (indices 0 to 11) in both modes, so btIni_ch can
                    // hold the same range. Indices 9 to 11 are placeholders in this mode.
                    CMB_Ini_ch.Items.Add("----------");
                    CMB_Ini_ch.Items.Add("----------");
                    CMB_Ini_ch.Items.Add("----------");
                    // The second channel list is rebuilt with the same twelve entries as the
                    // first, so both initial-channel combos share one index scheme in this mode.
                    CMB_Ini_ch2.Items.Clear();
                    CMB_Ini_ch2.Items.Add("OFF");
                    CMB_Ini_ch2.Items.Add("HDMI-1");
                    CMB_Ini_ch2.Items.Add("HDMI-2");
                    CMB_Ini_ch2.Items.Add("HDMI-3");
                    CMB_Ini_ch2.Items.Add("VGA-1");
                    CMB_Ini_ch2.Items.Add("VGA-2");
                    CMB_Ini_ch2.Items.Add("VGA-3");
                    CMB_Ini_ch2.Items.Add("SDI-1");
                    CMB_Ini_ch2.Items.Add("SDI-2");
                    CMB_Ini_ch2.Items.Add("----------");
                    CMB_Ini_ch2.Items.Add("----------");
                    CMB_Ini_ch2.Items.Add("----------");
                    // The second output's last-memory, initial-channel, volume and encoder
                    // controls are enabled only here and in the unknown-mode branch, and disabled
                    // in mode 1.
                    BTN_Last_mem2.Enabled = true;
                    CMB_Ini_ch2.Enabled = true;
                    label11_2.Enabled = true;
                    BTN_Vol_ini_MAIN2.Enabled = true;
                    BTN_Vol_ini_LINE2.Enabled = true;
                    NUD_VolumeMain2.Enabled = true;
                    NUD_VolumeLine2.Enabled = true;
                    BTN_Enc_Lock.Enabled = true;
                    BTN_Enc_Lock2.Enabled = true;
                    // Volume mode and both encoder selections are enabled together with the
                    // encoder locks; mode 1 disables all five as a group.
                    BTN_Vol_mode.Enabled = true;
                    BTN_Enc_sel_ini.Enabled = true;
                    BTN_Enc_sel_ini2.Enabled = true;
                }
                else if (US_Data.btSousa_mode == 1)
                {
                    // Mode 1 (1出力11入力, one output and eleven inputs) pairs each disabled control
                    // with a write of 0 into US_Data. This changes the stored settings as well as
                    // the screen, and the later draw blocks then show those zeros as defaults.
                    BTN_Sousa_mode.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Sousa_mode.Text = "1出力11入力";
                    BTN_Ch_link.Enabled = false;
                    // Zeroing btCh_link here is what makes the Ch_link block further down always
                    // show 連動しない in this mode.
                    US_Data.btCh_link = 0;
                    BTN_Audio_out_sel.Enabled = false;
                    US_Data.btAudio_out_sel = 0;
                    BTN_IN_chg_auto1.Enabled = false;
                    // Both auto-follow entries are cleared before the Off_Set decision below reads
                    // them, which makes that decision disable Off_Set and clear bOff_set too.
                    US_Data.btIn_chg_auto[0] = 0;
                    BTN_IN_chg_auto2.Enabled = false;
                    US_Data.btIn_chg_auto[1] = 0;
                    BTN_Auto_ch1.Enabled = false;
                    // The eight btAuto_ch entries are cleared one by one, so btAuto_ch must hold
                    // at least eight entries or the write throws and the empty catch ends the
                    // fill.
                    US_Data.btAuto_ch[0] = 0;
                    BTN_Auto_ch2.Enabled = false;
                    US_Data.btAuto_ch[1] = 0;
                    BTN_Auto_ch3.Enabled = false;
                    US_Data.btAuto_ch[2] = 0;
                    BTN_Auto_ch4.Enabled = false;
                    US_Data.btAuto_ch[3] = 0;
                    BTN_Auto_ch5.Enabled = false;
                    US_Data.btAuto_ch[4] = 0;
                    BTN_Auto_ch6.Enabled = false;
                    US_Data.btAuto_ch[5] = 0;
                    BTN_Auto_ch7.Enabled = false;
                    US_Data.btAuto_ch[6] = 0;
                    BTN_Auto_ch8.Enabled = false;
                    US_Data.btAuto_ch[7] = 0;
                    // In mode 1 the same 12 indices name different inputs. The index stored for a
                    // channel therefore means a different input depending on btSousa_mode.
                    CMB_Ini_ch.Items.Clear();
                    // OFF stays at index 0 in both modes, so a zeroed btIni_ch entry means OFF
                    // whatever the mode.
                    CMB_Ini_ch.Items.Add("OFF");
                    CMB_Ini_ch.Items.Add("HDMI-1");
                    CMB_Ini_ch.Items.Add("HDMI-2");
                    CMB_Ini_ch.Items.Add("HDMI-3");
                    // Inputs 4 to 6 become HDMI-4 to HDMI-6 and the VGA inputs move to the last
                    // three slots. For example, index 4 shows VGA-1 in mode 0 but HDMI-4 here.
                    CMB_Ini_ch.Items.Add("HDMI-4");
                    CMB_Ini_ch.Items.Add("HDMI-5");
                    CMB_Ini_ch.Items.Add("HDMI-6");
                    CMB_Ini_ch.Items.Add("SDI-1");
                    CMB_Ini_ch.Items.Add("SDI-2");
                    CMB_Ini_ch.Items.Add("VGA-1");
                    CMB_Ini_ch.Items.Add("VGA-2");
                    CMB_Ini_ch.Items.Add("VGA-3");
                    CMB_Ini_ch2.Items.Clear();
                    CMB_Ini_ch2.Items.Add("OFF");
                    CMB_Ini_ch2.Items.Add("HDMI-1");
                    CMB_Ini_ch2.Items.Add("HDMI-2");
                    CMB_Ini_ch2.Items.Add("HDMI-3");
                    CMB_Ini_ch2.Items.Add("HDMI-4");
                    CMB_Ini_ch2.Items.Add("HDMI-5");
                    CMB_Ini_ch2.Items.Add("HDMI-6");
                    CMB_Ini_ch2.Items.Add("SDI-1");
                    CMB_Ini_ch2.Items.Add("SDI-2");
                    CMB_Ini_ch2.Items.Add("VGA-1");
                    CMB_Ini_ch2.Items.Add("VGA-2");
                    CMB_Ini_ch2.Items.Add("VGA-3");
                    // btLast_mem[1] and btIni_ch[1] are zeroed here, before their own draw blocks
                    // further down read them, so CMB_Ini_ch2 ends up hidden and showing OFF.
                    BTN_Last_mem2.Enabled = false;
                    US_Data.btLast_mem[1] = 0;
                    CMB_Ini_ch2.Enabled = false;
                    US_Data.btIni_ch[1] = 0;
                    // The label next to CMB_Ini_ch2 is disabled here, and the Last_mem2 block
                    // below also hides it.
                    label11_2.Enabled = false;
                    BTN_Vol_ini_MAIN2.Enabled = false;
                    US_Data.btVol_ini[1, 0] = 0;
                    BTN_Vol_ini_LINE2.Enabled = false;
                    US_Data.btVol_ini[1, 1] = 0;
                    // The two second-output volume spinners are disabled, but their btVol values
                    // are not cleared, so they still receive btVol[1, 0] and btVol[1, 1] further
                    // down.
                    NUD_VolumeMain2.Enabled = false;
                    NUD_VolumeLine2.Enabled = false;
                    // Both encoder-lock entries are cleared, not only the second, so in this mode
                    // BTN_Enc_Lock is always drawn with the 有効 caption and the default colour.
                    BTN_Enc_Lock.Enabled = false;
                    US_Data.btEnc_Lock[0] = 0;
                    BTN_Enc_Lock2.Enabled = false;
                    US_Data.btEnc_Lock[1] = 0;
                    // Clearing btVol_mode makes BTN_Vol_mode show the MAIN1/MIC1 over MAIN2/MIC2
                    // caption.
                    BTN_Vol_mode.Enabled = false;
                    US_Data.btVol_mode = 0;
                    BTN_Enc_sel_ini.Enabled = false;
                    US_Data.btEnc_sel_ini[0] = 0;
                    BTN_Enc_sel_ini2.Enabled = false;
                    US_Data.btEnc_sel_ini[1] = 0;
                }
                else
                {
                    // An unknown mode enables everything as mode 0 does, but it does not rebuild
                    // the two channel lists, so they keep the items they held before. It clears no
                    // stored values either.
                    BTN_Sousa_mode.BackColor = System.Drawing.Color.Yellow;
                    BTN_Sousa_mode.Text = "No Data";
                    BTN_Ch_link.Enabled = true;
                    BTN_Audio_out_sel.Enabled = true;
                    BTN_IN_chg_auto1.Enabled = true;
                    BTN_IN_chg_auto2.Enabled = true;
                    BTN_Auto_ch1.Enabled = true;
                    BTN_Auto_ch2.Enabled = true;
                    BTN_Auto_ch3.Enabled = true;
                    BTN_Auto_ch4.Enabled = true;
                    BTN_Auto_ch5.Enabled = true;
                    BTN_Auto_ch6.Enabled = true;
                    BTN_Auto_ch7.Enabled = true;
                    BTN_Auto_ch8.Enabled = true;
                    BTN_Last_mem2.Enabled = true;
                    CMB_Ini_ch2.Enabled = true;
                    label11_2.Enabled = true;
                    BTN_Vol_ini_MAIN2.Enabled = true;
                    BTN_Vol_ini_LINE2.Enabled = true;
                    NUD_VolumeMain2.Enabled = true;
                    NUD_VolumeLine2.Enabled = true;
                    BTN_Enc_Lock.Enabled = true;
                    BTN_Enc_Lock2.Enabled = true;
                    BTN_Vol_mode.Enabled = true;
                    BTN_Enc_sel_ini.Enabled = true;
                    BTN_Enc_sel_ini2.Enabled = true;
                }

                // This reads btIn_chg_auto after the mode block above, so in mode 1 both entries
                // are already 0 and the second branch always applies. Off_Set is enabled only when
                // mode 0 has at least one auto-follow entry set to 1.
                if ((US_Data.btSousa_mode == 0) && ((US_Data.btIn_chg_auto[0] == 1) || (US_Data.btIn_chg_auto[1] == 1)))
                {
                    // For example, mode 0 with btIn_chg_auto of {1, 0} enables Off_Set and keeps
                    // bOff_set as stored.
                    BTN_Off_Set.Enabled = true;
                }
                else if ((US_Data.btSousa_mode == 1) || ((US_Data.btIn_chg_auto[0] == 0) && (US_Data.btIn_chg_auto[1] == 0)))
                {
                    // Disabling Off_Set also writes 0 to bOff_set, and the last button block then
                    // draws it as 自動追従なし.
                    BTN_Off_Set.Enabled = false;
                    US_Data.bOff_set = 0;
                }
                else
                {
                    // This is reached when the mode is not 1 and the auto-follow pair is not {0,
                    // 0}, yet no mode-0 entry equals 1. Examples are mode 0 with {2, 0}, or mode 5
                    // with {1, 0}. The button stays enabled and bOff_set is kept.
                    BTN_Off_Set.Enabled = true;
                }

                // The standby setting shows スタンバイ (standby) for the default 0 and パワーオン (power on)
                // for 1.
                if (US_Data.btStandby == 0)
                {
                    BTN_Standby.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Standby.Text = "スタンバイ";
                }
                else if (US_Data.btStandby == 1)
                {
                    BTN_Standby.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Standby.Text = "パワーオン";
                }
                else
                {
                    BTN_Standby.BackColor = System.Drawing.Color.Yellow;
                    BTN_Standby.Text = "No Data";
                }

                // Power link shows 連動しない (not linked) for the default 0 and 連動する (linked) for 1.
                if (US_Data.btPower_link == 0)
                {
                    BTN_Power_link.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Power_link.Text = "連動しない";
                }
                else if (US_Data.btPower_link == 1)
                {
                    BTN_Power_link.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Power_link.Text = "連動する";
                }
                else
                {
                    BTN_Power_link.BackColor = System.Drawing.Color.Yellow;
                    BTN_Power_link.Text = "No Data";
                }

                // Valid values are 0 and 1. Index 2 or more is shown yellow.
                CMB_Off.SelectedIndex = (US_Data.btOff < CMB_Off.Items.Count) ? US_Data.btOff : -1;
                // The colour test stops at 2 whatever the item count, so a stored 1 is pink even
                // if CMB_Off holds only one item and selects nothing.
                if (US_Data.btOff == 0)
                {
                    CMB_Off.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btOff < 2)
                {
                    CMB_Off.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Off.BackColor = System.Drawing.Color.Yellow;
                }

                // Power-control timing shows クーリング後 (after cooling) for the default 0 and クーリング開始時
                // (at cooling start) for 1.
                if (US_Data.btPwrcon_timing == 0)
                {
                    BTN_Pwrcon_timing.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Pwrcon_timing.Text = "クーリング後";
                }
                else if (US_Data.btPwrcon_timing == 1)
                {
                    BTN_Pwrcon_timing.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Pwrcon_timing.Text = "クーリング開始時";
                }
                else
                {
                    BTN_Pwrcon_timing.BackColor = System.Drawing.Color.Yellow;
                    BTN_Pwrcon_timing.Text = "No Data";
                }

                // Projector off mode shows 無効 (disabled) for the default 0 and 有効 (enabled) for 1.
                if (US_Data.btPj_off_mode == 0)
                {
                    BTN_Pj_off_mode.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Pj_off_mode.Text = "無効";
                }
                else if (US_Data.btPj_off_mode == 1)
                {
                    BTN_Pj_off_mode.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Pj_off_mode.Text = "有効";
                }
                else
                {
                    BTN_Pj_off_mode.BackColor = System.Drawing.Color.Yellow;
                    BTN_Pj_off_mode.Text = "No Data";
                }

                // The default here is 1 (green), not 0. Several other settings follow the same
                // inverted mapping: All_vol_ei, Saisho_chg, Power_dly and Ana_oto_mode.
                if (US_Data.btOn_blink == 0)
                {
                    // In this inverted mapping a stored 0 is painted pink with しない, and a stored 1
                    // is painted green with する.
                    BTN_On_blink.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_On_blink.Text = "しない";
                }
                else if (US_Data.btOn_blink == 1)
                {
                    BTN_On_blink.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_On_blink.Text = "する";
                }
                else
                {
                    BTN_On_blink.BackColor = System.Drawing.Color.Yellow;
                    BTN_On_blink.Text = "No Data";
                }

                if (US_Data.btInchg_link == 0)
                {
                    BTN_Inchg_link.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Inchg_link.Text = "しない";
                }
                else if (US_Data.btInchg_link == 1)
                {
                    BTN_Inchg_link.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Inchg_link.Text = "する";
                }
                else
                {
                    BTN_Inchg_link.BackColor = System.Drawing.Color.Yellow;
                    BTN_Inchg_link.Text = "No Data";
                }

                // Value 2 is a third state drawn in orange. Its two-line text uses a smaller 8 pt
                // font to fit, so the other branches restore 9 pt.
                if (US_Data.btOption_link[0] == 0)
                {
                    BTN_Option_link.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_link.Text = "しない";
                    // A new Font object is built on every call for whichever branch runs. The same
                    // font family is used throughout, and only the size changes.
                    BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 9);
                }
                else if (US_Data.btOption_link[0] == 1)
                {
                    BTN_Option_link.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_link.Text = "する";
                    BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 9);
                }
                else if (US_Data.btOption_link[0] == 2)
                {
                    // The line break is written as "\n\r". This is the reverse of the usual CR LF
                    // order.
                    BTN_Option_link.BackColor = System.Drawing.Color.FromArgb(0xff, 0xe0, 0xc0);
                    BTN_Option_link.Text = "主/DISPLAY電源\n\rOFF時のみ昇";
                    BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 8);
                }
                else
                {
                    BTN_Option_link.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_link.Text = "No Data";
                    BTN_Option_link.Font = new System.Drawing.Font("MS UI Gothic", 9);
                }

                // This mirrors Option_link for the second element, including the 8 pt font used
                // for value 2.
                if (US_Data.btOption_link[1] == 0)
                {
                    // The second element follows the same four branches, so btOption_link must
                    // hold at least two entries.
                    BTN_Option_link2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_link2.Text = "しない";
                    BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 9);
                }
                else if (US_Data.btOption_link[1] == 1)
                {
                    BTN_Option_link2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_link2.Text = "する";
                    BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 9);
                }
                else if (US_Data.btOption_link[1] == 2)
                {
                    BTN_Option_link2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xe0, 0xc0);
                    BTN_Option_link2.Text = "主/DISPLAY電源\n\rOFF時のみ昇";
                    BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 8);
                }
                else
                {
                    BTN_Option_link2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_link2.Text = "No Data";
                    BTN_Option_link2.Font = new System.Drawing.Font("MS UI Gothic", 9);
                }

                // Key lock is a two-state setting with 0 (しない) as the default and 1 (する) as
                // changed.
                if (US_Data.btKey_lock == 0)
                {
                    BTN_Key_lock.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Key_lock.Text = "しない";
                }
                else if (US_Data.btKey_lock == 1)
                {
                    BTN_Key_lock.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Key_lock.Text = "する";
                }
                else
                {
                    BTN_Key_lock.BackColor = System.Drawing.Color.Yellow;
                    BTN_Key_lock.Text = "No Data";
                }

                // Visibility of the initial-channel combo and its label follows Last_mem. The
                // combo is shown only for value 1 (specified channel).
                if (US_Data.btLast_mem[0] == 0)
                {
                    BTN_Last_mem.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Last_mem.Text = "ラストメモリー";
                    // Hiding CMB_Ini_ch does not change btIni_ch[0]. Its selection and colour are
                    // still set further down, even while the combo is hidden.
                    CMB_Ini_ch.Visible = false;
                    label11.Visible = false;
                }
                else if (US_Data.btLast_mem[0] == 1)
                {
                    BTN_Last_mem.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Last_mem.Text = "指定CH";
                    CMB_Ini_ch.Visible = true;
                    label11.Visible = true;
                }
                else
                {
                    // An unknown Last_mem value hides the channel combo and label, the same as
                    // last-memory mode.
                    BTN_Last_mem.BackColor = System.Drawing.Color.Yellow;
                    BTN_Last_mem.Text = "No Data";
                    CMB_Ini_ch.Visible = false;
                    label11.Visible = false;
                }

                // Last_mem2 may already have been forced to 0 by mode 1 above, which hides
                // CMB_Ini_ch2.
                if (US_Data.btLast_mem[1] == 0)
                {
                    BTN_Last_mem2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Last_mem2.Text = "ラストメモリー";
                    CMB_Ini_ch2.Visible = false;
                    label11_2.Visible = false;
                }
                else if (US_Data.btLast_mem[1] == 1)
                {
                    BTN_Last_mem2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Last_mem2.Text = "指定CH";
                    // This branch never runs in mode 1, because btLast_mem[1] was set to 0 there.
                    CMB_Ini_ch2.Visible = true;
                    label11_2.Visible = true;
                }
                else
                {
                    BTN_Last_mem2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Last_mem2.Text = "No Data";
                    CMB_Ini_ch2.Visible = false;
                    label11_2.Visible = false;
                }

                // This must follow the list rebuild above. An index past the 12 items selects
                // nothing.
                CMB_Ini_ch.SelectedIndex = (US_Data.btIni_ch[0] < CMB_Ini_ch.Items.Count) ? US_Data.btIni_ch[0] : -1;
                // This combo has no yellow state. Any nonzero value is shown as changed.
                if (US_Data.btIni_ch[0] == 0)
                {
                    // For example, with the twelve-item list btIni_ch[0] = 15 clears the selection
                    // but still paints pink, because only 0 counts as the default here.
                    CMB_Ini_ch.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else
                {
                    CMB_Ini_ch.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                // In mode 1 btIni_ch[1] was reset to 0 above, so this selects "OFF".
                CMB_Ini_ch2.SelectedIndex = (US_Data.btIni_ch[1] < CMB_Ini_ch2.Items.Count) ? US_Data.btIni_ch[1] : -1;
                if (US_Data.btIni_ch[1] == 0)
                {
                    CMB_Ini_ch2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else
                {
                    CMB_Ini_ch2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }

                // Value 2 is a third state shown in orange.
                if (US_Data.btExt_power == 0)
                {
                    BTN_Ext_power.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Ext_power.Text = "しない";
                }
                else if (US_Data.btExt_power == 1)
                {
                    BTN_Ext_power.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Ext_power.Text = "する";
                }
                else if (US_Data.btExt_power == 2)
                {
                    // Value 2 shows 外部制御可 (external control allowed) in orange, between the
                    // two-state values and the yellow unknown state.
                    BTN_Ext_power.BackColor = System.Drawing.Color.FromArgb(0xff, 0xe0, 0xc0);
                    BTN_Ext_power.Text = "外部制御可";
                }
                else
                {
                    BTN_Ext_power.BackColor = System.Drawing.Color.Yellow;
                    BTN_Ext_power.Text = "No Data";
                }

                if (US_Data.btStandby_led == 0)
                {
                    // The standby LED shows 点灯 (lit) for the default 0 and 消灯 (off) for 1.
                    BTN_Standby_led.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Standby_led.Text = "点灯";
                }
                else if (US_Data.btStandby_led == 1)
                {
                    BTN_Standby_led.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Standby_led.Text = "消灯";
                }
                else
                {
                    BTN_Standby_led.BackColor = System.Drawing.Color.Yellow;
                    BTN_Standby_led.Text = "No Data";
                }

                if (US_Data.btAll_vol_ei == 0)
                {
                    // In this inverted mapping 0 (両方許可, both allowed) is drawn as changed, and 1
                    // (リモートのみ, remote only) as the default.
                    BTN_All_vol_ei.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_All_vol_ei.Text = "両方許可";
                }
                else if (US_Data.btAll_vol_ei == 1)
                {
                    BTN_All_vol_ei.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_All_vol_ei.Text = "リモートのみ";
                }
                else
                {
                    BTN_All_vol_ei.BackColor = System.Drawing.Color.Yellow;
                    BTN_All_vol_ei.Text = "No Data";
                }

                if (US_Data.btOption_ctl1[0] == 0)
                {
                    // Each of the six Option_ctl1 entries drives its own button in the same way: 0
                    // is momentary (モーメンタリー) and the default, 1 is alternate (オルタネート), and any
                    // other value is yellow. btOption_ctl1 must hold at least six entries.
                    BTN_Option_ctl1_00.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_ctl1_00.Text = "モーメンタリー";
                }
                else if (US_Data.btOption_ctl1[0] == 1)
                {
                    BTN_Option_ctl1_00.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_ctl1_00.Text = "オルタネート";
                }
                else
                {
                    BTN_Option_ctl1_00.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_ctl1_00.Text = "No Data";
                }
                if (US_Data.btOption_ctl1[1] == 0)
                {
                    BTN_Option_ctl1_01.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_ctl1_01.Text = "モーメンタリー";
                }
                else if (US_Data.btOption_ctl1[1] == 1)
                {
                    BTN_Option_ctl1_01.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_ctl1_01.Text = "オルタネート";
                }
                else
                {
                    BTN_Option_ctl1_01.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_ctl1_01.Text = "No Data";
                }
                if (US_Data.btOption_ctl1[2] == 0)
                {
                    BTN_Option_ctl1_02.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_ctl1_02.Text = "モーメンタリー";
                }
                else if (US_Data.btOption_ctl1[2] == 1)
                {
                    BTN_Option_ctl1_02.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_ctl1_02.Text = "オルタネート";
                }
                else
                {
                    BTN_Option_ctl1_02.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_ctl1_02.Text = "No Data";
                }
                if (US_Data.btOption_ctl1[3] == 0)
                {
                    BTN_Option_ctl1_03.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_ctl1_03.Text = "モーメンタリー";
                }
                else if (US_Data.btOption_ctl1[3] == 1)
                {
                    BTN_Option_ctl1_03.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_ctl1_03.Text = "オルタネート";
                }
                else
                {
                    BTN_Option_ctl1_03.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_ctl1_03.Text = "No Data";
                }
                if (US_Data.btOption_ctl1[4] == 0)
                {
                    BTN_Option_ctl1_04.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_ctl1_04.Text = "モーメンタリー";
                }
                else if (US_Data.btOption_ctl1[4] == 1)
                {
                    BTN_Option_ctl1_04.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_ctl1_04.Text = "オルタネート";
                }
                else
                {
                    BTN_Option_ctl1_04.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_ctl1_04.Text = "No Data";
                }
                // Entry 5 is the last one drawn; any later btOption_ctl1 entries are not read
                // here.
                if (US_Data.btOption_ctl1[5] == 0)
                {
                    BTN_Option_ctl1_05.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Option_ctl1_05.Text = "モーメンタリー";
                }
                else if (US_Data.btOption_ctl1[5] == 1)
                {
                    BTN_Option_ctl1_05.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Option_ctl1_05.Text = "オルタネート";
                }
                else
                {
                    BTN_Option_ctl1_05.BackColor = System.Drawing.Color.Yellow;
                    BTN_Option_ctl1_05.Text = "No Data";
                }

                if (US_Data.btSaisho_chg[0] == 0)
                {
                    // Both Saisho_chg buttons use the inverted mapping: 0 (無効) is painted pink and
                    // 1 (有効) green.
                    BTN_Saisho_chg.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Saisho_chg.Text = "無効";
                }
                else if (US_Data.btSaisho_chg[0] == 1)
                {
                    BTN_Saisho_chg.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Saisho_chg.Text = "有効";
                }
                else
                {
                    BTN_Saisho_chg.BackColor = System.Drawing.Color.Yellow;
                    BTN_Saisho_chg.Text = "No Data";
                }

                if (US_Data.btSaisho_chg[1] == 0)
                {
                    BTN_Saisho_chg2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Saisho_chg2.Text = "無効";
                }
                else if (US_Data.btSaisho_chg[1] == 1)
                {
                    BTN_Saisho_chg2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Saisho_chg2.Text = "有効";
                }
                else
                {
                    BTN_Saisho_chg2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Saisho_chg2.Text = "No Data";
                }

                // The off LED shows 点灯する (lit) for the default 0 and 点灯しない (not lit) for 1.
                if (US_Data.btOff_led == 0)
                {
                    BTN_Off_led.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Off_led.Text = "点灯する";
                }
                else if (US_Data.btOff_led == 1)
                {
                    BTN_Off_led.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Off_led.Text = "点灯しない";
                }
                else
                {
                    BTN_Off_led.BackColor = System.Drawing.Color.Yellow;
                    BTN_Off_led.Text = "No Data";
                }

                if (US_Data.btEnc_Lock[0] == 0)
                {
                    // For the encoder lock the 0 caption is 有効 and the 1 caption is 無効. The
                    // default colour still goes with 0.
                    BTN_Enc_Lock.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Enc_Lock.Text = "有効";
                }
                else if (US_Data.btEnc_Lock[0] == 1)
                {
                    BTN_Enc_Lock.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Enc_Lock.Text = "無効";
                }
                else
                {
                    BTN_Enc_Lock.BackColor = System.Drawing.Color.Yellow;
                    BTN_Enc_Lock.Text = "No Data";
                }

                if (US_Data.btEnc_Lock[1] == 0)
                {
                    BTN_Enc_Lock2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Enc_Lock2.Text = "有効";
                }
                else if (US_Data.btEnc_Lock[1] == 1)
                {
                    BTN_Enc_Lock2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Enc_Lock2.Text = "無効";
                }
                else
                {
                    BTN_Enc_Lock2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Enc_Lock2.Text = "No Data";
                }

                // This repeats the enable and reset done in the mode block. Mode 1 again forces
                // btEnc_sel_ini[0] to 0 before its button is drawn below.
                if (US_Data.btSousa_mode == 0)
                {
                    BTN_Enc_sel_ini.Enabled = true;
                }
                else if (US_Data.btSousa_mode == 1)
                {
                    BTN_Enc_sel_ini.Enabled = false;
                    US_Data.btEnc_sel_ini[0] = 0;
                }
                else
                {
                    BTN_Enc_sel_ini.Enabled = true;
                }
                // Same as above for the second encoder selection.
                if (US_Data.btSousa_mode == 0)
                {
                    BTN_Enc_sel_ini2.Enabled = true;
                }
                else if (US_Data.btSousa_mode == 1)
                {
                    BTN_Enc_sel_ini2.Enabled = false;
                    US_Data.btEnc_sel_ini[1] = 0;
                }
                else
                {
                    BTN_Enc_sel_ini2.Enabled = true;
                }

                // The first index is the output and the second is MAIN (0) or LINE (1). Row 1 is
                // reset to 0 in mode 1.
                if (US_Data.btVol_ini[0,0] == 0)
                {
                    // A stored 0 keeps the last volume (ﾗｽﾄﾒﾓﾘｰ) and is the default; a stored 1
                    // uses a specified value (指定値). The same applies to the LINE and second-output
                    // buttons below.
                    BTN_Vol_ini_MAIN.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Vol_ini_MAIN.Text = "ﾗｽﾄﾒﾓﾘｰ";
                }
                else if (US_Data.btVol_ini[0, 0] == 1)
                {
                    BTN_Vol_ini_MAIN.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Vol_ini_MAIN.Text = "指定値";
                }
                else
                {
                    BTN_Vol_ini_MAIN.BackColor = System.Drawing.Color.Yellow;
                    BTN_Vol_ini_MAIN.Text = "No Data";
                }

                if (US_Data.btVol_ini[0, 1] == 0)
                {
                    BTN_Vol_ini_LINE.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Vol_ini_LINE.Text = "ﾗｽﾄﾒﾓﾘｰ";
                }
                else if (US_Data.btVol_ini[0, 1] == 1)
                {
                    BTN_Vol_ini_LINE.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Vol_ini_LINE.Text = "指定値";
                }
                else
                {
                    BTN_Vol_ini_LINE.BackColor = System.Drawing.Color.Yellow;
                    BTN_Vol_ini_LINE.Text = "No Data";
                }

                // In mode 1 both second-row entries were cleared above, so these two buttons
                // always show the default there, while disabled.
                if (US_Data.btVol_ini[1, 0] == 0)
                {
                    BTN_Vol_ini_MAIN2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Vol_ini_MAIN2.Text = "ﾗｽﾄﾒﾓﾘｰ";
                }
                else if (US_Data.btVol_ini[1, 0] == 1)
                {
                    BTN_Vol_ini_MAIN2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Vol_ini_MAIN2.Text = "指定値";
                }
                else
                {
                    BTN_Vol_ini_MAIN2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Vol_ini_MAIN2.Text = "No Data";
                }

                if (US_Data.btVol_ini[1, 1] == 0)
                {
                    BTN_Vol_ini_LINE2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Vol_ini_LINE2.Text = "ﾗｽﾄﾒﾓﾘｰ";
                }
                else if (US_Data.btVol_ini[1, 1] == 1)
                {
                    BTN_Vol_ini_LINE2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Vol_ini_LINE2.Text = "指定値";
                }
                else
                {
                    BTN_Vol_ini_LINE2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Vol_ini_LINE2.Text = "No Data";
                }

                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum/Maximum.
                // This would end the fill here with the audio and later settings not drawn.
                NUD_VolumeMain.Value = US_Data.btVol[0, 0];
                // Each assignment runs only if the one before it did not throw. An out-of-range
                // MAIN volume therefore also leaves the LINE spinner and both second-output
                // spinners at their old values.
                NUD_VolumeLine.Value = US_Data.btVol[0, 1];
                NUD_VolumeMain2.Value = US_Data.btVol[1, 0];
                NUD_VolumeLine2.Value = US_Data.btVol[1, 1];

                // Each volume-select combo has its own default: 9 for the first, 10 for the
                // second, 11 for the third. Valid values are 0 to 11, and 12 or more is shown
                // yellow.
                CMB_Vol_Sel_1.SelectedIndex = (US_Data.btVol_sel[0] < CMB_Vol_Sel_1.Items.Count) ? US_Data.btVol_sel[0] : -1;
                // The colour tests compare against fixed numbers, independent of the item count.
                // Even a list shortened by the Items.Remove call further down still uses 12 as the
                // limit.
                if (US_Data.btVol_sel[0] == 9)
                {
                    CMB_Vol_Sel_1.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btVol_sel[0] < 12)
                {
                    CMB_Vol_Sel_1.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Vol_Sel_1.BackColor = System.Drawing.Color.Yellow;
                }

                // The default for this combo is 10, not 0.
                CMB_Vol_Sel_2.SelectedIndex = (US_Data.btVol_sel[1] < CMB_Vol_Sel_2.Items.Count) ? US_Data.btVol_sel[1] : -1;
                if (US_Data.btVol_sel[1] == 10)
                {
                    CMB_Vol_Sel_2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btVol_sel[1] < 12)
                {
                    CMB_Vol_Sel_2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Vol_Sel_2.BackColor = System.Drawing.Color.Yellow;
                }

                // The default for this combo is 11, not 0.
                CMB_Vol_Sel_3.SelectedIndex = (US_Data.btVol_sel[2] < CMB_Vol_Sel_3.Items.Count) ? US_Data.btVol_sel[2] : -1;
                if (US_Data.btVol_sel[2] == 11)
                {
                    CMB_Vol_Sel_3.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btVol_sel[2] < 12)
                {
                    CMB_Vol_Sel_3.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Vol_Sel_3.BackColor = System.Drawing.Color.Yellow;
                }
                // The loop bounds come from the control array. US_Data.btPj_cmd must be at least
                // as large in both dimensions, or indexing throws.
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(0); i++)
                {
                    // The outer index walks the first dimension of CMB_PjCmd_Ary_Out and the inner
                    // one walks the second, so control [i, j] always shows btPj_cmd[i, j].
                    for (int j = 0; j < CMB_PjCmd_Ary_Out.GetLength(1); j++)
                    {
                        // The default command is 6. Valid values are 0 to 6, and 7 or more is
                        // yellow.
                        if (US_Data.btPj_cmd[i, j] == 6)
                        {
                            CMB_PjCmd_Ary_Out[i, j].BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                        }
                        else if (US_Data.btPj_cmd[i, j] < 7)
                        {
                            CMB_PjCmd_Ary_Out[i, j].BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                        }
                        else
                        {
                            CMB_PjCmd_Ary_Out[i, j].BackColor = System.Drawing.Color.Yellow;
                        }
                        // Unlike the combos above, the colour is set before SelectedIndex here. An
                        // out-of-range value keeps its yellow colour and selects nothing.
                        CMB_PjCmd_Ary_Out[i, j].SelectedIndex = (US_Data.btPj_cmd[i, j] < CMB_PjCmd_Ary_Out[i, j].Items.Count) ? US_Data.btPj_cmd[i, j] : -1;
                    }
                }
                // In mode 1 btCh_link was reset to 0 above, so this always shows "not linked"
                // there. Value 2 is the orange third state.
                if (US_Data.btCh_link == 0)
                {
                    BTN_Ch_link.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Ch_link.Text = "連動しない";
                }
                else if (US_Data.btCh_link == 1)
                {
                    BTN_Ch_link.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    // 1 shows OUT1に連動 (linked to OUT1) in pink, and 2 shows OUT2に連動 in orange as
                    // the third state.
                    BTN_Ch_link.Text = "OUT1に連動";
                }
                else if (US_Data.btCh_link == 2)
                {
                    BTN_Ch_link.BackColor = System.Drawing.Color.FromArgb(0xff, 0xe0, 0xc0);
                    BTN_Ch_link.Text = "OUT2に連動";
                }
                else
                {
                    BTN_Ch_link.BackColor = System.Drawing.Color.Yellow;
                    BTN_Ch_link.Text = "No Data";
                }

                if (US_Data.btPower_dly == 0)
                {
                    // In this inverted mapping 0 (長押し, long press) is pink and 1 (即ON, immediate
                    // on) is the default green.
                    BTN_Power_dly.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Power_dly.Text = "長押し";
                }
                else if (US_Data.btPower_dly == 1)
                {
                    BTN_Power_dly.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Power_dly.Text = "即ON";
                }
                else
                {
                    BTN_Power_dly.BackColor = System.Drawing.Color.Yellow;
                    BTN_Power_dly.Text = "No Data";
                }

                // Projector on mode is a plain two-state setting with 0 (しない) as the default.
                if (US_Data.btPj_on_mode == 0)
                {
                    BTN_Pj_on_mode.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Pj_on_mode.Text = "しない";
                }
                else if (US_Data.btPj_on_mode == 1)
                {
                    BTN_Pj_on_mode.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Pj_on_mode.Text = "する";
                }
                else
                {
                    BTN_Pj_on_mode.BackColor = System.Drawing.Color.Yellow;
                    BTN_Pj_on_mode.Text = "No Data";
                }

                // The volume-select colours were set above, before this override. Forcing index 9
                // here leaves the earlier colour in place.
                if (US_Data.btAna_oto_mode[0] == 0)
                {
                    // When analog audio is disabled the first volume selector stays editable, and
                    // its selection and colour stay as drawn earlier.
                    BTN_Ana_oto_IN4.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Ana_oto_IN4.Text = "無効";
                    CMB_Vol_Sel_1.Enabled = true;
                }
                else if (US_Data.btAna_oto_mode[0] == 1)
                {
                    BTN_Ana_oto_IN4.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Ana_oto_IN4.Text = "有効";
                    CMB_Vol_Sel_1.Enabled = false;
                    // With analog audio enabled, the first selector is locked to 9 and US_Data is
                    // changed to match.
                    US_Data.btVol_sel[0] = 9;
                    CMB_Vol_Sel_1.SelectedIndex = 9;
                    // Painting green here replaces the colour chosen earlier, so while analog
                    // audio is enabled this selector never shows pink or yellow.
                    CMB_Vol_Sel_1.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    // The "No Data" entry is removed only in this branch. Removing a string that
                    // is not in the list leaves it unchanged, so repeated calls are harmless.
                    CMB_Vol_Sel_1.Items.Remove("No Data");
                }
                else
                {
                    // An unknown analog-audio value is painted yellow but leaves the selector
                    // enabled, just as the disabled state does.
                    BTN_Ana_oto_IN4.BackColor = System.Drawing.Color.Yellow;
                    BTN_Ana_oto_IN4.Text = "No Data";
                    CMB_Vol_Sel_1.Enabled = true;
                }

                if (US_Data.btAna_oto_mode[1] == 0)
                {
                    BTN_Ana_oto_IN5.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Ana_oto_IN5.Text = "無効";
                    CMB_Vol_Sel_2.Enabled = true;
                }
                else if (US_Data.btAna_oto_mode[1] == 1)
                {
                    BTN_Ana_oto_IN5.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Ana_oto_IN5.Text = "有効";
                    // Locking the second selector takes the same steps as the first: disable it,
                    // write its default into US_Data, select it, paint it green and drop the "No
                    // Data" entry.
                    CMB_Vol_Sel_2.Enabled = false;
                    // The second selector is locked to its default, 10.
                    US_Data.btVol_sel[1] = 10;
                    CMB_Vol_Sel_2.SelectedIndex = 10;
                    CMB_Vol_Sel_2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    CMB_Vol_Sel_2.Items.Remove("No Data");
                }
                else
                {
                    BTN_Ana_oto_IN5.BackColor = System.Drawing.Color.Yellow;
                    BTN_Ana_oto_IN5.Text = "No Data";
                    CMB_Vol_Sel_2.Enabled = true;
                }

                if (US_Data.btAna_oto_mode[2] == 0)
                {
                    BTN_Ana_oto_IN6.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Ana_oto_IN6.Text = "無効";
                    CMB_Vol_Sel_3.Enabled = true;
                }
                else if (US_Data.btAna_oto_mode[2] == 1)
                {
                    BTN_Ana_oto_IN6.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Ana_oto_IN6.Text = "有効";
                    // The third selector is locked the same way, and btVol_sel must hold at least
                    // three entries.
                    CMB_Vol_Sel_3.Enabled = false;
                    // The third selector is locked to its default, 11.
                    US_Data.btVol_sel[2] = 11;
                    CMB_Vol_Sel_3.SelectedIndex = 11;
                    CMB_Vol_Sel_3.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    CMB_Vol_Sel_3.Items.Remove("No Data");
                }
                else
                {
                    BTN_Ana_oto_IN6.BackColor = System.Drawing.Color.Yellow;
                    BTN_Ana_oto_IN6.Text = "No Data";
                    CMB_Vol_Sel_3.Enabled = true;
                }

                // Volume mode sets how the two encoder rows are labelled; the caption uses \n for
                // a two-line button. In mode 1 it was reset to 0.
                if (US_Data.btVol_mode == 0)
                {
                    BTN_Vol_mode.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Vol_mode.Text = "上 MAIN1/MIC1\n下 MAIN2/MIC2";
                }
                else if (US_Data.btVol_mode == 1)
                {
                    BTN_Vol_mode.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Vol_mode.Text = "上 MAIN1/MAIN2\n下 MIC1/MIC2";
                }
                else
                {
                    BTN_Vol_mode.BackColor = System.Drawing.Color.Yellow;
                    BTN_Vol_mode.Text = "No Data";
                }

                // In mode 1 btAudio_out_sel was reset to 0 above.
                if (US_Data.btAudio_out_sel == 0)
                {
                    // 0 is the two-output audio mode (2出力モード) and the default; 1 is the
                    // single-output mode.
                    BTN_Audio_out_sel.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Audio_out_sel.Text = "2出力モード";
                }
                else if (US_Data.btAudio_out_sel == 1)
                {
                    BTN_Audio_out_sel.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Audio_out_sel.Text = "1出力モード";
                }
                else
                {
                    BTN_Audio_out_sel.BackColor = System.Drawing.Color.Yellow;
                    BTN_Audio_out_sel.Text = "No Data";
                }

                // The Enc_sel_ini entries were cleared twice in mode 1, in the mode block and
                // again in the separate enable blocks. Mode 1 therefore always shows MAIN側LED点灯
                // here.
                if (US_Data.btEnc_sel_ini[0] == 0)
                {
                    BTN_Enc_sel_ini.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Enc_sel_ini.Text = "MAIN側LED点灯";
                }
                else if (US_Data.btEnc_sel_ini[0] == 1)
                {
                    BTN_Enc_sel_ini.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Enc_sel_ini.Text = "MIC側LED点灯";
                }
                else
                {
                    BTN_Enc_sel_ini.BackColor = System.Drawing.Color.Yellow;
                    BTN_Enc_sel_ini.Text = "No Data";
                }

                if (US_Data.btEnc_sel_ini[1] == 0)
                {
                    BTN_Enc_sel_ini2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Enc_sel_ini2.Text = "MAIN側LED点灯";
                }
                else if (US_Data.btEnc_sel_ini[1] == 1)
                {
                    BTN_Enc_sel_ini2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Enc_sel_ini2.Text = "MIC側LED点灯";
                }
                else
                {
                    BTN_Enc_sel_ini2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Enc_sel_ini2.Text = "No Data";
                }

                // In mode 1 both auto-follow values were reset to 0 above. The Off_Set decision
                // was made earlier from these same values.
                if (US_Data.btIn_chg_auto[0] == 0)
                {
                    // 0 shows なし (none) as the default and 1 shows 自動追従 (auto-follow); the same
                    // applies to the second button.
                    BTN_IN_chg_auto1.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_IN_chg_auto1.Text = "なし";
                }
                else if (US_Data.btIn_chg_auto[0] == 1)
                {
                    BTN_IN_chg_auto1.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_IN_chg_auto1.Text = "自動追従";
                }
                else
                {
                    BTN_IN_chg_auto1.BackColor = System.Drawing.Color.Yellow;
                    BTN_IN_chg_auto1.Text = "No Data";
                }

                if (US_Data.btIn_chg_auto[1] == 0)
                {
                    BTN_IN_chg_auto2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_IN_chg_auto2.Text = "なし";
                }
                else if (US_Data.btIn_chg_auto[1] == 1)
                {
                    BTN_IN_chg_auto2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_IN_chg_auto2.Text = "自動追従";
                }
                else
                {
                    BTN_IN_chg_auto2.BackColor = System.Drawing.Color.Yellow;
                    BTN_IN_chg_auto2.Text = "No Data";
                }

                // The eight auto-channel buttons are all reset to 0 in mode 1.
                if (US_Data.btAuto_ch[0] == 0)
                {
                    // Auto-channel button k shows btAuto_ch[k-1]: 0 is 無効 and the default, 1 is
                    // 有効.
                    BTN_Auto_ch1.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch1.Text = "無効";
                }
                else if (US_Data.btAuto_ch[0] == 1)
                {
                    BTN_Auto_ch1.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch1.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch1.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch1.Text = "No Data";
                }

                if (US_Data.btAuto_ch[1] == 0)
                {
                    BTN_Auto_ch2.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch2.Text = "無効";
                }
                else if (US_Data.btAuto_ch[1] == 1)
                {
                    BTN_Auto_ch2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch2.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch2.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch2.Text = "No Data";
                }

                if (US_Data.btAuto_ch[2] == 0)
                {
                    BTN_Auto_ch3.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch3.Text = "無効";
                }
                else if (US_Data.btAuto_ch[2] == 1)
                {
                    BTN_Auto_ch3.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch3.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch3.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch3.Text = "No Data";
                }

                if (US_Data.btAuto_ch[3] == 0)
                {
                    BTN_Auto_ch4.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch4.Text = "無効";
                }
                else if (US_Data.btAuto_ch[3] == 1)
                {
                    BTN_Auto_ch4.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch4.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch4.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch4.Text = "No Data";
                }

                if (US_Data.btAuto_ch[4] == 0)
                {
                    BTN_Auto_ch5.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch5.Text = "無効";
                }
                else if (US_Data.btAuto_ch[4] == 1)
                {
                    BTN_Auto_ch5.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch5.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch5.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch5.Text = "No Data";
                }
                if (US_Data.btAuto_ch[5] == 0)
                {
                    BTN_Auto_ch6.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch6.Text = "無効";
                }
                else if (US_Data.btAuto_ch[5] == 1)
                {
                    BTN_Auto_ch6.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch6.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch6.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch6.Text = "No Data";
                }

                if (US_Data.btAuto_ch[6] == 0)
                {
                    BTN_Auto_ch7.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch7.Text = "無効";
                }
                else if (US_Data.btAuto_ch[6] == 1)
                {
                    BTN_Auto_ch7.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch7.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch7.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch7.Text = "No Data";
                }

                if (US_Data.btAuto_ch[7] == 0)
                {
                    BTN_Auto_ch8.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Auto_ch8.Text = "無効";
                }
                else if (US_Data.btAuto_ch[7] == 1)
                {
                    BTN_Auto_ch8.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Auto_ch8.Text = "有効";
                }
                else
                {
                    BTN_Auto_ch8.BackColor = System.Drawing.Color.Yellow;
                    BTN_Auto_ch8.Text = "No Data";
                }
                // Value 2 (LAN) is the orange third state.
                if (US_Data.bLog == 0)
                {
                    // Log output is 無効 (disabled) for the default 0 and USB for 1.
                    BTN_Log.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Log.Text = "無効";
                }
                else if (US_Data.bLog == 1)
                {
                    BTN_Log.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Log.Text = "USB";
                }
                else if (US_Data.bLog == 2)
                {
                    BTN_Log.BackColor = System.Drawing.Color.FromArgb(0xff, 0xe0, 0xc0);
                    BTN_Log.Text = "LAN";
                }
                else
                {
                    BTN_Log.BackColor = System.Drawing.Color.Yellow;
                    BTN_Log.Text = "No Data";
                }

                // Valid values are 0 to 4, with 0 as the default. The same applies to the analog
                // and SDI wait combos below.
                CMB_Off_Djgital.SelectedIndex = (US_Data.btOff_wait[0] < CMB_Off_Djgital.Items.Count) ? US_Data.btOff_wait[0] : -1;
                // For example, btOff_wait[0] = 4 is pink. A stored 5 is yellow, and it also clears
                // the selection if the list holds five items.
                if (US_Data.btOff_wait[0] == 0)
                {
                    CMB_Off_Djgital.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btOff_wait[0] < 5)
                {
                    CMB_Off_Djgital.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Off_Djgital.BackColor = System.Drawing.Color.Yellow;
                }

                CMB_Off_Analog.SelectedIndex = (US_Data.btOff_wait[1] < CMB_Off_Analog.Items.Count) ? US_Data.btOff_wait[1] : -1;
                if (US_Data.btOff_wait[1] == 0)
                {
                    CMB_Off_Analog.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btOff_wait[1] < 5)
                {
                    CMB_Off_Analog.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Off_Analog.BackColor = System.Drawing.Color.Yellow;
                }

                // btOff_wait must hold at least three entries for the SDI wait combo to be filled.
                CMB_Off_SDI.SelectedIndex = (US_Data.btOff_wait[2] < CMB_Off_SDI.Items.Count) ? US_Data.btOff_wait[2] : -1;
                if (US_Data.btOff_wait[2] == 0)
                {
                    CMB_Off_SDI.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                }
                else if (US_Data.btOff_wait[2] < 5)
                {
                    CMB_Off_SDI.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                }
                else
                {
                    CMB_Off_SDI.BackColor = System.Drawing.Color.Yellow;
                }

                // bOff_set may have been forced to 0 above when Off_Set was disabled.
                if (US_Data.bOff_set == 0)
                {
                    // Off_Set is the last button drawn, and its enabled state was already settled
                    // in the block after the mode handling.
                    BTN_Off_Set.BackColor = System.Drawing.Color.FromArgb(0xc0, 0xff, 0xc0);
                    BTN_Off_Set.Text = "自動追従なし";
                }
                else if (US_Data.bOff_set == 1)
                {
                    BTN_Off_Set.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0);
                    BTN_Off_Set.Text = "自動追従あり";
                }
                else
                {
                    BTN_Off_Set.BackColor = System.Drawing.Color.Yellow;
                    BTN_Off_Set.Text = "No Data";
                }

                // This runs only if every step above completed without an exception.
                MenteDataSet();
            }
            catch
            {
            }
        }
    }

}
