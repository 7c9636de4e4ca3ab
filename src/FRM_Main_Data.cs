/*
 * Plain field containers that the form displays, sends, saves and fills from replies. Each is
 * created once by FRM_Main and changed in place by the UI handlers and the receive code. Many
 * initial values are one past the last real choice. That makes SetBtnView and SetCmbView show the
 * setting in yellow, and in combo boxes it is the index of the appended "No Data" item.
 */
namespace ZenneRo
{
    // 各データは「No Data」の値で始まる（受信・読込み・デフォルトまで未設定）

    // ユーザー・メンテナンスデータ
    public class US_Data
    {
        public byte btPj_use = 2;
        public byte[] btPj_ctl_mode = { 8, 8 };
        public byte btLansu = 4;
        /// <summary>
        /// MenteDataSet disables the OUT2 row of projector command boxes only when this is 1, so
        /// the initial 2 leaves that row enabled.
        /// </summary>
        public byte btSousa_mode = 2;
        public byte btStandby = 2;
        public byte btPower_link = 2;
        public byte btOff = 2;
        public byte btPwrcon_timing = 2;
        public byte btPj_off_mode = 2;
        public byte btOn_blink = 2;
        public byte btInchg_link = 2;
        public byte[] btOption_link = { 3, 3 };
        public byte btKey_lock = 2;
        public byte[] btLast_mem = { 2, 2 };
        public byte[] btIni_ch = new byte[2];
        public byte btExt_power = 3;
        public byte btStandby_led = 2;
        public byte btAll_vol_ei = 2;
        public byte[] btOption_ctl1 = { 2, 2, 2, 2, 2, 2 };
        public byte[] btSaisho_chg = { 2, 2 };
        public byte btOff_led = 2;
        public byte[] btEnc_Lock = { 2, 2 };
        public byte[,] btVol_ini = { { 2, 2 }, { 2, 2 } };
        public byte[,] btVol = new byte[2, 2];
        public byte[] btVol_sel = { 12, 12, 12 };
        public byte[,] btPj_cmd = new byte[4, 11];
        public byte btCh_link = 3;
        public byte btPower_dly = 2;
        public byte btPj_on_mode = 2;
        public byte[] btAna_oto_mode = { 2, 2, 2 };
        public byte btVol_mode = 2;
        public byte btAudio_out_sel = 2;
        public byte[] btEnc_sel_ini = { 2, 2 };
        public byte btLAN_kind = 2;
        public byte[] btIn_chg_auto = { 2, 2 };
        public byte[] btAuto_ch = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public byte bLog = 3;
        public byte[] btOff_wait = { 5, 5, 5 };
        public byte bOff_set = 2;
        public byte[] btDummy = new byte[14];

        public US_Data()
        {
            // Every projector command starts at 7, which is "No Data" in the 8-item command boxes
            // built by FRM_Main.
            for (int i = 0; i < btPj_cmd.GetLength(0); i++)
                for (int j = 0; j < btPj_cmd.GetLength(1); j++)
                    btPj_cmd[i, j] = 7;
        }
    }

    // エンコーダ／デコーダデータ
    public class EncDec_Data
    {
        /// <summary>
        /// 33 is the "No Data" item of CMB_Out_size. Its list is the 32 resolutions, then "自動" at
        /// index 32, then "No Data".
        /// </summary>
        public byte btOut_size = 33;
        public byte btOut_format = 2;
        public byte btScl_aspct = 2;
        public byte btHDCP_kind = 2;
        public byte btHDCP_mask = 2;
        public byte btHDCP_retry = 2;
        public byte btHDMI_av_out = 4;
        /// <summary>
        /// Sent and shown in row-major order: [0,0], [0,1], [1,0], [1,1].
        /// </summary>
        public byte[,] btSDI_out = { { 2, 2 }, { 2, 2 } };
        public byte[] btLine_gain = { 3, 3 };
        public byte[] btSDI_av_out = { 4, 4 };
        public byte[] btOver_scan = { 3, 3, 3 };
        public byte btOff_color = 4;
        public byte btEDID_GetTime = 6;
        public byte btHDMIOUT_SELECT = 2;
        public byte btHDCP_OnOff_1 = 2;
        public byte btHDCP_OnOff_2 = 2;
        public byte btHDCP_OnOff_3 = 2;
        /// <summary>
        /// Sent as the last 8 bytes of the encoder/decoder payload.
        /// </summary>
        public byte[] btDummy = new byte[8];

        // 個別調整値
        public byte btOut_size_adjust = 32;
        /// <summary>
        /// btOut_size_adjust and btS_NO_adjust use 32, the "No Data" index in their 33-item lists,
        /// which have no "自動". btScl_size_adjust uses 16, equal to its count of real choices.
        /// </summary>
        public byte btOut_format_adjust = 2;
        public byte btOver_scan_adjust = 3;
        public byte btScling_adjust = 2;
        public byte btScl_size_adjust = 16;
        public byte btScl_aspct_adjust = 2;
        public byte btAuto_input_size_adjust = 2;
        public byte btS_NO_adjust = 32;
        /// <summary>
        /// Values 0 to 2 show as "VGA-1" to "VGA-3"; 3 and above leave the label blank.
        /// </summary>
        public byte btVGA_Select = 3;

        /// <summary>
        /// Reply texts shown unchanged in the matching labels by EncDecDataSet.
        /// </summary>
        public string sGetFormat = "";
        public string sGetResolution = "";
        public string sGet1 = "";
        public string sGet2 = "";
        public string sGet3 = "";
        public string sReso = "";

        // 解像度一覧（2～3文字目がコード）
        public string[] sResoList = {
            "[00]640x480", "[01]800x600", "[02]1024x768", "[03]1280x768",
            "[04]1280x800", "[05]1280x1024", "[06]1360x768", "[07]1366x768",
            "[08]1400x1050", "[09]1440x900", "[10]1600x900", "[11]1600x1200",
            "[12]1680x1050", "[13]1920x1080", "[14]1920x1200", "[15]1280x720",
            "[16]720x480", "[17]720x576", "[18]1152x864", "[19]1280x960",
            "[20]1152x870", "[21]1280x600", "[22]848x480", "[23]1024x600",
            "[24]1440x1050", "[25]1920x1080i", "[26]1600x1024", "[27]1280x720p50",
            "[28]832x624", "[29]1024x576", "[30]1792x1344", "[31]2048x1080" };
    }

    // EDIDデータ
    public class EDID_Data
    {
        /// <summary>
        /// Index into btEDID_sel of the block being sent; Disp_ProgressBar shows btSel + 1.
        /// </summary>
        public byte btSel = 0;
        /// <summary>
        /// Nine entries in the order HDMI1 to HDMI6, then VGA1 to VGA3, matching EDIDDataSet. 17
        /// shows yellow, because SetCmbView is given 17 real choices.
        /// </summary>
        public byte[] btEDID_sel = { 17, 17, 17, 17, 17, 17, 17, 17, 17 };
    }

    // 設定データ
    public class Set_Data
    {
        public byte btvideo_select;
        public byte btauto_scan;
        /// <summary>
        /// 32 selects the "No Data" item appended after the 32 resolutions in CMB_resolution.
        /// btscaler 16 and the EDID write values 3 likewise equal their choice counts in
        /// SetDataSet.
        /// </summary>
        public byte btresolution = 32;
        public byte bttracking;
        public byte btscreen_position;
        public byte btscaler_on;
        public byte btscaler_asp;
        public byte btscaler = 16;
        public byte btvol_input;
        public byte bteco_mode;
        public byte btsend_232c;
        public byte btHDMI_edid_write = 3;
        public byte btVGA_edid_write = 3;
        /// <summary>
        /// Three bytes each, sent by the ALTRSFT command and also inside the setting payload.
        /// </summary>
        public byte[] trckng_kobetsu = new byte[3];
        public byte[] scrn_pston_kobetsu = new byte[3];
        public byte btSDI_H4, btSDI_H3, btSDI_H2, btSDI_H1;
        public byte btSDI_V4, btSDI_V3, btSDI_V2, btSDI_V1;
        public byte btana_input_sta;
        public byte btana_um_no;
        public byte bttra_no;
        public byte btscreen_no;
    }

    // プロジェクタデータ（OUT1～OUT4）
    public class PJ_Data
    {
        /// <summary>
        /// One instance per output, four in all. Only the one selected by PJNum is sent, shown,
        /// saved or loaded.
        /// </summary>
        public byte btMkcd;
        public byte btKansi_cd;
    }

    public class SCU_EMB
    {
        /// <summary>
        /// ENM_SDI2P and ENM_OLED take 10 and 11 by counting on from 9.
        /// </summary>
        public enum ENUM_TABLE { ENM_SDI1P = 9, ENM_SDI2P, ENM_OLED }
    }

    /// <summary>
    /// N is 0 and NV is 1; FRM_Main starts at N.
    /// </summary>
    public enum eToolType { N, NV }
}
