using System;
using System.Windows.Forms;

namespace ZenneRo
{
    // ユーザーデータ、編集系処理
	public partial class FRM_Main : System.Windows.Forms.Form
	{
        // ユーザーデータ初値セット
        private void Default_Usr()
        {
            // Blanks the version and file-name labels so the reset values below do not sit beside
            // text that described some earlier data.
            LBL_Version.Text = "";
            LBL_KEYVersion.Text = "";
            LBL_File_Name.Text = "";

            // The same eight labels are blanked by Default_Set, so either reset leaves the status
            // area empty.
            LBL_Ver.Text = "";
            LBL_FPGAVer.Text = "";
            LBL_AnaEDIDVer.Text = "";
            LBL_DigEDIDVer.Text = "";
            LBL_SDI_H.Text = "";
            LBL_SDI_V.Text = "";
            LBL_Tra.Text = "";
            LBL_Scr.Text = "";

            // Most fields reset to 0x00, but btOn_blink, btAll_vol_ei, btSaisho_chg, btPower_dly
            // and btAna_oto_mode reset to 0x01, btPj_cmd resets to 0x06 and btVol_sel gets its own
            // values. CreateCommand_USMTData sends exactly these values if nothing is read or
            // loaded afterward.
            US_Data.btPj_use = 0x00;
            // 機種トランスミッター選択（0：輸出・oled RGB030A-01、1：国内・LCD LTPS4.6''）
            for (int i = 0; i < US_Data.btPj_ctl_mode.Length; i++)
            {
                US_Data.btPj_ctl_mode[i] = 0x00;
            }
            US_Data.btLansu = 0x00;               // ランプ制御方式
            US_Data.btSousa_mode = 0x00;          // オート・マニュアル設定値
            US_Data.btStandby = 0x00;             // 待ち受け時の動作
            US_Data.btPower_link = 0x00;          // プロジェクターと連動
            US_Data.btOff = 0x00;                 // 電源スイッチがOFFとき
            US_Data.btPwrcon_timing = 0x00;       // パワー制御ユニット起動タイミング
            US_Data.btPj_off_mode = 0x00;         // プロジェクターOFFシーケンス制御
            US_Data.btOn_blink = 0x01;            // Ｐｏｗｅｒ ｏｎランプ点滅
            US_Data.btInchg_link = 0x00;          // チャンネル変更連動
            for (int i = 0; i < US_Data.btOption_link.Length; i++)
            {
                US_Data.btOption_link[i] = 0x00;   // オプション連動
            }
            US_Data.btKey_lock = 0x00;            // キーロック機能

            for (int i = 0; i < US_Data.btLast_mem.Length; i++)
            {
                US_Data.btLast_mem[i] = 0x00;         // 最終動作時の映像入力メモリー
            }
            for (int i = 0; i < US_Data.btIni_ch.Length; i++)
            {
                US_Data.btIni_ch[i] = 0x00;           // 映像入力初期値
            }
            US_Data.btExt_power = 0x00;           // 外部電源ユニット制御方式
            US_Data.btStandby_led = 0x00;         // 待ち時動作Power on LED
            US_Data.btAll_vol_ei = 0x01;          // 音量/イコライザ一括セット
            for (int i = 0; i < US_Data.btOption_ctl1.Length; i++)
            {
                US_Data.btOption_ctl1[i] = 0x00;    // オプションオンオフ機能
            }
            for (int i = 0; i < US_Data.btSaisho_chg.Length; i++)
            {
                US_Data.btSaisho_chg[i] = 0x01;       // 起動後初回信号チェック
            }
            US_Data.btOff_led = 0x00;             // シャットオフ警告ＬＥＤ点滅
            for (int i = 0; i < US_Data.btEnc_Lock.Length; i++)
            {
                US_Data.btEnc_Lock[i] = 0x00;        // エンコーダロック
            }
            // Both dimensions come from GetLength, so the nested loops clear every element of the
            // two-dimensional array whatever its shape.
            for (int i = 0; i < US_Data.btVol_ini.GetLength(0); i++)
            {
                for (int j = 0; j < US_Data.btVol_ini.GetLength(1); j++)
                {
                    US_Data.btVol_ini[i, j] = 0x00;
                }
            }
            for (int i = 0; i < US_Data.btVol.GetLength(0); i++)
            {
                for (int j = 0; j < US_Data.btVol.GetLength(1); j++)
                {
                    US_Data.btVol[i, j] = 0x00;
                }
            }
            // Entries 0, 1 and 2 get the consecutive values 0x09, 0x0A and 0x0B instead of zero.
            // These entries are set by index rather than by a loop over Length.
            US_Data.btVol_sel[0] = 0x09;
            US_Data.btVol_sel[1] = 0x0A;
            US_Data.btVol_sel[2] = 0x0B;
            // Every element of btPj_cmd becomes 0x06. Default_Mainte uses the same value, so both
            // resets agree on this table.
            for (int i = 0; i < US_Data.btPj_cmd.GetLength(0); i++)
            {
                for (int j = 0; j < US_Data.btPj_cmd.GetLength(1); j++)
                {
                    US_Data.btPj_cmd[i, j] = 0x06;
                }
            }
            US_Data.btCh_link = 0x00;             // ＣＨ－ＳＥＬ連動
            US_Data.btPower_dly = 0x01;           // 外部電源ユニット接続時の処理遅延
            US_Data.btPj_on_mode = 0x00;          // プロジェクター再起動制御
            for (int i = 0; i < US_Data.btAna_oto_mode.Length; i++)
            {
                // Each element of btAna_oto_mode defaults to 0x01, not 0x00.
                US_Data.btAna_oto_mode[i] = 0x01;
            }
            US_Data.btVol_mode = 0x00;            // マルチモニタ音量設定
            US_Data.btAudio_out_sel = 0x00;       // 音声出力切替
            for (int i = 0; i < US_Data.btEnc_sel_ini.Length; i++)
            {
                US_Data.btEnc_sel_ini[i] = 0x00;      // データエンコ出力優先出力時入力初期値
            }
            US_Data.btLAN_kind = 0x00;            // LAN-RS232C通信方式
            for (int i = 0; i < US_Data.btIn_chg_auto.Length; i++)
            {
                US_Data.btIn_chg_auto[i] = 0x00;      // 入力チャンネル比率
            }
            for (int i = 0; i < US_Data.btAuto_ch.Length; i++)
            {
                US_Data.btAuto_ch[i] = 0x00;          // 自動入力切替入力設定
            }
            US_Data.bLog = 0x00;                  // 投影枚数推移ログ
            for (int i = 0; i < US_Data.btOff_wait.Length; i++)
            {
                US_Data.btOff_wait[i] = 0x00;         // プロジェクター OFF後 待ち時間
            }
            US_Data.bOff_set = 0x00;              // フローティング制御動作設定
            for (int i = 0; i < US_Data.btDummy.Length; i++)
            {
                // Zeroing the padding means CreateCommand_USMTData writes "00" for each padding
                // byte after a reset.
                US_Data.btDummy[i] = 0x00;          // ダミーデータ
            }
        }

        // メンテナンスデータ初値セット
        private void Default_Mainte()
        {
            // Resets a subset of the US_Data fields, all with the same values Default_Usr uses.
            // Fields not listed here, such as btPj_use, the volume tables and btKey_lock, keep
            // their current values. Labels are left untouched.
            US_Data.btPj_on_mode = 0x00;          // プロジェクター再起動制御
            US_Data.btSousa_mode = 0x00;          // オート・マニュアル設定値
            US_Data.btCh_link = 0x00;             // ＣＨ－ＳＥＬ連動
            // Resets btPj_cmd to 0x06 over both dimensions, the same value Default_Usr gives it.
            for (int i = 0; i < US_Data.btPj_cmd.GetLength(0); i++)
            {
                for (int j = 0; j < US_Data.btPj_cmd.GetLength(1); j++)
                {
                    US_Data.btPj_cmd[i, j] = 0x06;
                }
            }
            US_Data.btVol_mode = 0x00;            // マルチモニタ音量設定
            US_Data.btAudio_out_sel = 0x00;       // 音声出力切替
            for (int i = 0; i < US_Data.btEnc_sel_ini.Length; i++)
            {
                US_Data.btEnc_sel_ini[i] = 0x00;      // データエンコ出力優先出力時入力初期値
            }
            for (int i = 0; i < US_Data.btIn_chg_auto.Length; i++)
            {
                US_Data.btIn_chg_auto[i] = 0x00;      // 入力チャンネル比率
            }
            for (int i = 0; i < US_Data.btAuto_ch.Length; i++)
            {
                US_Data.btAuto_ch[i] = 0x00;          // 自動入力切替入力設定
            }
            US_Data.bLog = 0x00;                  // 投影枚数推移ログ
            for (int i = 0; i < US_Data.btOff_wait.Length; i++)
            {
                US_Data.btOff_wait[i] = 0x00;         // プロジェクター OFF後 待ち時間
            }
            US_Data.bOff_set = 0x00;              // フローティング制御動作設定
            // btOption_ctl1 is reset here as well as in Default_Usr. It is the one field in this
            // method that sits early in the encoded layout, far from the other mainte fields.
            for (int i = 0; i < US_Data.btOption_ctl1.Length; i++)
            {
                US_Data.btOption_ctl1[i] = 0x00;    // オプションオンオフ機能
            }
        }

        // エンコーダ／デコーダデータ初値セット
        private void Default_EncDec()
        {
            // Blanks the enc/dec file-name label, then resets the record. btOut_size and
            // btHDCP_kind start at 0x01 and the other single-byte fields start at 0x00.
            LBL_Encdec_File_Name.Text = "";
            EncDec_Data.btOut_size = 0x01;        // 映像設定＿OUTPUT SIZE
            EncDec_Data.btOut_format = 0x00;      // 映像設定＿OUTPUT FORMAT
            EncDec_Data.btScl_aspct = 0x00;       // 映像設定＿SCALER ASPECT
            EncDec_Data.btHDCP_kind = 0x01;       // WHX HDCP設定
            EncDec_Data.btHDCP_mask = 0x00;       // HDCP マスク
            EncDec_Data.btHDCP_retry = 0x00;      // HDCP リトライ
            EncDec_Data.btHDMI_av_out = 0x00;     // HDMI Ｖｉｄｅｏ出力レベル
            for (int i = 0; i < EncDec_Data.btSDI_out.GetLength(1); i++)
            {
                // Row 0 of btSDI_out is cleared across every column. This loop and the next assume
                // the array has at least two rows; any row after index 1 is not touched.
                EncDec_Data.btSDI_out[0, i] = 0x00;     // SDI output 3G選択
            }
            for (int i = 0; i < EncDec_Data.btSDI_out.GetLength(1); i++)
            {
                // Row 1 of btSDI_out defaults to 0x01 in every column, unlike row 0.
                EncDec_Data.btSDI_out[1, i] = 0x01;     // SDI output PC Format
            }
            for (int i = 0; i < EncDec_Data.btLine_gain.Length; i++)
            {
                EncDec_Data.btLine_gain[i] = 0x00;    // 音声入力レベル
            }
            for (int i = 0; i < EncDec_Data.btSDI_av_out.Length; i++)
            {
                EncDec_Data.btSDI_av_out[i] = 0x00;   // SDI 出力Ｆｕｌｌ幅
            }
            for (int i = 0; i < EncDec_Data.btOver_scan.Length; i++)
            {
                EncDec_Data.btOver_scan[i] = 0x00;    // 過走査
            }
            EncDec_Data.btOff_color = 0x00;       // 無信号時映像出力カラー
            EncDec_Data.btEDID_GetTime = 0x00;    // EDID取得実行時間
            EncDec_Data.btHDMIOUT_SELECT = 0x00;  // HDMIOUT SELECT
            EncDec_Data.btHDCP_OnOff_1 = 0x00;    // HDCP On/Off_1
            EncDec_Data.btHDCP_OnOff_2 = 0x00;    // HDCP On/Off_2
            EncDec_Data.btHDCP_OnOff_3 = 0x00;    // HDCP On/Off_3

            for (int i = 0; i < EncDec_Data.btDummy.Length; i++)
            {
                // Padding bytes are cleared so a reset record holds no leftover values in its
                // tail.
                EncDec_Data.btDummy[i] = 0x00;        // ダミーデータ
            }
        }

        // EDIDデータ初値セット
        private void Default_EDID()
        {
            // Blanks the EDID file-name label and the six digital and three analog version labels
            // before the record is reset.
            LBL_EDID_File_Name.Text = "";
            LBL_DigEDIDVersion1.Text = "";
            LBL_DigEDIDVersion2.Text = "";
            LBL_DigEDIDVersion3.Text = "";
            LBL_DigEDIDVersion4.Text = "";
            LBL_DigEDIDVersion5.Text = "";
            LBL_DigEDIDVersion6.Text = "";
            LBL_AnaEDIDVersion1.Text = "";
            LBL_AnaEDIDVersion2.Text = "";
            LBL_AnaEDIDVersion3.Text = "";

            // Resets btSel, then fills btEDID_sel. When the loop finishes, every element holds
            // 0x01, including the three indices named from SCU_EMB.ENUM_TABLE.
            EDID_Data.btSel = 0x00;
            for (int i = 0; i < EDID_Data.btEDID_sel.Length; i++)
            {
                if ((i != (int)SCU_EMB.ENUM_TABLE.ENM_SDI1P) && (i != (int)SCU_EMB.ENUM_TABLE.ENM_SDI2P) && (i != (int)SCU_EMB.ENUM_TABLE.ENM_OLED))
                {
                    EDID_Data.btEDID_sel[i] = 0x01;
                }
                else
                {
                    EDID_Data.btEDID_sel[i] = 0x01;
                }
            }
        }

        // 設定データ初値セット
        private void Default_Set()
        {
            // Blanks the set-data file-name label plus the same eight status labels that
            // Default_Usr clears.
            LBL_Set_File_Name.Text = "";
            LBL_Ver.Text = "";
            LBL_FPGAVer.Text = "";
            LBL_AnaEDIDVer.Text = "";
            LBL_DigEDIDVer.Text = "";
            LBL_SDI_H.Text = "";
            LBL_SDI_V.Text = "";
            LBL_Tra.Text = "";
            LBL_Scr.Text = "";

            // Only the fields listed here are reset. bttra_no, btscreen_no, btSDI_H1 to H4,
            // btSDI_V1 to V4, btana_input_sta and btana_um_no are filled by the parse methods
            // below but keep their values through this reset.
            Set_Data.btvideo_select = 0x00;     // 入力切替（読み出しのみで使用）
            Set_Data.btauto_scan = 0x00;        // オートサーチ（読み出しのみで使用）
            Set_Data.btresolution = 0x00;       // 解像度選択（読み出しのみで使用）
            Set_Data.bttracking = 0x00;         // トラッキング調整（読み出しのみで使用）
            Set_Data.btscreen_position = 0x00;  // 表示位置調整（読み出しのみで使用）
            Set_Data.btscaler_on = 0x00;        // スケーラ（読み出しのみで使用）
            Set_Data.btscaler_asp = 0x00;       // スケーラアスペクト（読み出しのみで使用）
            Set_Data.btscaler = 0x00;           // 拡大縮小（読み出しのみで使用）
            Set_Data.btvol_input = 0x00;        // オーディオ（読み出しのみで使用）
            Set_Data.bteco_mode = 0x00;         // ＥＣＯモード（読み出しのみで使用）
            Set_Data.btsend_232c = 0x00;        // 232C-HDbase（読み出しのみで使用）
            Set_Data.btHDMI_edid_write = 0x00;  // HDMI-EDID初期化・取得指示（読み出しのみで使用）
            Set_Data.btVGA_edid_write = 0x00;   // VGA-EDID初期化・取得指示（読み出しのみで使用）
            // The per-item tracking and screen-position arrays are cleared over their full Length.
            for (int i = 0; i < Set_Data.trckng_kobetsu.Length; i++)
            {
                Set_Data.trckng_kobetsu[i] = 0x00;
            }
            for (int i = 0; i < Set_Data.scrn_pston_kobetsu.Length; i++)
            {
                Set_Data.scrn_pston_kobetsu[i] = 0x00;
            }
        }

        // Usrデータ受信データ格納処理
        private void SetRcvData_USR(string RcvCmd)
        {
            // wp is a character offset into RcvCmd, not a byte index. Byte n of the payload is at
            // characters 2n and 2n+1, so each read is followed by wp += 2.
            int wp = 0;

            // A reply too short or not hex throws here, before any field changes, and the
            // caller's catch reports the failure.
            if (!System.Text.RegularExpressions.Regex.IsMatch(RcvCmd, "^[0-9A-Fa-f]{256}")) throw new FormatException();

            // Regex.IsMatch throws ArgumentNullException on a null RcvCmd before this point.
            // Inside the try, a Substring that runs past the end or a bad digit pair throws. The
            // empty catch swallows that, so fields already assigned keep their new values while
            // later ones keep their old values.
            try
            {
                // Convert.ToByte with base 16 accepts upper or lower case. For example, "1F" or
                // "1f" gives 0x1F (31), so btPj_use takes characters 0–1 and btPj_ctl_mode[0]
                // starts at character 2.
                US_Data.btPj_use = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                // The number of bytes each array consumes equals its Length. Resizing any US_Data
                // array shifts the offset of every field after it, both here and in
                // CreateCommand_USMTData.
                for (int i = 0; i < US_Data.btPj_ctl_mode.Length; i++)
                {
                    US_Data.btPj_ctl_mode[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                US_Data.btLansu = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btSousa_mode = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btStandby = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btPower_link = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btOff = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btPwrcon_timing = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btPj_off_mode = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btOn_blink = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btInchg_link = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btOption_link.Length; i++)
                {
                    US_Data.btOption_link[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                US_Data.btKey_lock = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btLast_mem.Length; i++)
                {
                    US_Data.btLast_mem[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                for (int i = 0; i < US_Data.btIni_ch.Length; i++)
                {
                    US_Data.btIni_ch[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                US_Data.btExt_power = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btStandby_led = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btAll_vol_ei = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btOption_ctl1.Length; i++)
                {
                    US_Data.btOption_ctl1[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                for (int i = 0; i < US_Data.btSaisho_chg.Length; i++)
                {
                    US_Data.btSaisho_chg[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                US_Data.btOff_led = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btEnc_Lock.Length; i++)
                {
                    US_Data.btEnc_Lock[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                // Two-dimensional arrays are read row by row with j innermost. For a 2×3 array,
                // the order is [0,0],[0,1],[0,2],[1,0],[1,1],[1,2], taking 12 characters.
                // CreateCommand_USMTData writes in the same order.
                for (int i = 0; i < US_Data.btVol_ini.GetLength(0); i++)
                {
                    for (int j = 0; j < US_Data.btVol_ini.GetLength(1); j++)
                    {
                        US_Data.btVol_ini[i, j] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                        wp += 2;
                    }
                }

                for (int i = 0; i < US_Data.btVol.GetLength(0); i++)
                {
                    for (int j = 0; j < US_Data.btVol.GetLength(1); j++)
                    {
                        US_Data.btVol[i, j] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                        wp += 2;
                    }
                }

                // All elements of btVol_sel are read here, while Default_Usr assigns only indices
                // 0 to 2.
                for (int i = 0; i < US_Data.btVol_sel.Length; i++)
                {
                    US_Data.btVol_sel[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                // btPj_cmd is consumed row by row like the volume tables, over its full
                // GetLength(0) × GetLength(1) size.
                for (int i = 0; i < US_Data.btPj_cmd.GetLength(0); i++)
                {
                    for (int j = 0; j < US_Data.btPj_cmd.GetLength(1); j++)
                    {
                        US_Data.btPj_cmd[i, j] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                        wp += 2;
                    }
                }

                US_Data.btCh_link = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btPower_dly = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btPj_on_mode = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btAna_oto_mode.Length; i++)
                {
                    US_Data.btAna_oto_mode[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                US_Data.btVol_mode = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                US_Data.btAudio_out_sel = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btEnc_sel_ini.Length; i++)
                {
                    US_Data.btEnc_sel_ini[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                // btLAN_kind sits between btEnc_sel_ini and btIn_chg_auto in the layout.
                // Default_Mainte does not reset it, but it is still read here in order.
                US_Data.btLAN_kind = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btIn_chg_auto.Length; i++)
                {
                    US_Data.btIn_chg_auto[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                for (int i = 0; i < US_Data.btAuto_ch.Length; i++)
                {
                    US_Data.btAuto_ch[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                // bLog is a single byte read between the btAuto_ch array and the btOff_wait array.
                US_Data.bLog = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < US_Data.btOff_wait.Length; i++)
                {
                    US_Data.btOff_wait[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                US_Data.bOff_set = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                // The received string may be longer than the fields read here. Characters past the
                // last btDummy element are ignored.
                for (int i = 0; i < US_Data.btDummy.Length; i++)
                {
                    US_Data.btDummy[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }
            }
            catch { }
        }

        // EncDecデータ受信データ格納処理
        private void SetRcvData_EncDec(string RcvCmd)
        {
            int wp = 0;

            // The pattern is anchored only at the start, so it demands at least 64 hex characters
            // (32 bytes) and accepts longer strings. With fewer digits or a non-hex character
            // among the first 64, FormatException is thrown before any EncDec_Data field changes.
            if (!System.Text.RegularExpressions.Regex.IsMatch(RcvCmd, "^[0-9A-Fa-f]{64}")) throw new FormatException();

            try
            {
                // The seven single-byte fields take characters 0–13. btSDI_out therefore starts at
                // character 14.
                EncDec_Data.btOut_size = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btOut_format = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btScl_aspct = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDCP_kind = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDCP_mask = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDCP_retry = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDMI_av_out = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                // btSDI_out is read row-major. The whole of row 0 comes first, then row 1,
                // matching the two rows that Default_EncDec fills separately.
                for (int i = 0; i < EncDec_Data.btSDI_out.GetLength(0); i++)
                {
                    for (int j = 0; j < EncDec_Data.btSDI_out.GetLength(1); j++)
                    {
                        EncDec_Data.btSDI_out[i, j] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                        wp += 2;
                    }
                }

                for (int i = 0; i < EncDec_Data.btLine_gain.Length; i++)
                {
                    EncDec_Data.btLine_gain[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                for (int i = 0; i < EncDec_Data.btSDI_av_out.Length; i++)
                {
                    EncDec_Data.btSDI_av_out[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                for (int i = 0; i < EncDec_Data.btOver_scan.Length; i++)
                {
                    EncDec_Data.btOver_scan[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                // After the arrays come six single-byte fields in this order: off colour, EDID get
                // time, HDMI out select, then HDCP on/off 1, 2 and 3.
                EncDec_Data.btOff_color = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btEDID_GetTime = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDMIOUT_SELECT = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDCP_OnOff_1 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDCP_OnOff_2 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                EncDec_Data.btHDCP_OnOff_3 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                for (int i = 0; i < EncDec_Data.btDummy.Length; i++)
                {
                    // A parse failure here, in the padding, still counts as a failure. Control
                    // jumps to the catch and skips the two *_adjust copies below.
                    EncDec_Data.btDummy[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                // The *_adjust copies are taken after every field, including btDummy, has parsed.
                EncDec_Data.btOut_size_adjust = EncDec_Data.btOut_size;
                EncDec_Data.btOut_format_adjust = EncDec_Data.btOut_format;
            }
            catch { }
        }

        // EDIDデータ受信データ格納処理
        private void SetRcvData_EDID(string RcvCmd)
        {
            int wp = 0;

            // The pattern requires at least 18 hex characters, that is 9 bytes, at the start of
            // RcvCmd. Any extra characters are allowed by the check.
            if (!System.Text.RegularExpressions.Regex.IsMatch(RcvCmd, "^[0-9A-Fa-f]{18}")) throw new FormatException();

            try
            {
                // The number of bytes read equals btEDID_sel.Length.
                for (int i = 0; i < EDID_Data.btEDID_sel.Length; i++)
                {
                    // If btEDID_sel has more than 9 elements and the string is only 18 characters
                    // long, the Substring for the tenth byte throws. The catch leaves the first
                    // nine elements updated and the rest unchanged.
                    EDID_Data.btEDID_sel[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }
            }
            catch { }
        }

        // Setデータ受信データ格納処理
        private void SetRcvData_Set(string RcvCmd)
        {
            int wp = 0;

            // Requires at least 58 leading hex characters (29 bytes). Longer strings pass the
            // check, and any characters beyond the fields read below are ignored.
            if (!System.Text.RegularExpressions.Regex.IsMatch(RcvCmd, "^[0-9A-Fa-f]{58}")) throw new FormatException();

            try
            {
                // The first thirteen single bytes take characters 0–25, in the same order
                // Default_Set resets them.
                Set_Data.btvideo_select = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btauto_scan = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btresolution = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.bttracking = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btscreen_position = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btscaler_on = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btscaler_asp = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btscaler = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btvol_input = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.bteco_mode = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btsend_232c = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btHDMI_edid_write = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btVGA_edid_write = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                // The two per-item arrays follow the thirteen single-byte fields. Their lengths
                // decide where the SDI bytes begin.
                for (int i = 0; i < Set_Data.trckng_kobetsu.Length; i++)
                {
                    Set_Data.trckng_kobetsu[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                for (int i = 0; i < Set_Data.scrn_pston_kobetsu.Length; i++)
                {
                    Set_Data.scrn_pston_kobetsu[i] = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                    wp += 2;
                }

                // The horizontal SDI bytes arrive in the order H4, H3, H2, H1. For the four pairs
                // "00","00","07","80", btSDI_H4=0x00, btSDI_H3=0x00, btSDI_H2=0x07 and
                // btSDI_H1=0x80.
                Set_Data.btSDI_H4 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btSDI_H3 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btSDI_H2 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btSDI_H1 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                // The vertical bytes follow the same order, V4 down to V1, right after the
                // horizontal ones.
                Set_Data.btSDI_V4 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btSDI_V3 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btSDI_V2 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btSDI_V1 = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                // btana_input_sta and btana_um_no are the last two bytes read. Characters after
                // them are not used.
                Set_Data.btana_input_sta = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btana_um_no = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;
            }
            catch { }
        }

        // Setデータ受信データ格納処理（取得コマンド：07Ｈ）
        private void SetRcvTra_Set(string RcvCmd)
        {
            int wp = 0;

            // Requires at least 4 leading hex characters (2 bytes). For example, "3C05" gives
            // bttracking=0x3C (60) and bttra_no=0x05.
            if (!System.Text.RegularExpressions.Regex.IsMatch(RcvCmd, "^[0-9A-Fa-f]{4}")) throw new FormatException();

            try
            {
                // bttracking is the same field that SetRcvData_Set fills, so whichever of the two
                // methods runs last sets its value.
                Set_Data.bttracking = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.bttra_no = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;
            }
            catch { }
        }

        // Setデータ受信データ格納処理（取得コマンド：09Ｈ）
        private void SetRcvScr_Set(string RcvCmd)
        {
            int wp = 0;

            // Same 4-character rule as the tracking reply. For example, "0A02" gives
            // btscreen_position=0x0A and btscreen_no=0x02.
            if (!System.Text.RegularExpressions.Regex.IsMatch(RcvCmd, "^[0-9A-Fa-f]{4}")) throw new FormatException();

            try
            {
                // btscreen_position is shared with SetRcvData_Set in the same way, so the latest
                // of the two calls wins.
                Set_Data.btscreen_position = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;

                Set_Data.btscreen_no = Convert.ToByte(RcvCmd.Substring(wp, 2), 16);
                wp += 2;
            }
            catch { }
        }

        // データ作成処理
        // 引数：なし
        // 戻り値：string型　作成したデータ
        private string CreateCommand_USMTData()
        {
            // The result starts empty and grows by two characters per byte. It ends with a single
            // carriage return, so for n bytes its length is 2n+1.
            string command = "";

            try
            {
                // ランプオンリーデータ
                command = US_Data.btPj_use.ToString("X2");

                // 機種トランスミッター選択
                for (int i = 0; i < US_Data.btPj_ctl_mode.Length; i++)
                {
                    // ToString("X2") always gives two uppercase hex digits with zero padding. For
                    // example, 0x0A gives "0A" and 0x06 gives "06", so every byte takes exactly
                    // two characters and SetRcvData_USR can read it back by fixed offsets.
                    command = command + US_Data.btPj_ctl_mode[i].ToString("X2");
                }

                // ランプ制御方式
                command = command + US_Data.btLansu.ToString("X2");

                // オート・マニュアル設定値
                command = command + US_Data.btSousa_mode.ToString("X2");

                // 待ち受け時の動作
                command = command + US_Data.btStandby.ToString("X2");

                // プロジェクタと連動
                command = command + US_Data.btPower_link.ToString("X2");

                // 電源スイッチがOFFのとき
                command = command + US_Data.btOff.ToString("X2");

                // パワー制御ユニット起動タイミング
                command = command + US_Data.btPwrcon_timing.ToString("X2");

                // プロジェクトOFFシーケンス制御
                command = command + US_Data.btPj_off_mode.ToString("X2");

                // Power ON ランプ点滅
                command = command + US_Data.btOn_blink.ToString("X2");

                // チャンネル変更連動
                command = command + US_Data.btInchg_link.ToString("X2");

                // オプション連動
                for (int i = 0; i < US_Data.btOption_link.Length; i++)
                {
                    // Arrays are emitted over their full Length, in the same position
                    // SetRcvData_USR reads them, which keeps both sides' offsets aligned.
                    command = command + US_Data.btOption_link[i].ToString("X2");
                }

                // キーロック機能
                command = command + US_Data.btKey_lock.ToString("X2");

                // 最終動作時の映像入力メモリ
                for (int i = 0; i < US_Data.btLast_mem.Length; i++)
                {
                    command = command + US_Data.btLast_mem[i].ToString("X2");
                }

                // 映像入力初期値
                for (int i = 0; i < US_Data.btIni_ch.Length; i++)
                {
                    command = command + US_Data.btIni_ch[i].ToString("X2");
                }

                // 外部電源ユニット制御方式
                command = command + US_Data.btExt_power.ToString("X2");

                // 待ち時動作Power on LED
                command = command + US_Data.btStandby_led.ToString("X2");

                // 音量/イコライザ一括セット
                command = command + US_Data.btAll_vol_ei.ToString("X2");

                // オプションオンオフ機能
                for (int i = 0; i < US_Data.btOption_ctl1.Length; i++)
                {
                    command = command + US_Data.btOption_ctl1[i].ToString("X2");
                }

                // 起動後初回信号チェック
                for (int i = 0; i < US_Data.btSaisho_chg.Length; i++)
                {
                    command = command + US_Data.btSaisho_chg[i].ToString("X2");
                }

                // シャットオフ警告ＬＥＤ点滅
                command = command + US_Data.btOff_led.ToString("X2");

                // エンコーダロック
                for (int i = 0; i < US_Data.btEnc_Lock.Length; i++)
                {
                    command = command + US_Data.btEnc_Lock[i].ToString("X2");
                }

                // マルチモニタ音量
                for (int i = 0; i < US_Data.btVol_ini.GetLength(0); i++)
                {
                    for (int j = 0; j < US_Data.btVol_ini.GetLength(1); j++)
                    {
                        // The volume and command tables are written row-major with j innermost,
                        // the same order SetRcvData_USR uses to read them back.
                        command = command + US_Data.btVol_ini[i, j].ToString("X2");
                    }
                }

                for (int i = 0; i < US_Data.btVol.GetLength(0); i++)
                {
                    for (int j = 0; j < US_Data.btVol.GetLength(1); j++)
                    {
                        command = command + US_Data.btVol[i, j].ToString("X2");
                    }
                }

                for (int i = 0; i < US_Data.btVol_sel.Length; i++)
                {
                    // Every element of btVol_sel is written, so after Default_Usr the first three
                    // pairs are "09", "0A" and "0B".
                    command = command + US_Data.btVol_sel[i].ToString("X2");
                }

                for (int i = 0; i < US_Data.btPj_cmd.GetLength(0); i++)
                {
                    for (int j = 0; j < US_Data.btPj_cmd.GetLength(1); j++)
                    {
                        command = command + US_Data.btPj_cmd[i, j].ToString("X2");
                    }
                }
                // マルチモニタ音量ここまで

                // ＣＨ－ＳＥＬ連動
                command = command + US_Data.btCh_link.ToString("X2");

                // 外部電源ユニット接続時の処理遅延
                command = command + US_Data.btPower_dly.ToString("X2");

                // プロジェクタ再起動制御
                command = command + US_Data.btPj_on_mode.ToString("X2");

                // 自動立ち上がりモード
                for (int i = 0; i < US_Data.btAna_oto_mode.Length; i++)
                {
                    command = command + US_Data.btAna_oto_mode[i].ToString("X2");
                }

                // マルチモニタ音量設定
                command = command + US_Data.btVol_mode.ToString("X2");

                // 音声出力切替
                command = command + US_Data.btAudio_out_sel.ToString("X2");

                // データエンコ出力優先出力時入力初期値
                for (int i = 0; i < US_Data.btEnc_sel_ini.Length; i++)
                {
                    command = command + US_Data.btEnc_sel_ini[i].ToString("X2");
                }

                // LAN-RS232C通信方式
                command = command + US_Data.btLAN_kind.ToString("X2");

                // 入力チャンネル比率
                for (int i = 0; i < US_Data.btIn_chg_auto.Length; i++)
                {
                    command = command + US_Data.btIn_chg_auto[i].ToString("X2");
                }

                // 自動入力切替入力設定
                for (int i = 0; i < US_Data.btAuto_ch.Length; i++)
                {
                    command = command + US_Data.btAuto_ch[i].ToString("X2");
                }

                // 投影枚数推移ログ
                command = command + US_Data.bLog.ToString("X2");

                // プロジェクタOFF後 待ち時間
                for (int i = 0; i < US_Data.btOff_wait.Length; i++)
                {
                    command = command + US_Data.btOff_wait[i].ToString("X2");
                }

                // フローティング制御動作設定
                command = command + US_Data.bOff_set.ToString("X2");

                // ダミーデータ
                for (int i = 0; i < US_Data.btDummy.Length; i++)
                {
                    // The padding bytes are written after bOff_set, just as SetRcvData_USR reads
                    // btDummy last before ignoring any further characters.
                    command = command + US_Data.btDummy[i].ToString("X2");
                }

                // 連文字列出力時には改行コードを付ける
                command = command + "\x0D";
            }
            catch { }
            // If something inside the try had thrown, the catch would fall through to here. The
            // text built so far would be returned without the trailing carriage return.
            return command;
        }

    }
}
