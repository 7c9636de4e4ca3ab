/*
 * Runs one request/reply exchange with the device over TCP. Data_Send opens a fresh connection,
 * starts a background Receive thread on it, arms the no-reply timer, and then sends the first
 * command, chosen from the pressed button in NowBtn. Receive splits the incoming stream at each CR
 * and hands every reply to AnalyzCommand on the UI thread, but only while that TcpClient is still
 * the one held in Client. DisposeConnection is the one place that closes and clears Client; this
 * ends the reader and makes its late replies be dropped. The other helpers build hex-text payloads
 * from the shared data objects in a fixed field order and parse projector replies back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZenneRo
{
    // ELMEVIO-7082との通信（TCP、コマンド・応答ともCR終端のASCII文字列）
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// Read once when the form is constructed. int.Parse throws if the Port setting is missing
        /// or not a number, so a bad setting stops the form from being created.
        /// </summary>
        private string sHost = ConfigurationManager.AppSettings["Host"];
        private int nPort = int.Parse(ConfigurationManager.AppSettings["Port"]);
        /// <summary>
        /// The current connection. It is replaced on every Data_Send and set to null by
        /// DisposeConnection, and the reader thread compares against it to tell live replies from
        /// stale ones.
        /// </summary>
        private TcpClient Client;

        /// <summary>
        /// 接続して、押されたボタン（NowBtn）の最初のコマンドを送信する
        /// </summary>
        private void Data_Send()
        {
            try
            {
                // Any earlier connection is closed first, so replies from a previous exchange are
                // no longer passed on.
                DisposeConnection();
                Client = new TcpClient();
                // Connect blocks the UI thread until it succeeds or fails; a failure lands in the
                // catch below.
                Client.Connect(sHost, nPort);
                Thread Reader = new Thread(Receive);
                Reader.IsBackground = true;
                // The client is passed as the thread argument, so the reader keeps its own
                // reference after Client is replaced. IsBackground lets the process exit while
                // Read is still blocked.
                Reader.Start(Client);
            }
            catch
            {
                // Clears the half-made client so Client is null after a failed connect; no timer
                // is armed and nothing is sent.
                DisposeConnection();
                MessageBox.Show("ELMEVIO-7082に接続できません。\n接続先と本体の電源を確認してください。", "ELMEVIO-7082コミュニケーションツール", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Armed only after a successful connect. If it fires before being turned off,
            // TMR_ConnectError_Tick drops the connection and reports that there is no reply.
            TMR_ConnectError.Enabled = true;

            // Buttons with no case below, and BTN_EDID_Send, open the exchange with this query.
            string sCmd = "NAME?\r";
            string sData = "";
            switch (NowBtn.Name)
            {
                case "BTN_EDID_Send":
                    // The progress form is reset and shown before sending. Disp_ProgressBar later
                    // moves it to btSel + 1, and it is hidden on the timeout, in Disp_Message, or
                    // in Disp_RcvData once EDID_Sending is 0.
                    FM_EDID.PRB_EDID.Value = 0;
                    FM_EDID.Show();
                    break;
                case "BTN_EncDec_OutKindSend":
                    // Only 0 selects HDMI; any other value, including the initial 2, sends DVI.
                    sCmd = (EncDec_Data.btOut_format_adjust == 0) ? "HDMI\r" : "DVI\r";
                    break;
                case "BTN_EncDec_OutResoSend":
                    // Two-digit zero-padded code; e.g. btOut_size_adjust 5 gives "DISP 05\r".
                    sCmd = "DISP " + EncDec_Data.btOut_size_adjust.ToString("00") + "\r";
                    break;
                case "BTN_EncDec_OverScanSend":
                    // Unlike DISP, this value is not padded: 3 gives "OVER 3\r".
                    sCmd = "OVER " + EncDec_Data.btOver_scan_adjust + "\r";
                    break;
                case "BTN_EncDec_SclAdjustSend":
                    // Only 1 turns scaling on; 0 and the initial 2 both send SCLOFF. ASPON and
                    // SCANON below follow the same rule.
                    sCmd = (EncDec_Data.btScling_adjust == 1) ? "SCLON\r" : "SCLOFF\r";
                    break;
                case "BTN_EncDec_SclSizeSend":
                    sCmd = "SCLSIZE " + EncDec_Data.btScl_size_adjust.ToString("00") + "\r";
                    break;
                case "BTN_EncDec_SclAspctSend":
                    sCmd = (EncDec_Data.btScl_aspct_adjust == 1) ? "ASPON\r" : "ASPOFF\r";
                    break;
                case "BTN_EncDec_InputAutoSend":
                    sCmd = (EncDec_Data.btAuto_input_size_adjust == 1) ? "SCANON\r" : "SCANOFF\r";
                    break;
                case "BTN_EncDec_InputResoSend":
                    sCmd = "RESO " + EncDec_Data.btS_NO_adjust.ToString("00") + "\r";
                    break;
                case "BTN_EncDec_OutKindRcv": sCmd = "FORMAT?\r"; break;
                case "BTN_EncDec_OutResoRcv": sCmd = "DISP?\r"; break;
                case "BTN_EncDec_OverScanRcv": sCmd = "OVER?\r"; break;
                case "BTN_EncDec_SclAdjustRcv": sCmd = "SCL?\r"; break;
                case "BTN_EncDec_SclSizeRcv": sCmd = "SCLSIZE?\r"; break;
                case "BTN_EncDec_SclAspctRcv": sCmd = "ASP?\r"; break;
                case "BTN_EncDec_InputAutoRcv": sCmd = "SCAN?\r"; break;
                case "BTN_EncDec_InputResoRcv": sCmd = "RESO?\r"; break;
                case "BTN_GetResolution": sCmd = "INSIZE?\r"; break;
                case "BTN_EncDec_InputScanRcv": sCmd = "SCANSIZE?\r"; break;
                case "BTN_Ver_Rcv": sCmd = "VER\r"; break;
                case "BTN_EncDec_GetStats": sCmd = "VGAREQ\r"; break;
                case "BTN_EncDec_Save": sCmd = "SAVE\r"; break;
                case "BTN_EncDec_OutSend":
                    // Three settings packed as two hex digits each; e.g. format 0, size 13 and
                    // overscan 1 give "SETENC000D01\r".
                    sCmd = "SETENC" + ToHex(EncDec_Data.btOut_format_adjust, EncDec_Data.btOut_size_adjust, EncDec_Data.btOver_scan_adjust) + "\r";
                    break;
                case "BTN_EncDec_SclSend":
                    sCmd = "SETSCL" + ToHex(EncDec_Data.btScling_adjust, EncDec_Data.btScl_size_adjust, EncDec_Data.btScl_aspct_adjust) + "\r";
                    break;
                case "BTN_EncDec_Vga1Send":
                    // Only two bytes here, auto size then input resolution code; e.g. 1 and 13
                    // give "SETDEC010D\r".
                    sCmd = "SETDEC" + ToHex(EncDec_Data.btAuto_input_size_adjust, EncDec_Data.btS_NO_adjust) + "\r";
                    break;
                case "BTN_HShift_Left": sCmd = "HSHIFT -\r"; break;
                case "BTN_HShift_Default": sCmd = "HSHIFT 0\r"; break;
                case "BTN_HShift_Right": sCmd = "HSHIFT +\r"; break;
                case "BTN_Phase_Minus": sCmd = "ISOU -\r"; break;
                case "BTN_Phase_Default": sCmd = "ISOU 0\r"; break;
                case "BTN_Phase_Plus": sCmd = "ISOU +\r"; break;
                case "BTN_tracking_Up": sCmd = "TRASEND0\r"; break;
                case "BTN_tracking_Down": sCmd = "TRASEND1\r"; break;
                case "button1": sCmd = "TRASEND2\r"; break;
                case "BTN_screen_position_L": sCmd = "SCRSEND0\r"; break;
                case "BTN_screen_position_R": sCmd = "SCRSEND1\r"; break;
                case "button2": sCmd = "SCRSEND2\r"; break;
                case "BTN_Set_AllAdjSend":
                    // SETSENDと同様に、状態名の後ろにデータを付けて送信する
                    sCmd = "ALTRSFT";
                    // Six bytes, three tracking values then three screen-position values; e.g.
                    // {1,2,3} and {4,5,6} give "010203040506\r".
                    sData = ToHex(Set_Data.trckng_kobetsu) + ToHex(Set_Data.scrn_pston_kobetsu) + "\r";
                    break;
            }
            // NowSendCmd keeps sCmd without sData, so for BTN_Set_AllAdjSend it holds only
            // "ALTRSFT".
            NowSendCmd = sCmd;
            // Sent on the connection opened above. A write error is not caught here and propagates
            // to the caller.
            SendCommand(CreateCommand(sCmd + sData));
        }

        // 受信スレッド：CRまでを1応答としてUIスレッドのAnalyzCommandへ渡す
        private void Receive(object oClient)
        {
            // Uses the client it was started with, not the Client field, which may already point
            // to a newer connection.
            TcpClient Tc = (TcpClient)oClient;
            // Buf carries an unfinished reply across reads, because one Read can end mid-reply or
            // hold several replies. E.g. reads "VER 1." then "2\rOK\r" give the replies "VER
            // 1.2\r" and "OK\r".
            List<byte> Buf = new List<byte>();
            byte[] btRcv = new byte[1024];
            try
            {
                NetworkStream Ns = Tc.GetStream();
                int iLen;
                // Read returns 0 when the peer closes and throws when the client is closed
                // locally. Either way the loop ends, the catch swallows the error, and any bytes
                // after the last CR are dropped.
                while ((iLen = Ns.Read(btRcv, 0, btRcv.Length)) > 0)
                {
                    for (int i = 0; i < iLen; i++)
                    {
                        Buf.Add(btRcv[i]);
                        if (btRcv[i] == 0x0D)
                        {
                            // Copied to a new array, CR included, because Buf is cleared and
                            // reused; each callback captures its own btCmd.
                            byte[] btCmd = Buf.ToArray();
                            // BeginInvoke queues the reply without waiting, so the reader keeps
                            // reading. The Tc == Client test runs later on the UI thread, against
                            // whatever Client holds at that time.
                            Buf.Clear();
                            // 切断済みの接続の応答は捨てる
                            BeginInvoke((MethodInvoker)delegate { if (Tc == Client) AnalyzCommand(btCmd); });
                        }
                    }
                }
            }
            catch { }
        }

        private byte[] CreateCommand(string sCmd)
        {
            // ASCII encoding; any non-ASCII character is sent as '?'.
            return Encoding.ASCII.GetBytes(sCmd);
        }

        private void SendCommand(byte[] btCmd)
        {
            // Expects Client to be connected; with Client null this throws.
            Client.GetStream().Write(btCmd, 0, btCmd.Length);
        }

        // 受信データ（CR終端）を文字列にする
        private string Change2_1byte(byte[] btCmd)
        {
            // Each byte maps to one character and every trailing CR is removed; e.g. "OK\r" gives
            // "OK".
            return Encoding.ASCII.GetString(btCmd).TrimEnd('\r');
        }

        private void DisposeConnection()
        {
            // Does nothing when Client is already null, so it can be called repeatedly.
            if (Client != null)
            {
                // Closing ends the reader's blocked Read, and nulling Client makes any queued
                // replies fail the Tc == Client test.
                Client.Close();
                Client = null;
            }
        }

        private void TMR_ConnectError_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick fires once and does not repeat while the modal message
            // box is open.
            TMR_ConnectError.Enabled = false;
            DisposeConnection();
            // Clears the EDID send state; EDID_Sending being 0 is also what lets Disp_RcvData hide
            // the progress form.
            nEDIDSETcounter = 0;
            EDID_Sending = 0;
            if (FM_EDID.Visible) FM_EDID.Hide();
            MessageBox.Show("ELMEVIO-7082から応答がありません。\n接続を確認してください。", "ELMEVIO-7082コミュニケーションツール", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private string ToHex(params byte[] btData)
        {
            string command = "";
            foreach (byte bt in btData)
            {
                // Each byte becomes two uppercase hex digits, in argument order; e.g. (0, 13, 255)
                // gives "000DFF", and an empty array gives an empty string.
                command = command + bt.ToString("X2");
            }
            return command;
        }

        // エンコーダ／デコーダデータ作成（SetRcvData_EncDecと同じ順）
        private string CreateCommand_EncDecTData()
        {
            // 32 bytes as 64 hex digits plus CR, in this order: 7 single values, btSDI_out row by
            // row, the two gain bytes, the two SDI audio bytes, the three overscan bytes, 6 more
            // single values, then the 8 dummy bytes.
            return ToHex(EncDec_Data.btOut_size, EncDec_Data.btOut_format, EncDec_Data.btScl_aspct, EncDec_Data.btHDCP_kind,
                EncDec_Data.btHDCP_mask, EncDec_Data.btHDCP_retry, EncDec_Data.btHDMI_av_out,
                EncDec_Data.btSDI_out[0, 0], EncDec_Data.btSDI_out[0, 1], EncDec_Data.btSDI_out[1, 0], EncDec_Data.btSDI_out[1, 1])
                + ToHex(EncDec_Data.btLine_gain) + ToHex(EncDec_Data.btSDI_av_out) + ToHex(EncDec_Data.btOver_scan)
                + ToHex(EncDec_Data.btOff_color, EncDec_Data.btEDID_GetTime, EncDec_Data.btHDMIOUT_SELECT,
                EncDec_Data.btHDCP_OnOff_1, EncDec_Data.btHDCP_OnOff_2, EncDec_Data.btHDCP_OnOff_3)
                + ToHex(EncDec_Data.btDummy) + "\x0D";
        }

        // EDIDデータ作成（ブロック番号と選択値）
        private string CreateCommand_EDIDData()
        {
            // Two bytes, the block number then its selection; e.g. btSel 2 with btEDID_sel[2] 5
            // gives "0205\r". btSel must be 0 to 8 to index the 9-entry array.
            return ToHex(EDID_Data.btSel, EDID_Data.btEDID_sel[EDID_Data.btSel]) + "\x0D";
        }

        // 設定データ作成（SetRcvData_Setと同じ順）
        private string CreateCommand_SetData()
        {
            // 29 bytes as 58 hex digits plus CR. The SDI values go H4 down to H1, then V4 down to
            // V1, and bttra_no and btscreen_no are not sent.
            return ToHex(Set_Data.btvideo_select, Set_Data.btauto_scan, Set_Data.btresolution, Set_Data.bttracking,
                Set_Data.btscreen_position, Set_Data.btscaler_on, Set_Data.btscaler_asp, Set_Data.btscaler,
                Set_Data.btvol_input, Set_Data.bteco_mode, Set_Data.btsend_232c, Set_Data.btHDMI_edid_write, Set_Data.btVGA_edid_write)
                + ToHex(Set_Data.trckng_kobetsu) + ToHex(Set_Data.scrn_pston_kobetsu)
                + ToHex(Set_Data.btSDI_H4, Set_Data.btSDI_H3, Set_Data.btSDI_H2, Set_Data.btSDI_H1,
                Set_Data.btSDI_V4, Set_Data.btSDI_V3, Set_Data.btSDI_V2, Set_Data.btSDI_V1, Set_Data.btana_input_sta, Set_Data.btana_um_no)
                + "\x0D";
        }

        // プロジェクタデータ作成（選択中のOUT）
        private string CreateCommand_PJData()
        {
            // PJNum picks one of the four PJ_Data entries, so only the selected output is sent.
            return ToHex(PJ_Data[PJNum].btMkcd, PJ_Data[PJNum].btKansi_cd) + "\x0D";
        }

        // プロジェクタデータ受信データ格納処理
        private void SetRcvData_PJ(string RcvCmd)
        {
            // Reads the first four characters as two hex bytes; e.g. "1A05" gives 26 and 5.
            // Shorter input throws ArgumentOutOfRangeException and non-hex text throws
            // FormatException. If only the second byte fails, btMkcd has already been stored.
            PJ_Data[PJNum].btMkcd = Convert.ToByte(RcvCmd.Substring(0, 2), 16);
            PJ_Data[PJNum].btKansi_cd = Convert.ToByte(RcvCmd.Substring(2, 2), 16);
        }
    }
}
