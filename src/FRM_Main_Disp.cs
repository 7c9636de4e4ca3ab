/*
 * Holds the form's shared state and drives the screen. The constructor builds the resolution lists
 * and the 2 x 11 grid of projector command boxes, then paints every tab from the data objects.
 * SetBtnView and SetCmbView turn each stored byte into a text or selection plus a colour, and the
 * per-tab DataSet methods call them. Disp_RcvData repaints everything after a reply and first
 * removes the "No Data" items from the group named by nCmbErase. The handlers record the pressed
 * button in NowBtn before Data_Send, restore defaults, or change stored values, and the file
 * writers save the same byte order that is sent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZenneRo
{
    // 画面表示、各タブの共通ボタン、ファイル書込み
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// Created once with the form and shared with the communication code, which reads and fills
        /// them in place.
        /// </summary>
        private US_Data US_Data = new US_Data();
        private EncDec_Data EncDec_Data = new EncDec_Data();
        private EDID_Data EDID_Data = new EDID_Data();
        private Set_Data Set_Data = new Set_Data();
        /// <summary>
        /// Four outputs, indexed by PJNum.
        /// </summary>
        private PJ_Data[] PJ_Data = { new PJ_Data(), new PJ_Data(), new PJ_Data(), new PJ_Data() };
        private FM_EDID FM_EDID = new FM_EDID();
        private eToolType nToolType = eToolType.N;

        private ComboBox[,] CMB_PjCmd_Ary_Out;
        /// <summary>
        /// NowBtn is the button whose command Data_Send sends; LightBtn is the button that
        /// TMR_Light_Tick turns grey again.
        /// </summary>
        private Button NowBtn, LightBtn;
        private string NowSendCmd = "";
        /// <summary>
        /// nCmbErase names the group of boxes whose "No Data" item the next Disp_RcvData removes; 0
        /// means none.
        /// </summary>
        private int PJNum, nEDIDSETcounter, EDID_Sending, nCmbErase;
        private string sVersion = "", sFPGAVer = "", sFPGAVer2 = "", sKEYVer = "", sTra = "", sScr = "", sSDI_H = "", sSDI_V = "", Smsg = "";
        private MessageBoxIcon Icon_kind;
        private MethodInvoker DelSet, DelMessage, DelProgressBar;

        public FRM_Main()
        {
            // Must run first, because the code below uses designer-created controls such as
            // TAB_Mente.
            InitializeComponent();

            // 解像度の一覧（出力解像度は32:自動を追加）
            foreach (ComboBox Cmb in new ComboBox[] { CMB_Out_size, CMB_Out_size_adjust, CMB_S_NO_VGA1, CMB_S_NO_VGA2, CMB_Slt_Input_adjust, CMB_resolution })
            {
                Cmb.Items.AddRange(EncDec_Data.sResoList);
                // Only the output size list gets "自動", at index 32, so "No Data" sits at 33 there
                // and at 32 in the other boxes.
                if (Cmb == CMB_Out_size) Cmb.Items.Add("自動");
                Cmb.Items.Add("No Data");
            }

            // PJコマンド（OUT1、OUT2 × 11）
            CMB_PjCmd_Ary_Out = new ComboBox[2, 11];
            for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(0); i++)
            {
                for (int j = 0; j < CMB_PjCmd_Ary_Out.GetLength(1); j++)
                {
                    ComboBox Cmb = new ComboBox();
                    Cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    Cmb.Name = "CMB_PjCmd_Out" + (i + 1) + "_" + j;
                    // Laid out as a grid: box [i, j] sits at x = 120 + 98j, y = 316 + 28i; e.g.
                    // [1, 3] sits at (414, 344).
                    Cmb.Location = new Point(120 + j * 98, 316 + i * 28);
                    Cmb.Size = new Size(94, 24);
                    // Eight items: index 6 is "なし" and index 7 is "No Data", matching the 7 that
                    // US_Data puts in btPj_cmd.
                    Cmb.Items.AddRange(new object[] { "コマンド1", "コマンド2", "コマンド3", "コマンド4", "コマンド5", "コマンド6", "なし", "No Data" });
                    // The OUT1 and OUT2 rows get separate handlers.
                    if (i == 0) Cmb.SelectionChangeCommitted += new EventHandler(CMB_PJCmd_SelectionChangeCommitted);
                    else Cmb.SelectionChangeCommitted += new EventHandler(CMB_PJCmd_Out2_SelectionChangeCommitted);
                    TAB_Mente.Controls.Add(Cmb);
                    CMB_PjCmd_Ary_Out[i, j] = Cmb;
                }
            }

            DelSet = new MethodInvoker(Disp_RcvData);
            DelMessage = new MethodInvoker(Disp_Message);
            DelProgressBar = new MethodInvoker(Disp_ProgressBar);

            // Setting the index in code does not raise SelectionChangeCommitted, and PJNum is
            // already 0.
            CMB_PJ_Out.SelectedIndex = 0;
            // Paints every tab with the initial "No Data" values.
            UserDataSet();
            EncDecDataSet();
            EDIDDataSet();
            SetDataSet();
            PJDataSet();
        }

        // 値の表示：既定値は緑、変更値はピンク、2は橙（3状態のとき）、範囲外は黄色のNo Data
        private void SetBtnView(Button Btn, byte btValue, byte btDefault, params string[] sText)
        {
            // sText holds the real choices, and a value at or past its length shows "No Data". The
            // default test comes before the 2 test, and a two-text button never reaches the orange
            // case. E.g. with texts "0", "1", "2" and default 0: 1 is pink, 2 is orange, and 3 is
            // yellow "No Data".
            if (btValue < sText.Length)
            {
                Btn.Text = sText[btValue];
                if (btValue == btDefault) Btn.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                else if (btValue == 2) Btn.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
                else Btn.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            }
            else
            {
                Btn.Text = "No Data";
                Btn.BackColor = Color.Yellow;
            }
        }

        private void SetCmbView(ComboBox Cmb, byte btValue, byte btDefault, int iCount)
        {
            // The selection is checked against the list length, and the colour against iCount, the
            // number of real choices. E.g. CMB_Out_size with default 1 and iCount 33: 1 is green,
            // 32 ("自動") is pink, and 33 selects "No Data" in yellow. Once "No Data" is removed, 33
            // is past the list and the box is left with no selection, still yellow.
            Cmb.SelectedIndex = (btValue < Cmb.Items.Count) ? btValue : -1;
            if (btValue == btDefault) Cmb.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            else if (btValue < iCount) Cmb.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            else Cmb.BackColor = Color.Yellow;
        }

        private void RemoveNoData(params ComboBox[] Cmbs)
        {
            foreach (ComboBox Cmb in Cmbs)
            {
                // Removing an item that is not present does nothing, so a group can be cleared
                // more than once.
                Cmb.Items.Remove("No Data");
            }
        }

        /// <summary>
        /// メンテナンス画面表示：1出力11入力ではOUT2のPJコマンドは使わない
        /// </summary>
        private void MenteDataSet()
        {
            for (int j = 0; j < CMB_PjCmd_Ary_Out.GetLength(1); j++)
            {
                // Only a stored 1 disables the OUT2 row; the boxes are disabled, not cleared.
                CMB_PjCmd_Ary_Out[1, j].Enabled = (US_Data.btSousa_mode != 1);
            }
        }

        /// <summary>
        /// エンコーダ／デコーダ画面表示
        /// </summary>
        private void EncDecDataSet()
        {
            // An exception at any step skips the remaining updates and is swallowed.
            try
            {
                // Arguments are value, default and number of real choices; the output resolution
                // has 33 because "自動" counts as a choice.
                SetCmbView(CMB_Out_size, EncDec_Data.btOut_size, 1, 33);
                SetBtnView(BTN_Out_format, EncDec_Data.btOut_format, 0, "HDMI", "DVI");
                SetBtnView(BTN_Scl_aspct, EncDec_Data.btScl_aspct, 0, "OFF", "ON");
                SetBtnView(BTN_HDCP_kind, EncDec_Data.btHDCP_kind, 1, "0", "1");
                SetCmbView(CMB_HDCP_mask, EncDec_Data.btHDCP_mask, 0, 2);
                SetBtnView(BTN_HDCP_retry, EncDec_Data.btHDCP_retry, 0, "OFF", "ON");
                SetCmbView(CMB_HDMI_av_out, EncDec_Data.btHDMI_av_out, 0, 4);
                SetCmbView(CMB_SDI_out1_1, EncDec_Data.btSDI_out[0, 0], 0, 2);
                SetCmbView(CMB_SDI_out1_2, EncDec_Data.btSDI_out[0, 1], 0, 2);
                SetCmbView(CMB_SDI_out2_1, EncDec_Data.btSDI_out[1, 0], 1, 2);
                SetCmbView(CMB_SDI_out2_2, EncDec_Data.btSDI_out[1, 1], 1, 2);
                SetCmbView(CMB_Line_gain1, EncDec_Data.btLine_gain[0], 0, 3);
                SetCmbView(CMB_Line_gain2, EncDec_Data.btLine_gain[1], 0, 3);
                SetCmbView(CMB_btSDI_av_out1, EncDec_Data.btSDI_av_out[0], 0, 4);
                SetCmbView(CMB_btSDI_av_out2, EncDec_Data.btSDI_av_out[1], 0, 4);
                // Three-text buttons, so 2 shows orange when it is not the default.
                SetBtnView(BTN_Over_scan_1, EncDec_Data.btOver_scan[0], 0, "0", "1", "2");
                SetBtnView(BTN_Over_scan_2, EncDec_Data.btOver_scan[1], 0, "0", "1", "2");
                SetBtnView(BTN_Over_scan_3, EncDec_Data.btOver_scan[2], 0, "0", "1", "2");
                SetCmbView(CMB_Off_color, EncDec_Data.btOff_color, 0, 4);
                SetCmbView(CMB_EDID_GetTime, EncDec_Data.btEDID_GetTime, 0, 6);
                SetBtnView(BTN_HDMIOUT_SELECT, EncDec_Data.btHDMIOUT_SELECT, 0, "0", "1");
                SetBtnView(BTN_HDCP_OnOff_1, EncDec_Data.btHDCP_OnOff_1, 0, "OFF", "ON");
                SetBtnView(BTN_HDCP_OnOff_2, EncDec_Data.btHDCP_OnOff_2, 0, "OFF", "ON");
                SetBtnView(BTN_HDCP_OnOff_3, EncDec_Data.btHDCP_OnOff_3, 0, "OFF", "ON");

                // 個別調整値
                SetCmbView(CMB_Out_format_adjust, EncDec_Data.btOut_format_adjust, 0, 2);
                // 32 choices here, because this list has no "自動".
                SetCmbView(CMB_Out_size_adjust, EncDec_Data.btOut_size_adjust, 1, 32);
                SetCmbView(CMB_Over_scan_adjust, EncDec_Data.btOver_scan_adjust, 0, 3);
                SetCmbView(CMB_Scling_adjust, EncDec_Data.btScling_adjust, 0, 2);
                SetCmbView(CMB_Scl_size_adjust, EncDec_Data.btScl_size_adjust, 0, 16);
                SetCmbView(CMB_Scl_aspct_adjust, EncDec_Data.btScl_aspct_adjust, 0, 2);
                SetCmbView(CMB_Auto_input_size_adjust, EncDec_Data.btAuto_input_size_adjust, 0, 2);
                SetCmbView(CMB_Slt_Input_adjust, EncDec_Data.btS_NO_adjust, 0, 32);

                LBL_GetFormat.Text = EncDec_Data.sGetFormat;
                LBL_GetResolution.Text = EncDec_Data.sGetResolution;
                LBL_Get1.Text = EncDec_Data.sGet1;
                LBL_Get2.Text = EncDec_Data.sGet2;
                LBL_Get3.Text = EncDec_Data.sGet3;
                LBL_Reso.Text = EncDec_Data.sReso;
                // E.g. 0 shows "VGA-1", 2 shows "VGA-3", and the initial 3 leaves the label blank.
                LBL_VGA_Select.Text = (EncDec_Data.btVGA_Select < 3) ? "VGA-" + (EncDec_Data.btVGA_Select + 1) : "";
            }
            catch
            {
            }
        }

        // 出力解像度の文字列からコードを求める
        private int GetIndex_EncDecCmb(string sText)
        {
            for (int i = 0; i < EncDec_Data.sResoList.Length; i++)
            {
                // Needs an exact match with a list entry. The code comes from the two digits
                // inside the brackets; e.g. "[27]1280x720p50" gives 27.
                if (EncDec_Data.sResoList[i] == sText) return int.Parse(sText.Substring(1, 2));
            }
            // Any other text, such as "自動" or "No Data", keeps the stored btOut_size.
            return EncDec_Data.btOut_size;
        }

        /// <summary>
        /// EDID画面表示
        /// </summary>
        private void EDIDDataSet()
        {
            // Box order matches the btEDID_sel indexes and the block numbers sent by
            // CreateCommand_EDIDData.
            ComboBox[] Cmbs = { CMB_HDMI1_EDID, CMB_HDMI2_EDID, CMB_HDMI3_EDID, CMB_HDMI4_EDID, CMB_HDMI5_EDID, CMB_HDMI6_EDID, CMB_VGA1_EDID, CMB_VGA2_EDID, CMB_VGA3_EDID };
            for (int i = 0; i < Cmbs.Length; i++)
            {
                SetCmbView(Cmbs[i], EDID_Data.btEDID_sel[i], 1, 17);
            }
        }

        /// <summary>
        /// 設定画面表示
        /// </summary>
        private void SetDataSet()
        {
            // Each box's real-choice count equals the value that Set_Data starts with, so an
            // untouched setting shows "No Data" in yellow.
            SetCmbView(CMB_resolution, Set_Data.btresolution, 0, 32);
            SetCmbView(CMB_scaler, Set_Data.btscaler, 0, 16);
            SetCmbView(CMB_HDMI_edid_write, Set_Data.btHDMI_edid_write, 0, 3);
            SetCmbView(CMB_VGA_edid_write, Set_Data.btVGA_edid_write, 0, 3);
        }

        /// <summary>
        /// プロジェクタ画面表示（選択中のOUT）
        /// </summary>
        private void PJDataSet()
        {
            // Shown in decimal, e.g. 26, not the hex "1A" used on the wire.
            LBL_PJ_Mkcd.Text = PJ_Data[PJNum].btMkcd.ToString();
            LBL_PJ_Kansi_cd.Text = PJ_Data[PJNum].btKansi_cd.ToString();
        }

        private void SetPJAckFormInit()
        {
            // Blanks the projector labels; PJDataSet shows the stored values instead.
            LBL_PJ_Mkcd.Text = "";
            LBL_PJ_Kansi_cd.Text = "";
        }

        // DelSet：受信後の画面更新
        private void Disp_RcvData()
        {
            // Groups: 1 is the user, maintenance and setting boxes plus the command grid; 2 the
            // encoder/decoder boxes; 3 the adjustment boxes; 4 the EDID boxes. Items are removed
            // before the repaint, so the stored values select real entries.
            if (nCmbErase == 1)
            {
                RemoveNoData(CMB_Off, CMB_Out1, CMB_Out2, CMB_Lansu, CMB_Vol_Sel_1, CMB_Vol_Sel_2, CMB_Vol_Sel_3,
                    CMB_Off_Djgital, CMB_Off_Analog, CMB_Off_SDI, CMB_resolution, CMB_scaler, CMB_HDMI_edid_write, CMB_VGA_edid_write);
                foreach (ComboBox Cmb in CMB_PjCmd_Ary_Out) Cmb.Items.Remove("No Data");
            }
            else if (nCmbErase == 2)
            {
                RemoveNoData(CMB_Out_size, CMB_HDCP_mask, CMB_HDMI_av_out, CMB_SDI_out1_1, CMB_SDI_out1_2, CMB_SDI_out2_1, CMB_SDI_out2_2,
                    CMB_Line_gain1, CMB_Line_gain2, CMB_btSDI_av_out1, CMB_btSDI_av_out2, CMB_Off_color, CMB_EDID_GetTime);
            }
            else if (nCmbErase == 3)
            {
                RemoveNoData(CMB_Out_size_adjust, CMB_Scl_size_adjust, CMB_Slt_Input_adjust);
            }
            else if (nCmbErase == 4)
            {
                RemoveNoData(CMB_HDMI1_EDID, CMB_HDMI2_EDID, CMB_HDMI3_EDID, CMB_HDMI4_EDID, CMB_HDMI5_EDID, CMB_HDMI6_EDID, CMB_VGA1_EDID, CMB_VGA2_EDID, CMB_VGA3_EDID);
            }
            // Cleared so each removal runs only once per request.
            nCmbErase = 0;

            // Repaints every tab, not only the one the reply belongs to.
            UserDataSet();
            EncDecDataSet();
            EDIDDataSet();
            SetDataSet();
            PJDataSet();
            // Version texts are trimmed; the SDI, tracking and screen strings are shown unchanged.
            LBL_Version.Text = sVersion.Trim();
            LBL_Ver.Text = sVersion.Trim();
            LBL_KEYVersion.Text = sKEYVer.Trim();
            LBL_FPGAVer.Text = sFPGAVer.Trim();
            LBL_SDI_H.Text = sSDI_H;
            LBL_SDI_V.Text = sSDI_V;
            LBL_Tra.Text = sTra;
            LBL_Scr.Text = sScr;
            // The EDID progress form stays up while EDID_Sending is non-zero, so it remains
            // visible across the blocks of one send.
            if (EDID_Sending == 0 && FM_EDID.Visible) FM_EDID.Hide();
        }

        // DelMessage：結果のメッセージ（やり取りの終わり）
        private void Disp_Message()
        {
            // Hides the progress form first, so a result message always ends an EDID send; Smsg
            // and Icon_kind must be set before this runs.
            if (FM_EDID.Visible) FM_EDID.Hide();
            MessageBox.Show(Smsg, "ELMEVIO-7082コミュニケーションツール", MessageBoxButtons.OK, Icon_kind);
        }

        // DelProgressBar：EDID送信の進み具合
        private void Disp_ProgressBar()
        {
            // btSel is the 0-based block index, so after block 8 the bar shows 9.
            FM_EDID.PRB_EDID.Value = EDID_Data.btSel + 1;
        }

        private void TMR_Light_Tick(object sender, EventArgs e)
        {
            // One-shot: restores LightBtn to grey and stops the timer.
            LightBtn.BackColor = Color.DarkGray;
            TMR_Light.Enabled = false;
        }

        /// <summary>
        /// ユーザー・メンテナンス・設定・プロジェクタタブのボタン
        /// </summary>
        private void Page_Button_Click(object sender, EventArgs e)
        {
            Button NewBtn = (Button)sender;
            // Must be set before Data_Send, which picks its command from NowBtn.Name.
            NowBtn = NewBtn;
            // Any exception from the handlers below, including connect or write errors from
            // Data_Send, is swallowed here.
            try
            {
                switch (NewBtn.Name)
                {
                    // These buttons all start an exchange; Data_Send decides the first command.
                    // Buttons without their own case there, such as BTN_Usr_Rcv or BTN_PJ_Send,
                    // begin with "NAME?".
                    case "BTN_Usr_Rcv":
                    case "BTN_Usr_Send":
                    case "BTN_Set_Rcv":
                    case "BTN_Set_Send":
                    case "BTN_tracking_Up":
                    case "BTN_tracking_Down":
                    case "button1":
                    case "BTN_screen_position_L":
                    case "BTN_screen_position_R":
                    case "button2":
                    case "BTN_Set_AllAdjSend":
                    case "BTN_PJ_Rcv":
                    case "BTN_PJ_Send":
                        Data_Send();
                        break;
                    case "BTN_File_Slt":
                    case "BTN_Mente_File_Slt":
                    case "BTN_Set_File_Slt":
                    case "BTN_PJ_File_Slt":
                        File_Select();
                        break;
                    case "BTN_PJ_File_Save":
                        File_Save();
                        break;
                    case "BTN_Usr_Default":
                    case "BTN_Mente_Default":
                    case "BTN_Set_Default":
                        // Cancel leaves everything unchanged.
                        if (MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ELMEVIO-7082", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            // The break inside this block leaves the switch, so the setting
                            // default skips the user and maintenance steps below.
                            if (NewBtn == BTN_Set_Default)
                            {
                                Default_Set();
                                RemoveNoData(CMB_resolution, CMB_scaler, CMB_HDMI_edid_write, CMB_VGA_edid_write);
                                SetDataSet();
                                break;
                            }
                            if (NewBtn == BTN_Usr_Default)
                            {
                                Default_Usr();
                                RemoveNoData(CMB_Off, CMB_Out1, CMB_Out2, CMB_Lansu, CMB_Vol_Sel_1, CMB_Vol_Sel_2, CMB_Vol_Sel_3);
                            }
                            else
                            {
                                Default_Mainte();
                            }
                            // Both the user and maintenance defaults remove "No Data" from these
                            // boxes and from the command grid before repainting.
                            RemoveNoData(CMB_Off_Djgital, CMB_Off_Analog, CMB_Off_SDI);
                            foreach (ComboBox Cmb in CMB_PjCmd_Ary_Out) Cmb.Items.Remove("No Data");
                            UserDataSet();
                        }
                        break;
                }
            }
            catch (Exception) { }
        }

        // 設定タブのセレクト
        private void CMB_Set_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox NowCMB = (ComboBox)sender;
            switch (NowCMB.Name)
            {
                case "CMB_resolution":
                    // A real choice removes "No Data" for good. E.g. picking 13 drops the item and
                    // stores 13, while picking "No Data" (index 32) keeps it and stores 32.
                    if (CMB_resolution.SelectedIndex < 32) { CMB_resolution.Items.Remove("No Data"); }
                    Set_Data.btresolution = (byte)CMB_resolution.SelectedIndex;
                    break;
                case "CMB_scaler":
                    if (CMB_scaler.SelectedIndex < 16) { CMB_scaler.Items.Remove("No Data"); }
                    Set_Data.btscaler = (byte)CMB_scaler.SelectedIndex;
                    break;
                case "CMB_HDMI_edid_write":
                    if (CMB_HDMI_edid_write.SelectedIndex < 3) { CMB_HDMI_edid_write.Items.Remove("No Data"); }
                    Set_Data.btHDMI_edid_write = (byte)CMB_HDMI_edid_write.SelectedIndex;
                    break;
                case "CMB_VGA_edid_write":
                    if (CMB_VGA_edid_write.SelectedIndex < 3) { CMB_VGA_edid_write.Items.Remove("No Data"); }
                    Set_Data.btVGA_edid_write = (byte)CMB_VGA_edid_write.SelectedIndex;
                    break;
            }
            // Repaints so the colour follows the new value.
            SetDataSet();
        }

        private void CMB_PJ_Out_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Switches which of the four outputs is shown, sent and saved.
            PJNum = CMB_PJ_Out.SelectedIndex;
            PJDataSet();
        }

        /// <summary>
        /// .usrファイル書込み：1行目「ELMEVIO-7082」、以降FileDataSetの順に1行1値（10進）
        /// </summary>
        private void FileDataWrite_Usr_Mnt_Encdec(string FileName)
        {
            // 送信データと同じ並びなので、16進2文字ずつを10進で書く
            string sData = CreateCommand_USMTData().TrimEnd('\r') + CreateCommand_EncDecTData().TrimEnd('\r') + ToHex(EDID_Data.btEDID_sel);
            using (StreamWriter sw = new StreamWriter(FileName, false, Encoding.Default))
            {
                // Written before the values, so values start on the second line.
                sw.WriteLine("ELMEVIO-7082");
                for (int i = 0; i < sData.Length; i += 2)
                {
                    sw.WriteLine(Convert.ToByte(sData.Substring(i, 2), 16));
                }
            }
        }

        /// <summary>
        /// .elmevioファイル書込み：選択中のOUTのデータ、1行1値
        /// </summary>
        private void FileDataWrite_PJ(string FileName)
        {
            using (StreamWriter sw = new StreamWriter(FileName, false, Encoding.Default))
            {
                // Decimal, btMkcd then btKansi_cd, the order in which PJFileDataSet reads them
                // back.
                sw.WriteLine(PJ_Data[PJNum].btMkcd);
                sw.WriteLine(PJ_Data[PJNum].btKansi_cd);
            }
        }

        private void PJFileDataSet(System.Collections.ArrayList FileList)
        {
            // Loads into the currently selected output, whichever output the file came from. Each
            // line must be a decimal number from 0 to 255, or byte.Parse throws; if only the
            // second line fails, btMkcd has already changed.
            PJ_Data[PJNum].btMkcd = byte.Parse((String)FileList[0]);
            PJ_Data[PJNum].btKansi_cd = byte.Parse((String)FileList[1]);
        }
    }
}
