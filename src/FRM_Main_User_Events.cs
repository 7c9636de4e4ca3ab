/*
 * These handlers copy the user's edits on the main form's buttons, combo boxes and numeric up-down
 * controls into fields of US_Data. The shared button and combo handlers pick the target field by
 * the sender's Name, and the projector-command handlers pick it by finding the sender in
 * CMB_PjCmd_Ary_Out. Each button press moves a byte field to its next state, either a 0/1 toggle
 * or a 0→1→2→0 cycle. Combo handlers store SelectedIndex as a byte and can drop a "No Data"
 * placeholder item. The button and combo handlers then call UserDataSet, and they swallow any
 * exception raised after their try begins, so fields already written stay changed.
 */
using System;
using System.Windows.Forms;

namespace ZenneRo
{
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// Shared Click handler for every settings button on this form. The cast to Button comes
        /// before the try, so a sender that is not a Button throws to the caller instead of being
        /// swallowed by the empty catch below.
        /// </summary>
        void BTN_User1_Click(System.Object sender, System.EventArgs e)
        {
            Button Obj = (Button)sender;

            try
            {
                // Dispatch is by the control's designer Name string, so renaming a button silently
                // detaches it from its field. A name that matches no case changes nothing in
                // US_Data but still reaches UserDataSet.
                switch (Obj.Name)
                {
                    case "BTN_Pj_use":
                        // Two-state toggle used by most cases: 0 becomes 1, and any other value,
                        // including an out-of-range one such as 5, becomes 0.
                        if ((US_Data.btPj_use == 0)) { US_Data.btPj_use = 1; }
                        else { US_Data.btPj_use = 0; }
                        break;

                    case "BTN_LAN_Kind":
                        if ((US_Data.btLAN_kind == 0)) { US_Data.btLAN_kind = 1; }
                        else { US_Data.btLAN_kind = 0; }
                        break;

                    case "BTN_Standby":
                        if ((US_Data.btStandby == 0)) { US_Data.btStandby = 1; }
                        else { US_Data.btStandby = 0; }
                        break;

                    case "BTN_Power_link":
                        if ((US_Data.btPower_link == 0)) { US_Data.btPower_link = 1; }
                        else { US_Data.btPower_link = 0; }
                        break;

                    case "BTN_Pwrcon_timing":
                        if ((US_Data.btPwrcon_timing == 0)) { US_Data.btPwrcon_timing = 1; }
                        else { US_Data.btPwrcon_timing = 0; }
                        break;

                    case "BTN_Pj_off_mode":
                        if ((US_Data.btPj_off_mode == 0)) { US_Data.btPj_off_mode = 1; }
                        else { US_Data.btPj_off_mode = 0; }
                        break;

                    case "BTN_On_blink":
                        // This toggle differs from the plain one: 0 goes to 1 and 1 goes to 0, but
                        // any other value, such as 3, goes to 1 rather than 0.
                        if ((US_Data.btOn_blink == 0)) { US_Data.btOn_blink = 1; }
                        else if ((US_Data.btOn_blink == 1)) { US_Data.btOn_blink = 0; }
                        else { US_Data.btOn_blink = 1; }
                        break;

                    case "BTN_Inchg_link":
                        if ((US_Data.btInchg_link == 0)) { US_Data.btInchg_link = 1; }
                        else { US_Data.btInchg_link = 0; }
                        break;

                    // Three-state cycle 0→1→2→0 on element 0. Any value outside 0–2, such as 7,
                    // restarts at 0. BTN_Option_link2 below runs the same cycle on element 1.
                    case "BTN_Option_link":
                        if ((US_Data.btOption_link[0] == 0)) { US_Data.btOption_link[0] = 1; }
                        else if ((US_Data.btOption_link[0] == 1)) { US_Data.btOption_link[0] = 2; }
                        else if ((US_Data.btOption_link[0] == 2)) { US_Data.btOption_link[0] = 0; }
                        else { US_Data.btOption_link[0] = 0; }
                        break;

                    case "BTN_Option_link2":
                        if ((US_Data.btOption_link[1] == 0)) { US_Data.btOption_link[1] = 1; }
                        else if ((US_Data.btOption_link[1] == 1)) { US_Data.btOption_link[1] = 2; }
                        else if ((US_Data.btOption_link[1] == 2)) { US_Data.btOption_link[1] = 0; }
                        else { US_Data.btOption_link[1] = 0; }
                        break;

                    case "BTN_Key_lock":
                        if ((US_Data.btKey_lock == 0)) { US_Data.btKey_lock = 1; }
                        else { US_Data.btKey_lock = 0; }
                        break;

                    case "BTN_Last_mem":
                        // Both branches also reset btIni_ch for the same index to 0, so toggling
                        // last-memory always discards the stored initial channel for that side.
                        if ((US_Data.btLast_mem[0] == 0)) { US_Data.btLast_mem[0] = 1; US_Data.btIni_ch[0] = 0; }
                        else { US_Data.btLast_mem[0] = 0; US_Data.btIni_ch[0] = 0; }
                        break;

                    case "BTN_Last_mem2":
                        // Same as the case above, applied to index 1 of btLast_mem and btIni_ch.
                        if ((US_Data.btLast_mem[1] == 0)) { US_Data.btLast_mem[1] = 1; US_Data.btIni_ch[1] = 0; }
                        else { US_Data.btLast_mem[1] = 0; US_Data.btIni_ch[1] = 0; }
                        break;

                    case "BTN_Ext_power":
                        // Same 0→1→2→0 cycle as BTN_Option_link, with any out-of-range value
                        // resetting to 0.
                        if ((US_Data.btExt_power == 0)) { US_Data.btExt_power = 1; }
                        else if ((US_Data.btExt_power == 1)) { US_Data.btExt_power = 2; }
                        else if ((US_Data.btExt_power == 2)) { US_Data.btExt_power = 0; }
                        else { US_Data.btExt_power = 0; }
                        break;

                    case "BTN_Standby_led":
                        if ((US_Data.btStandby_led == 0)) { US_Data.btStandby_led = 1; }
                        else { US_Data.btStandby_led = 0; }
                        break;

                    case "BTN_All_vol_ei":
                        // Uses the same 0→1, 1→0, other→1 rule as BTN_On_blink.
                        if ((US_Data.btAll_vol_ei == 0)) { US_Data.btAll_vol_ei = 1; }
                        else if ((US_Data.btAll_vol_ei == 1)) { US_Data.btAll_vol_ei = 0; }
                        else { US_Data.btAll_vol_ei = 1; }
                        break;

                    case "BTN_Saisho_chg":
                        // Element 0 uses the 0→1, 1→0, other→1 rule. BTN_Saisho_chg2 applies the
                        // same rule to element 1.
                        if ((US_Data.btSaisho_chg[0] == 0)) { US_Data.btSaisho_chg[0] = 1; }
                        else if ((US_Data.btSaisho_chg[0] == 1)) { US_Data.btSaisho_chg[0] = 0; }
                        else { US_Data.btSaisho_chg[0] = 1; }
                        break;

                    case "BTN_Saisho_chg2":
                        if ((US_Data.btSaisho_chg[1] == 0)) { US_Data.btSaisho_chg[1] = 1; }
                        else if ((US_Data.btSaisho_chg[1] == 1)) { US_Data.btSaisho_chg[1] = 0; }
                        else { US_Data.btSaisho_chg[1] = 1; }
                        break;

                    // The six BTN_Option_ctl1_NN cases toggle btOption_ctl1 elements 0 to 5. The
                    // two-digit suffix in the name is the array index.
                    case "BTN_Option_ctl1_00":
                        if ((US_Data.btOption_ctl1[0] == 0)) { US_Data.btOption_ctl1[0] = 1; }
                        else { US_Data.btOption_ctl1[0] = 0; }
                        break;
                    case "BTN_Option_ctl1_01":
                        if ((US_Data.btOption_ctl1[1] == 0)) { US_Data.btOption_ctl1[1] = 1; }
                        else { US_Data.btOption_ctl1[1] = 0; }
                        break;
                    case "BTN_Option_ctl1_02":
                        if ((US_Data.btOption_ctl1[2] == 0)) { US_Data.btOption_ctl1[2] = 1; }
                        else { US_Data.btOption_ctl1[2] = 0; }
                        break;
                    case "BTN_Option_ctl1_03":
                        if ((US_Data.btOption_ctl1[3] == 0)) { US_Data.btOption_ctl1[3] = 1; }
                        else { US_Data.btOption_ctl1[3] = 0; }
                        break;
                    case "BTN_Option_ctl1_04":
                        if ((US_Data.btOption_ctl1[4] == 0)) { US_Data.btOption_ctl1[4] = 1; }
                        else { US_Data.btOption_ctl1[4] = 0; }
                        break;
                    case "BTN_Option_ctl1_05":
                        if ((US_Data.btOption_ctl1[5] == 0)) { US_Data.btOption_ctl1[5] = 1; }
                        else { US_Data.btOption_ctl1[5] = 0; }
                        break;

                    case "BTN_Off_led":
                        if ((US_Data.btOff_led == 0)) { US_Data.btOff_led = 1; }
                        else { US_Data.btOff_led = 0; }
                        break;

                    case "BTN_Enc_Lock":
                        if ((US_Data.btEnc_Lock[0] == 0)) { US_Data.btEnc_Lock[0] = 1; }
                        else { US_Data.btEnc_Lock[0] = 0; }
                        break;

                    case "BTN_Enc_Lock2":
                        if ((US_Data.btEnc_Lock[1] == 0)) { US_Data.btEnc_Lock[1] = 1; }
                        else { US_Data.btEnc_Lock[1] = 0; }
                        break;

                    case "BTN_Vol_ini_MAIN":
                        // btVol_ini is two-dimensional. The first index is the side (0 unsuffixed,
                        // 1 for the "2" buttons), and the second index is 0 for MAIN and 1 for
                        // LINE.
                        if ((US_Data.btVol_ini[0, 0] == 0)) { US_Data.btVol_ini[0, 0] = 1; }
                        else { US_Data.btVol_ini[0, 0] = 0; }
                        break;
                    case "BTN_Vol_ini_LINE":
                        if ((US_Data.btVol_ini[0, 1] == 0)) { US_Data.btVol_ini[0, 1] = 1; }
                        else { US_Data.btVol_ini[0, 1] = 0; }
                        break;
                    case "BTN_Vol_ini_MAIN2":
                        if ((US_Data.btVol_ini[1, 0] == 0)) { US_Data.btVol_ini[1, 0] = 1; }
                        else { US_Data.btVol_ini[1, 0] = 0; }
                        break;
                    case "BTN_Vol_ini_LINE2":
                        if ((US_Data.btVol_ini[1, 1] == 0)) { US_Data.btVol_ini[1, 1] = 1; }
                        else { US_Data.btVol_ini[1, 1] = 0; }
                        break;

                    // Toggles btSousa_mode first. The two blocks below then test the new value, so
                    // only one of them runs on a given click.
                    case "BTN_Sousa_mode":
                        if ((US_Data.btSousa_mode == 0)) { US_Data.btSousa_mode = 1; }
                        else { US_Data.btSousa_mode = 0; }

                        // In mode 0 the initial channel is rewritten from the combo's current
                        // position: index 9, 10 or 11 becomes 4, 5 or 6. For example, CMB_Ini_ch
                        // at 10 stores btIni_ch[0] = 5. Other indexes leave btIni_ch unchanged.
                        // The combo's own selection is not moved here.
                        if ((US_Data.btSousa_mode == 0))
                        {
                            if ((CMB_Ini_ch.SelectedIndex == 9)) { US_Data.btIni_ch[0] = 4; }
                            else if ((CMB_Ini_ch.SelectedIndex == 10)) { US_Data.btIni_ch[0] = 5; }
                            else if ((CMB_Ini_ch.SelectedIndex == 11)) { US_Data.btIni_ch[0] = 6; }

                            if ((CMB_Ini_ch2.SelectedIndex == 9)) { US_Data.btIni_ch[1] = 4; }
                            else if ((CMB_Ini_ch2.SelectedIndex == 10)) { US_Data.btIni_ch[1] = 5; }
                            else if ((CMB_Ini_ch2.SelectedIndex == 11)) { US_Data.btIni_ch[1] = 6; }
                        }

                        // The reverse mapping for mode 1: index 4, 5 or 6 becomes 9, 10 or 11. A
                        // combo at 5 stores 10, and positions outside 4–6 leave the field as it
                        // was.
                        if ((US_Data.btSousa_mode == 1))
                        {
                            if ((CMB_Ini_ch.SelectedIndex == 4)) { US_Data.btIni_ch[0] = 9; }
                            else if ((CMB_Ini_ch.SelectedIndex == 5)) { US_Data.btIni_ch[0] = 10; }
                            else if ((CMB_Ini_ch.SelectedIndex == 6)) { US_Data.btIni_ch[0] = 11; }

                            if ((CMB_Ini_ch2.SelectedIndex == 4)) { US_Data.btIni_ch[1] = 9; }
                            else if ((CMB_Ini_ch2.SelectedIndex == 5)) { US_Data.btIni_ch[1] = 10; }
                            else if ((CMB_Ini_ch2.SelectedIndex == 6)) { US_Data.btIni_ch[1] = 11; }
                        }

                        break;

                    case "BTN_Ch_link":
                        // Same 0→1→2→0 cycle as BTN_Option_link, with values outside 0–2 going to
                        // 0.
                        if ((US_Data.btCh_link == 0)) { US_Data.btCh_link = 1; }
                        else if ((US_Data.btCh_link == 1)) { US_Data.btCh_link = 2; }
                        else if ((US_Data.btCh_link == 2)) { US_Data.btCh_link = 0; }
                        else { US_Data.btCh_link = 0; }
                        break;

                    case "BTN_Power_dly":
                        // Uses the 0→1, 1→0, other→1 rule rather than the plain toggle.
                        if ((US_Data.btPower_dly == 0)) { US_Data.btPower_dly = 1; }
                        else if ((US_Data.btPower_dly == 1)) { US_Data.btPower_dly = 0; }
                        else { US_Data.btPower_dly = 1; }
                        break;

                    case "BTN_Pj_on_mode":
                        if ((US_Data.btPj_on_mode == 0)) { US_Data.btPj_on_mode = 1; }
                        else { US_Data.btPj_on_mode = 0; }
                        break;

                    case "BTN_Ana_oto_IN4":
                        // The IN4, IN5 and IN6 buttons map to btAna_oto_mode elements 0, 1 and 2.
                        if ((US_Data.btAna_oto_mode[0] == 0)) { US_Data.btAna_oto_mode[0] = 1; }
                        else { US_Data.btAna_oto_mode[0] = 0; }
                        break;
                    case "BTN_Ana_oto_IN5":
                        if ((US_Data.btAna_oto_mode[1] == 0)) { US_Data.btAna_oto_mode[1] = 1; }
                        else { US_Data.btAna_oto_mode[1] = 0; }
                        break;
                    case "BTN_Ana_oto_IN6":
                        if ((US_Data.btAna_oto_mode[2] == 0)) { US_Data.btAna_oto_mode[2] = 1; }
                        else { US_Data.btAna_oto_mode[2] = 0; }
                        break;

                    case "BTN_Vol_mode":
                        if ((US_Data.btVol_mode == 0)) { US_Data.btVol_mode = 1; }
                        else { US_Data.btVol_mode = 0; }
                        break;

                    case "BTN_Audio_out_sel":
                        if ((US_Data.btAudio_out_sel == 0)) { US_Data.btAudio_out_sel = 1; }
                        else { US_Data.btAudio_out_sel = 0; }
                        break;

                    case "BTN_Enc_sel_ini":
                        if ((US_Data.btEnc_sel_ini[0] == 0)) { US_Data.btEnc_sel_ini[0] = 1; }
                        else { US_Data.btEnc_sel_ini[0] = 0; }
                        break;

                    case "BTN_Enc_sel_ini2":
                        if ((US_Data.btEnc_sel_ini[1] == 0)) { US_Data.btEnc_sel_ini[1] = 1; }
                        else { US_Data.btEnc_sel_ini[1] = 0; }
                        break;

                    case "BTN_IN_chg_auto1":
                        if ((US_Data.btIn_chg_auto[0] == 0)) { US_Data.btIn_chg_auto[0] = 1; }
                        else { US_Data.btIn_chg_auto[0] = 0; }
                        break;

                    case "BTN_IN_chg_auto2":
                        if ((US_Data.btIn_chg_auto[1] == 0)) { US_Data.btIn_chg_auto[1] = 1; }
                        else { US_Data.btIn_chg_auto[1] = 0; }
                        break;

                    // BTN_Auto_chN toggles btAuto_ch[N-1], so the one-based button suffix maps to
                    // a zero-based index, covering elements 0 to 7.
                    case "BTN_Auto_ch1":
                        if ((US_Data.btAuto_ch[0] == 0)) { US_Data.btAuto_ch[0] = 1; }
                        else { US_Data.btAuto_ch[0] = 0; }
                        break;
                    case "BTN_Auto_ch2":
                        if ((US_Data.btAuto_ch[1] == 0)) { US_Data.btAuto_ch[1] = 1; }
                        else { US_Data.btAuto_ch[1] = 0; }
                        break;
                    case "BTN_Auto_ch3":
                        if ((US_Data.btAuto_ch[2] == 0)) { US_Data.btAuto_ch[2] = 1; }
                        else { US_Data.btAuto_ch[2] = 0; }
                        break;
                    case "BTN_Auto_ch4":
                        if ((US_Data.btAuto_ch[3] == 0)) { US_Data.btAuto_ch[3] = 1; }
                        else { US_Data.btAuto_ch[3] = 0; }
                        break;
                    case "BTN_Auto_ch5":
                        if ((US_Data.btAuto_ch[4] == 0)) { US_Data.btAuto_ch[4] = 1; }
                        else { US_Data.btAuto_ch[4] = 0; }
                        break;
                    case "BTN_Auto_ch6":
                        if ((US_Data.btAuto_ch[5] == 0)) { US_Data.btAuto_ch[5] = 1; }
                        else { US_Data.btAuto_ch[5] = 0; }
                        break;
                    case "BTN_Auto_ch7":
                        if ((US_Data.btAuto_ch[6] == 0)) { US_Data.btAuto_ch[6] = 1; }
                        else { US_Data.btAuto_ch[6] = 0; }
                        break;
                    case "BTN_Auto_ch8":
                        if ((US_Data.btAuto_ch[7] == 0)) { US_Data.btAuto_ch[7] = 1; }
                        else { US_Data.btAuto_ch[7] = 0; }
                        break;

                    case "BTN_Log":
                        // Three-state cycle on bLog. This field, like bOff_set below, has the b
                        // prefix instead of bt, and any value outside 0–2 resets to 0.
                        if ((US_Data.bLog == 0)) { US_Data.bLog = 1; }
                        else if ((US_Data.bLog == 1)) { US_Data.bLog = 2; }
                        else if ((US_Data.bLog == 2)) { US_Data.bLog = 0; }
                        else { US_Data.bLog = 0; }
                        break;

                    case "BTN_Off_Set":
                        if ((US_Data.bOff_set == 0)) { US_Data.bOff_set = 1; }
                        else { US_Data.bOff_set = 0; }
                        break;
                }

                // Runs after every click that gets past the cast, whether or not a case matched.
                // Because it is inside the try, an exception from it is also discarded by the
                // empty catch.
                UserDataSet();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared SelectionChangeCommitted handler for the user-settings combos. That WinForms
        /// event fires on a user's committed choice, not when code sets SelectedIndex, so
        /// populating the combos from data does not write back here. The cast is inside the try,
        /// unlike the button handler.
        /// </summary>
        void CMB_User1_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            try
            {
                ComboBox Obj = (ComboBox)sender;

                switch (Obj.Name)
                {
                    case "CMB_Off":
                        // The "No Data" placeholder is removed only once an index below the
                        // per-control limit (2 here) is chosen. Removing an item that is already
                        // gone does nothing. An index at or above the limit keeps the placeholder
                        // and is stored as is.
                        if ((CMB_Off.SelectedIndex < 2)) { CMB_Off.Items.Remove("No Data"); }
                        // SelectedIndex is read after the removal, so the stored byte reflects the
                        // list as it stands at that moment. An index of -1 passes the limit test
                        // and, as an unchecked int-to-byte cast, is stored as 255.
                        US_Data.btOff = (byte)CMB_Off.SelectedIndex;
                        break;

                    case "CMB_Out1":
                        // The limit is 8 for both output combos. CMB_Out1 and CMB_Out2 write
                        // elements 0 and 1 of btPj_ctl_mode.
                        if ((CMB_Out1.SelectedIndex < 8)) { CMB_Out1.Items.Remove("No Data"); }
                        US_Data.btPj_ctl_mode[0] = (byte)CMB_Out1.SelectedIndex;
                        break;

                    case "CMB_Out2":
                        if ((CMB_Out2.SelectedIndex < 8)) { CMB_Out2.Items.Remove("No Data"); }
                        US_Data.btPj_ctl_mode[1] = (byte)CMB_Out2.SelectedIndex;
                        break;

                    case "CMB_Lansu":
                        // The limit for the LAN combo is 4.
                        if ((CMB_Lansu.SelectedIndex < 4)) { CMB_Lansu.Items.Remove("No Data"); }
                        US_Data.btLansu = (byte)CMB_Lansu.SelectedIndex;
                        break;

                    case "CMB_Ini_ch":
                        // The initial-channel combos have no placeholder handling and store the
                        // raw index. The BTN_Sousa_mode case rewrites this same field from the
                        // combo positions 4–6 and 9–11.
                        US_Data.btIni_ch[0] = (byte)CMB_Ini_ch.SelectedIndex;
                        break;

                    case "CMB_Ini_ch2":
                        US_Data.btIni_ch[1] = (byte)CMB_Ini_ch2.SelectedIndex;
                        break;

                    case "CMB_Vol_Sel_1":
                        // The three volume-selection combos share a limit of 12 and write
                        // btVol_sel elements 0, 1 and 2.
                        if ((CMB_Vol_Sel_1.SelectedIndex < 12)) { CMB_Vol_Sel_1.Items.Remove("No Data"); }
                        US_Data.btVol_sel[0] = (byte)CMB_Vol_Sel_1.SelectedIndex;
                        break;

                    case "CMB_Vol_Sel_2":
                        if ((CMB_Vol_Sel_2.SelectedIndex < 12)) { CMB_Vol_Sel_2.Items.Remove("No Data"); }
                        US_Data.btVol_sel[1] = (byte)CMB_Vol_Sel_2.SelectedIndex;
                        break;

                    case "CMB_Vol_Sel_3":
                        if ((CMB_Vol_Sel_3.SelectedIndex < 12)) { CMB_Vol_Sel_3.Items.Remove("No Data"); }
                        US_Data.btVol_sel[2] = (byte)CMB_Vol_Sel_3.SelectedIndex;
                        break;

                    case "CMB_Off_Djgital":
                        // The three off-wait combos share a limit of 5. The Djgital, Analog and
                        // SDI combos write btOff_wait elements 0, 1 and 2 in that order.
                        if ((CMB_Off_Djgital.SelectedIndex < 5)) { CMB_Off_Djgital.Items.Remove("No Data"); }
                        US_Data.btOff_wait[0] = (byte)CMB_Off_Djgital.SelectedIndex;
                        break;

                    case "CMB_Off_Analog":
                        if ((CMB_Off_Analog.SelectedIndex < 5)) { CMB_Off_Analog.Items.Remove("No Data"); }
                        US_Data.btOff_wait[1] = (byte)CMB_Off_Analog.SelectedIndex;
                        break;

                    case "CMB_Off_SDI":
                        if ((CMB_Off_SDI.SelectedIndex < 5)) { CMB_Off_SDI.Items.Remove("No Data"); }
                        US_Data.btOff_wait[2] = (byte)CMB_Off_SDI.SelectedIndex;
                        break;
                }

                // Called after any committed selection, including one from a combo whose name
                // matched no case.
                UserDataSet();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The four volume handlers store into btVol[side, channel] with no try and no UserDataSet
        /// call, so these edits reach US_Data but not whatever UserDataSet does. The explicit
        /// decimal-to-byte conversion drops the fraction (12.7 gives 12) and throws
        /// OverflowException outside 0–255.
        /// </summary>
        void NUD_Volume_ValueChanged(System.Object sender, System.EventArgs e)
        {
            US_Data.btVol[0, 0] = (byte)NUD_VolumeMain.Value;
        }

        void NUD_VolumeLine_ValueChanged(System.Object sender, System.EventArgs e)
        {
           // Writes btVol[0, 1], the LINE volume of side 0.
           US_Data.btVol[0, 1] = (byte)NUD_VolumeLine.Value;
        }

        void NUD_VolumeMain2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Writes btVol[1, 0], the MAIN volume of side 1.
            US_Data.btVol[1, 0] = (byte)NUD_VolumeMain2.Value;
        }

        void NUD_VolumeLine2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Writes btVol[1, 1], the LINE volume of side 1.
            US_Data.btVol[1, 1] = (byte)NUD_VolumeLine2.Value;
        }

        /// <summary>
        /// Handler for the projector-command combos in row 0 of CMB_PjCmd_Ary_Out. It finds the
        /// sender by reference among that row's columns, and column i maps to btPj_cmd[0, i].
        /// </summary>
        void CMB_PJCmd_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            try
            {
                ComboBox Obj = (ComboBox)sender;

                // The loop does not stop at the first match, so the same combo placed in several
                // columns would write each matching column. A sender absent from row 0 writes
                // nothing, but UserDataSet still runs.
                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (Obj == CMB_PjCmd_Ary_Out[0,i]) {
                        // The placeholder limit for command combos is 7. A choice below it drops
                        // "No Data", and the index stored on the next line is read after that
                        // removal.
                        if( CMB_PjCmd_Ary_Out[0,i].SelectedIndex < 7 ){
                            CMB_PjCmd_Ary_Out[0,i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[0, i] = (byte)Obj.SelectedIndex;
                    }
                }
                UserDataSet();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Row 1 counterpart of the handler above. It scans CMB_PjCmd_Ary_Out[1, i] over the same
        /// column count and writes btPj_cmd[1, i] using the same limit of 7.
        /// </summary>
        void CMB_PJCmd_Out2_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            try
            {
                ComboBox Obj = (ComboBox)sender;

                for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(1); i++)
                {
                    if (Obj == CMB_PjCmd_Ary_Out[1, i]) {
                        if( CMB_PjCmd_Ary_Out[1,i].SelectedIndex < 7 ){
                          CMB_PjCmd_Ary_Out[1,i].Items.Remove("No Data");
                        }
                        US_Data.btPj_cmd[1, i] = (byte)Obj.SelectedIndex;
                    }
                }
                // Runs even when the sender was not found in row 1, and its exceptions are
                // discarded along with the rest of the try.
                UserDataSet();
            }
            catch
            {
            }
        }



    }
}
