/*
 * Interprets one reply frame from the connected device and chooses how to read it from NowSendCmd,
 * which holds the command or internal state tag recorded when the last frame was sent. Each case
 * either moves a multi-step exchange forward or ends it. To move forward it stores the next tag in
 * NowSendCmd and sends through SendCommand(CreateCommand(...)); to end it it sets rcvcmp along
 * with a message and an icon. The "NAME?\r" case checks the model reply and uses NowBtn to pick
 * the first command of a flow; the user-settings receive, for example, then runs "?\r", "VER\r",
 * "KEY?\r" and "USRREQ\r". Parsed values go into EncDec_Data, Set_Data, EDID_Data and several
 * string fields, and DelSet is run through Invoke to refresh the form. Exceptions fall into a
 * catch that picks a failure text from NowBtn, and the finally block closes the connection and
 * shows the dialog through DelMessage once an exchange is over.
 */
using System;
using System.Windows.Forms;

namespace ZenneRo
{
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// btCmd is one reply frame. Most cases test its first bytes against ASCII letters, so a
        /// frame shorter than the bytes a case reads throws IndexOutOfRangeException, and that goes
        /// to the catch below. Where a case decodes a value field it starts at a fixed offset and
        /// uses Length - 1 - offset as the count, which leaves out the last byte of the frame. For
        /// example, a 9-byte "DISP ..." frame read from offset 5 yields 3 characters, and the first
        /// two are parsed. The "?\r", "VER\r" and "KEY?\r" cases keep the last byte.
        /// </summary>
        private void AnalyzCommand(byte[] btCmd)
        {
            // Marks the exchange as finished. When true, the finally block disposes the
            // connection, stops TMR_ConnectError and may show a dialog. When it stays false,
            // either the next command has just been sent or the reply matched no branch, and the
            // connection is left open for the next frame.
            bool rcvcmp = false;
            // A text set here is shown only if rcvcmp is true and Icon_kind is not None. Several
            // branches set Smsg without setting rcvcmp, and that text never reaches a dialog.
            string Smsg = "";
            // None means no dialog. Hand marks a failure and Asterisk a success. The "VER\r" case
            // also reads this value to keep a warning from being replaced by the success text.
            MessageBoxIcon Icon_kind = MessageBoxIcon.None;
            // Covers short frames, byte.Parse on non-digit text, Substring past the end,
            // out-of-range array indexes and failures inside the helper calls. Each of these ends
            // the exchange through the catch.
            try
            {
                // Cases that are constants ending in "\r" match a command that was sent as-is.
                // Constants without "\r", such as "USRSET_SEND" or "EDID_SENDING", are internal
                // tags for the data phase of a set flow. The pattern cases catch commands that
                // carry parameters, and they are tested in source order. "HSHIFT" comes before
                // "SHIFT" because "HSHIFT" also contains "SHIFT". The trailing spaces in "DISP ",
                // "SCLSIZE " and "RESO " keep the query forms "DISP?\r", "SCLSIZE?\r" and
                // "RESO?\r" out of those patterns, so those queries reach their own cases.
                switch (NowSendCmd)
                {
                    // First half of the user-settings send. ACK means the device accepts a data
                    // frame and NAK ends the flow with a standby request. Any other reply sets
                    // nothing, so the exchange stays open.
                    case "USRSET\r":

                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {

                            // The payload is built only after the ACK, so it reflects the data
                            // held at the moment the device accepted.
                            string SetData = CreateCommand_USMTData();
                            // The tag is stored before sending so that the ACK or NAK for the data
                            // frame is handled by the "USRSET_SEND" case rather than by this one.
                            NowSendCmd = "USRSET_SEND";
                            SendCommand(CreateCommand(SetData));
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をスタンバイ状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;

                    // rcvcmp is set before the test, so every reply ends this exchange. A reply
                    // that is neither ACK nor NAK leaves Icon_kind at None, so the connection
                    // closes without a dialog.
                    case "USRSET_SEND":

                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {

                            Smsg = "ユーザー設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            // Invoke runs DelSet on the form's thread and waits for it to return
                            // before the message is prepared.
                            this.Invoke(DelSet);
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "ユーザー設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // One step of a block-by-block EDID transfer. Each ACK to "EDIDSET\r" sends
                    // the block selected by nEDIDSETcounter, and the "EDID_SENDING" case answers
                    // that block's ACK by sending "EDIDSET\r" again. The counter runs from 0 to 8,
                    // so a full transfer sends nine blocks. For example, at counter 7 the block
                    // gets btSel 7, the tag becomes "EDID_SENDING" and the counter moves to 8. At
                    // counter 8 the block gets btSel 8 and the tag becomes "EDID_SEND", which
                    // finishes the flow.
                    case "EDIDSET\r":

                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            // btSel must be set before CreateCommand_EDIDData runs, because it
                            // picks which block the payload carries.
                            EDID_Data.btSel = (byte)nEDIDSETcounter;
                            string SetData = CreateCommand_EDIDData();
                            // Runs once per accepted block, so a full transfer calls
                            // DelProgressBar nine times.
                            this.Invoke(DelProgressBar);
                            // The last block switches to the final tag and clears the counter and
                            // EDID_Sending. The "EDID_SEND" case and the finally block clear the
                            // counter again when the flow ends.
                            if (nEDIDSETcounter == 8)
                            {
                                NowSendCmd = "EDID_SEND";
                                nEDIDSETcounter = 0;
                                EDID_Sending = 0;
                            }
                            else
                            {
                                NowSendCmd = "EDID_SENDING";
                            }
                            // The counter only grows while it is below 8. When it is 8, the branch
                            // above has already reset it.
                            if (nEDIDSETcounter < 8)
                            {
                                nEDIDSETcounter++;
                            }

                            SendCommand(CreateCommand(SetData));
                            // Set after each block is sent. It is cleared again on NAK, on the
                            // final ACK and in the branch above.
                            EDID_Sending = 1;
                            this.Invoke(DelSet);
                        }
                        else if (btCmd[0] == 'N' && btCmd[1] == 'A' && btCmd[2] == 'K')
                        {
                            // A NAK at any block abandons the transfer, so the counter and flag
                            // are cleared and the next attempt starts at block 0.
                            nEDIDSETcounter = 0;
                            EDID_Sending = 0;
                            // The EDID form is hidden before the finally block shows the standby
                            // message.
                            if (FM_EDID.Visible) FM_EDID.Hide();
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をスタンバイ状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    case "EDID_SENDING":

                        // ACK for a data block during the transfer.
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            // Turning the timer off and on again restarts its countdown, so the
                            // connection-error timeout is measured from each block rather than
                            // from the start of the whole transfer.
                            TMR_ConnectError.Enabled = false;
                            TMR_ConnectError.Enabled = true;
                            // Returning to the "EDIDSET\r" tag hands the next ACK back to the case
                            // above, which sends the following block.
                            NowSendCmd = "EDIDSET\r";
                            SendCommand(CreateCommand(NowSendCmd));
                        }
                        else if (btCmd[0] == 'N' && btCmd[1] == 'A' && btCmd[2] == 'K')
                        {
                            nEDIDSETcounter = 0;
                            EDID_Sending = 0;
                            if (FM_EDID.Visible) FM_EDID.Hide();
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をスタンバイ状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Final reply of the EDID transfer. The counter and flag are cleared whatever
                    // the reply is, and only ACK produces a success dialog.
                    case "EDID_SEND":
                        rcvcmp = true;
                        nEDIDSETcounter = 0;
                        EDID_Sending = 0;

                        if (btCmd[0] == 'A' && btCmd[1] == 'C' && btCmd[2] == 'K')
                        {

                            Smsg = "EDID設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if (btCmd[0] == 'N' && btCmd[1] == 'A' && btCmd[2] == 'K')
                        {
                            Smsg = "EDID設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // First half of the encoder/decoder send, with the same two-phase pattern as
                    // "USRSET\r". The payload comes from CreateCommand_EncDecTData, and its reply
                    // is handled under "FPGASET_SEND".
                    case "FPGASET\r":
                        if (btCmd[0] == 'A' && btCmd[1] == 'C' && btCmd[2] == 'K')
                        {
                            string SetData = CreateCommand_EncDecTData();
                            NowSendCmd = "FPGASET_SEND";
                            SendCommand(CreateCommand(SetData));
                        }
                        else if (btCmd[0] == 'N' && btCmd[1] == 'A' && btCmd[2] == 'K')
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をスタンバイ状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;

                    // Ends the encoder/decoder send on any reply. A NAK here shows the standby
                    // request rather than a send-failure text.
                    case "FPGASET_SEND":

                        rcvcmp = true;
                        if (btCmd[0] == 'A' && btCmd[1] == 'C' && btCmd[2] == 'K')
                        {
                            Smsg = "エンコーダー/デコーダー設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if (btCmd[0] == 'N' && btCmd[1] == 'A' && btCmd[2] == 'K')
                        {
                            Smsg = "ELMEVIO-7082をスタンバイ状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Any reply other than NAK is treated as the full encoder/decoder data frame.
                    // Change2_1byte converts it and SetRcvData_EncDec stores the result. A frame
                    // that cannot be parsed ends the flow through the catch.
                    case "FPGAREQ\r":
                        if (btCmd[0] == 'N' && btCmd[1] == 'A' && btCmd[2] == 'K')
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をスタンバイ状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        else
                        {
                            string sRcv = Change2_1byte(btCmd);
                            SetRcvData_EncDec(sRcv);
                            // nCmbErase is given 2 here. Other receive cases use 1, 3 and 4.
                            nCmbErase = 2;

                            // "FPGAREQ\r" is also sent after an ACK to the SETENC, SETSCL and
                            // SETDEC commands. Only the all-receive button ends the flow here;
                            // every other button reads the version next.
                            if (NowBtn == BTN_EncDec_AllRcv)
                            {
                                rcvcmp = true;
                                Smsg = "エンコーダー/デコーダー設定受信に成功しました";
                                Icon_kind = MessageBoxIcon.Asterisk;
                                this.Invoke(DelSet);
                            }
                            else
                            {
                                // Keeps Icon_kind at None and leaves rcvcmp false, so no dialog
                                // appears and the connection stays open for the "VER\r" reply.
                                Icon_kind = MessageBoxIcon.None;
                                NowSendCmd = "VER\r";
                                SendCommand(CreateCommand(NowSendCmd));
                            }
                        }

                        break;

                    // rslt records whether the reply was a data frame or a NAK, and the button
                    // branches below read it.
                    case "VGAREQ\r":
                        bool rslt = false;
                        if (btCmd[0] == 'N' && btCmd[1] == 'A' && btCmd[2] == 'K')
                        {
                            rslt = false;
                        }
                        else
                        {
                            rslt = true;

                            // The value text starts at byte 3 and leaves out the last byte, so a
                            // frame needs at least 8 bytes for the three reads below to succeed.
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 3, btCmd.Length - 1 - 3);

                            // Characters are read by position. For value text "1005": btVGA_Select
                            // = 1, btAuto_input_size_adjust = 0, and btS_NO_adjust =
                            // byte.Parse("05") = 5. A non-digit character throws and lands in the
                            // catch.
                            EncDec_Data.btVGA_Select = byte.Parse(sRcv.Substring(0, 1));
                            EncDec_Data.btAuto_input_size_adjust = byte.Parse(sRcv.Substring(1, 1));
                            EncDec_Data.btS_NO_adjust = byte.Parse(sRcv.Substring(2, 2));
                        }
                        // This case ends the exchange on any reply. rslt only changes the text for
                        // the VGA-1 send button; the other three buttons get their success text
                        // either way. If NowBtn matches none of the four, Icon_kind stays None and
                        // the connection closes without a dialog.
                        rcvcmp = true;
                        if (NowBtn == BTN_EncDec_GetStats)
                        {
                            Smsg = "エンコーダー/デコーダー状態取得に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if (NowBtn == BTN_EncDec_OutSend)
                        {
                            Smsg = "出力設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if (NowBtn == BTN_EncDec_Vga1Send)
                        {

                            if (rslt == false)
                            {
                                Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!";
                                Icon_kind = MessageBoxIcon.Hand;
                            }
                            else
                            {
                                Smsg = "VGA入力解像度設定送信に成功しました";
                                Icon_kind = MessageBoxIcon.Asterisk;
                            }
                        }
                        else if (NowBtn == BTN_EncDec_SclSend)
                        {
                            Smsg = "スケーラー設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }

                        // DelSet runs for NAK replies as well, with whatever EncDec_Data already
                        // held.
                        this.Invoke(DelSet);
                        break;

                    // Matches any command text containing "SETENC", which lets the command carry
                    // parameters. An ACK leads to a read-back through "FPGAREQ\r", whose case
                    // continues with "VER\r" before the flow ends.
                    case string sCmd when sCmd.IndexOf("SETENC") >= 0:


                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            NowSendCmd = "FPGAREQ\r";
                            SendCommand(CreateCommand(NowSendCmd));
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をオン状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Same read-back chain as the "SETENC" case. The text shown on NAK differs.
                    case string sCmd when sCmd.IndexOf("SETSCL") >= 0:


                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            NowSendCmd = "FPGAREQ\r";
                            SendCommand(CreateCommand(NowSendCmd));
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をオン状態にして、HDMI-1,2,3,4,5,6,VGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Same read-back chain as the "SETENC" case, for commands containing "SETDEC".
                    case string sCmd when sCmd.IndexOf("SETDEC") >= 0:


                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            NowSendCmd = "FPGAREQ\r";
                            SendCommand(CreateCommand(NowSendCmd));
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Must stay ahead of the "SHIFT" case. Otherwise commands containing "HSHIFT"
                    // would be handled there and show the shorter NAK text.
                    case string sCmd when sCmd.IndexOf("HSHIFT") >= 0:
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {

                            // ACK ends the exchange with Icon_kind None, so the connection closes
                            // quietly with no dialog.
                            Icon_kind = MessageBoxIcon.None;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!\r\n解像度自動追従実行中は無効です!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;
                    // Receives the remaining commands that contain "SHIFT" but not "HSHIFT".
                    case string sCmd when sCmd.IndexOf("SHIFT") >= 0:
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {

                            Icon_kind = MessageBoxIcon.None;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;
                    // Same quiet-on-ACK pattern, for commands containing "ISOU". The NAK text
                    // matches the "HSHIFT" case.
                    case string sCmd when sCmd.IndexOf("ISOU") >= 0:
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {

                            Icon_kind = MessageBoxIcon.None;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!\r\n解像度自動追従実行中は無効です!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;
                    // Same quiet-on-ACK pattern, for commands containing "TRACK".
                    case string sCmd when sCmd.IndexOf("TRACK") >= 0:
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {

                            Icon_kind = MessageBoxIcon.None;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Both output-format commands share one reply handler. Neither branch calls
                    // DelSet.
                    case "HDMI\r":
                    case "DVI\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "出力フォーマットの設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "出力フォーマットの設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // The trailing space makes this match parameter-carrying commands only, not
                    // the "DISP?\r" query. DelSet runs only on ACK.
                    case string sCmd when sCmd.IndexOf("DISP ") >= 0:

                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "出力解像度の設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "出力解像度の設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Both on and off share one reply handler, with no form refresh on either
                    // result.
                    case "SCLON\r":
                    case "SCLOFF\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "スケーラー機能の設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "スケーラー機能の設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // As with "DISP ", the space keeps "SCLSIZE?\r" out of this case.
                    case string sCmd when sCmd.IndexOf("SCLSIZE ") >= 0:
                     
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "スケーラーサイズの設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "スケーラーサイズの設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Aspect-keeping on and off share one reply handler.
                    case "ASPON\r":
                    case "ASPOFF\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "スケーラーアスペクト維持の設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "スケーラーアスペクト維持の設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // The three overscan values share one reply handler.
                    case "OVER 0\r":
                    case "OVER 1\r":
                    case "OVER 2\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "オーバースキャンの設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "オーバースキャンの設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // The input-resolution auto-follow on and off share one reply handler.
                    case "SCANON\r":
                    case "SCANOFF\r":

                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "入力解像度自動追従の設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "入力解像度自動追従の設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Matches "RESO " commands with a parameter. The "RESO?\r" query has its own
                    // case further down.
                    case string sCmd when sCmd.IndexOf("RESO ") >= 0:

                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "入力解像度の設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "入力解像度の設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // The reply is checked for the six-byte "INSIZE" prefix and read at fixed
                    // offsets. Byte 6 is the format, bytes 8–16 the resolution, bytes 18–22, 24–27
                    // and 29–32 three more fields, and bytes 7, 17, 23 and 28 are skipped. A frame
                    // shorter than 33 bytes throws and goes to the catch. Any other reply shows
                    // the failure text.
                    case "INSIZE?\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'I') && btCmd[1] == 'N' && (btCmd[2] == 'S') && btCmd[3] == 'I' && (btCmd[4] == 'Z') && btCmd[5] == 'E')
                        {
                            EncDec_Data.sGetFormat = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 6, 1);
                            // Spaces in the 9-character field become "x". For example, "1920 1080"
                            // is stored as "1920x1080".
                            EncDec_Data.sGetResolution = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 8, 9).Replace(" ", "x");
                            EncDec_Data.sGet1 = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 18, 5);
                            EncDec_Data.sGet2 = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 24, 4);
                            EncDec_Data.sGet3 = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 29, 4);

                            Smsg = "解像度取得に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;

                    // The value text starts at byte 9, after the "SCANSIZE" prefix and one more
                    // byte, and leaves out the last byte.
                    case "SCANSIZE?\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'S') && btCmd[1] == 'C' && (btCmd[2] == 'A') && btCmd[3] == 'N' && (btCmd[4] == 'S') && btCmd[5] == 'I' && (btCmd[6] == 'Z') && (btCmd[7] == 'E'))
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 9, btCmd.Length - 1 - 9);
                            // Each entry of sResoList is matched on its second and third
                            // characters. The loop does not stop at a hit, so the last matching
                            // entry wins. If nothing matches, sReso keeps its previous value. For
                            // example, value text "05" selects the last entry whose characters 1–2
                            // are "05". An entry shorter than three characters throws.
                            for (int i = 0; i < EncDec_Data.sResoList.Length; i++)
                            {
                                if (sRcv == EncDec_Data.sResoList[i].Substring(1, 2))
                                {
                                    EncDec_Data.sReso = EncDec_Data.sResoList[i];
                                }
                            }

                            Smsg = "解像度取得に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;
                    // After the "FORMAT" prefix and one more byte, the first character of the
                    // value is parsed as a single digit.
                    case "FORMAT?\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'F') && btCmd[1] == 'O' && (btCmd[2] == 'R') && btCmd[3] == 'M' && (btCmd[4] == 'A') && btCmd[5] == 'T')
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 7, btCmd.Length - 1 - 7);
                            EncDec_Data.btOut_format_adjust = byte.Parse(sRcv.Substring(0, 1));
                            Smsg = "出力フォーマット受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // nCmbErase is set to 3 before the reply is checked, so it changes even when
                    // the reply is not a "DISP" frame.
                    case "DISP?\r":
                        nCmbErase = 3;
                        rcvcmp = true;
                        if ((btCmd[0] == 'D') && btCmd[1] == 'I' && (btCmd[2] == 'S') && btCmd[3] == 'P')
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
                            // Two characters are parsed, so a value such as "12" gives 12. A
                            // one-digit value followed only by the dropped last byte would make
                            // Substring throw.
                            EncDec_Data.btOut_size_adjust = byte.Parse(sRcv.Substring(0, 2));
                            Smsg = "出力解像度受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // The reply is accepted on its three-byte "SCL" prefix. The value starts at
                    // byte 4 and one digit is read.
                    case "SCL?\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'S') && btCmd[1] == 'C' && (btCmd[2] == 'L'))
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 4, btCmd.Length - 1 - 4);
                            EncDec_Data.btScling_adjust = byte.Parse(sRcv.Substring(0, 1));
                            Smsg = "スケーラー機能受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、\n\rHDMI-1,2,3,4,5,6またはVGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Like "DISP?\r", nCmbErase is set to 3 before the check. The two-digit value
                    // starts after the "SCLSIZE" prefix and one more byte, at byte 8.
                    case "SCLSIZE?\r":
                        nCmbErase = 3;
                        rcvcmp = true;
                        if ((btCmd[0] == 'S') && btCmd[1] == 'C' && (btCmd[2] == 'L') && btCmd[3] == 'S' && btCmd[4] == 'I' && btCmd[5] == 'Z' && btCmd[6] == 'E')
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 8, btCmd.Length - 1 - 8);
                            EncDec_Data.btScl_size_adjust = byte.Parse(sRcv.Substring(0, 2));
                            Smsg = "スケーラーサイズ受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、\n\rHDMI-1,2,3,4,5,6またはVGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }


                        break;

                    // The reply is accepted on "ASP". One digit is read from byte 4.
                    case "ASP?\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'S' && btCmd[2] == 'P')
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 4, btCmd.Length - 1 - 4);
                            EncDec_Data.btScl_aspct_adjust = byte.Parse(sRcv.Substring(0, 1));
                            Smsg = "スケーラーのアスペクト維持受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;
                    // The reply is accepted on "OVER". One digit is read from byte 5.
                    case "OVER?\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'O') && btCmd[1] == 'V' && (btCmd[2] == 'E') && btCmd[3] == 'R')
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
                            EncDec_Data.btOver_scan_adjust = byte.Parse(sRcv.Substring(0, 1));
                            Smsg = "オーバースキャンの設定受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "オーバースキャンの設定受信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;

                    // The value is stored in the same field that the "VGAREQ\r" case fills from
                    // the second character of its reply.
                    case "SCAN?\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'S') && btCmd[1] == 'C' && (btCmd[2] == 'A') && btCmd[3] == 'N')
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
                            EncDec_Data.btAuto_input_size_adjust = byte.Parse(sRcv.Substring(0, 1));
                            Smsg = "入力解像度自動追従受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Like the other two-digit queries, nCmbErase is set to 3 first. The value
                    // goes into btS_NO_adjust, which "VGAREQ\r" also writes.
                    case "RESO?\r":
                        nCmbErase = 3;
                        rcvcmp = true;
                        if ((btCmd[0] == 'R') && btCmd[1] == 'E' && (btCmd[2] == 'S') && btCmd[3] == 'O')
                        {
                            string sRcv = System.Text.Encoding.ASCII.GetString(btCmd, 5, btCmd.Length - 1 - 5);
                            EncDec_Data.btS_NO_adjust = byte.Parse(sRcv.Substring(0, 2));
                            Smsg = "入力解像度受信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else
                        {
                            Smsg = "ELMEVIO-7082をオン状態にして、VGA-1,2,3を選択してください!!";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Ends the save exchange on any reply. Only ACK or NAK produces a dialog.
                    case "SAVE\r":
                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            Smsg = "エンコーダー/デコーダー設定保存に成功しました。";
                            Icon_kind = MessageBoxIcon.Asterisk;
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "エンコーダー/デコーダー設定保存に失敗しました。";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;
                    // First half of the projector send. The four commands correspond to PJNum 0–3,
                    // chosen in the "NAME?\r" case. ACK sends CreateCommand_PJData's payload under
                    // "MKRST_SEND".
                    case "MKRST1\r":
                    case "MKRST2\r":
                    case "MKRST3\r":
                    case "MKRST4\r":

                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            string SetData = CreateCommand_PJData();
                            NowSendCmd = "MKRST_SEND";
                            SendCommand(CreateCommand(SetData));
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082をスタンバイ状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;

                    // Ends the projector send on any reply. DelSet runs only on ACK.
                    case "MKRST_SEND":


                        rcvcmp = true;
                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {

                            Smsg = "プロジェクタ設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            Smsg = "プロジェクタ設定送信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    // Last step of the user-settings receive. The reply is not checked for NAK, so
                    // any frame is handed to SetRcvData_USR. A frame it cannot parse goes to the
                    // catch, which reports a receive failure for the user-receive button.
                    case "USRREQ\r":
                        SetRcvData_USR(Change2_1byte(btCmd));
                        nCmbErase = 1;
                        rcvcmp = true;
                        Smsg = "ユーザー設定受信に成功しました";
                        Icon_kind = MessageBoxIcon.Asterisk;
                        this.Invoke(DelSet);
                        break;

                    // The EDID receive is started directly from "NAME?\r". As with "USRREQ\r", the
                    // whole reply is treated as data, and nCmbErase is set to 4.
                    case "EDIDREQ\r":
                        SetRcvData_EDID(Change2_1byte(btCmd));
                        nCmbErase = 4;
                        rcvcmp = true;
                        Smsg = "EDID設定受信に成功しました";
                        Icon_kind = MessageBoxIcon.Asterisk;
                        this.Invoke(DelSet);
                        break;

                    // The four projector requests share one parser. Which projector slot the data
                    // is for depends on state held outside this method; nothing here uses PJNum.
                    case "MKRREQ1\r":
                    case "MKRREQ2\r":
                    case "MKRREQ3\r":
                    case "MKRREQ4\r":
                        SetRcvData_PJ(Change2_1byte(btCmd));
                        rcvcmp = true;
                        Smsg = "プロジェクタ設定受信に成功しました";
                        Icon_kind = MessageBoxIcon.Asterisk;
                        this.Invoke(DelSet);
                        break;

                    case "NAME?\r":
                        if ((btCmd[0] != 'N') && btCmd[1] != 'A' && (btCmd[2] != 'M') && btCmd[3] != 'E')
                        {
                            // The first eight bytes are compared with a fixed model string. On a
                            // match, NowBtn picks the first command of that button's flow.
                            // Otherwise the exchange ends with a connect-and-check-version
                            // message.
                            if ((btCmd[0] == 'I') && btCmd[1] == 'S' && (btCmd[2] == 'W') && (btCmd[3] == '-') && btCmd[4] == '7' && btCmd[5] == '0' && btCmd[6] == '8' && (btCmd[7] == '2'))
                            {

                                // Buttons that lead to "?\r" go through the "?\r" case next, which
                                // chooses the following request from the same NowBtn.
                                if (NowBtn == BTN_Set_Rcv)
                                {
                                    NowSendCmd = "?\r";
                                    SendCommand(CreateCommand(NowSendCmd));

                                }
                                else if (NowBtn == BTN_Set_Send)
                                {
                                    // The tag stored is "SETSEND" without "\r", so its reply lands
                                    // in the "SETSEND" case, while the frame actually sent is the
                                    // tag followed by the payload.
                                    string sSet = CreateCommand_SetData();
                                    NowSendCmd = "SETSEND";
                                    SendCommand(CreateCommand(NowSendCmd + sSet));

                                }
                                else if (NowBtn == BTN_Usr_Rcv)
                                {
                                    NowSendCmd = "?\r";
                                    SendCommand(CreateCommand(NowSendCmd));
                                }
                                else if (NowBtn == BTN_Usr_Send)
                                {
                                    // Both tool types send the same command. For any other
                                    // nToolType nothing is sent and rcvcmp stays false, so the
                                    // connection stays open.
                                    if (nToolType == eToolType.N)
                                    {
                                        NowSendCmd = "USRSET\r";
                                        SendCommand(CreateCommand(NowSendCmd));
                                    }
                                    else if (nToolType == eToolType.NV)
                                    {
                                        NowSendCmd = "USRSET\r";
                                        SendCommand(CreateCommand(NowSendCmd));
                                    }

                                }
                                else if (NowBtn == BTN_EncDec_AllRcv)
                                {
                                    NowSendCmd = "FPGAREQ\r";
                                    SendCommand(CreateCommand(NowSendCmd));
                                }
                                else if (NowBtn == BTN_EncDec_AllSend)
                                {
                                    NowSendCmd = "FPGASET\r";
                                    SendCommand(CreateCommand(NowSendCmd));
                                }
                                else if (NowBtn == BTN_PJ_Rcv)
                                {
                                    NowSendCmd = "?\r";
                                    SendCommand(CreateCommand(NowSendCmd));
                                }
                                else if (NowBtn == BTN_PJ_Send)
                                {
                                    // PJNum 0–3 selects "MKRST1\r" to "MKRST4\r". For any other
                                    // value NowSendCmd keeps "NAME?\r", so the line below sends
                                    // that query again.
                                    if (PJNum == 0)
                                    {
                                        NowSendCmd = "MKRST1\r";
                                    }
                                    else if (PJNum == 1)
                                    {
                                        NowSendCmd = "MKRST2\r";
                                    }
                                    else if (PJNum == 2)
                                    {
                                        NowSendCmd = "MKRST3\r";
                                    }
                                    else if (PJNum == 3)
                                    {
                                        NowSendCmd = "MKRST4\r";
                                    }
                                    SendCommand(CreateCommand(NowSendCmd));
                                }
                                else if (NowBtn == BTN_EDID_Rcv)
                                {
                                    NowSendCmd = "EDIDREQ\r";
                                    SendCommand(CreateCommand(NowSendCmd));
                                }
                                else if (NowBtn == BTN_EDID_Send)
                                {
                                    NowSendCmd = "EDIDSET\r";
                                    SendCommand(CreateCommand(NowSendCmd));
                                }
                            }
                            else
                            {
                                rcvcmp = true;
                                Smsg = "ELMEVIO-7082を接続してください\n\r接続が正しい場合は本体のプログラムバージョンを確認してください";
                                Icon_kind = MessageBoxIcon.Hand;
                            }
                        }



                        break;

                    case "?\r":
                        // The whole reply is kept as the version text. For buttons other than the
                        // three below, nothing further is sent and the exchange stays open.
                        sVersion = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 0, btCmd.Length);
                        if (NowBtn == BTN_Set_Rcv)
                        {
                            NowSendCmd = "SETRECEIVE\r";
                            SendCommand(CreateCommand(NowSendCmd));
                        }
                        else if (NowBtn == BTN_Usr_Rcv)
                        {
                            NowSendCmd = "VER\r";
                            SendCommand(CreateCommand(NowSendCmd));
                        }
                        else if (NowBtn == BTN_PJ_Rcv)
                        {
                            // Same mapping as in the send flow: PJNum 0–3 gives "MKRREQ1\r" to
                            // "MKRREQ4\r". For any other value NowSendCmd stays "?\r" and that
                            // query is resent.
                            if (PJNum == 0)
                            {
                                NowSendCmd = "MKRREQ1\r";
                            }
                            else if (PJNum == 1)
                            {
                                NowSendCmd = "MKRREQ2\r";
                            }
                            else if (PJNum == 2)
                            {
                                NowSendCmd = "MKRREQ3\r";
                            }
                            else if (PJNum == 3)
                            {
                                NowSendCmd = "MKRREQ4\r";
                            }
                            SendCommand(CreateCommand(NowSendCmd));
                        }

                        break;

                    // The reply must start with "FPGA". sFPGAVer is everything from byte 5 to the
                    // end, including the last byte.
                    case "VER\r":

                        if ((btCmd[0] == 'F') && btCmd[1] == 'P' && (btCmd[2] == 'G') && (btCmd[3] == 'A'))
                        {
                            sFPGAVer = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 5, btCmd.Length - 5);
                            // Character 6 of sFPGAVer is byte 11 of the frame. When it is "V", the
                            // second version string starts at byte 11 and the version-check
                            // warning is set; otherwise it starts at byte 12.
                            if (sFPGAVer.Substring(6, 1) =="V")
                            {
                                sFPGAVer2 = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 11, btCmd.Length - 11);
                                Smsg = "本体のプログラムバージョンを確認してください";
                                Icon_kind = MessageBoxIcon.Hand;
                            }
                            else
                            {
                                sFPGAVer2 = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 12 , btCmd.Length - 12);
                            }
                            // In the user-receive flow the exchange goes on to "KEY?\r". The
                            // warning set above ends with this call there, so it is shown only on
                            // the path that finishes here.
                            if (NowBtn == BTN_Usr_Rcv)
                            {
                                NowSendCmd = "KEY?\r";
                                SendCommand(CreateCommand(NowSendCmd));
                            }
                            else
                            {
                                rcvcmp = true;
                                // Keeps the Hand warning from the version check instead of
                                // replacing it with the success text.
                                if (Icon_kind != MessageBoxIcon.Hand)
                                {
                                    Smsg = "バージョン取得に成功しました";
                                    Icon_kind = MessageBoxIcon.Asterisk;
                                }
                                this.Invoke(DelSet);
                            }
                        }
                        else
                        {
                            // rcvcmp stays false on this branch, so this text is not shown by the
                            // finally block and the connection remains open.
                            Smsg = "ELMEVIO-7082をオン状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }
                        break;

                    case "KEY?\r":

                        // sKEYVer is taken from byte 4 to the end of the frame. Only the
                        // user-receive button continues, to "USRREQ\r". For other buttons nothing
                        // is sent and the exchange stays open.
                        if ((btCmd[0] == 'K') && btCmd[1] == 'E' && (btCmd[2] == 'Y'))
                        {
                            sKEYVer = System.Text.Encoding.GetEncoding("shift_jis").GetString(btCmd, 4, btCmd.Length - 4);

                            if (NowBtn == BTN_Usr_Rcv)
                            {
                                NowSendCmd = "USRREQ\r";
                                SendCommand(CreateCommand(NowSendCmd));
                            }
                        }
                        else
                        {
                            // As in the "VER\r" case, rcvcmp is not set here, so this text does
                            // not reach the dialog.
                            Smsg = "KEYバージョン受信に失敗しました";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;

                    // The reply to "SETSEND" followed by its payload. Only ACK or NAK ends the
                    // exchange; any other frame leaves it open.
                    case "SETSEND":

                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "設定送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082を設定できる状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;

                    // The three tracking requests share one handler. Only a reply that does not
                    // start with "TRA" is handled: NAK ends with a message, and anything else is
                    // parsed as data. A reply starting with "TRA" sets nothing and leaves the
                    // exchange open.
                    case "TRASEND0\r":
                    case "TRASEND1\r":
                    case "TRASEND2\r":
                        if ((btCmd[0] != 'T') || btCmd[1] != 'R' || (btCmd[2] != 'A'))
                        {

                            if ((btCmd[0] == 'N') && (btCmd[1] == 'A') && (btCmd[2] == 'K'))
                            {
                                rcvcmp = true;
                                Smsg = "ELMEVIO-7082を設定できる状態にしてください";
                                Icon_kind = MessageBoxIcon.Hand;
                            }
                            else
                            {
                                string sRcv = Change2_1byte(btCmd);
                                SetRcvTra_Set(sRcv);
                                rcvcmp = true;
                                // sTra copies the parsed tracking value as text. The value is also
                                // stored in the per-index array at bttra_no; an index outside that
                                // array throws and goes to the catch.
                                sTra = Set_Data.bttracking.ToString();
                                Set_Data.trckng_kobetsu[Set_Data.bttra_no] = Set_Data.bttracking;
                                this.Invoke(DelSet);
                            }
                        }

                        break;

                    // The three screen-position requests share one handler with the same
                    // NAK-or-data split as the tracking case.
                    case "SCRSEND0\r":
                    case "SCRSEND1\r":
                    case "SCRSEND2\r":
                        if ((btCmd[0] != 'S') && (btCmd[2] != 'R'))
                        {

                            if ((btCmd[0] == 'N') && (btCmd[1] == 'A') && (btCmd[2] == 'K'))
                            {
                                rcvcmp = true;
                                Smsg = "ELMEVIO-7082を設定できる状態にしてください";
                                Icon_kind = MessageBoxIcon.Hand;
                            }
                            else
                            {
                                string sRcv = Change2_1byte(btCmd);
                                SetRcvScr_Set(sRcv);
                                rcvcmp = true;
                                // The parsed position is kept as text in sScr and in the per-index
                                // array at btscreen_no. An out-of-range index goes to the catch.
                                sScr = Set_Data.btscreen_position.ToString();
                                Set_Data.scrn_pston_kobetsu[Set_Data.btscreen_no] = Set_Data.btscreen_position;
                                this.Invoke(DelSet);
                            }

                        }

                        break;

                    // Final step of the settings receive reached from "?\r". A reply starting with
                    // "SET" sets nothing here; NAK ends the flow, and anything else is parsed by
                    // SetRcvData_Set.
                    case "SETRECEIVE\r":
                        if ((btCmd[0] != 'S') || (btCmd[1] != 'E') || (btCmd[2] != 'T'))
                        {
                            if ((btCmd[0] == 'N') && (btCmd[1] == 'A') && (btCmd[2] == 'K'))
                            {
                                rcvcmp = true;
                                Smsg = "ELMEVIO-7082を設定できる状態にしてください";
                                Icon_kind = MessageBoxIcon.Hand;
                            }
                            else
                            {
                                string sRcv = Change2_1byte(btCmd);
                                SetRcvData_Set(sRcv);
                                nCmbErase = 1;
                                // The four H and four V bytes are joined as decimal text from 4
                                // down to 1. For example, H4=1, H3=9, H2=2, H1=0 gives "1920". A
                                // byte above 9 adds more than one character.
                                sSDI_H = Set_Data.btSDI_H4.ToString() + Set_Data.btSDI_H3.ToString() + Set_Data.btSDI_H2.ToString() + Set_Data.btSDI_H1.ToString();
                                sSDI_V = Set_Data.btSDI_V4.ToString() + Set_Data.btSDI_V3.ToString() + Set_Data.btSDI_V2.ToString() + Set_Data.btSDI_V1.ToString();

                                // Only the settings-receive button ends the exchange here. For
                                // other buttons the data is stored but rcvcmp stays false and the
                                // connection stays open.
                                if (NowBtn == BTN_Set_Rcv)
                                {

                                    rcvcmp = true;
                                    Smsg = "設定受信に成功しました";
                                    Icon_kind = MessageBoxIcon.Asterisk;
                                    this.Invoke(DelSet);
                                }


                            }
                        }

                        break;

                    // The reply to the all-adjustments send. Only ACK or NAK ends the exchange.
                    case "ALTRSFT":

                        if ((btCmd[0] == 'A') && btCmd[1] == 'C' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "調整値全送信に成功しました";
                            Icon_kind = MessageBoxIcon.Asterisk;
                            this.Invoke(DelSet);
                        }
                        else if ((btCmd[0] == 'N') && btCmd[1] == 'A' && (btCmd[2] == 'K'))
                        {
                            rcvcmp = true;
                            Smsg = "ELMEVIO-7082を設定できる状態にしてください";
                            Icon_kind = MessageBoxIcon.Hand;
                        }

                        break;
                }
            }
            catch
            {
                // Any exception ends the exchange. The text is chosen from the button that started
                // it. If no branch matches, Smsg keeps whatever the case had set before the throw,
                // often still empty, and a Hand dialog is still shown.
                rcvcmp = true;
                if (NowBtn == BTN_Usr_Send)
                {
                    Smsg = "ユーザー設定送信に失敗しました";
                }
                else if (NowBtn == BTN_Usr_Rcv)
                {
                    Smsg = "ユーザー設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_EncDec_AllSend)
                {
                    Smsg = "エンコーダー/デコーダー初期設定送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_AllRcv)
                {
                    Smsg = "エンコーダー/デコーダー初期設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_EDID_Send)
                {
                    Smsg = "EDID設定送信に失敗しました";
                }
                else if (NowBtn == BTN_EDID_Rcv)
                {
                    Smsg = "EDID設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_PJ_Send)
                {
                    Smsg = "プロジェクタ設定送信に失敗しました";
                }
                else if (NowBtn == BTN_PJ_Rcv)
                {
                    Smsg = "プロジェクタ設定受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_GetResolution)
                {
                    Smsg = "解像度取得に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_EncDec_InputScanRcv)
                {
                    Smsg = "VGA1,2で解像度自動追従設定時の入力解像度受信に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_Ver_Rcv)
                {
                    Smsg = "バージョン取得に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_EncDec_GetStats)
                {
                    Smsg = "ELMEVIO7082状態取得に失敗しました\n\r本体のプログラムバージョンを確認してください";
                }
                else if (NowBtn == BTN_EncDec_OutKindSend)
                {
                    Smsg = "出力フォーマット送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_OutResoSend)
                {
                    Smsg = "出力解像度送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_OverScanSend)
                {
                    Smsg = "オーバースキャン設定送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_SclAdjustSend)
                {
                    Smsg = "スケーラー機能送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_SclSizeSend)
                {
                    Smsg = "スケーラーサイズ送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_SclAspctSend)
                {
                    Smsg = "スケーラーのアスペクト維持送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_InputAutoSend)
                {
                    Smsg = "入力解像度自動追従送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_InputResoSend)
                {
                    Smsg = "入力解像度送信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_OutKindRcv)
                {
                    Smsg = "出力フォーマット受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_OutResoRcv)
                {
                    Smsg = "出力解像度受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_OverScanRcv)
                {
                    Smsg = "オーバースキャン設定受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_SclAdjustRcv)
                {
                    Smsg = "スケーラー機能受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_SclSizeRcv)
                {
                    Smsg = "スケーラーサイズ受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_SclAspctRcv)
                {
                    Smsg = "スケーラーのアスペクト維持受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_InputAutoRcv)
                {
                    Smsg = "入力解像度自動追従受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_InputResoRcv)
                {
                    Smsg = "入力解像度受信に失敗しました";
                }
                else if (NowBtn == BTN_EncDec_InputScanRcv)
                {
                    Smsg = "VGA1,2自動追従設定の入力解像度受信に失敗しました";
                }
                else if (NowBtn == BTN_HShift_Left || NowBtn == BTN_HShift_Default || NowBtn == BTN_HShift_Right)
                {
                    Smsg = "VGA映像シフト設定送信に失敗しました";
                }
                else if (NowBtn == BTN_Phase_Minus || NowBtn == BTN_Phase_Default || NowBtn == BTN_Phase_Plus)
                {
                    Smsg = "VGA位相設定送信に失敗しました";
                }

                // Every failure uses the Hand icon, so the finally block always shows a dialog
                // after an exception.
                Icon_kind = MessageBoxIcon.Hand;
                // Clears the EDID block counter so a later EDID send starts again at block 0 after
                // a failure in the middle of the transfer.
                nEDIDSETcounter = 0;

            }
            finally
            {
                // Teardown runs only for a finished exchange. After an intermediate step the
                // connection must stay open for the next reply.
                if (rcvcmp)
                {
                    // Any exception from teardown or Invoke is dropped by the empty catch, so it
                    // never leaves this method.
                    try
                    {
                        // Every finished exchange disposes the connection here, whether it
                        // succeeded or failed.
                        DisposeConnection();
                        // The connection-error timer is stopped so that it cannot fire after the
                        // exchange has already been reported.
                        TMR_ConnectError.Enabled = false;
                        if (Icon_kind != MessageBoxIcon.None)
                        {
                            // Copies the locals into the fields of the same name, because DelMessage
                            // runs on the UI thread and reads the fields. Without this copy the
                            // dialog would show stale text.
                            this.Smsg = Smsg;
                            this.Icon_kind = Icon_kind;
                            // Invoke waits for DelMessage to return, so the counter reset below
                            // runs after it.
                            this.Invoke(DelMessage);
                        }
                        // The counter is reset on every finished exchange, including ones
                        // unrelated to EDID, so no transfer resumes at a stale block.
                        nEDIDSETcounter = 0;
                    }
                    catch
                    { }
                }

            }
        }
    }
}
