/*
 * Handles button clicks on the FRM_Main encoder/decoder tab. Each click is routed by the button's
 * Name to Data_Send, File_Select, File_Save, Default_EncDec or a local value change. Before a send
 * or a save, the handlers compare the shared EncDec_Data, US_Data and EDID_Data values against
 * each item's allowed codes, and they stop with an error box when a value is out of range. Every
 * path that sends stores the pressed button in NowBtn first and then calls the parameterless
 * Data_Send. The check-button handler only edits EncDec_Data in place and then calls EncDecDataSet
 * to refresh the controls, so it never sends anything. Exceptions raised inside each switch are
 * caught and dropped, so a failing step ends the click without any message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ZenneRo
{
    public partial class FRM_Main : Form
    {

        //************************************************************
        // ｴﾝｺｰﾀﾞﾃﾞｺｰﾀﾞタブ ｴﾝｺｰﾀﾞﾃﾞｺｰﾀﾞ個別調整 送信ボタン
        //************************************************************
        private void EncDecAdjust_SettingSendBTN_Click(object sender, System.EventArgs e)
        {
            // Handles the single-item send and receive buttons. The cast runs before the try
            // block, so the empty catch at the end does not cover it, and the handler expects only
            // Button senders.
            Button cBtn = (Button)sender;
            // NowBtn is set on every press, including names that match no case below. It therefore
            // always holds the last button that went through this handler or the common-function
            // handler.
            NowBtn = cBtn;
            try
            {
                // Dispatch goes by the control's Name string. A button whose Name matches no case
                // falls to the default case, which does nothing.
                switch (cBtn.Name)
                {
                    // Each single-item send case checks a field ending in _adjust. These fields
                    // are separate from the ones that send-all and file save check, so the two
                    // sets of checks run independently of each other.
                    case "BTN_EncDec_OutKindSend":
                        // A value at or above the item's option count means the item is unset.
                        // Here only 0 and 1 count as set.
                        if (EncDec_Data.btOut_format_adjust >= 2)
                        {
                            // MessageBoxButtons.OK can only return OK, so this break always runs.
                            // It leaves the switch and skips Data_Send below. Every send case uses
                            // this same pattern.
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        // This line is reached only when the format value is 0 or 1.
                        Data_Send();
                        break;


                    // Worked examples: 17 and 25 pass and Data_Send runs. 20, 26 and 30 are
                    // blocked by the middle three tests. 40 is blocked by the first test, which
                    // checks for 32 or more.
                    case "BTN_EncDec_OutResoSend":
                        // The output resolution accepts only codes 0–17, 25 and 27. Codes 18–24,
                        // 26 and 28 and above are treated as unset, so the gap codes are blocked
                        // as well as the top of the range.
                        if ((EncDec_Data.btOut_size_adjust >= 32) ||
                            (EncDec_Data.btOut_size_adjust >= 18 && EncDec_Data.btOut_size_adjust <= 24) ||
                             (EncDec_Data.btOut_size_adjust == 26) ||
                            (EncDec_Data.btOut_size_adjust >= 28 && EncDec_Data.btOut_size_adjust <= 31))
                        {
                            // If any of the four tests matches, the message is shown and the break
                            // leaves the switch, as in the format case.
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;


                    case "BTN_EncDec_OverScanSend":
                        // Over scan accepts 0–2, and 3 or more counts as unset. This case checks
                        // the single btOver_scan_adjust value, not the three-element btOver_scan
                        // array that the check buttons and send-all use.
                        if (EncDec_Data.btOver_scan_adjust >= 3)
                        {
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAdjustSend":
                        // Scaling adjust accepts only 0 and 1. Any other value shows the error and
                        // skips the send.
                        if (EncDec_Data.btScling_adjust >= 2)
                        {
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclSizeSend":
                        // Scaling size accepts 0–15. For example, 15 is sent, while 16 shows the
                        // error and stops.
                        if (EncDec_Data.btScl_size_adjust >= 16)
                        {
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAspctSend":
                        // The aspect adjust value must be 0 or 1 before it can be sent.
                        if (EncDec_Data.btScl_aspct_adjust >= 2)
                        {
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputAutoSend":
                        // The auto input size value must be 0 or 1 before it can be sent.
                        if (EncDec_Data.btAuto_input_size_adjust >= 2)
                        {
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputResoSend":
                        // Input resolution codes 0–31 are accepted. Unlike the output resolution
                        // check, this one has no gaps.
                        if (EncDec_Data.btS_NO_adjust >= 32)
                        {
                            // Example: a value of 31 passes to Data_Send, and 32 shows the error.
                            if (MessageBox.Show("送信項目が未設定です。\n送信するには項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;

                    // The receive buttons have no pre-check, because reading from the device does
                    // not depend on local values.
                    case "BTN_EncDec_OutKindRcv":
                        // The receive cases differ only in their Name. The same parameterless
                        // Data_Send runs for all of them, and the difference reaches it only
                        // through NowBtn.
                        Data_Send();
                        break;

                    case "BTN_EncDec_OutResoRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_OverScanRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAdjustRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclSizeRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_SclAspctRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputAutoRcv":
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputResoRcv":
                        Data_Send();
                        break;

                    // BTN_GetResolution and BTN_EncDec_InputScanRcv also go straight to Data_Send
                    // with no local check.
                    case "BTN_GetResolution":
                        Data_Send();
                        break;

                    case "BTN_EncDec_InputScanRcv":
                        Data_Send();
                        break;

                    // The six horizontal shift and phase buttons share one path: highlight the
                    // pressed button, restart TMR_Light, then send.
                    case "BTN_HShift_Left":
                    case "BTN_HShift_Default":
                    case "BTN_HShift_Right":
                    case "BTN_Phase_Minus":
                    case "BTN_Phase_Default":
                    case "BTN_Phase_Plus":
                        // The timer is turned off and back on so that its interval restarts from
                        // this press.
                        TMR_Light.Enabled = false;
                        // All six adjust buttons go back to gray first, so only the pressed one
                        // stays highlighted.
                        BTN_HShift_Left.BackColor = Color.DarkGray;
                        BTN_HShift_Default.BackColor = Color.DarkGray;
                        BTN_HShift_Right.BackColor = Color.DarkGray;
                        BTN_Phase_Minus.BackColor = Color.DarkGray;
                        BTN_Phase_Default.BackColor = Color.DarkGray;
                        BTN_Phase_Plus.BackColor = Color.DarkGray;
                        // LightBtn keeps a reference to the highlighted button after this handler
                        // returns. It is assigned before the timer is turned back on.
                        LightBtn = (Button)sender;
                        // The pressed button gets a light red background, which sets it apart from
                        // the DarkGray of the other five.
                        LightBtn.BackColor = Color.FromArgb(255, 192, 192);
                        TMR_Light.Enabled = true;
                        // Data_Send runs after the highlight and timer changes. If it throws into
                        // the empty catch, the button stays lit and the timer stays running.
                        Data_Send();
                        break;

                    // These six buttons, BTN_EncDec_Save among them, send without any local check
                    // in this handler.
                    case "BTN_Ver_Rcv":
                    case "BTN_EncDec_GetStats":
                    case "BTN_EncDec_OutSend":
                    case "BTN_EncDec_SclSend":
                    case "BTN_EncDec_Vga1Send":
                    case "BTN_EncDec_Save":
                        Data_Send();
                        break;

                    // Unlisted names do nothing here, but NowBtn has already been updated above.
                    default: break;
                }
            }
            catch { }
        }


        //************************************************************
        // ｴﾝｺｰﾀﾞﾃﾞｺｰﾀﾞタブ 共通機能ボタン
        //************************************************************
        private void EncDecDefault_StatusBar_BTN_Click(object sender, System.EventArgs e)
        {
            // Handles the buttons that act on the whole tab: receive all, send all, file select,
            // file save and restore defaults. As in the single-item handler, the cast sits outside
            // the try block.
            Button cBtn = (Button)sender;
            // The pressed button is stored in NowBtn before Data_Send runs, the same as in the
            // single-item handler.
            NowBtn = cBtn;
            try
            {
                switch (cBtn.Name)
                {

                    // Receive-all runs without any local check.
                    case "BTN_EncDec_AllRcv":
                        Data_Send();
                        break;

                    // Worked examples for btOut_size: 32 passes, and so do 17 and 25. 33 is caught
                    // by the third test (28 or more and not 32), and 26 by the second.
                    case "BTN_EncDec_AllSend":
                        // Send-all is blocked if any encoder/decoder item is unset. The resolution
                        // rule matches the single-item check, except that here code 32 (自動) is
                        // accepted.
                        if ((EncDec_Data.btOut_size >= 18 && EncDec_Data.btOut_size <= 24) ||
                             (EncDec_Data.btOut_size == 26) ||
                            (EncDec_Data.btOut_size >= 28 && EncDec_Data.btOut_size != 32) ||
                            (EncDec_Data.btOut_format >= 2) ||
                            (EncDec_Data.btScl_aspct >= 2) ||
                            (EncDec_Data.btHDCP_kind >= 2) ||
                            (EncDec_Data.btHDCP_mask >= 2) ||
                            (EncDec_Data.btHDCP_retry >= 2) ||
                            (EncDec_Data.btHDMI_av_out >= 4) ||
                            (EncDec_Data.btSDI_out[0, 0] >= 2) ||
                            (EncDec_Data.btSDI_out[0, 1] >= 2) ||
                            (EncDec_Data.btSDI_out[1, 0] >= 2) ||
                            (EncDec_Data.btSDI_out[1, 1] >= 2) ||
                            (EncDec_Data.btLine_gain[0] >= 3) ||
                            (EncDec_Data.btLine_gain[1] >= 3) ||
                            (EncDec_Data.btSDI_av_out[0] >= 4) ||
                            (EncDec_Data.btSDI_av_out[1] >= 4) ||
                            (EncDec_Data.btOver_scan[0] >= 3) ||
                            (EncDec_Data.btOver_scan[1] >= 3) ||
                            (EncDec_Data.btOver_scan[2] >= 3) ||
                            (EncDec_Data.btOff_color >= 4) ||
                            (EncDec_Data.btEDID_GetTime >= 6) ||
                            (EncDec_Data.btHDMIOUT_SELECT >= 2) ||
                            (EncDec_Data.btHDCP_OnOff_1 >= 2) ||
                            (EncDec_Data.btHDCP_OnOff_2 >= 2) ||
                            (EncDec_Data.btHDCP_OnOff_3 >= 2))
                        {
                            // One message covers every item, so it does not say which item is
                            // unset. The break skips Data_Send.
                            if (MessageBox.Show("未設定の項目があります。\n送信するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }
                        Data_Send();
                        break;

                    // File selection runs with no check. NowBtn is still set above, even though
                    // this path does not call Data_Send.
                    case "BTN_EncDec_File_Slt":
                        File_Select();
                        break;


                    // Saving runs its checks in order: the range of every US_Data, EncDec_Data and
                    // EDID_Data item, then distinct analog audio channels, then the power-on input
                    // range, then the external device control pair, and last a warning that does
                    // not block. The first blocking check that fails shows its message and leaves
                    // the switch.
                    case "BTN_EncDec_File_Save":
                        //-------------------------------
                        //項目内チェック
                        if ((US_Data.btPj_use >= 2) ||
                            (US_Data.btLAN_kind >= 2) ||
                            (US_Data.btPj_ctl_mode[0] >= 8) ||
                            (US_Data.btPj_ctl_mode[1] >= 8) ||
                            (US_Data.btLansu >= 4) ||
                            (US_Data.btSousa_mode >= 2) ||
                            (US_Data.btStandby >= 2) ||
                            (US_Data.btPower_link >= 2) ||
                            (US_Data.btOn_blink >= 2) ||
                            (US_Data.btInchg_link >= 2) ||
                            (US_Data.btOption_link[0] >= 3) ||
                            (US_Data.btOption_link[1] >= 3) ||
                            (US_Data.btKey_lock >= 2) ||
                            (US_Data.btLast_mem[0] >= 2) ||
                            (US_Data.btLast_mem[1] >= 2) ||
                            (US_Data.btExt_power >= 3) ||
                            (US_Data.btStandby_led >= 2) ||
                            (US_Data.btAll_vol_ei >= 2) ||
                            (US_Data.btOption_ctl1[0] >= 2) ||
                            (US_Data.btOption_ctl1[1] >= 2) ||
                            (US_Data.btOption_ctl1[2] >= 2) ||
                            (US_Data.btOption_ctl1[3] >= 2) ||
                            (US_Data.btOption_ctl1[4] >= 2) ||
                            (US_Data.btOption_ctl1[5] >= 2) ||
                            (US_Data.btSaisho_chg[0] >= 2) ||
                            (US_Data.btSaisho_chg[1] >= 2) ||
                            (US_Data.btOff_led >= 2) ||
                            (US_Data.btEnc_Lock[0] >= 2) ||
                            (US_Data.btEnc_Lock[1] >= 2) ||
                            (US_Data.btVol_ini[0, 0] >= 2) ||
                            (US_Data.btVol_ini[0, 1] >= 2) ||
                            (US_Data.btVol_ini[1, 0] >= 2) ||
                            (US_Data.btVol_ini[1, 1] >= 2) ||
                            (US_Data.btVol_sel[0] >= 12) ||
                            (US_Data.btVol_sel[1] >= 12) ||
                            (US_Data.btVol_sel[2] >= 12) ||
                            (US_Data.btPj_cmd[0, 0] >= 7) ||
                            (US_Data.btPj_cmd[0, 1] >= 7) ||
                            (US_Data.btPj_cmd[0, 2] >= 7) ||
                            (US_Data.btPj_cmd[0, 3] >= 7) ||
                            (US_Data.btPj_cmd[0, 4] >= 7) ||
                            (US_Data.btPj_cmd[0, 5] >= 7) ||
                            (US_Data.btPj_cmd[0, 6] >= 7) ||
                            (US_Data.btPj_cmd[0, 7] >= 7) ||
                            (US_Data.btPj_cmd[0, 8] >= 7) ||
                            (US_Data.btPj_cmd[0, 9] >= 7) ||
                            (US_Data.btPj_cmd[0, 10] >= 7) ||
                            (US_Data.btPj_cmd[1, 0] >= 7) ||
                            (US_Data.btPj_cmd[1, 1] >= 7) ||
                            (US_Data.btPj_cmd[1, 2] >= 7) ||
                            (US_Data.btPj_cmd[1, 3] >= 7) ||
                            (US_Data.btPj_cmd[1, 4] >= 7) ||
                            (US_Data.btPj_cmd[1, 5] >= 7) ||
                            (US_Data.btPj_cmd[1, 6] >= 7) ||
                            (US_Data.btPj_cmd[1, 7] >= 7) ||
                            (US_Data.btPj_cmd[1, 8] >= 7) ||
                            (US_Data.btPj_cmd[1, 9] >= 7) ||
                            (US_Data.btPj_cmd[1, 10] >= 7) ||
                            (US_Data.btPj_cmd[2, 0] >= 7) ||
                            (US_Data.btPj_cmd[2, 1] >= 7) ||
                            (US_Data.btPj_cmd[2, 2] >= 7) ||
                            (US_Data.btPj_cmd[2, 3] >= 7) ||
                            (US_Data.btPj_cmd[2, 4] >= 7) ||
                            (US_Data.btPj_cmd[2, 5] >= 7) ||
                            (US_Data.btPj_cmd[2, 6] >= 7) ||
                            (US_Data.btPj_cmd[2, 7] >= 7) ||
                            (US_Data.btPj_cmd[2, 8] >= 7) ||
                            (US_Data.btPj_cmd[2, 9] >= 7) ||
                            (US_Data.btPj_cmd[2, 10] >= 7) ||
                            (US_Data.btPj_cmd[3, 0] >= 7) ||
                            (US_Data.btPj_cmd[3, 1] >= 7) ||
                            (US_Data.btPj_cmd[3, 2] >= 7) ||
                            (US_Data.btPj_cmd[3, 3] >= 7) ||
                            (US_Data.btPj_cmd[3, 4] >= 7) ||
                            (US_Data.btPj_cmd[3, 5] >= 7) ||
                            (US_Data.btPj_cmd[3, 6] >= 7) ||
                            (US_Data.btPj_cmd[3, 7] >= 7) ||
                            (US_Data.btPj_cmd[3, 8] >= 7) ||
                            (US_Data.btPj_cmd[3, 9] >= 7) ||
                            (US_Data.btPj_cmd[3, 10] >= 7) ||
                            (US_Data.btPower_dly >= 2) ||
                            (US_Data.btPj_on_mode >= 2) ||
                            (US_Data.btAna_oto_mode[0] >= 2) ||
                            (US_Data.btAna_oto_mode[1] >= 2) ||
                            (US_Data.btAna_oto_mode[2] >= 2) ||
                            (US_Data.btVol_mode >= 2) ||
                            (US_Data.btAudio_out_sel >= 2) ||
                            (US_Data.btEnc_sel_ini[0] >= 2) ||
                            (US_Data.btEnc_sel_ini[1] >= 2) ||
                            (US_Data.btIn_chg_auto[0] >= 2) ||
                            (US_Data.btIn_chg_auto[1] >= 2) ||
                            (US_Data.btAuto_ch[0] >= 2) ||
                            (US_Data.btAuto_ch[1] >= 2) ||
                            (US_Data.btAuto_ch[2] >= 2) ||
                            (US_Data.btAuto_ch[3] >= 2) ||
                            (US_Data.btAuto_ch[4] >= 2) ||
                            (US_Data.btAuto_ch[5] >= 2) ||
                            (US_Data.btAuto_ch[6] >= 2) ||
                            (US_Data.btAuto_ch[7] >= 2) ||
                            (US_Data.bLog >= 3) ||
                            (US_Data.btOff_wait[0] >= 5) ||
                            (US_Data.btOff_wait[1] >= 5) ||
                            (US_Data.btOff_wait[2] >= 5) ||
                            (US_Data.bOff_set >= 2) ||

                            (EncDec_Data.btOut_size >= 18 && EncDec_Data.btOut_size <= 24) ||
                             (EncDec_Data.btOut_size == 26) ||
                            (EncDec_Data.btOut_size >= 28 && EncDec_Data.btOut_size != 32) ||
                            (EncDec_Data.btOut_format >= 2) ||
                            (EncDec_Data.btScl_aspct >= 2) ||
                            (EncDec_Data.btHDCP_kind >= 2) ||
                            (EncDec_Data.btHDCP_mask >= 2) ||
                            (EncDec_Data.btHDCP_retry >= 2) ||
                            (EncDec_Data.btHDMI_av_out >= 4) ||
                            (EncDec_Data.btSDI_out[0, 0] >= 2) ||
                            (EncDec_Data.btSDI_out[0, 1] >= 2) ||
                            (EncDec_Data.btSDI_out[1, 0] >= 2) ||
                            (EncDec_Data.btSDI_out[1, 1] >= 2) ||
                            (EncDec_Data.btLine_gain[0] >= 3) ||
                            (EncDec_Data.btLine_gain[1] >= 3) ||
                            (EncDec_Data.btSDI_av_out[0] >= 4) ||
                            (EncDec_Data.btSDI_av_out[1] >= 4) ||
                            (EncDec_Data.btOver_scan[0] >= 3) ||
                            (EncDec_Data.btOver_scan[1] >= 3) ||
                            (EncDec_Data.btOver_scan[2] >= 3) ||
                            (EncDec_Data.btOff_color >= 4) ||
                            (EncDec_Data.btEDID_GetTime >= 6) ||
                            (EncDec_Data.btHDMIOUT_SELECT >= 2) ||
                            (EncDec_Data.btHDCP_OnOff_1 >= 2) ||
                            (EncDec_Data.btHDCP_OnOff_2 >= 2) ||
                            (EncDec_Data.btHDCP_OnOff_3 >= 2) ||

                            (EDID_Data.btEDID_sel[0] >= 17) ||
                            (EDID_Data.btEDID_sel[1] >= 17) ||
                            (EDID_Data.btEDID_sel[2] >= 17) ||
                            (EDID_Data.btEDID_sel[3] >= 17) ||
                            (EDID_Data.btEDID_sel[4] >= 17) ||
                            (EDID_Data.btEDID_sel[5] >= 17) ||
                            (EDID_Data.btEDID_sel[6] >= 17) ||
                            (EDID_Data.btEDID_sel[7] >= 17) ||
                            (EDID_Data.btEDID_sel[8] >= 17))
                        {
                            // As in the send cases, this break leaves the switch, so none of the
                            // later checks or File_Save run.
                            if (MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }

                        //ｱﾅﾛｸﾞ音声入力CH指定
                        if (US_Data.btVol_sel[0] == US_Data.btVol_sel[1] ||
                            US_Data.btVol_sel[0] == US_Data.btVol_sel[2] ||
                            US_Data.btVol_sel[1] == US_Data.btVol_sel[2])
                        {
                            // Any two equal values among the three block the save. Example: a
                            // btVol_sel of 3, 5, 3 matches the first and third entries, so saving
                            // stops here. 3, 5, 7 passes.
                            if (MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }

                        //パワーオン時の入力選択
                        if (US_Data.btSousa_mode == 0 && (US_Data.btIni_ch[0] >= 9 || US_Data.btIni_ch[1] >= 9))
                        {
                            // btIni_ch is checked only when btSousa_mode is 0. In that mode a
                            // value of 9 or more in either entry blocks the save. With
                            // btSousa_mode at 1 the same values pass, and the first range check
                            // does not test btIni_ch at all.
                            if (MessageBox.Show("パワーオン時の入力選択で操作モードの範囲外のCHが選ばれています。\n保存するには範囲内のCHを設定してください。", "パワーオン時の入力選択", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }

                        //外部接続機器制御
                        if (
                            (US_Data.btPj_ctl_mode[0] == 1 && (US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 2 && (US_Data.btPj_ctl_mode[1] == 2 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 3 && (US_Data.btPj_ctl_mode[1] == 2 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 4 && (US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 5 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 6 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)) ||
                            (US_Data.btPj_ctl_mode[0] == 7 && (US_Data.btPj_ctl_mode[1] == 1 || US_Data.btPj_ctl_mode[1] == 2 || US_Data.btPj_ctl_mode[1] == 3 || US_Data.btPj_ctl_mode[1] == 4 || US_Data.btPj_ctl_mode[1] == 5 || US_Data.btPj_ctl_mode[1] == 6 || US_Data.btPj_ctl_mode[1] == 7)))
                        {
                            // The test lists the forbidden pairs of btPj_ctl_mode[0] and [1].
                            // Example: 2 with 3 is blocked, while 2 with 4 passes. A first value
                            // of 7 blocks every second value from 1 to 7, and a first value of 0
                            // never blocks. Values of 8 or more were already stopped by the range
                            // check.
                            if (MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK) break;
                        }


                        //EDID設定
                        if (EDID_Data.btEDID_sel[6] == 2 || EDID_Data.btEDID_sel[7] == 2 || EDID_Data.btEDID_sel[8] == 2)
                        {
                            // A value of 2 at index 6, 7 or 8 of btEDID_sel shows this message.
                            // Its result is not tested, so the save still goes ahead.
                            MessageBox.Show("EDID設定の02. VGA EDID書込みモードが未設定です。\n保存後、送信を行ってください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }



                        // File_Save is reached only after every check above has passed. The VGA EDID
                        // message above does not stop it: it tells the user to send after saving.
                        File_Save();
                        // The case ends here whether or not the EDID warning was shown.
                        break;


                    // The OKCancel box is the only guard here. No value check runs before the
                    // defaults overwrite the data.
                    case "BTN_EncDec_Default":
                        // Defaults are restored only after the user confirms. Choosing Cancel
                        // leaves all values and lists unchanged.
                        if (MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ELMEVIO-7082", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            Default_EncDec();


                            // After defaults are loaded, every value is a real option, so the "No
                            // Data" entry is taken out of each list. Remove does nothing on a list
                            // that has no such entry.
                            CMB_Out_size.Items.Remove("No Data");
                            // The same removal repeats for each combo box that can hold the unset
                            // entry. A list that is not named here keeps its "No Data" entry after
                            // a reset.
                            CMB_Scl_size_HDMI1_Digtal.Items.Remove("No Data");
                            CMB_Scl_size_HDMI1_Sdi.Items.Remove("No Data");
                            CMB_Scl_size_HDMI2_Digtal.Items.Remove("No Data");
                            CMB_Scl_size_HDMI2_Sdi.Items.Remove("No Data");
                            CMB_Scl_size_VGA1_Digtal.Items.Remove("No Data");
                            CMB_Scl_size_VGA1_Sdi.Items.Remove("No Data");
                            CMB_Scl_size_VGA2_Digtal.Items.Remove("No Data");
                            CMB_Scl_size_VGA2_Sdi.Items.Remove("No Data");
                            CMB_Scl_size_VIDEO1_Digtal.Items.Remove("No Data");
                            CMB_Scl_size_VIDEO1_Sdi.Items.Remove("No Data");
                            CMB_Scl_size_VIDEO2_Digtal.Items.Remove("No Data");
                            CMB_Scl_size_VIDEO2_Sdi.Items.Remove("No Data");
                            CMB_Scl_size_SDI2.Items.Remove("No Data");
                            CMB_S_NO_VGA1.Items.Remove("No Data");
                            CMB_S_NO_VGA2.Items.Remove("No Data");
                            CMB_HDCP_mask.Items.Remove("No Data");
                            CMB_HDMI_av_out.Items.Remove("No Data");
                            CMB_btSDI_av_out1.Items.Remove("No Data");
                            CMB_btSDI_av_out2.Items.Remove("No Data");
                            CMB_Line_gain1.Items.Remove("No Data");
                            CMB_Line_gain2.Items.Remove("No Data");
                            CMB_SDI_out1_1.Items.Remove("No Data");
                            CMB_SDI_out1_2.Items.Remove("No Data");
                            CMB_SDI_out2_1.Items.Remove("No Data");
                            CMB_SDI_out2_2.Items.Remove("No Data");
                            CMB_Off_color.Items.Remove("No Data");
                            CMB_EDID_GetTime.Items.Remove("No Data");
                            CMB_Slt_Input_adjust.Items.Remove("No Data");



                            // The controls are refreshed only after the "No Data" entries are
                            // gone, so no list shows them against the default values.
                            EncDecDataSet();
                        }
                        break;

                    default: break;
                }
            }
            catch { }
        }


        //************************************************************
        // ｴﾝｺｰﾀﾞﾃﾞｺｰﾀﾞタブ Checkボタンクリック
        //************************************************************
        private void BTN_EncDecDefault_Click(object sender, System.EventArgs e)
        {
            // Handles the check buttons, each of which changes one EncDec_Data value in place.
            // Unlike the other two handlers, it neither sets NowBtn nor calls Data_Send, so a
            // change stays local until a send button is pressed.
            Button cBtn = (Button)sender;
            try
            {
                // Each case edits exactly one field. The control refresh after the switch runs for
                // every name, matched or not.
                switch (cBtn.Name)
                {
                    case "BTN_Out_format":
                        // Two-state items toggle between 0 and 1. Any other value, including an
                        // unset one, becomes 0, so one press always leaves the item set.
                        if (EncDec_Data.btOut_format == 0)
                        { EncDec_Data.btOut_format = 1; }
                        else
                        { EncDec_Data.btOut_format = 0; }
                        // A toggle never leaves a value of 2 or more. After one press the item
                        // therefore passes its part of the send-all and file-save checks.
                        break;

                    // HDCP kind uses the same 0/1 toggle, and an unset value becomes 0.
                    case "BTN_HDCP_kind":
                        if (EncDec_Data.btHDCP_kind == 0)
                        { EncDec_Data.btHDCP_kind = 1; }
                        else
                        { EncDec_Data.btHDCP_kind = 0; }
                        break;

                    case "BTN_Over_scan_1":
                        // Over scan cycles through 0, 1, 2 and back to 0. An unset value of 3 or
                        // more restarts at 0.
                        if (EncDec_Data.btOver_scan[0] == 0)
                        { EncDec_Data.btOver_scan[0] = 1; }
                        else if (EncDec_Data.btOver_scan[0] == 1)
                        { EncDec_Data.btOver_scan[0] = 2; }
                        else if (EncDec_Data.btOver_scan[0] == 2)
                        { EncDec_Data.btOver_scan[0] = 0; }
                        else
                        { EncDec_Data.btOver_scan[0] = 0; }
                        break;

                    // Uses the same three-step cycle as BTN_Over_scan_1, applied to index 1.
                    case "BTN_Over_scan_2":
                        if (EncDec_Data.btOver_scan[1] == 0)
                        { EncDec_Data.btOver_scan[1] = 1; }
                        else if (EncDec_Data.btOver_scan[1] == 1)
                        { EncDec_Data.btOver_scan[1] = 2; }
                        else if (EncDec_Data.btOver_scan[1] == 2)
                        { EncDec_Data.btOver_scan[1] = 0; }
                        else
                        { EncDec_Data.btOver_scan[1] = 0; }
                        break;

                    // Uses the same three-step cycle again, applied to index 2, the last entry of
                    // btOver_scan.
                    case "BTN_Over_scan_3":
                        if (EncDec_Data.btOver_scan[2] == 0)
                        { EncDec_Data.btOver_scan[2] = 1; }
                        else if (EncDec_Data.btOver_scan[2] == 1)
                        { EncDec_Data.btOver_scan[2] = 2; }
                        else if (EncDec_Data.btOver_scan[2] == 2)
                        { EncDec_Data.btOver_scan[2] = 0; }
                        else
                        { EncDec_Data.btOver_scan[2] = 0; }
                        break;

                    // HDCP retry toggles between 0 and 1. For example, 1 becomes 0, and an unset 5
                    // also becomes 0.
                    case "BTN_HDCP_retry":
                        if (EncDec_Data.btHDCP_retry == 0)
                        { EncDec_Data.btHDCP_retry = 1; }
                        else
                        { EncDec_Data.btHDCP_retry = 0; }
                        break;

                    // HDMI output select follows the same 0/1 toggle.
                    case "BTN_HDMIOUT_SELECT":
                        if (EncDec_Data.btHDMIOUT_SELECT == 0)
                        { EncDec_Data.btHDMIOUT_SELECT = 1; }
                        else
                        { EncDec_Data.btHDMIOUT_SELECT = 0; }
                        break;

                    // This toggles btScl_aspct, not btScl_aspct_adjust, so the single-item aspect
                    // send check is not affected.
                    case "BTN_Scl_aspct":
                        if (EncDec_Data.btScl_aspct == 0)
                        { EncDec_Data.btScl_aspct = 1; }
                        else
                        { EncDec_Data.btScl_aspct = 0; }
                        break;

                    // The three HDCP on/off items toggle independently, and each has its own case.
                    case "BTN_HDCP_OnOff_1":
                        if (EncDec_Data.btHDCP_OnOff_1 == 0)
                        { EncDec_Data.btHDCP_OnOff_1 = 1; }
                        else
                        { EncDec_Data.btHDCP_OnOff_1 = 0; }
                        break;

                    case "BTN_HDCP_OnOff_2":
                        if (EncDec_Data.btHDCP_OnOff_2 == 0)
                        { EncDec_Data.btHDCP_OnOff_2 = 1; }
                        else
                        { EncDec_Data.btHDCP_OnOff_2 = 0; }
                        break;

                    case "BTN_HDCP_OnOff_3":
                        if (EncDec_Data.btHDCP_OnOff_3 == 0)
                        { EncDec_Data.btHDCP_OnOff_3 = 1; }
                        else
                        { EncDec_Data.btHDCP_OnOff_3 = 0; }
                        break;




                    // An unknown name changes nothing, but the EncDecDataSet call below still runs
                    // and redraws the controls from EncDec_Data.
                    default: break;
                }

                //設定ボタン
                EncDecDataSet();
            }
            catch { }
        }
    }
}
