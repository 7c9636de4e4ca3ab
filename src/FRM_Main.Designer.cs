using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneRo
{
    partial class FRM_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TAB_Main = new TabControl();
            this.TAB_User = new TabPage();
            this.TAB_Mente = new TabPage();
            this.TAB_EncDec = new TabPage();
            this.TAB_EDID = new TabPage();
            this.TAB_Set = new TabPage();
            this.TAB_PJ = new TabPage();
            this.BTN_Usr_Rcv = new Button();
            this.BTN_Usr_Send = new Button();
            this.BTN_File_Slt = new Button();
            this.BTN_File_Save = new Button();
            this.BTN_Usr_Default = new Button();
            this.LBL_File_Name = new Label();
            this.LBL_Version = new Label();
            this.LBL_KEYVersion = new Label();
            this.BTN_Pj_use = new Button();
            this.BTN_LAN_Kind = new Button();
            this.CMB_Out1 = new ComboBox();
            this.CMB_Out2 = new ComboBox();
            this.CMB_Lansu = new ComboBox();
            this.BTN_Standby = new Button();
            this.BTN_Power_link = new Button();
            this.CMB_Off = new ComboBox();
            this.BTN_Pwrcon_timing = new Button();
            this.BTN_Pj_off_mode = new Button();
            this.BTN_On_blink = new Button();
            this.BTN_Inchg_link = new Button();
            this.BTN_Option_link = new Button();
            this.BTN_Option_link2 = new Button();
            this.BTN_Key_lock = new Button();
            this.BTN_Ext_power = new Button();
            this.BTN_Last_mem = new Button();
            this.label11 = new Label();
            this.CMB_Ini_ch = new ComboBox();
            this.BTN_Last_mem2 = new Button();
            this.label11_2 = new Label();
            this.CMB_Ini_ch2 = new ComboBox();
            this.BTN_Standby_led = new Button();
            this.BTN_All_vol_ei = new Button();
            this.BTN_Saisho_chg = new Button();
            this.BTN_Saisho_chg2 = new Button();
            this.BTN_Off_led = new Button();
            this.BTN_Enc_Lock = new Button();
            this.BTN_Enc_Lock2 = new Button();
            this.BTN_Power_dly = new Button();
            this.BTN_Vol_ini_MAIN = new Button();
            this.NUD_VolumeMain = new NumericUpDown();
            this.BTN_Vol_ini_LINE = new Button();
            this.NUD_VolumeLine = new NumericUpDown();
            this.BTN_Vol_ini_MAIN2 = new Button();
            this.NUD_VolumeMain2 = new NumericUpDown();
            this.BTN_Vol_ini_LINE2 = new Button();
            this.NUD_VolumeLine2 = new NumericUpDown();
            this.BTN_Ana_oto_IN4 = new Button();
            this.BTN_Ana_oto_IN5 = new Button();
            this.BTN_Ana_oto_IN6 = new Button();
            this.CMB_Vol_Sel_1 = new ComboBox();
            this.CMB_Vol_Sel_2 = new ComboBox();
            this.CMB_Vol_Sel_3 = new ComboBox();
            this.BTN_Mente_File_Slt = new Button();
            this.BTN_Mente_File_Save = new Button();
            this.BTN_Mente_Default = new Button();
            this.LBL_Mente_FileName = new Label();
            this.BTN_Sousa_mode = new Button();
            this.BTN_Ch_link = new Button();
            this.BTN_Pj_on_mode = new Button();
            this.BTN_Vol_mode = new Button();
            this.BTN_Audio_out_sel = new Button();
            this.BTN_Enc_sel_ini = new Button();
            this.BTN_Enc_sel_ini2 = new Button();
            this.BTN_Log = new Button();
            this.BTN_IN_chg_auto1 = new Button();
            this.BTN_IN_chg_auto2 = new Button();
            this.BTN_Off_Set = new Button();
            this.BTN_Auto_ch1 = new Button();
            this.BTN_Auto_ch2 = new Button();
            this.BTN_Auto_ch3 = new Button();
            this.BTN_Auto_ch4 = new Button();
            this.BTN_Auto_ch5 = new Button();
            this.BTN_Auto_ch6 = new Button();
            this.BTN_Auto_ch7 = new Button();
            this.BTN_Auto_ch8 = new Button();
            this.CMB_Off_Djgital = new ComboBox();
            this.CMB_Off_Analog = new ComboBox();
            this.CMB_Off_SDI = new ComboBox();
            this.BTN_Option_ctl1_00 = new Button();
            this.BTN_Option_ctl1_01 = new Button();
            this.BTN_Option_ctl1_02 = new Button();
            this.BTN_Option_ctl1_03 = new Button();
            this.BTN_Option_ctl1_04 = new Button();
            this.BTN_Option_ctl1_05 = new Button();
            this.CMB_Vol_Sel_4 = new ComboBox();
            this.CMB_Vol_Sel_5 = new ComboBox();
            this.CMB_Vol_Sel_6 = new ComboBox();
            this.CMB_Vol_Sel_7 = new ComboBox();
            this.CMB_Vol_Sel_8 = new ComboBox();
            this.CMB_Vol_Sel_9 = new ComboBox();
            this.CMB_Vol_Sel_10 = new ComboBox();
            this.CMB_Vol_Sel_11 = new ComboBox();
            this.BTN_EncDec_AllRcv = new Button();
            this.BTN_EncDec_AllSend = new Button();
            this.BTN_EncDec_File_Slt = new Button();
            this.BTN_EncDec_File_Save = new Button();
            this.BTN_EncDec_Default = new Button();
            this.LBL_Encdec_File_Name = new Label();
            this.CMB_Out_size = new ComboBox();
            this.BTN_Out_format = new Button();
            this.BTN_Scl_aspct = new Button();
            this.BTN_HDCP_kind = new Button();
            this.CMB_HDCP_mask = new ComboBox();
            this.BTN_HDCP_retry = new Button();
            this.CMB_HDMI_av_out = new ComboBox();
            this.CMB_SDI_out1_1 = new ComboBox();
            this.CMB_SDI_out1_2 = new ComboBox();
            this.CMB_SDI_out2_1 = new ComboBox();
            this.CMB_SDI_out2_2 = new ComboBox();
            this.CMB_Line_gain1 = new ComboBox();
            this.CMB_Line_gain2 = new ComboBox();
            this.CMB_btSDI_av_out1 = new ComboBox();
            this.CMB_btSDI_av_out2 = new ComboBox();
            this.BTN_Over_scan_1 = new Button();
            this.BTN_Over_scan_2 = new Button();
            this.BTN_Over_scan_3 = new Button();
            this.CMB_Off_color = new ComboBox();
            this.CMB_EDID_GetTime = new ComboBox();
            this.BTN_HDMIOUT_SELECT = new Button();
            this.BTN_HDCP_OnOff_1 = new Button();
            this.BTN_HDCP_OnOff_2 = new Button();
            this.BTN_HDCP_OnOff_3 = new Button();
            this.CMB_Scl_size_HDMI1_Digtal = new ComboBox();
            this.CMB_Scl_size_HDMI1_Sdi = new ComboBox();
            this.CMB_Scl_size_HDMI2_Digtal = new ComboBox();
            this.CMB_Scl_size_HDMI2_Sdi = new ComboBox();
            this.CMB_Scl_size_VGA1_Digtal = new ComboBox();
            this.CMB_Scl_size_VGA1_Sdi = new ComboBox();
            this.CMB_Scl_size_VGA2_Digtal = new ComboBox();
            this.CMB_Scl_size_VGA2_Sdi = new ComboBox();
            this.CMB_Scl_size_VIDEO1_Digtal = new ComboBox();
            this.CMB_Scl_size_VIDEO1_Sdi = new ComboBox();
            this.CMB_Scl_size_VIDEO2_Digtal = new ComboBox();
            this.CMB_Scl_size_VIDEO2_Sdi = new ComboBox();
            this.CMB_Scl_size_SDI2 = new ComboBox();
            this.CMB_S_NO_VGA1 = new ComboBox();
            this.CMB_S_NO_VGA2 = new ComboBox();
            this.CMB_Out_format_adjust = new ComboBox();
            this.BTN_EncDec_OutKindSend = new Button();
            this.BTN_EncDec_OutKindRcv = new Button();
            this.CMB_Out_size_adjust = new ComboBox();
            this.BTN_EncDec_OutResoSend = new Button();
            this.BTN_EncDec_OutResoRcv = new Button();
            this.CMB_Over_scan_adjust = new ComboBox();
            this.BTN_EncDec_OverScanSend = new Button();
            this.BTN_EncDec_OverScanRcv = new Button();
            this.CMB_Scling_adjust = new ComboBox();
            this.BTN_EncDec_SclAdjustSend = new Button();
            this.BTN_EncDec_SclAdjustRcv = new Button();
            this.CMB_Scl_size_adjust = new ComboBox();
            this.BTN_EncDec_SclSizeSend = new Button();
            this.BTN_EncDec_SclSizeRcv = new Button();
            this.CMB_Scl_aspct_adjust = new ComboBox();
            this.BTN_EncDec_SclAspctSend = new Button();
            this.BTN_EncDec_SclAspctRcv = new Button();
            this.CMB_Auto_input_size_adjust = new ComboBox();
            this.BTN_EncDec_InputAutoSend = new Button();
            this.BTN_EncDec_InputAutoRcv = new Button();
            this.CMB_Slt_Input_adjust = new ComboBox();
            this.BTN_EncDec_InputResoSend = new Button();
            this.BTN_EncDec_InputResoRcv = new Button();
            this.BTN_EncDec_OutSend = new Button();
            this.BTN_EncDec_SclSend = new Button();
            this.BTN_EncDec_Vga1Send = new Button();
            this.BTN_EncDec_Save = new Button();
            this.BTN_EncDec_GetStats = new Button();
            this.BTN_GetResolution = new Button();
            this.BTN_EncDec_InputScanRcv = new Button();
            this.BTN_Ver_Rcv = new Button();
            this.BTN_HShift_Left = new Button();
            this.BTN_HShift_Default = new Button();
            this.BTN_HShift_Right = new Button();
            this.BTN_Phase_Minus = new Button();
            this.BTN_Phase_Default = new Button();
            this.BTN_Phase_Plus = new Button();
            this.LBL_GetFormat = new Label();
            this.LBL_GetResolution = new Label();
            this.LBL_Get1 = new Label();
            this.LBL_Get2 = new Label();
            this.LBL_Get3 = new Label();
            this.LBL_Reso = new Label();
            this.LBL_VGA_Select = new Label();
            this.BTN_EDID_Rcv = new Button();
            this.BTN_EDID_Send = new Button();
            this.BTN_EDID_File_Slt = new Button();
            this.BTN_EDID_File_Save = new Button();
            this.BTN_EDID_Default = new Button();
            this.LBL_EDID_File_Name = new Label();
            this.CMB_HDMI1_EDID = new ComboBox();
            this.LBL_DigEDIDVersion1 = new Label();
            this.CMB_HDMI2_EDID = new ComboBox();
            this.LBL_DigEDIDVersion2 = new Label();
            this.CMB_HDMI3_EDID = new ComboBox();
            this.LBL_DigEDIDVersion3 = new Label();
            this.CMB_HDMI4_EDID = new ComboBox();
            this.LBL_DigEDIDVersion4 = new Label();
            this.CMB_HDMI5_EDID = new ComboBox();
            this.LBL_DigEDIDVersion5 = new Label();
            this.CMB_HDMI6_EDID = new ComboBox();
            this.LBL_DigEDIDVersion6 = new Label();
            this.CMB_VGA1_EDID = new ComboBox();
            this.LBL_AnaEDIDVersion1 = new Label();
            this.CMB_VGA2_EDID = new ComboBox();
            this.LBL_AnaEDIDVersion2 = new Label();
            this.CMB_VGA3_EDID = new ComboBox();
            this.LBL_AnaEDIDVersion3 = new Label();
            this.BTN_Set_Rcv = new Button();
            this.BTN_Set_Send = new Button();
            this.BTN_Set_File_Slt = new Button();
            this.BTN_Set_File_Save = new Button();
            this.BTN_Set_Default = new Button();
            this.BTN_Set_AllAdjSend = new Button();
            this.LBL_Set_File_Name = new Label();
            this.CMB_resolution = new ComboBox();
            this.CMB_scaler = new ComboBox();
            this.CMB_HDMI_edid_write = new ComboBox();
            this.CMB_VGA_edid_write = new ComboBox();
            this.LBL_Ver = new Label();
            this.LBL_FPGAVer = new Label();
            this.LBL_DigEDIDVer = new Label();
            this.LBL_AnaEDIDVer = new Label();
            this.LBL_SDI_H = new Label();
            this.LBL_SDI_V = new Label();
            this.LBL_Tra = new Label();
            this.LBL_Scr = new Label();
            this.BTN_tracking_Up = new Button();
            this.BTN_tracking_Down = new Button();
            this.button1 = new Button();
            this.BTN_screen_position_L = new Button();
            this.BTN_screen_position_R = new Button();
            this.button2 = new Button();
            this.CMB_PJ_Out = new ComboBox();
            this.BTN_PJ_Rcv = new Button();
            this.BTN_PJ_Send = new Button();
            this.BTN_PJ_File_Slt = new Button();
            this.BTN_PJ_File_Save = new Button();
            this.LBL_PJ_FileName = new Label();
            this.LBL_PJ_Mkcd = new Label();
            this.LBL_PJ_Kansi_cd = new Label();
            this.TMR_ConnectError = new Timer(this.components);
            this.TMR_Light = new Timer(this.components);
            this.OFD_File_Slt = new OpenFileDialog();
            this.SFD_File_Save = new SaveFileDialog();
            this.TAB_Main.SuspendLayout();
            this.SuspendLayout();
            this.TAB_Main.Controls.Add(this.TAB_User);
            this.TAB_Main.Controls.Add(this.TAB_Mente);
            this.TAB_Main.Controls.Add(this.TAB_EncDec);
            this.TAB_Main.Controls.Add(this.TAB_EDID);
            this.TAB_Main.Controls.Add(this.TAB_Set);
            this.TAB_Main.Controls.Add(this.TAB_PJ);
            this.TAB_Main.Location = new Point(0, 0);
            this.TAB_Main.Name = "TAB_Main";
            this.TAB_Main.Size = new Size(1224, 700);
            // 
            // TAB_User
            // 
            this.TAB_User.Name = "TAB_User";
            this.TAB_User.Text = "ユーザー設定";
            this.BTN_Usr_Rcv.Location = new Point(10, 10);
            this.BTN_Usr_Rcv.Name = "BTN_Usr_Rcv";
            this.BTN_Usr_Rcv.Size = new Size(90, 28);
            this.BTN_Usr_Rcv.Text = "受信";
            this.BTN_Usr_Rcv.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_User.Controls.Add(this.BTN_Usr_Rcv);
            this.BTN_Usr_Send.Location = new Point(106, 10);
            this.BTN_Usr_Send.Name = "BTN_Usr_Send";
            this.BTN_Usr_Send.Size = new Size(90, 28);
            this.BTN_Usr_Send.Text = "送信";
            this.BTN_Usr_Send.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_User.Controls.Add(this.BTN_Usr_Send);
            this.BTN_File_Slt.Location = new Point(202, 10);
            this.BTN_File_Slt.Name = "BTN_File_Slt";
            this.BTN_File_Slt.Size = new Size(90, 28);
            this.BTN_File_Slt.Text = "選択";
            this.BTN_File_Slt.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_User.Controls.Add(this.BTN_File_Slt);
            this.BTN_File_Save.Location = new Point(298, 10);
            this.BTN_File_Save.Name = "BTN_File_Save";
            this.BTN_File_Save.Size = new Size(90, 28);
            this.BTN_File_Save.Text = "保存";
            this.BTN_File_Save.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_User.Controls.Add(this.BTN_File_Save);
            this.BTN_Usr_Default.Location = new Point(394, 10);
            this.BTN_Usr_Default.Name = "BTN_Usr_Default";
            this.BTN_Usr_Default.Size = new Size(90, 28);
            this.BTN_Usr_Default.Text = "デフォルト";
            this.BTN_Usr_Default.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_User.Controls.Add(this.BTN_Usr_Default);
            this.LBL_File_Name.Location = new Point(500, 16);
            this.LBL_File_Name.Name = "LBL_File_Name";
            this.LBL_File_Name.Size = new Size(250, 20);
            this.TAB_User.Controls.Add(this.LBL_File_Name);
            this.LBL_Version.Location = new Point(760, 16);
            this.LBL_Version.Name = "LBL_Version";
            this.LBL_Version.Size = new Size(200, 20);
            this.TAB_User.Controls.Add(this.LBL_Version);
            this.LBL_KEYVersion.Location = new Point(970, 16);
            this.LBL_KEYVersion.Name = "LBL_KEYVersion";
            this.LBL_KEYVersion.Size = new Size(150, 20);
            this.TAB_User.Controls.Add(this.LBL_KEYVersion);
            this.BTN_Pj_use.Location = new Point(180, 50);
            this.BTN_Pj_use.Name = "BTN_Pj_use";
            this.BTN_Pj_use.Size = new Size(120, 24);
            this.BTN_Pj_use.Text = "No Data";
            this.BTN_Pj_use.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Pj_use);
            this.BTN_LAN_Kind.Location = new Point(480, 50);
            this.BTN_LAN_Kind.Name = "BTN_LAN_Kind";
            this.BTN_LAN_Kind.Size = new Size(120, 24);
            this.BTN_LAN_Kind.Text = "No Data";
            this.BTN_LAN_Kind.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_LAN_Kind);
            this.CMB_Out1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Out1.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "No Data" });
            this.CMB_Out1.Location = new Point(780, 50);
            this.CMB_Out1.Name = "CMB_Out1";
            this.CMB_Out1.Size = new Size(120, 24);
            this.CMB_Out1.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Out1);
            this.CMB_Out2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Out2.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "No Data" });
            this.CMB_Out2.Location = new Point(1080, 50);
            this.CMB_Out2.Name = "CMB_Out2";
            this.CMB_Out2.Size = new Size(120, 24);
            this.CMB_Out2.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Out2);
            this.CMB_Lansu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Lansu.Items.AddRange(new object[] { "0", "1", "2", "3", "No Data" });
            this.CMB_Lansu.Location = new Point(180, 78);
            this.CMB_Lansu.Name = "CMB_Lansu";
            this.CMB_Lansu.Size = new Size(120, 24);
            this.CMB_Lansu.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Lansu);
            this.BTN_Standby.Location = new Point(480, 78);
            this.BTN_Standby.Name = "BTN_Standby";
            this.BTN_Standby.Size = new Size(120, 24);
            this.BTN_Standby.Text = "No Data";
            this.BTN_Standby.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Standby);
            this.BTN_Power_link.Location = new Point(780, 78);
            this.BTN_Power_link.Name = "BTN_Power_link";
            this.BTN_Power_link.Size = new Size(120, 24);
            this.BTN_Power_link.Text = "No Data";
            this.BTN_Power_link.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Power_link);
            this.CMB_Off.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Off.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_Off.Location = new Point(1080, 78);
            this.CMB_Off.Name = "CMB_Off";
            this.CMB_Off.Size = new Size(120, 24);
            this.CMB_Off.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Off);
            this.BTN_Pwrcon_timing.Location = new Point(196, 106);
            this.BTN_Pwrcon_timing.Name = "BTN_Pwrcon_timing";
            this.BTN_Pwrcon_timing.Size = new Size(104, 24);
            this.BTN_Pwrcon_timing.Text = "No Data";
            this.BTN_Pwrcon_timing.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Pwrcon_timing);
            this.BTN_Pj_off_mode.Location = new Point(480, 106);
            this.BTN_Pj_off_mode.Name = "BTN_Pj_off_mode";
            this.BTN_Pj_off_mode.Size = new Size(120, 24);
            this.BTN_Pj_off_mode.Text = "No Data";
            this.BTN_Pj_off_mode.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Pj_off_mode);
            this.BTN_On_blink.Location = new Point(780, 106);
            this.BTN_On_blink.Name = "BTN_On_blink";
            this.BTN_On_blink.Size = new Size(120, 24);
            this.BTN_On_blink.Text = "No Data";
            this.BTN_On_blink.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_On_blink);
            this.BTN_Inchg_link.Location = new Point(1080, 106);
            this.BTN_Inchg_link.Name = "BTN_Inchg_link";
            this.BTN_Inchg_link.Size = new Size(120, 24);
            this.BTN_Inchg_link.Text = "No Data";
            this.BTN_Inchg_link.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Inchg_link);
            this.BTN_Option_link.Location = new Point(180, 132);
            this.BTN_Option_link.Name = "BTN_Option_link";
            this.BTN_Option_link.Size = new Size(120, 50);
            this.BTN_Option_link.Text = "No Data";
            this.BTN_Option_link.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Option_link);
            this.BTN_Option_link2.Location = new Point(480, 132);
            this.BTN_Option_link2.Name = "BTN_Option_link2";
            this.BTN_Option_link2.Size = new Size(120, 50);
            this.BTN_Option_link2.Text = "No Data";
            this.BTN_Option_link2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Option_link2);
            this.BTN_Key_lock.Location = new Point(780, 134);
            this.BTN_Key_lock.Name = "BTN_Key_lock";
            this.BTN_Key_lock.Size = new Size(120, 24);
            this.BTN_Key_lock.Text = "No Data";
            this.BTN_Key_lock.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Key_lock);
            this.BTN_Ext_power.Location = new Point(1080, 134);
            this.BTN_Ext_power.Name = "BTN_Ext_power";
            this.BTN_Ext_power.Size = new Size(120, 24);
            this.BTN_Ext_power.Text = "No Data";
            this.BTN_Ext_power.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Ext_power);
            this.BTN_Last_mem.Location = new Point(180, 184);
            this.BTN_Last_mem.Name = "BTN_Last_mem";
            this.BTN_Last_mem.Size = new Size(120, 24);
            this.BTN_Last_mem.Text = "No Data";
            this.BTN_Last_mem.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Last_mem);
            this.label11.Location = new Point(310, 188);
            this.label11.Name = "label11";
            this.label11.Size = new Size(166, 18);
            this.label11.Text = "映像入力初期値 OUT1";
            this.TAB_User.Controls.Add(this.label11);
            this.CMB_Ini_ch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Ini_ch.Items.AddRange(new object[] { "OFF", "HDMI-1", "HDMI-2", "HDMI-3", "VGA-1", "VGA-2", "VGA-3", "SDI-1", "SDI-2", "----------", "----------", "----------" });
            this.CMB_Ini_ch.Location = new Point(480, 184);
            this.CMB_Ini_ch.Name = "CMB_Ini_ch";
            this.CMB_Ini_ch.Size = new Size(120, 24);
            this.CMB_Ini_ch.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Ini_ch);
            this.BTN_Last_mem2.Location = new Point(780, 184);
            this.BTN_Last_mem2.Name = "BTN_Last_mem2";
            this.BTN_Last_mem2.Size = new Size(120, 24);
            this.BTN_Last_mem2.Text = "No Data";
            this.BTN_Last_mem2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Last_mem2);
            this.label11_2.Location = new Point(910, 188);
            this.label11_2.Name = "label11_2";
            this.label11_2.Size = new Size(166, 18);
            this.label11_2.Text = "映像入力初期値 OUT2";
            this.TAB_User.Controls.Add(this.label11_2);
            this.CMB_Ini_ch2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Ini_ch2.Items.AddRange(new object[] { "OFF", "HDMI-1", "HDMI-2", "HDMI-3", "VGA-1", "VGA-2", "VGA-3", "SDI-1", "SDI-2", "----------", "----------", "----------" });
            this.CMB_Ini_ch2.Location = new Point(1080, 184);
            this.CMB_Ini_ch2.Name = "CMB_Ini_ch2";
            this.CMB_Ini_ch2.Size = new Size(120, 24);
            this.CMB_Ini_ch2.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Ini_ch2);
            this.BTN_Standby_led.Location = new Point(180, 212);
            this.BTN_Standby_led.Name = "BTN_Standby_led";
            this.BTN_Standby_led.Size = new Size(120, 24);
            this.BTN_Standby_led.Text = "No Data";
            this.BTN_Standby_led.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Standby_led);
            this.BTN_All_vol_ei.Location = new Point(480, 212);
            this.BTN_All_vol_ei.Name = "BTN_All_vol_ei";
            this.BTN_All_vol_ei.Size = new Size(120, 24);
            this.BTN_All_vol_ei.Text = "No Data";
            this.BTN_All_vol_ei.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_All_vol_ei);
            this.BTN_Saisho_chg.Location = new Point(780, 212);
            this.BTN_Saisho_chg.Name = "BTN_Saisho_chg";
            this.BTN_Saisho_chg.Size = new Size(120, 24);
            this.BTN_Saisho_chg.Text = "No Data";
            this.BTN_Saisho_chg.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Saisho_chg);
            this.BTN_Saisho_chg2.Location = new Point(1080, 212);
            this.BTN_Saisho_chg2.Name = "BTN_Saisho_chg2";
            this.BTN_Saisho_chg2.Size = new Size(120, 24);
            this.BTN_Saisho_chg2.Text = "No Data";
            this.BTN_Saisho_chg2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Saisho_chg2);
            this.BTN_Off_led.Location = new Point(180, 240);
            this.BTN_Off_led.Name = "BTN_Off_led";
            this.BTN_Off_led.Size = new Size(120, 24);
            this.BTN_Off_led.Text = "No Data";
            this.BTN_Off_led.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Off_led);
            this.BTN_Enc_Lock.Location = new Point(480, 240);
            this.BTN_Enc_Lock.Name = "BTN_Enc_Lock";
            this.BTN_Enc_Lock.Size = new Size(120, 24);
            this.BTN_Enc_Lock.Text = "No Data";
            this.BTN_Enc_Lock.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Enc_Lock);
            this.BTN_Enc_Lock2.Location = new Point(780, 240);
            this.BTN_Enc_Lock2.Name = "BTN_Enc_Lock2";
            this.BTN_Enc_Lock2.Size = new Size(120, 24);
            this.BTN_Enc_Lock2.Text = "No Data";
            this.BTN_Enc_Lock2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Enc_Lock2);
            this.BTN_Power_dly.Location = new Point(1096, 240);
            this.BTN_Power_dly.Name = "BTN_Power_dly";
            this.BTN_Power_dly.Size = new Size(104, 24);
            this.BTN_Power_dly.Text = "No Data";
            this.BTN_Power_dly.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Power_dly);
            this.BTN_Vol_ini_MAIN.Location = new Point(180, 268);
            this.BTN_Vol_ini_MAIN.Name = "BTN_Vol_ini_MAIN";
            this.BTN_Vol_ini_MAIN.Size = new Size(120, 24);
            this.BTN_Vol_ini_MAIN.Text = "No Data";
            this.BTN_Vol_ini_MAIN.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Vol_ini_MAIN);
            this.NUD_VolumeMain.Maximum = 255;
            this.NUD_VolumeMain.Location = new Point(480, 268);
            this.NUD_VolumeMain.Name = "NUD_VolumeMain";
            this.NUD_VolumeMain.Size = new Size(120, 24);
            this.NUD_VolumeMain.ValueChanged += new EventHandler(this.NUD_Volume_ValueChanged);
            this.TAB_User.Controls.Add(this.NUD_VolumeMain);
            this.BTN_Vol_ini_LINE.Location = new Point(780, 268);
            this.BTN_Vol_ini_LINE.Name = "BTN_Vol_ini_LINE";
            this.BTN_Vol_ini_LINE.Size = new Size(120, 24);
            this.BTN_Vol_ini_LINE.Text = "No Data";
            this.BTN_Vol_ini_LINE.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Vol_ini_LINE);
            this.NUD_VolumeLine.Maximum = 255;
            this.NUD_VolumeLine.Location = new Point(1080, 268);
            this.NUD_VolumeLine.Name = "NUD_VolumeLine";
            this.NUD_VolumeLine.Size = new Size(120, 24);
            this.NUD_VolumeLine.ValueChanged += new EventHandler(this.NUD_VolumeLine_ValueChanged);
            this.TAB_User.Controls.Add(this.NUD_VolumeLine);
            this.BTN_Vol_ini_MAIN2.Location = new Point(180, 296);
            this.BTN_Vol_ini_MAIN2.Name = "BTN_Vol_ini_MAIN2";
            this.BTN_Vol_ini_MAIN2.Size = new Size(120, 24);
            this.BTN_Vol_ini_MAIN2.Text = "No Data";
            this.BTN_Vol_ini_MAIN2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Vol_ini_MAIN2);
            this.NUD_VolumeMain2.Maximum = 255;
            this.NUD_VolumeMain2.Location = new Point(480, 296);
            this.NUD_VolumeMain2.Name = "NUD_VolumeMain2";
            this.NUD_VolumeMain2.Size = new Size(120, 24);
            this.NUD_VolumeMain2.ValueChanged += new EventHandler(this.NUD_VolumeMain2_ValueChanged);
            this.TAB_User.Controls.Add(this.NUD_VolumeMain2);
            this.BTN_Vol_ini_LINE2.Location = new Point(780, 296);
            this.BTN_Vol_ini_LINE2.Name = "BTN_Vol_ini_LINE2";
            this.BTN_Vol_ini_LINE2.Size = new Size(120, 24);
            this.BTN_Vol_ini_LINE2.Text = "No Data";
            this.BTN_Vol_ini_LINE2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Vol_ini_LINE2);
            this.NUD_VolumeLine2.Maximum = 255;
            this.NUD_VolumeLine2.Location = new Point(1080, 296);
            this.NUD_VolumeLine2.Name = "NUD_VolumeLine2";
            this.NUD_VolumeLine2.Size = new Size(120, 24);
            this.NUD_VolumeLine2.ValueChanged += new EventHandler(this.NUD_VolumeLine2_ValueChanged);
            this.TAB_User.Controls.Add(this.NUD_VolumeLine2);
            this.BTN_Ana_oto_IN4.Location = new Point(180, 324);
            this.BTN_Ana_oto_IN4.Name = "BTN_Ana_oto_IN4";
            this.BTN_Ana_oto_IN4.Size = new Size(120, 24);
            this.BTN_Ana_oto_IN4.Text = "No Data";
            this.BTN_Ana_oto_IN4.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Ana_oto_IN4);
            this.BTN_Ana_oto_IN5.Location = new Point(480, 324);
            this.BTN_Ana_oto_IN5.Name = "BTN_Ana_oto_IN5";
            this.BTN_Ana_oto_IN5.Size = new Size(120, 24);
            this.BTN_Ana_oto_IN5.Text = "No Data";
            this.BTN_Ana_oto_IN5.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Ana_oto_IN5);
            this.BTN_Ana_oto_IN6.Location = new Point(780, 324);
            this.BTN_Ana_oto_IN6.Name = "BTN_Ana_oto_IN6";
            this.BTN_Ana_oto_IN6.Size = new Size(120, 24);
            this.BTN_Ana_oto_IN6.Text = "No Data";
            this.BTN_Ana_oto_IN6.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_User.Controls.Add(this.BTN_Ana_oto_IN6);
            this.CMB_Vol_Sel_1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_1.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_1.Location = new Point(1080, 324);
            this.CMB_Vol_Sel_1.Name = "CMB_Vol_Sel_1";
            this.CMB_Vol_Sel_1.Size = new Size(120, 24);
            this.CMB_Vol_Sel_1.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Vol_Sel_1);
            this.CMB_Vol_Sel_2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_2.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_2.Location = new Point(180, 352);
            this.CMB_Vol_Sel_2.Name = "CMB_Vol_Sel_2";
            this.CMB_Vol_Sel_2.Size = new Size(120, 24);
            this.CMB_Vol_Sel_2.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Vol_Sel_2);
            this.CMB_Vol_Sel_3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_3.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_3.Location = new Point(480, 352);
            this.CMB_Vol_Sel_3.Name = "CMB_Vol_Sel_3";
            this.CMB_Vol_Sel_3.Size = new Size(120, 24);
            this.CMB_Vol_Sel_3.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_User.Controls.Add(this.CMB_Vol_Sel_3);
            // 
            // TAB_Mente
            // 
            this.TAB_Mente.Name = "TAB_Mente";
            this.TAB_Mente.Text = "メンテナンス";
            this.BTN_Mente_File_Slt.Location = new Point(10, 10);
            this.BTN_Mente_File_Slt.Name = "BTN_Mente_File_Slt";
            this.BTN_Mente_File_Slt.Size = new Size(90, 28);
            this.BTN_Mente_File_Slt.Text = "選択";
            this.BTN_Mente_File_Slt.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Mente_File_Slt);
            this.BTN_Mente_File_Save.Location = new Point(106, 10);
            this.BTN_Mente_File_Save.Name = "BTN_Mente_File_Save";
            this.BTN_Mente_File_Save.Size = new Size(90, 28);
            this.BTN_Mente_File_Save.Text = "保存";
            this.BTN_Mente_File_Save.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Mente_File_Save);
            this.BTN_Mente_Default.Location = new Point(202, 10);
            this.BTN_Mente_Default.Name = "BTN_Mente_Default";
            this.BTN_Mente_Default.Size = new Size(90, 28);
            this.BTN_Mente_Default.Text = "デフォルト";
            this.BTN_Mente_Default.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Mente_Default);
            this.LBL_Mente_FileName.Location = new Point(308, 16);
            this.LBL_Mente_FileName.Name = "LBL_Mente_FileName";
            this.LBL_Mente_FileName.Size = new Size(300, 20);
            this.TAB_Mente.Controls.Add(this.LBL_Mente_FileName);
            this.BTN_Sousa_mode.Location = new Point(180, 50);
            this.BTN_Sousa_mode.Name = "BTN_Sousa_mode";
            this.BTN_Sousa_mode.Size = new Size(120, 24);
            this.BTN_Sousa_mode.Text = "No Data";
            this.BTN_Sousa_mode.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Sousa_mode);
            this.BTN_Ch_link.Location = new Point(480, 50);
            this.BTN_Ch_link.Name = "BTN_Ch_link";
            this.BTN_Ch_link.Size = new Size(120, 24);
            this.BTN_Ch_link.Text = "No Data";
            this.BTN_Ch_link.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Ch_link);
            this.BTN_Pj_on_mode.Location = new Point(780, 50);
            this.BTN_Pj_on_mode.Name = "BTN_Pj_on_mode";
            this.BTN_Pj_on_mode.Size = new Size(120, 24);
            this.BTN_Pj_on_mode.Text = "No Data";
            this.BTN_Pj_on_mode.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Pj_on_mode);
            this.BTN_Vol_mode.Location = new Point(1080, 40);
            this.BTN_Vol_mode.Name = "BTN_Vol_mode";
            this.BTN_Vol_mode.Size = new Size(120, 36);
            this.BTN_Vol_mode.Text = "No Data";
            this.BTN_Vol_mode.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Vol_mode);
            this.BTN_Audio_out_sel.Location = new Point(180, 78);
            this.BTN_Audio_out_sel.Name = "BTN_Audio_out_sel";
            this.BTN_Audio_out_sel.Size = new Size(120, 24);
            this.BTN_Audio_out_sel.Text = "No Data";
            this.BTN_Audio_out_sel.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Audio_out_sel);
            this.BTN_Enc_sel_ini.Location = new Point(480, 78);
            this.BTN_Enc_sel_ini.Name = "BTN_Enc_sel_ini";
            this.BTN_Enc_sel_ini.Size = new Size(120, 24);
            this.BTN_Enc_sel_ini.Text = "No Data";
            this.BTN_Enc_sel_ini.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Enc_sel_ini);
            this.BTN_Enc_sel_ini2.Location = new Point(780, 78);
            this.BTN_Enc_sel_ini2.Name = "BTN_Enc_sel_ini2";
            this.BTN_Enc_sel_ini2.Size = new Size(120, 24);
            this.BTN_Enc_sel_ini2.Text = "No Data";
            this.BTN_Enc_sel_ini2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Enc_sel_ini2);
            this.BTN_Log.Location = new Point(1080, 78);
            this.BTN_Log.Name = "BTN_Log";
            this.BTN_Log.Size = new Size(120, 24);
            this.BTN_Log.Text = "No Data";
            this.BTN_Log.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Log);
            this.BTN_IN_chg_auto1.Location = new Point(180, 106);
            this.BTN_IN_chg_auto1.Name = "BTN_IN_chg_auto1";
            this.BTN_IN_chg_auto1.Size = new Size(120, 24);
            this.BTN_IN_chg_auto1.Text = "No Data";
            this.BTN_IN_chg_auto1.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_IN_chg_auto1);
            this.BTN_IN_chg_auto2.Location = new Point(480, 106);
            this.BTN_IN_chg_auto2.Name = "BTN_IN_chg_auto2";
            this.BTN_IN_chg_auto2.Size = new Size(120, 24);
            this.BTN_IN_chg_auto2.Text = "No Data";
            this.BTN_IN_chg_auto2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_IN_chg_auto2);
            this.BTN_Off_Set.Location = new Point(780, 106);
            this.BTN_Off_Set.Name = "BTN_Off_Set";
            this.BTN_Off_Set.Size = new Size(120, 24);
            this.BTN_Off_Set.Text = "No Data";
            this.BTN_Off_Set.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Off_Set);
            this.BTN_Auto_ch1.Location = new Point(1080, 106);
            this.BTN_Auto_ch1.Name = "BTN_Auto_ch1";
            this.BTN_Auto_ch1.Size = new Size(120, 24);
            this.BTN_Auto_ch1.Text = "No Data";
            this.BTN_Auto_ch1.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch1);
            this.BTN_Auto_ch2.Location = new Point(180, 134);
            this.BTN_Auto_ch2.Name = "BTN_Auto_ch2";
            this.BTN_Auto_ch2.Size = new Size(120, 24);
            this.BTN_Auto_ch2.Text = "No Data";
            this.BTN_Auto_ch2.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch2);
            this.BTN_Auto_ch3.Location = new Point(480, 134);
            this.BTN_Auto_ch3.Name = "BTN_Auto_ch3";
            this.BTN_Auto_ch3.Size = new Size(120, 24);
            this.BTN_Auto_ch3.Text = "No Data";
            this.BTN_Auto_ch3.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch3);
            this.BTN_Auto_ch4.Location = new Point(780, 134);
            this.BTN_Auto_ch4.Name = "BTN_Auto_ch4";
            this.BTN_Auto_ch4.Size = new Size(120, 24);
            this.BTN_Auto_ch4.Text = "No Data";
            this.BTN_Auto_ch4.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch4);
            this.BTN_Auto_ch5.Location = new Point(1080, 134);
            this.BTN_Auto_ch5.Name = "BTN_Auto_ch5";
            this.BTN_Auto_ch5.Size = new Size(120, 24);
            this.BTN_Auto_ch5.Text = "No Data";
            this.BTN_Auto_ch5.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch5);
            this.BTN_Auto_ch6.Location = new Point(180, 162);
            this.BTN_Auto_ch6.Name = "BTN_Auto_ch6";
            this.BTN_Auto_ch6.Size = new Size(120, 24);
            this.BTN_Auto_ch6.Text = "No Data";
            this.BTN_Auto_ch6.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch6);
            this.BTN_Auto_ch7.Location = new Point(480, 162);
            this.BTN_Auto_ch7.Name = "BTN_Auto_ch7";
            this.BTN_Auto_ch7.Size = new Size(120, 24);
            this.BTN_Auto_ch7.Text = "No Data";
            this.BTN_Auto_ch7.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch7);
            this.BTN_Auto_ch8.Location = new Point(780, 162);
            this.BTN_Auto_ch8.Name = "BTN_Auto_ch8";
            this.BTN_Auto_ch8.Size = new Size(120, 24);
            this.BTN_Auto_ch8.Text = "No Data";
            this.BTN_Auto_ch8.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Auto_ch8);
            this.CMB_Off_Djgital.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Off_Djgital.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "No Data" });
            this.CMB_Off_Djgital.Location = new Point(1080, 162);
            this.CMB_Off_Djgital.Name = "CMB_Off_Djgital";
            this.CMB_Off_Djgital.Size = new Size(120, 24);
            this.CMB_Off_Djgital.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_Mente.Controls.Add(this.CMB_Off_Djgital);
            this.CMB_Off_Analog.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Off_Analog.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "No Data" });
            this.CMB_Off_Analog.Location = new Point(180, 190);
            this.CMB_Off_Analog.Name = "CMB_Off_Analog";
            this.CMB_Off_Analog.Size = new Size(120, 24);
            this.CMB_Off_Analog.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_Mente.Controls.Add(this.CMB_Off_Analog);
            this.CMB_Off_SDI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Off_SDI.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "No Data" });
            this.CMB_Off_SDI.Location = new Point(480, 190);
            this.CMB_Off_SDI.Name = "CMB_Off_SDI";
            this.CMB_Off_SDI.Size = new Size(120, 24);
            this.CMB_Off_SDI.SelectionChangeCommitted += new EventHandler(this.CMB_User1_SelectionChangeCommitted);
            this.TAB_Mente.Controls.Add(this.CMB_Off_SDI);
            this.BTN_Option_ctl1_00.Location = new Point(780, 190);
            this.BTN_Option_ctl1_00.Name = "BTN_Option_ctl1_00";
            this.BTN_Option_ctl1_00.Size = new Size(120, 24);
            this.BTN_Option_ctl1_00.Text = "No Data";
            this.BTN_Option_ctl1_00.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Option_ctl1_00);
            this.BTN_Option_ctl1_01.Location = new Point(1080, 190);
            this.BTN_Option_ctl1_01.Name = "BTN_Option_ctl1_01";
            this.BTN_Option_ctl1_01.Size = new Size(120, 24);
            this.BTN_Option_ctl1_01.Text = "No Data";
            this.BTN_Option_ctl1_01.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Option_ctl1_01);
            this.BTN_Option_ctl1_02.Location = new Point(180, 218);
            this.BTN_Option_ctl1_02.Name = "BTN_Option_ctl1_02";
            this.BTN_Option_ctl1_02.Size = new Size(120, 24);
            this.BTN_Option_ctl1_02.Text = "No Data";
            this.BTN_Option_ctl1_02.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Option_ctl1_02);
            this.BTN_Option_ctl1_03.Location = new Point(480, 218);
            this.BTN_Option_ctl1_03.Name = "BTN_Option_ctl1_03";
            this.BTN_Option_ctl1_03.Size = new Size(120, 24);
            this.BTN_Option_ctl1_03.Text = "No Data";
            this.BTN_Option_ctl1_03.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Option_ctl1_03);
            this.BTN_Option_ctl1_04.Location = new Point(780, 218);
            this.BTN_Option_ctl1_04.Name = "BTN_Option_ctl1_04";
            this.BTN_Option_ctl1_04.Size = new Size(120, 24);
            this.BTN_Option_ctl1_04.Text = "No Data";
            this.BTN_Option_ctl1_04.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Option_ctl1_04);
            this.BTN_Option_ctl1_05.Location = new Point(1080, 218);
            this.BTN_Option_ctl1_05.Name = "BTN_Option_ctl1_05";
            this.BTN_Option_ctl1_05.Size = new Size(120, 24);
            this.BTN_Option_ctl1_05.Text = "No Data";
            this.BTN_Option_ctl1_05.Click += new EventHandler(this.BTN_User1_Click);
            this.TAB_Mente.Controls.Add(this.BTN_Option_ctl1_05);
            this.CMB_Vol_Sel_4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_4.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_4.Location = new Point(180, 246);
            this.CMB_Vol_Sel_4.Name = "CMB_Vol_Sel_4";
            this.CMB_Vol_Sel_4.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_4);
            this.CMB_Vol_Sel_5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_5.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_5.Location = new Point(480, 246);
            this.CMB_Vol_Sel_5.Name = "CMB_Vol_Sel_5";
            this.CMB_Vol_Sel_5.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_5);
            this.CMB_Vol_Sel_6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_6.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_6.Location = new Point(780, 246);
            this.CMB_Vol_Sel_6.Name = "CMB_Vol_Sel_6";
            this.CMB_Vol_Sel_6.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_6);
            this.CMB_Vol_Sel_7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_7.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_7.Location = new Point(1080, 246);
            this.CMB_Vol_Sel_7.Name = "CMB_Vol_Sel_7";
            this.CMB_Vol_Sel_7.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_7);
            this.CMB_Vol_Sel_8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_8.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_8.Location = new Point(180, 274);
            this.CMB_Vol_Sel_8.Name = "CMB_Vol_Sel_8";
            this.CMB_Vol_Sel_8.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_8);
            this.CMB_Vol_Sel_9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_9.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_9.Location = new Point(480, 274);
            this.CMB_Vol_Sel_9.Name = "CMB_Vol_Sel_9";
            this.CMB_Vol_Sel_9.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_9);
            this.CMB_Vol_Sel_10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_10.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_10.Location = new Point(780, 274);
            this.CMB_Vol_Sel_10.Name = "CMB_Vol_Sel_10";
            this.CMB_Vol_Sel_10.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_10);
            this.CMB_Vol_Sel_11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Vol_Sel_11.Items.AddRange(new object[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8", "CH9", "CH10", "CH11", "CH12", "No Data" });
            this.CMB_Vol_Sel_11.Location = new Point(1080, 274);
            this.CMB_Vol_Sel_11.Name = "CMB_Vol_Sel_11";
            this.CMB_Vol_Sel_11.Size = new Size(120, 24);
            this.TAB_Mente.Controls.Add(this.CMB_Vol_Sel_11);
            // 
            // TAB_EncDec
            // 
            this.TAB_EncDec.Name = "TAB_EncDec";
            this.TAB_EncDec.Text = "エンコーダ/デコーダ";
            this.BTN_EncDec_AllRcv.Location = new Point(10, 10);
            this.BTN_EncDec_AllRcv.Name = "BTN_EncDec_AllRcv";
            this.BTN_EncDec_AllRcv.Size = new Size(90, 28);
            this.BTN_EncDec_AllRcv.Text = "受信";
            this.BTN_EncDec_AllRcv.Click += new EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_AllRcv);
            this.BTN_EncDec_AllSend.Location = new Point(106, 10);
            this.BTN_EncDec_AllSend.Name = "BTN_EncDec_AllSend";
            this.BTN_EncDec_AllSend.Size = new Size(90, 28);
            this.BTN_EncDec_AllSend.Text = "送信";
            this.BTN_EncDec_AllSend.Click += new EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_AllSend);
            this.BTN_EncDec_File_Slt.Location = new Point(202, 10);
            this.BTN_EncDec_File_Slt.Name = "BTN_EncDec_File_Slt";
            this.BTN_EncDec_File_Slt.Size = new Size(90, 28);
            this.BTN_EncDec_File_Slt.Text = "選択";
            this.BTN_EncDec_File_Slt.Click += new EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_File_Slt);
            this.BTN_EncDec_File_Save.Location = new Point(298, 10);
            this.BTN_EncDec_File_Save.Name = "BTN_EncDec_File_Save";
            this.BTN_EncDec_File_Save.Size = new Size(90, 28);
            this.BTN_EncDec_File_Save.Text = "保存";
            this.BTN_EncDec_File_Save.Click += new EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_File_Save);
            this.BTN_EncDec_Default.Location = new Point(394, 10);
            this.BTN_EncDec_Default.Name = "BTN_EncDec_Default";
            this.BTN_EncDec_Default.Size = new Size(90, 28);
            this.BTN_EncDec_Default.Text = "デフォルト";
            this.BTN_EncDec_Default.Click += new EventHandler(this.EncDecDefault_StatusBar_BTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_Default);
            this.LBL_Encdec_File_Name.Location = new Point(500, 16);
            this.LBL_Encdec_File_Name.Name = "LBL_Encdec_File_Name";
            this.LBL_Encdec_File_Name.Size = new Size(300, 20);
            this.TAB_EncDec.Controls.Add(this.LBL_Encdec_File_Name);
            this.CMB_Out_size.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Out_size.Location = new Point(180, 50);
            this.CMB_Out_size.Name = "CMB_Out_size";
            this.CMB_Out_size.Size = new Size(120, 24);
            this.CMB_Out_size.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Out_size);
            this.BTN_Out_format.Location = new Point(480, 50);
            this.BTN_Out_format.Name = "BTN_Out_format";
            this.BTN_Out_format.Size = new Size(120, 24);
            this.BTN_Out_format.Text = "No Data";
            this.BTN_Out_format.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Out_format);
            this.BTN_Scl_aspct.Location = new Point(780, 50);
            this.BTN_Scl_aspct.Name = "BTN_Scl_aspct";
            this.BTN_Scl_aspct.Size = new Size(120, 24);
            this.BTN_Scl_aspct.Text = "No Data";
            this.BTN_Scl_aspct.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Scl_aspct);
            this.BTN_HDCP_kind.Location = new Point(1080, 50);
            this.BTN_HDCP_kind.Name = "BTN_HDCP_kind";
            this.BTN_HDCP_kind.Size = new Size(120, 24);
            this.BTN_HDCP_kind.Text = "No Data";
            this.BTN_HDCP_kind.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HDCP_kind);
            this.CMB_HDCP_mask.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDCP_mask.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_HDCP_mask.Location = new Point(180, 77);
            this.CMB_HDCP_mask.Name = "CMB_HDCP_mask";
            this.CMB_HDCP_mask.Size = new Size(120, 24);
            this.CMB_HDCP_mask.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_HDCP_mask);
            this.BTN_HDCP_retry.Location = new Point(480, 77);
            this.BTN_HDCP_retry.Name = "BTN_HDCP_retry";
            this.BTN_HDCP_retry.Size = new Size(120, 24);
            this.BTN_HDCP_retry.Text = "No Data";
            this.BTN_HDCP_retry.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HDCP_retry);
            this.CMB_HDMI_av_out.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI_av_out.Items.AddRange(new object[] { "0", "1", "2", "3", "No Data" });
            this.CMB_HDMI_av_out.Location = new Point(780, 77);
            this.CMB_HDMI_av_out.Name = "CMB_HDMI_av_out";
            this.CMB_HDMI_av_out.Size = new Size(120, 24);
            this.CMB_HDMI_av_out.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_HDMI_av_out);
            this.CMB_SDI_out1_1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_SDI_out1_1.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_SDI_out1_1.Location = new Point(1080, 77);
            this.CMB_SDI_out1_1.Name = "CMB_SDI_out1_1";
            this.CMB_SDI_out1_1.Size = new Size(120, 24);
            this.CMB_SDI_out1_1.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_SDI_out1_1);
            this.CMB_SDI_out1_2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_SDI_out1_2.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_SDI_out1_2.Location = new Point(180, 104);
            this.CMB_SDI_out1_2.Name = "CMB_SDI_out1_2";
            this.CMB_SDI_out1_2.Size = new Size(120, 24);
            this.CMB_SDI_out1_2.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_SDI_out1_2);
            this.CMB_SDI_out2_1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_SDI_out2_1.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_SDI_out2_1.Location = new Point(480, 104);
            this.CMB_SDI_out2_1.Name = "CMB_SDI_out2_1";
            this.CMB_SDI_out2_1.Size = new Size(120, 24);
            this.CMB_SDI_out2_1.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_SDI_out2_1);
            this.CMB_SDI_out2_2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_SDI_out2_2.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_SDI_out2_2.Location = new Point(780, 104);
            this.CMB_SDI_out2_2.Name = "CMB_SDI_out2_2";
            this.CMB_SDI_out2_2.Size = new Size(120, 24);
            this.CMB_SDI_out2_2.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_SDI_out2_2);
            this.CMB_Line_gain1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Line_gain1.Items.AddRange(new object[] { "0", "1", "2", "No Data" });
            this.CMB_Line_gain1.Location = new Point(1080, 104);
            this.CMB_Line_gain1.Name = "CMB_Line_gain1";
            this.CMB_Line_gain1.Size = new Size(120, 24);
            this.CMB_Line_gain1.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Line_gain1);
            this.CMB_Line_gain2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Line_gain2.Items.AddRange(new object[] { "0", "1", "2", "No Data" });
            this.CMB_Line_gain2.Location = new Point(180, 131);
            this.CMB_Line_gain2.Name = "CMB_Line_gain2";
            this.CMB_Line_gain2.Size = new Size(120, 24);
            this.CMB_Line_gain2.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Line_gain2);
            this.CMB_btSDI_av_out1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_btSDI_av_out1.Items.AddRange(new object[] { "0", "1", "2", "3", "No Data" });
            this.CMB_btSDI_av_out1.Location = new Point(480, 131);
            this.CMB_btSDI_av_out1.Name = "CMB_btSDI_av_out1";
            this.CMB_btSDI_av_out1.Size = new Size(120, 24);
            this.CMB_btSDI_av_out1.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_btSDI_av_out1);
            this.CMB_btSDI_av_out2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_btSDI_av_out2.Items.AddRange(new object[] { "0", "1", "2", "3", "No Data" });
            this.CMB_btSDI_av_out2.Location = new Point(780, 131);
            this.CMB_btSDI_av_out2.Name = "CMB_btSDI_av_out2";
            this.CMB_btSDI_av_out2.Size = new Size(120, 24);
            this.CMB_btSDI_av_out2.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_btSDI_av_out2);
            this.BTN_Over_scan_1.Location = new Point(1080, 131);
            this.BTN_Over_scan_1.Name = "BTN_Over_scan_1";
            this.BTN_Over_scan_1.Size = new Size(120, 24);
            this.BTN_Over_scan_1.Text = "No Data";
            this.BTN_Over_scan_1.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Over_scan_1);
            this.BTN_Over_scan_2.Location = new Point(180, 158);
            this.BTN_Over_scan_2.Name = "BTN_Over_scan_2";
            this.BTN_Over_scan_2.Size = new Size(120, 24);
            this.BTN_Over_scan_2.Text = "No Data";
            this.BTN_Over_scan_2.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Over_scan_2);
            this.BTN_Over_scan_3.Location = new Point(480, 158);
            this.BTN_Over_scan_3.Name = "BTN_Over_scan_3";
            this.BTN_Over_scan_3.Size = new Size(120, 24);
            this.BTN_Over_scan_3.Text = "No Data";
            this.BTN_Over_scan_3.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Over_scan_3);
            this.CMB_Off_color.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Off_color.Items.AddRange(new object[] { "0", "1", "2", "3", "No Data" });
            this.CMB_Off_color.Location = new Point(780, 158);
            this.CMB_Off_color.Name = "CMB_Off_color";
            this.CMB_Off_color.Size = new Size(120, 24);
            this.CMB_Off_color.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Off_color);
            this.CMB_EDID_GetTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_EDID_GetTime.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "No Data" });
            this.CMB_EDID_GetTime.Location = new Point(1080, 158);
            this.CMB_EDID_GetTime.Name = "CMB_EDID_GetTime";
            this.CMB_EDID_GetTime.Size = new Size(120, 24);
            this.CMB_EDID_GetTime.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_EDID_GetTime);
            this.BTN_HDMIOUT_SELECT.Location = new Point(180, 185);
            this.BTN_HDMIOUT_SELECT.Name = "BTN_HDMIOUT_SELECT";
            this.BTN_HDMIOUT_SELECT.Size = new Size(120, 24);
            this.BTN_HDMIOUT_SELECT.Text = "No Data";
            this.BTN_HDMIOUT_SELECT.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HDMIOUT_SELECT);
            this.BTN_HDCP_OnOff_1.Location = new Point(480, 185);
            this.BTN_HDCP_OnOff_1.Name = "BTN_HDCP_OnOff_1";
            this.BTN_HDCP_OnOff_1.Size = new Size(120, 24);
            this.BTN_HDCP_OnOff_1.Text = "No Data";
            this.BTN_HDCP_OnOff_1.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HDCP_OnOff_1);
            this.BTN_HDCP_OnOff_2.Location = new Point(780, 185);
            this.BTN_HDCP_OnOff_2.Name = "BTN_HDCP_OnOff_2";
            this.BTN_HDCP_OnOff_2.Size = new Size(120, 24);
            this.BTN_HDCP_OnOff_2.Text = "No Data";
            this.BTN_HDCP_OnOff_2.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HDCP_OnOff_2);
            this.BTN_HDCP_OnOff_3.Location = new Point(1080, 185);
            this.BTN_HDCP_OnOff_3.Name = "BTN_HDCP_OnOff_3";
            this.BTN_HDCP_OnOff_3.Size = new Size(120, 24);
            this.BTN_HDCP_OnOff_3.Text = "No Data";
            this.BTN_HDCP_OnOff_3.Click += new EventHandler(this.BTN_EncDecDefault_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HDCP_OnOff_3);
            this.CMB_Scl_size_HDMI1_Digtal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_HDMI1_Digtal.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_HDMI1_Digtal.Location = new Point(180, 212);
            this.CMB_Scl_size_HDMI1_Digtal.Name = "CMB_Scl_size_HDMI1_Digtal";
            this.CMB_Scl_size_HDMI1_Digtal.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_HDMI1_Digtal);
            this.CMB_Scl_size_HDMI1_Sdi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_HDMI1_Sdi.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_HDMI1_Sdi.Location = new Point(480, 212);
            this.CMB_Scl_size_HDMI1_Sdi.Name = "CMB_Scl_size_HDMI1_Sdi";
            this.CMB_Scl_size_HDMI1_Sdi.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_HDMI1_Sdi);
            this.CMB_Scl_size_HDMI2_Digtal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_HDMI2_Digtal.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_HDMI2_Digtal.Location = new Point(780, 212);
            this.CMB_Scl_size_HDMI2_Digtal.Name = "CMB_Scl_size_HDMI2_Digtal";
            this.CMB_Scl_size_HDMI2_Digtal.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_HDMI2_Digtal);
            this.CMB_Scl_size_HDMI2_Sdi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_HDMI2_Sdi.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_HDMI2_Sdi.Location = new Point(1080, 212);
            this.CMB_Scl_size_HDMI2_Sdi.Name = "CMB_Scl_size_HDMI2_Sdi";
            this.CMB_Scl_size_HDMI2_Sdi.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_HDMI2_Sdi);
            this.CMB_Scl_size_VGA1_Digtal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA1_Digtal.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VGA1_Digtal.Location = new Point(180, 239);
            this.CMB_Scl_size_VGA1_Digtal.Name = "CMB_Scl_size_VGA1_Digtal";
            this.CMB_Scl_size_VGA1_Digtal.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VGA1_Digtal);
            this.CMB_Scl_size_VGA1_Sdi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA1_Sdi.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VGA1_Sdi.Location = new Point(480, 239);
            this.CMB_Scl_size_VGA1_Sdi.Name = "CMB_Scl_size_VGA1_Sdi";
            this.CMB_Scl_size_VGA1_Sdi.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VGA1_Sdi);
            this.CMB_Scl_size_VGA2_Digtal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA2_Digtal.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VGA2_Digtal.Location = new Point(780, 239);
            this.CMB_Scl_size_VGA2_Digtal.Name = "CMB_Scl_size_VGA2_Digtal";
            this.CMB_Scl_size_VGA2_Digtal.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VGA2_Digtal);
            this.CMB_Scl_size_VGA2_Sdi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VGA2_Sdi.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VGA2_Sdi.Location = new Point(1080, 239);
            this.CMB_Scl_size_VGA2_Sdi.Name = "CMB_Scl_size_VGA2_Sdi";
            this.CMB_Scl_size_VGA2_Sdi.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VGA2_Sdi);
            this.CMB_Scl_size_VIDEO1_Digtal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO1_Digtal.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VIDEO1_Digtal.Location = new Point(192, 266);
            this.CMB_Scl_size_VIDEO1_Digtal.Name = "CMB_Scl_size_VIDEO1_Digtal";
            this.CMB_Scl_size_VIDEO1_Digtal.Size = new Size(108, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VIDEO1_Digtal);
            this.CMB_Scl_size_VIDEO1_Sdi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO1_Sdi.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VIDEO1_Sdi.Location = new Point(480, 266);
            this.CMB_Scl_size_VIDEO1_Sdi.Name = "CMB_Scl_size_VIDEO1_Sdi";
            this.CMB_Scl_size_VIDEO1_Sdi.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VIDEO1_Sdi);
            this.CMB_Scl_size_VIDEO2_Digtal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO2_Digtal.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VIDEO2_Digtal.Location = new Point(792, 266);
            this.CMB_Scl_size_VIDEO2_Digtal.Name = "CMB_Scl_size_VIDEO2_Digtal";
            this.CMB_Scl_size_VIDEO2_Digtal.Size = new Size(108, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VIDEO2_Digtal);
            this.CMB_Scl_size_VIDEO2_Sdi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_VIDEO2_Sdi.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_VIDEO2_Sdi.Location = new Point(1080, 266);
            this.CMB_Scl_size_VIDEO2_Sdi.Name = "CMB_Scl_size_VIDEO2_Sdi";
            this.CMB_Scl_size_VIDEO2_Sdi.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_VIDEO2_Sdi);
            this.CMB_Scl_size_SDI2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_SDI2.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_SDI2.Location = new Point(180, 293);
            this.CMB_Scl_size_SDI2.Name = "CMB_Scl_size_SDI2";
            this.CMB_Scl_size_SDI2.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_SDI2);
            this.CMB_S_NO_VGA1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_S_NO_VGA1.Location = new Point(480, 293);
            this.CMB_S_NO_VGA1.Name = "CMB_S_NO_VGA1";
            this.CMB_S_NO_VGA1.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_S_NO_VGA1);
            this.CMB_S_NO_VGA2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_S_NO_VGA2.Location = new Point(780, 293);
            this.CMB_S_NO_VGA2.Name = "CMB_S_NO_VGA2";
            this.CMB_S_NO_VGA2.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.CMB_S_NO_VGA2);
            this.CMB_Out_format_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Out_format_adjust.Items.AddRange(new object[] { "HDMI", "DVI", "No Data" });
            this.CMB_Out_format_adjust.Location = new Point(180, 328);
            this.CMB_Out_format_adjust.Name = "CMB_Out_format_adjust";
            this.CMB_Out_format_adjust.Size = new Size(120, 24);
            this.CMB_Out_format_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Out_format_adjust);
            this.BTN_EncDec_OutKindSend.Location = new Point(305, 328);
            this.BTN_EncDec_OutKindSend.Name = "BTN_EncDec_OutKindSend";
            this.BTN_EncDec_OutKindSend.Size = new Size(60, 24);
            this.BTN_EncDec_OutKindSend.Text = "送信";
            this.BTN_EncDec_OutKindSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_OutKindSend);
            this.BTN_EncDec_OutKindRcv.Location = new Point(370, 328);
            this.BTN_EncDec_OutKindRcv.Name = "BTN_EncDec_OutKindRcv";
            this.BTN_EncDec_OutKindRcv.Size = new Size(60, 24);
            this.BTN_EncDec_OutKindRcv.Text = "受信";
            this.BTN_EncDec_OutKindRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_OutKindRcv);
            this.CMB_Out_size_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Out_size_adjust.Location = new Point(630, 328);
            this.CMB_Out_size_adjust.Name = "CMB_Out_size_adjust";
            this.CMB_Out_size_adjust.Size = new Size(120, 24);
            this.CMB_Out_size_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Out_size_adjust);
            this.BTN_EncDec_OutResoSend.Location = new Point(755, 328);
            this.BTN_EncDec_OutResoSend.Name = "BTN_EncDec_OutResoSend";
            this.BTN_EncDec_OutResoSend.Size = new Size(60, 24);
            this.BTN_EncDec_OutResoSend.Text = "送信";
            this.BTN_EncDec_OutResoSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_OutResoSend);
            this.BTN_EncDec_OutResoRcv.Location = new Point(820, 328);
            this.BTN_EncDec_OutResoRcv.Name = "BTN_EncDec_OutResoRcv";
            this.BTN_EncDec_OutResoRcv.Size = new Size(60, 24);
            this.BTN_EncDec_OutResoRcv.Text = "受信";
            this.BTN_EncDec_OutResoRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_OutResoRcv);
            this.CMB_Over_scan_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Over_scan_adjust.Items.AddRange(new object[] { "0", "1", "2", "No Data" });
            this.CMB_Over_scan_adjust.Location = new Point(180, 355);
            this.CMB_Over_scan_adjust.Name = "CMB_Over_scan_adjust";
            this.CMB_Over_scan_adjust.Size = new Size(120, 24);
            this.CMB_Over_scan_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Over_scan_adjust);
            this.BTN_EncDec_OverScanSend.Location = new Point(305, 355);
            this.BTN_EncDec_OverScanSend.Name = "BTN_EncDec_OverScanSend";
            this.BTN_EncDec_OverScanSend.Size = new Size(60, 24);
            this.BTN_EncDec_OverScanSend.Text = "送信";
            this.BTN_EncDec_OverScanSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_OverScanSend);
            this.BTN_EncDec_OverScanRcv.Location = new Point(370, 355);
            this.BTN_EncDec_OverScanRcv.Name = "BTN_EncDec_OverScanRcv";
            this.BTN_EncDec_OverScanRcv.Size = new Size(60, 24);
            this.BTN_EncDec_OverScanRcv.Text = "受信";
            this.BTN_EncDec_OverScanRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_OverScanRcv);
            this.CMB_Scling_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scling_adjust.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_Scling_adjust.Location = new Point(630, 355);
            this.CMB_Scling_adjust.Name = "CMB_Scling_adjust";
            this.CMB_Scling_adjust.Size = new Size(120, 24);
            this.CMB_Scling_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Scling_adjust);
            this.BTN_EncDec_SclAdjustSend.Location = new Point(755, 355);
            this.BTN_EncDec_SclAdjustSend.Name = "BTN_EncDec_SclAdjustSend";
            this.BTN_EncDec_SclAdjustSend.Size = new Size(60, 24);
            this.BTN_EncDec_SclAdjustSend.Text = "送信";
            this.BTN_EncDec_SclAdjustSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_SclAdjustSend);
            this.BTN_EncDec_SclAdjustRcv.Location = new Point(820, 355);
            this.BTN_EncDec_SclAdjustRcv.Name = "BTN_EncDec_SclAdjustRcv";
            this.BTN_EncDec_SclAdjustRcv.Size = new Size(60, 24);
            this.BTN_EncDec_SclAdjustRcv.Text = "受信";
            this.BTN_EncDec_SclAdjustRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_SclAdjustRcv);
            this.CMB_Scl_size_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_size_adjust.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_Scl_size_adjust.Location = new Point(180, 382);
            this.CMB_Scl_size_adjust.Name = "CMB_Scl_size_adjust";
            this.CMB_Scl_size_adjust.Size = new Size(120, 24);
            this.CMB_Scl_size_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_size_adjust);
            this.BTN_EncDec_SclSizeSend.Location = new Point(305, 382);
            this.BTN_EncDec_SclSizeSend.Name = "BTN_EncDec_SclSizeSend";
            this.BTN_EncDec_SclSizeSend.Size = new Size(60, 24);
            this.BTN_EncDec_SclSizeSend.Text = "送信";
            this.BTN_EncDec_SclSizeSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_SclSizeSend);
            this.BTN_EncDec_SclSizeRcv.Location = new Point(370, 382);
            this.BTN_EncDec_SclSizeRcv.Name = "BTN_EncDec_SclSizeRcv";
            this.BTN_EncDec_SclSizeRcv.Size = new Size(60, 24);
            this.BTN_EncDec_SclSizeRcv.Text = "受信";
            this.BTN_EncDec_SclSizeRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_SclSizeRcv);
            this.CMB_Scl_aspct_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Scl_aspct_adjust.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_Scl_aspct_adjust.Location = new Point(630, 382);
            this.CMB_Scl_aspct_adjust.Name = "CMB_Scl_aspct_adjust";
            this.CMB_Scl_aspct_adjust.Size = new Size(120, 24);
            this.CMB_Scl_aspct_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Scl_aspct_adjust);
            this.BTN_EncDec_SclAspctSend.Location = new Point(755, 382);
            this.BTN_EncDec_SclAspctSend.Name = "BTN_EncDec_SclAspctSend";
            this.BTN_EncDec_SclAspctSend.Size = new Size(60, 24);
            this.BTN_EncDec_SclAspctSend.Text = "送信";
            this.BTN_EncDec_SclAspctSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_SclAspctSend);
            this.BTN_EncDec_SclAspctRcv.Location = new Point(820, 382);
            this.BTN_EncDec_SclAspctRcv.Name = "BTN_EncDec_SclAspctRcv";
            this.BTN_EncDec_SclAspctRcv.Size = new Size(60, 24);
            this.BTN_EncDec_SclAspctRcv.Text = "受信";
            this.BTN_EncDec_SclAspctRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_SclAspctRcv);
            this.CMB_Auto_input_size_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Auto_input_size_adjust.Items.AddRange(new object[] { "OFF", "ON", "No Data" });
            this.CMB_Auto_input_size_adjust.Location = new Point(180, 409);
            this.CMB_Auto_input_size_adjust.Name = "CMB_Auto_input_size_adjust";
            this.CMB_Auto_input_size_adjust.Size = new Size(120, 24);
            this.CMB_Auto_input_size_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Auto_input_size_adjust);
            this.BTN_EncDec_InputAutoSend.Location = new Point(305, 409);
            this.BTN_EncDec_InputAutoSend.Name = "BTN_EncDec_InputAutoSend";
            this.BTN_EncDec_InputAutoSend.Size = new Size(60, 24);
            this.BTN_EncDec_InputAutoSend.Text = "送信";
            this.BTN_EncDec_InputAutoSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_InputAutoSend);
            this.BTN_EncDec_InputAutoRcv.Location = new Point(370, 409);
            this.BTN_EncDec_InputAutoRcv.Name = "BTN_EncDec_InputAutoRcv";
            this.BTN_EncDec_InputAutoRcv.Size = new Size(60, 24);
            this.BTN_EncDec_InputAutoRcv.Text = "受信";
            this.BTN_EncDec_InputAutoRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_InputAutoRcv);
            this.CMB_Slt_Input_adjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_Slt_Input_adjust.Location = new Point(630, 409);
            this.CMB_Slt_Input_adjust.Name = "CMB_Slt_Input_adjust";
            this.CMB_Slt_Input_adjust.Size = new Size(120, 24);
            this.CMB_Slt_Input_adjust.SelectionChangeCommitted += new EventHandler(this.CMB_EncDecDefault_SelectionChangeCommitted);
            this.TAB_EncDec.Controls.Add(this.CMB_Slt_Input_adjust);
            this.BTN_EncDec_InputResoSend.Location = new Point(755, 409);
            this.BTN_EncDec_InputResoSend.Name = "BTN_EncDec_InputResoSend";
            this.BTN_EncDec_InputResoSend.Size = new Size(60, 24);
            this.BTN_EncDec_InputResoSend.Text = "送信";
            this.BTN_EncDec_InputResoSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_InputResoSend);
            this.BTN_EncDec_InputResoRcv.Location = new Point(820, 409);
            this.BTN_EncDec_InputResoRcv.Name = "BTN_EncDec_InputResoRcv";
            this.BTN_EncDec_InputResoRcv.Size = new Size(60, 24);
            this.BTN_EncDec_InputResoRcv.Text = "受信";
            this.BTN_EncDec_InputResoRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_InputResoRcv);
            this.BTN_EncDec_OutSend.Location = new Point(10, 442);
            this.BTN_EncDec_OutSend.Name = "BTN_EncDec_OutSend";
            this.BTN_EncDec_OutSend.Size = new Size(110, 26);
            this.BTN_EncDec_OutSend.Text = "出力設定送信";
            this.BTN_EncDec_OutSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_OutSend);
            this.BTN_EncDec_SclSend.Location = new Point(124, 442);
            this.BTN_EncDec_SclSend.Name = "BTN_EncDec_SclSend";
            this.BTN_EncDec_SclSend.Size = new Size(110, 26);
            this.BTN_EncDec_SclSend.Text = "スケーラー送信";
            this.BTN_EncDec_SclSend.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_SclSend);
            this.BTN_EncDec_Vga1Send.Location = new Point(238, 442);
            this.BTN_EncDec_Vga1Send.Name = "BTN_EncDec_Vga1Send";
            this.BTN_EncDec_Vga1Send.Size = new Size(110, 26);
            this.BTN_EncDec_Vga1Send.Text = "VGA入力送信";
            this.BTN_EncDec_Vga1Send.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_Vga1Send);
            this.BTN_EncDec_Save.Location = new Point(352, 442);
            this.BTN_EncDec_Save.Name = "BTN_EncDec_Save";
            this.BTN_EncDec_Save.Size = new Size(110, 26);
            this.BTN_EncDec_Save.Text = "保存";
            this.BTN_EncDec_Save.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_Save);
            this.BTN_EncDec_GetStats.Location = new Point(466, 442);
            this.BTN_EncDec_GetStats.Name = "BTN_EncDec_GetStats";
            this.BTN_EncDec_GetStats.Size = new Size(110, 26);
            this.BTN_EncDec_GetStats.Text = "状態取得";
            this.BTN_EncDec_GetStats.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_GetStats);
            this.BTN_GetResolution.Location = new Point(580, 442);
            this.BTN_GetResolution.Name = "BTN_GetResolution";
            this.BTN_GetResolution.Size = new Size(110, 26);
            this.BTN_GetResolution.Text = "解像度取得";
            this.BTN_GetResolution.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_GetResolution);
            this.BTN_EncDec_InputScanRcv.Location = new Point(694, 442);
            this.BTN_EncDec_InputScanRcv.Name = "BTN_EncDec_InputScanRcv";
            this.BTN_EncDec_InputScanRcv.Size = new Size(110, 26);
            this.BTN_EncDec_InputScanRcv.Text = "入力解像度受信";
            this.BTN_EncDec_InputScanRcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_EncDec_InputScanRcv);
            this.BTN_Ver_Rcv.Location = new Point(808, 442);
            this.BTN_Ver_Rcv.Name = "BTN_Ver_Rcv";
            this.BTN_Ver_Rcv.Size = new Size(110, 26);
            this.BTN_Ver_Rcv.Text = "バージョン取得";
            this.BTN_Ver_Rcv.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Ver_Rcv);
            this.BTN_HShift_Left.Location = new Point(110, 474);
            this.BTN_HShift_Left.Name = "BTN_HShift_Left";
            this.BTN_HShift_Left.Size = new Size(50, 26);
            this.BTN_HShift_Left.Text = "←";
            this.BTN_HShift_Left.BackColor = Color.DarkGray;
            this.BTN_HShift_Left.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HShift_Left);
            this.BTN_HShift_Default.Location = new Point(164, 474);
            this.BTN_HShift_Default.Name = "BTN_HShift_Default";
            this.BTN_HShift_Default.Size = new Size(50, 26);
            this.BTN_HShift_Default.Text = "0";
            this.BTN_HShift_Default.BackColor = Color.DarkGray;
            this.BTN_HShift_Default.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HShift_Default);
            this.BTN_HShift_Right.Location = new Point(218, 474);
            this.BTN_HShift_Right.Name = "BTN_HShift_Right";
            this.BTN_HShift_Right.Size = new Size(50, 26);
            this.BTN_HShift_Right.Text = "→";
            this.BTN_HShift_Right.BackColor = Color.DarkGray;
            this.BTN_HShift_Right.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_HShift_Right);
            this.BTN_Phase_Minus.Location = new Point(362, 474);
            this.BTN_Phase_Minus.Name = "BTN_Phase_Minus";
            this.BTN_Phase_Minus.Size = new Size(50, 26);
            this.BTN_Phase_Minus.Text = "－";
            this.BTN_Phase_Minus.BackColor = Color.DarkGray;
            this.BTN_Phase_Minus.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Phase_Minus);
            this.BTN_Phase_Default.Location = new Point(416, 474);
            this.BTN_Phase_Default.Name = "BTN_Phase_Default";
            this.BTN_Phase_Default.Size = new Size(50, 26);
            this.BTN_Phase_Default.Text = "0";
            this.BTN_Phase_Default.BackColor = Color.DarkGray;
            this.BTN_Phase_Default.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Phase_Default);
            this.BTN_Phase_Plus.Location = new Point(470, 474);
            this.BTN_Phase_Plus.Name = "BTN_Phase_Plus";
            this.BTN_Phase_Plus.Size = new Size(50, 26);
            this.BTN_Phase_Plus.Text = "＋";
            this.BTN_Phase_Plus.BackColor = Color.DarkGray;
            this.BTN_Phase_Plus.Click += new EventHandler(this.EncDecAdjust_SettingSendBTN_Click);
            this.TAB_EncDec.Controls.Add(this.BTN_Phase_Plus);
            this.LBL_GetFormat.Location = new Point(180, 506);
            this.LBL_GetFormat.Name = "LBL_GetFormat";
            this.LBL_GetFormat.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.LBL_GetFormat);
            this.LBL_GetResolution.Location = new Point(480, 506);
            this.LBL_GetResolution.Name = "LBL_GetResolution";
            this.LBL_GetResolution.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.LBL_GetResolution);
            this.LBL_Get1.Location = new Point(780, 506);
            this.LBL_Get1.Name = "LBL_Get1";
            this.LBL_Get1.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.LBL_Get1);
            this.LBL_Get2.Location = new Point(1080, 506);
            this.LBL_Get2.Name = "LBL_Get2";
            this.LBL_Get2.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.LBL_Get2);
            this.LBL_Get3.Location = new Point(180, 530);
            this.LBL_Get3.Name = "LBL_Get3";
            this.LBL_Get3.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.LBL_Get3);
            this.LBL_Reso.Location = new Point(480, 530);
            this.LBL_Reso.Name = "LBL_Reso";
            this.LBL_Reso.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.LBL_Reso);
            this.LBL_VGA_Select.Location = new Point(780, 530);
            this.LBL_VGA_Select.Name = "LBL_VGA_Select";
            this.LBL_VGA_Select.Size = new Size(120, 24);
            this.TAB_EncDec.Controls.Add(this.LBL_VGA_Select);
            // 
            // TAB_EDID
            // 
            this.TAB_EDID.Name = "TAB_EDID";
            this.TAB_EDID.Text = "EDID";
            this.BTN_EDID_Rcv.Location = new Point(10, 10);
            this.BTN_EDID_Rcv.Name = "BTN_EDID_Rcv";
            this.BTN_EDID_Rcv.Size = new Size(90, 28);
            this.BTN_EDID_Rcv.Text = "受信";
            this.BTN_EDID_Rcv.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_EDID.Controls.Add(this.BTN_EDID_Rcv);
            this.BTN_EDID_Send.Location = new Point(106, 10);
            this.BTN_EDID_Send.Name = "BTN_EDID_Send";
            this.BTN_EDID_Send.Size = new Size(90, 28);
            this.BTN_EDID_Send.Text = "送信";
            this.BTN_EDID_Send.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_EDID.Controls.Add(this.BTN_EDID_Send);
            this.BTN_EDID_File_Slt.Location = new Point(202, 10);
            this.BTN_EDID_File_Slt.Name = "BTN_EDID_File_Slt";
            this.BTN_EDID_File_Slt.Size = new Size(90, 28);
            this.BTN_EDID_File_Slt.Text = "選択";
            this.BTN_EDID_File_Slt.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_EDID.Controls.Add(this.BTN_EDID_File_Slt);
            this.BTN_EDID_File_Save.Location = new Point(298, 10);
            this.BTN_EDID_File_Save.Name = "BTN_EDID_File_Save";
            this.BTN_EDID_File_Save.Size = new Size(90, 28);
            this.BTN_EDID_File_Save.Text = "保存";
            this.BTN_EDID_File_Save.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_EDID.Controls.Add(this.BTN_EDID_File_Save);
            this.BTN_EDID_Default.Location = new Point(394, 10);
            this.BTN_EDID_Default.Name = "BTN_EDID_Default";
            this.BTN_EDID_Default.Size = new Size(90, 28);
            this.BTN_EDID_Default.Text = "デフォルト";
            this.BTN_EDID_Default.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_EDID.Controls.Add(this.BTN_EDID_Default);
            this.LBL_EDID_File_Name.Location = new Point(500, 16);
            this.LBL_EDID_File_Name.Name = "LBL_EDID_File_Name";
            this.LBL_EDID_File_Name.Size = new Size(300, 20);
            this.TAB_EDID.Controls.Add(this.LBL_EDID_File_Name);
            this.CMB_HDMI1_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI1_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_HDMI1_EDID.Location = new Point(180, 50);
            this.CMB_HDMI1_EDID.Name = "CMB_HDMI1_EDID";
            this.CMB_HDMI1_EDID.Size = new Size(120, 24);
            this.CMB_HDMI1_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_HDMI1_EDID);
            this.LBL_DigEDIDVersion1.Location = new Point(630, 50);
            this.LBL_DigEDIDVersion1.Name = "LBL_DigEDIDVersion1";
            this.LBL_DigEDIDVersion1.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_DigEDIDVersion1);
            this.CMB_HDMI2_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI2_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_HDMI2_EDID.Location = new Point(180, 78);
            this.CMB_HDMI2_EDID.Name = "CMB_HDMI2_EDID";
            this.CMB_HDMI2_EDID.Size = new Size(120, 24);
            this.CMB_HDMI2_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_HDMI2_EDID);
            this.LBL_DigEDIDVersion2.Location = new Point(630, 78);
            this.LBL_DigEDIDVersion2.Name = "LBL_DigEDIDVersion2";
            this.LBL_DigEDIDVersion2.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_DigEDIDVersion2);
            this.CMB_HDMI3_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI3_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_HDMI3_EDID.Location = new Point(180, 106);
            this.CMB_HDMI3_EDID.Name = "CMB_HDMI3_EDID";
            this.CMB_HDMI3_EDID.Size = new Size(120, 24);
            this.CMB_HDMI3_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_HDMI3_EDID);
            this.LBL_DigEDIDVersion3.Location = new Point(630, 106);
            this.LBL_DigEDIDVersion3.Name = "LBL_DigEDIDVersion3";
            this.LBL_DigEDIDVersion3.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_DigEDIDVersion3);
            this.CMB_HDMI4_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI4_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_HDMI4_EDID.Location = new Point(180, 134);
            this.CMB_HDMI4_EDID.Name = "CMB_HDMI4_EDID";
            this.CMB_HDMI4_EDID.Size = new Size(120, 24);
            this.CMB_HDMI4_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_HDMI4_EDID);
            this.LBL_DigEDIDVersion4.Location = new Point(630, 134);
            this.LBL_DigEDIDVersion4.Name = "LBL_DigEDIDVersion4";
            this.LBL_DigEDIDVersion4.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_DigEDIDVersion4);
            this.CMB_HDMI5_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI5_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_HDMI5_EDID.Location = new Point(180, 162);
            this.CMB_HDMI5_EDID.Name = "CMB_HDMI5_EDID";
            this.CMB_HDMI5_EDID.Size = new Size(120, 24);
            this.CMB_HDMI5_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_HDMI5_EDID);
            this.LBL_DigEDIDVersion5.Location = new Point(630, 162);
            this.LBL_DigEDIDVersion5.Name = "LBL_DigEDIDVersion5";
            this.LBL_DigEDIDVersion5.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_DigEDIDVersion5);
            this.CMB_HDMI6_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI6_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_HDMI6_EDID.Location = new Point(180, 190);
            this.CMB_HDMI6_EDID.Name = "CMB_HDMI6_EDID";
            this.CMB_HDMI6_EDID.Size = new Size(120, 24);
            this.CMB_HDMI6_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_HDMI6_EDID);
            this.LBL_DigEDIDVersion6.Location = new Point(630, 190);
            this.LBL_DigEDIDVersion6.Name = "LBL_DigEDIDVersion6";
            this.LBL_DigEDIDVersion6.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_DigEDIDVersion6);
            this.CMB_VGA1_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_VGA1_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_VGA1_EDID.Location = new Point(180, 218);
            this.CMB_VGA1_EDID.Name = "CMB_VGA1_EDID";
            this.CMB_VGA1_EDID.Size = new Size(120, 24);
            this.CMB_VGA1_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_VGA1_EDID);
            this.LBL_AnaEDIDVersion1.Location = new Point(630, 218);
            this.LBL_AnaEDIDVersion1.Name = "LBL_AnaEDIDVersion1";
            this.LBL_AnaEDIDVersion1.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_AnaEDIDVersion1);
            this.CMB_VGA2_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_VGA2_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_VGA2_EDID.Location = new Point(180, 246);
            this.CMB_VGA2_EDID.Name = "CMB_VGA2_EDID";
            this.CMB_VGA2_EDID.Size = new Size(120, 24);
            this.CMB_VGA2_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_VGA2_EDID);
            this.LBL_AnaEDIDVersion2.Location = new Point(630, 246);
            this.LBL_AnaEDIDVersion2.Name = "LBL_AnaEDIDVersion2";
            this.LBL_AnaEDIDVersion2.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_AnaEDIDVersion2);
            this.CMB_VGA3_EDID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_VGA3_EDID.Items.AddRange(new object[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "No Data" });
            this.CMB_VGA3_EDID.Location = new Point(180, 274);
            this.CMB_VGA3_EDID.Name = "CMB_VGA3_EDID";
            this.CMB_VGA3_EDID.Size = new Size(120, 24);
            this.CMB_VGA3_EDID.SelectionChangeCommitted += new EventHandler(this.CMB_EDID_SelectionChangeCommitted);
            this.TAB_EDID.Controls.Add(this.CMB_VGA3_EDID);
            this.LBL_AnaEDIDVersion3.Location = new Point(630, 274);
            this.LBL_AnaEDIDVersion3.Name = "LBL_AnaEDIDVersion3";
            this.LBL_AnaEDIDVersion3.Size = new Size(120, 24);
            this.TAB_EDID.Controls.Add(this.LBL_AnaEDIDVersion3);
            // 
            // TAB_Set
            // 
            this.TAB_Set.Name = "TAB_Set";
            this.TAB_Set.Text = "設定";
            this.BTN_Set_Rcv.Location = new Point(10, 10);
            this.BTN_Set_Rcv.Name = "BTN_Set_Rcv";
            this.BTN_Set_Rcv.Size = new Size(90, 28);
            this.BTN_Set_Rcv.Text = "受信";
            this.BTN_Set_Rcv.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_Set_Rcv);
            this.BTN_Set_Send.Location = new Point(106, 10);
            this.BTN_Set_Send.Name = "BTN_Set_Send";
            this.BTN_Set_Send.Size = new Size(90, 28);
            this.BTN_Set_Send.Text = "送信";
            this.BTN_Set_Send.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_Set_Send);
            this.BTN_Set_File_Slt.Location = new Point(202, 10);
            this.BTN_Set_File_Slt.Name = "BTN_Set_File_Slt";
            this.BTN_Set_File_Slt.Size = new Size(90, 28);
            this.BTN_Set_File_Slt.Text = "選択";
            this.BTN_Set_File_Slt.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_Set_File_Slt);
            this.BTN_Set_File_Save.Location = new Point(298, 10);
            this.BTN_Set_File_Save.Name = "BTN_Set_File_Save";
            this.BTN_Set_File_Save.Size = new Size(90, 28);
            this.BTN_Set_File_Save.Text = "保存";
            this.BTN_Set_File_Save.Click += new EventHandler(this.EDID_StatusBar_Click);
            this.TAB_Set.Controls.Add(this.BTN_Set_File_Save);
            this.BTN_Set_Default.Location = new Point(394, 10);
            this.BTN_Set_Default.Name = "BTN_Set_Default";
            this.BTN_Set_Default.Size = new Size(90, 28);
            this.BTN_Set_Default.Text = "デフォルト";
            this.BTN_Set_Default.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_Set_Default);
            this.BTN_Set_AllAdjSend.Location = new Point(490, 10);
            this.BTN_Set_AllAdjSend.Name = "BTN_Set_AllAdjSend";
            this.BTN_Set_AllAdjSend.Size = new Size(90, 28);
            this.BTN_Set_AllAdjSend.Text = "調整値全送信";
            this.BTN_Set_AllAdjSend.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_Set_AllAdjSend);
            this.LBL_Set_File_Name.Location = new Point(596, 16);
            this.LBL_Set_File_Name.Name = "LBL_Set_File_Name";
            this.LBL_Set_File_Name.Size = new Size(300, 20);
            this.TAB_Set.Controls.Add(this.LBL_Set_File_Name);
            this.CMB_resolution.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_resolution.Location = new Point(180, 50);
            this.CMB_resolution.Name = "CMB_resolution";
            this.CMB_resolution.Size = new Size(120, 24);
            this.CMB_resolution.SelectionChangeCommitted += new EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.TAB_Set.Controls.Add(this.CMB_resolution);
            this.CMB_scaler.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_scaler.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "No Data" });
            this.CMB_scaler.Location = new Point(630, 50);
            this.CMB_scaler.Name = "CMB_scaler";
            this.CMB_scaler.Size = new Size(120, 24);
            this.CMB_scaler.SelectionChangeCommitted += new EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.TAB_Set.Controls.Add(this.CMB_scaler);
            this.CMB_HDMI_edid_write.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_HDMI_edid_write.Items.AddRange(new object[] { "なし", "初期化", "取得", "No Data" });
            this.CMB_HDMI_edid_write.Location = new Point(180, 78);
            this.CMB_HDMI_edid_write.Name = "CMB_HDMI_edid_write";
            this.CMB_HDMI_edid_write.Size = new Size(120, 24);
            this.CMB_HDMI_edid_write.SelectionChangeCommitted += new EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.TAB_Set.Controls.Add(this.CMB_HDMI_edid_write);
            this.CMB_VGA_edid_write.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_VGA_edid_write.Items.AddRange(new object[] { "なし", "初期化", "取得", "No Data" });
            this.CMB_VGA_edid_write.Location = new Point(630, 78);
            this.CMB_VGA_edid_write.Name = "CMB_VGA_edid_write";
            this.CMB_VGA_edid_write.Size = new Size(120, 24);
            this.CMB_VGA_edid_write.SelectionChangeCommitted += new EventHandler(this.CMB_Set_SelectionChangeCommitted);
            this.TAB_Set.Controls.Add(this.CMB_VGA_edid_write);
            this.LBL_Ver.Location = new Point(180, 106);
            this.LBL_Ver.Name = "LBL_Ver";
            this.LBL_Ver.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_Ver);
            this.LBL_FPGAVer.Location = new Point(630, 106);
            this.LBL_FPGAVer.Name = "LBL_FPGAVer";
            this.LBL_FPGAVer.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_FPGAVer);
            this.LBL_DigEDIDVer.Location = new Point(180, 134);
            this.LBL_DigEDIDVer.Name = "LBL_DigEDIDVer";
            this.LBL_DigEDIDVer.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_DigEDIDVer);
            this.LBL_AnaEDIDVer.Location = new Point(630, 134);
            this.LBL_AnaEDIDVer.Name = "LBL_AnaEDIDVer";
            this.LBL_AnaEDIDVer.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_AnaEDIDVer);
            this.LBL_SDI_H.Location = new Point(180, 162);
            this.LBL_SDI_H.Name = "LBL_SDI_H";
            this.LBL_SDI_H.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_SDI_H);
            this.LBL_SDI_V.Location = new Point(630, 162);
            this.LBL_SDI_V.Name = "LBL_SDI_V";
            this.LBL_SDI_V.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_SDI_V);
            this.LBL_Tra.Location = new Point(180, 190);
            this.LBL_Tra.Name = "LBL_Tra";
            this.LBL_Tra.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_Tra);
            this.LBL_Scr.Location = new Point(630, 190);
            this.LBL_Scr.Name = "LBL_Scr";
            this.LBL_Scr.Size = new Size(250, 24);
            this.TAB_Set.Controls.Add(this.LBL_Scr);
            this.BTN_tracking_Up.Location = new Point(180, 228);
            this.BTN_tracking_Up.Name = "BTN_tracking_Up";
            this.BTN_tracking_Up.Size = new Size(70, 26);
            this.BTN_tracking_Up.Text = "＋";
            this.BTN_tracking_Up.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_tracking_Up);
            this.BTN_tracking_Down.Location = new Point(254, 228);
            this.BTN_tracking_Down.Name = "BTN_tracking_Down";
            this.BTN_tracking_Down.Size = new Size(70, 26);
            this.BTN_tracking_Down.Text = "－";
            this.BTN_tracking_Down.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_tracking_Down);
            this.button1.Location = new Point(328, 228);
            this.button1.Name = "button1";
            this.button1.Size = new Size(70, 26);
            this.button1.Text = "初期値";
            this.button1.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.button1);
            this.BTN_screen_position_L.Location = new Point(180, 260);
            this.BTN_screen_position_L.Name = "BTN_screen_position_L";
            this.BTN_screen_position_L.Size = new Size(70, 26);
            this.BTN_screen_position_L.Text = "←";
            this.BTN_screen_position_L.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_screen_position_L);
            this.BTN_screen_position_R.Location = new Point(254, 260);
            this.BTN_screen_position_R.Name = "BTN_screen_position_R";
            this.BTN_screen_position_R.Size = new Size(70, 26);
            this.BTN_screen_position_R.Text = "→";
            this.BTN_screen_position_R.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.BTN_screen_position_R);
            this.button2.Location = new Point(328, 260);
            this.button2.Name = "button2";
            this.button2.Size = new Size(70, 26);
            this.button2.Text = "初期値";
            this.button2.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_Set.Controls.Add(this.button2);
            // 
            // TAB_PJ
            // 
            this.TAB_PJ.Name = "TAB_PJ";
            this.TAB_PJ.Text = "プロジェクタ";
            this.CMB_PJ_Out.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CMB_PJ_Out.Items.AddRange(new object[] { "OUT1", "OUT2", "OUT3", "OUT4" });
            this.CMB_PJ_Out.Location = new Point(10, 12);
            this.CMB_PJ_Out.Name = "CMB_PJ_Out";
            this.CMB_PJ_Out.Size = new Size(80, 24);
            this.CMB_PJ_Out.SelectionChangeCommitted += new EventHandler(this.CMB_PJ_Out_SelectionChangeCommitted);
            this.TAB_PJ.Controls.Add(this.CMB_PJ_Out);
            this.BTN_PJ_Rcv.Location = new Point(100, 10);
            this.BTN_PJ_Rcv.Name = "BTN_PJ_Rcv";
            this.BTN_PJ_Rcv.Size = new Size(90, 28);
            this.BTN_PJ_Rcv.Text = "受信";
            this.BTN_PJ_Rcv.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_PJ.Controls.Add(this.BTN_PJ_Rcv);
            this.BTN_PJ_Send.Location = new Point(196, 10);
            this.BTN_PJ_Send.Name = "BTN_PJ_Send";
            this.BTN_PJ_Send.Size = new Size(90, 28);
            this.BTN_PJ_Send.Text = "送信";
            this.BTN_PJ_Send.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_PJ.Controls.Add(this.BTN_PJ_Send);
            this.BTN_PJ_File_Slt.Location = new Point(292, 10);
            this.BTN_PJ_File_Slt.Name = "BTN_PJ_File_Slt";
            this.BTN_PJ_File_Slt.Size = new Size(90, 28);
            this.BTN_PJ_File_Slt.Text = "選択";
            this.BTN_PJ_File_Slt.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_PJ.Controls.Add(this.BTN_PJ_File_Slt);
            this.BTN_PJ_File_Save.Location = new Point(388, 10);
            this.BTN_PJ_File_Save.Name = "BTN_PJ_File_Save";
            this.BTN_PJ_File_Save.Size = new Size(90, 28);
            this.BTN_PJ_File_Save.Text = "保存";
            this.BTN_PJ_File_Save.Click += new EventHandler(this.Page_Button_Click);
            this.TAB_PJ.Controls.Add(this.BTN_PJ_File_Save);
            this.LBL_PJ_FileName.Location = new Point(494, 16);
            this.LBL_PJ_FileName.Name = "LBL_PJ_FileName";
            this.LBL_PJ_FileName.Size = new Size(300, 20);
            this.TAB_PJ.Controls.Add(this.LBL_PJ_FileName);
            this.LBL_PJ_Mkcd.Location = new Point(180, 50);
            this.LBL_PJ_Mkcd.Name = "LBL_PJ_Mkcd";
            this.LBL_PJ_Mkcd.Size = new Size(120, 24);
            this.TAB_PJ.Controls.Add(this.LBL_PJ_Mkcd);
            this.LBL_PJ_Kansi_cd.Location = new Point(180, 78);
            this.LBL_PJ_Kansi_cd.Name = "LBL_PJ_Kansi_cd";
            this.LBL_PJ_Kansi_cd.Size = new Size(120, 24);
            this.TAB_PJ.Controls.Add(this.LBL_PJ_Kansi_cd);
            // 
            // TMR_ConnectError, TMR_Light
            // 
            this.TMR_ConnectError.Interval = 5000;
            this.TMR_ConnectError.Tick += new EventHandler(this.TMR_ConnectError_Tick);
            this.TMR_Light.Interval = 500;
            this.TMR_Light.Tick += new EventHandler(this.TMR_Light_Tick);
            // 
            // FRM_Main
            // 
            this.ClientSize = new Size(1224, 700);
            this.Controls.Add(this.TAB_Main);
            this.Name = "FRM_Main";
            this.Text = "ELMEVIO-7082コミュニケーションツール";
            InitializeCaption();
            this.TAB_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // 項目名ラベル（各項目の左に表示）
        private void InitializeCaption()
        {
            object[] Caption = {
                TAB_User, 10, 54, "ランプオンリーデータ",
                TAB_User, 310, 54, "LAN-RS232C通信方式",
                TAB_User, 610, 54, "外部接続機器制御 OUT1",
                TAB_User, 910, 54, "外部接続機器制御 OUT2",
                TAB_User, 10, 82, "ランプ制御方式",
                TAB_User, 310, 82, "待ち受け時の動作",
                TAB_User, 610, 82, "プロジェクタと連動",
                TAB_User, 910, 82, "電源スイッチがOFFのとき",
                TAB_User, 10, 110, "パワー制御ユニット起動タイミング",
                TAB_User, 310, 110, "プロジェクトOFFシーケンス制御",
                TAB_User, 610, 110, "Power ON ランプ点滅",
                TAB_User, 910, 110, "チャンネル変更連動",
                TAB_User, 10, 138, "オプション連動 1",
                TAB_User, 310, 138, "オプション連動 2",
                TAB_User, 610, 138, "キーロック機能",
                TAB_User, 910, 138, "外部電源ユニット制御方式",
                TAB_User, 10, 188, "映像入力メモリ OUT1",
                TAB_User, 610, 188, "映像入力メモリ OUT2",
                TAB_User, 10, 216, "待ち時動作Power on LED",
                TAB_User, 310, 216, "音量/イコライザ一括セット",
                TAB_User, 610, 216, "起動後初回信号チェック 1",
                TAB_User, 910, 216, "起動後初回信号チェック 2",
                TAB_User, 10, 244, "シャットオフ警告ＬＥＤ点滅",
                TAB_User, 310, 244, "エンコーダロック 1",
                TAB_User, 610, 244, "エンコーダロック 2",
                TAB_User, 910, 244, "外部電源ユニット接続時の処理遅延",
                TAB_User, 10, 272, "マルチモニタ音量 MAIN1",
                TAB_User, 310, 272, "音量 MAIN1",
                TAB_User, 610, 272, "マルチモニタ音量 LINE1",
                TAB_User, 910, 272, "音量 LINE1",
                TAB_User, 10, 300, "マルチモニタ音量 MAIN2",
                TAB_User, 310, 300, "音量 MAIN2",
                TAB_User, 610, 300, "マルチモニタ音量 LINE2",
                TAB_User, 910, 300, "音量 LINE2",
                TAB_User, 10, 328, "自動立ち上がりモード IN4",
                TAB_User, 310, 328, "自動立ち上がりモード IN5",
                TAB_User, 610, 328, "自動立ち上がりモード IN6",
                TAB_User, 910, 328, "ｱﾅﾛｸﾞ音声入力CH指定 1",
                TAB_User, 10, 356, "ｱﾅﾛｸﾞ音声入力CH指定 2",
                TAB_User, 310, 356, "ｱﾅﾛｸﾞ音声入力CH指定 3",
                TAB_Mente, 10, 54, "操作モード",
                TAB_Mente, 310, 54, "ＣＨ－ＳＥＬ連動",
                TAB_Mente, 610, 54, "プロジェクタ再起動制御",
                TAB_Mente, 910, 54, "マルチモニタ音量設定",
                TAB_Mente, 10, 82, "音声出力切替",
                TAB_Mente, 310, 82, "データエンコ入力初期値 1",
                TAB_Mente, 610, 82, "データエンコ入力初期値 2",
                TAB_Mente, 910, 82, "投影枚数推移ログ",
                TAB_Mente, 10, 110, "入力自動追従 1",
                TAB_Mente, 310, 110, "入力自動追従 2",
                TAB_Mente, 610, 110, "フローティング制御動作設定",
                TAB_Mente, 910, 110, "自動入力切替入力設定 1",
                TAB_Mente, 10, 138, "自動入力切替入力設定 2",
                TAB_Mente, 310, 138, "自動入力切替入力設定 3",
                TAB_Mente, 610, 138, "自動入力切替入力設定 4",
                TAB_Mente, 910, 138, "自動入力切替入力設定 5",
                TAB_Mente, 10, 166, "自動入力切替入力設定 6",
                TAB_Mente, 310, 166, "自動入力切替入力設定 7",
                TAB_Mente, 610, 166, "自動入力切替入力設定 8",
                TAB_Mente, 910, 166, "OFF後 待ち時間 デジタル",
                TAB_Mente, 10, 194, "OFF後 待ち時間 アナログ",
                TAB_Mente, 310, 194, "OFF後 待ち時間 SDI",
                TAB_Mente, 610, 194, "オプションオンオフ機能 1",
                TAB_Mente, 910, 194, "オプションオンオフ機能 2",
                TAB_Mente, 10, 222, "オプションオンオフ機能 3",
                TAB_Mente, 310, 222, "オプションオンオフ機能 4",
                TAB_Mente, 610, 222, "オプションオンオフ機能 5",
                TAB_Mente, 910, 222, "オプションオンオフ機能 6",
                TAB_Mente, 10, 250, "ｱﾅﾛｸﾞ音声入力CH 4",
                TAB_Mente, 310, 250, "ｱﾅﾛｸﾞ音声入力CH 5",
                TAB_Mente, 610, 250, "ｱﾅﾛｸﾞ音声入力CH 6",
                TAB_Mente, 910, 250, "ｱﾅﾛｸﾞ音声入力CH 7",
                TAB_Mente, 10, 278, "ｱﾅﾛｸﾞ音声入力CH 8",
                TAB_Mente, 310, 278, "ｱﾅﾛｸﾞ音声入力CH 9",
                TAB_Mente, 610, 278, "ｱﾅﾛｸﾞ音声入力CH 10",
                TAB_Mente, 910, 278, "ｱﾅﾛｸﾞ音声入力CH 11",
                TAB_Mente, 10, 316, "PJコマンド OUT1",
                TAB_Mente, 10, 344, "PJコマンド OUT2",
                TAB_EncDec, 10, 54, "出力解像度",
                TAB_EncDec, 310, 54, "出力フォーマット",
                TAB_EncDec, 610, 54, "スケーラーアスペクト",
                TAB_EncDec, 910, 54, "HDCP設定",
                TAB_EncDec, 10, 81, "HDCPミュート",
                TAB_EncDec, 310, 81, "HDCPリトライ",
                TAB_EncDec, 610, 81, "HDMI ｱﾅﾛｸﾞ出力映像",
                TAB_EncDec, 910, 81, "SDI_OUT1_1",
                TAB_EncDec, 10, 108, "SDI_OUT1_2",
                TAB_EncDec, 310, 108, "SDI_OUT2_1",
                TAB_EncDec, 610, 108, "SDI_OUT2_2",
                TAB_EncDec, 910, 108, "ﾗｲﾝｹﾞｲﾝ1",
                TAB_EncDec, 10, 135, "ﾗｲﾝｹﾞｲﾝ2",
                TAB_EncDec, 310, 135, "SDI1GROUP ｱﾅﾛｸﾞ出力映像",
                TAB_EncDec, 610, 135, "SDI2GROUP ｱﾅﾛｸﾞ出力映像",
                TAB_EncDec, 910, 135, "オーバースキャン 1",
                TAB_EncDec, 10, 162, "オーバースキャン 2",
                TAB_EncDec, 310, 162, "オーバースキャン 3",
                TAB_EncDec, 610, 162, "黒画面の除去色",
                TAB_EncDec, 910, 162, "EDID読込みﾓｰﾄﾞ",
                TAB_EncDec, 10, 189, "HDMIOUT SELECT",
                TAB_EncDec, 310, 189, "HDCP On/Off 1",
                TAB_EncDec, 610, 189, "HDCP On/Off 2",
                TAB_EncDec, 910, 189, "HDCP On/Off 3",
                TAB_EncDec, 10, 216, "スケーラーサイズ HDMI1_Digtal",
                TAB_EncDec, 310, 216, "スケーラーサイズ HDMI1_Sdi",
                TAB_EncDec, 610, 216, "スケーラーサイズ HDMI2_Digtal",
                TAB_EncDec, 910, 216, "スケーラーサイズ HDMI2_Sdi",
                TAB_EncDec, 10, 243, "スケーラーサイズ VGA1_Digtal",
                TAB_EncDec, 310, 243, "スケーラーサイズ VGA1_Sdi",
                TAB_EncDec, 610, 243, "スケーラーサイズ VGA2_Digtal",
                TAB_EncDec, 910, 243, "スケーラーサイズ VGA2_Sdi",
                TAB_EncDec, 10, 270, "スケーラーサイズ VIDEO1_Digtal",
                TAB_EncDec, 310, 270, "スケーラーサイズ VIDEO1_Sdi",
                TAB_EncDec, 610, 270, "スケーラーサイズ VIDEO2_Digtal",
                TAB_EncDec, 910, 270, "スケーラーサイズ VIDEO2_Sdi",
                TAB_EncDec, 10, 297, "スケーラーサイズ SDI2",
                TAB_EncDec, 310, 297, "入力解像度 VGA1",
                TAB_EncDec, 610, 297, "入力解像度 VGA2",
                TAB_EncDec, 10, 332, "出力フォーマット",
                TAB_EncDec, 460, 332, "出力解像度",
                TAB_EncDec, 10, 359, "オーバースキャン",
                TAB_EncDec, 460, 359, "スケーラー機能",
                TAB_EncDec, 10, 386, "スケーラーサイズ",
                TAB_EncDec, 460, 386, "スケーラーアスペクト維持",
                TAB_EncDec, 10, 413, "入力解像度自動追従",
                TAB_EncDec, 460, 413, "入力解像度",
                TAB_EncDec, 10, 478, "VGA映像シフト",
                TAB_EncDec, 292, 478, "VGA位相",
                TAB_EncDec, 10, 510, "フォーマット",
                TAB_EncDec, 310, 510, "解像度",
                TAB_EncDec, 610, 510, "取得値1",
                TAB_EncDec, 910, 510, "取得値2",
                TAB_EncDec, 10, 534, "取得値3",
                TAB_EncDec, 310, 534, "VGA入力解像度",
                TAB_EncDec, 610, 534, "VGA選択",
                TAB_EDID, 10, 54, "HDMI1 EDID",
                TAB_EDID, 460, 54, "HDMI1 EDIDバージョン",
                TAB_EDID, 10, 82, "HDMI2 EDID",
                TAB_EDID, 460, 82, "HDMI2 EDIDバージョン",
                TAB_EDID, 10, 110, "HDMI3 EDID",
                TAB_EDID, 460, 110, "HDMI3 EDIDバージョン",
                TAB_EDID, 10, 138, "HDMI4 EDID",
                TAB_EDID, 460, 138, "HDMI4 EDIDバージョン",
                TAB_EDID, 10, 166, "HDMI5 EDID",
                TAB_EDID, 460, 166, "HDMI5 EDIDバージョン",
                TAB_EDID, 10, 194, "HDMI6 EDID",
                TAB_EDID, 460, 194, "HDMI6 EDIDバージョン",
                TAB_EDID, 10, 222, "VGA1 EDID",
                TAB_EDID, 460, 222, "VGA1 EDIDバージョン",
                TAB_EDID, 10, 250, "VGA2 EDID",
                TAB_EDID, 460, 250, "VGA2 EDIDバージョン",
                TAB_EDID, 10, 278, "VGA3 EDID",
                TAB_EDID, 460, 278, "VGA3 EDIDバージョン",
                TAB_Set, 10, 54, "解像度選択",
                TAB_Set, 460, 54, "拡大縮小",
                TAB_Set, 10, 82, "HDMI-EDID初期化・取得指示",
                TAB_Set, 460, 82, "VGA-EDID初期化・取得指示",
                TAB_Set, 10, 110, "バージョン",
                TAB_Set, 460, 110, "FPGAバージョン",
                TAB_Set, 10, 138, "デジタルEDIDバージョン",
                TAB_Set, 460, 138, "アナログEDIDバージョン",
                TAB_Set, 10, 166, "SDI 水平サイズ",
                TAB_Set, 460, 166, "SDI 垂直サイズ",
                TAB_Set, 10, 194, "トラッキング",
                TAB_Set, 460, 194, "表示位置",
                TAB_Set, 10, 232, "トラッキング調整",
                TAB_Set, 10, 264, "表示位置調整",
                TAB_PJ, 10, 54, "メーカーコード",
                TAB_PJ, 10, 82, "監視コード",
            };
            for (int i = 0; i < Caption.Length; i += 4)
            {
                Label Lbl = new Label();
                Lbl.AutoSize = true;
                Lbl.Location = new Point((int)Caption[i + 1], (int)Caption[i + 2]);
                Lbl.Text = (string)Caption[i + 3];
                ((TabPage)Caption[i]).Controls.Add(Lbl);
            }
        }

        private TabControl TAB_Main;
        private TabPage TAB_User;
        private TabPage TAB_Mente;
        private TabPage TAB_EncDec;
        private TabPage TAB_EDID;
        private TabPage TAB_Set;
        private TabPage TAB_PJ;
        private Button BTN_Usr_Rcv;
        private Button BTN_Usr_Send;
        private Button BTN_File_Slt;
        private Button BTN_File_Save;
        private Button BTN_Usr_Default;
        private Label LBL_File_Name;
        private Label LBL_Version;
        private Label LBL_KEYVersion;
        private Button BTN_Pj_use;
        private Button BTN_LAN_Kind;
        private ComboBox CMB_Out1;
        private ComboBox CMB_Out2;
        private ComboBox CMB_Lansu;
        private Button BTN_Standby;
        private Button BTN_Power_link;
        private ComboBox CMB_Off;
        private Button BTN_Pwrcon_timing;
        private Button BTN_Pj_off_mode;
        private Button BTN_On_blink;
        private Button BTN_Inchg_link;
        private Button BTN_Option_link;
        private Button BTN_Option_link2;
        private Button BTN_Key_lock;
        private Button BTN_Ext_power;
        private Button BTN_Last_mem;
        private Label label11;
        private ComboBox CMB_Ini_ch;
        private Button BTN_Last_mem2;
        private Label label11_2;
        private ComboBox CMB_Ini_ch2;
        private Button BTN_Standby_led;
        private Button BTN_All_vol_ei;
        private Button BTN_Saisho_chg;
        private Button BTN_Saisho_chg2;
        private Button BTN_Off_led;
        private Button BTN_Enc_Lock;
        private Button BTN_Enc_Lock2;
        private Button BTN_Power_dly;
        private Button BTN_Vol_ini_MAIN;
        private NumericUpDown NUD_VolumeMain;
        private Button BTN_Vol_ini_LINE;
        private NumericUpDown NUD_VolumeLine;
        private Button BTN_Vol_ini_MAIN2;
        private NumericUpDown NUD_VolumeMain2;
        private Button BTN_Vol_ini_LINE2;
        private NumericUpDown NUD_VolumeLine2;
        private Button BTN_Ana_oto_IN4;
        private Button BTN_Ana_oto_IN5;
        private Button BTN_Ana_oto_IN6;
        private ComboBox CMB_Vol_Sel_1;
        private ComboBox CMB_Vol_Sel_2;
        private ComboBox CMB_Vol_Sel_3;
        private Button BTN_Mente_File_Slt;
        private Button BTN_Mente_File_Save;
        private Button BTN_Mente_Default;
        private Label LBL_Mente_FileName;
        private Button BTN_Sousa_mode;
        private Button BTN_Ch_link;
        private Button BTN_Pj_on_mode;
        private Button BTN_Vol_mode;
        private Button BTN_Audio_out_sel;
        private Button BTN_Enc_sel_ini;
        private Button BTN_Enc_sel_ini2;
        private Button BTN_Log;
        private Button BTN_IN_chg_auto1;
        private Button BTN_IN_chg_auto2;
        private Button BTN_Off_Set;
        private Button BTN_Auto_ch1;
        private Button BTN_Auto_ch2;
        private Button BTN_Auto_ch3;
        private Button BTN_Auto_ch4;
        private Button BTN_Auto_ch5;
        private Button BTN_Auto_ch6;
        private Button BTN_Auto_ch7;
        private Button BTN_Auto_ch8;
        private ComboBox CMB_Off_Djgital;
        private ComboBox CMB_Off_Analog;
        private ComboBox CMB_Off_SDI;
        private Button BTN_Option_ctl1_00;
        private Button BTN_Option_ctl1_01;
        private Button BTN_Option_ctl1_02;
        private Button BTN_Option_ctl1_03;
        private Button BTN_Option_ctl1_04;
        private Button BTN_Option_ctl1_05;
        private ComboBox CMB_Vol_Sel_4;
        private ComboBox CMB_Vol_Sel_5;
        private ComboBox CMB_Vol_Sel_6;
        private ComboBox CMB_Vol_Sel_7;
        private ComboBox CMB_Vol_Sel_8;
        private ComboBox CMB_Vol_Sel_9;
        private ComboBox CMB_Vol_Sel_10;
        private ComboBox CMB_Vol_Sel_11;
        private Button BTN_EncDec_AllRcv;
        private Button BTN_EncDec_AllSend;
        private Button BTN_EncDec_File_Slt;
        private Button BTN_EncDec_File_Save;
        private Button BTN_EncDec_Default;
        private Label LBL_Encdec_File_Name;
        private ComboBox CMB_Out_size;
        private Button BTN_Out_format;
        private Button BTN_Scl_aspct;
        private Button BTN_HDCP_kind;
        private ComboBox CMB_HDCP_mask;
        private Button BTN_HDCP_retry;
        private ComboBox CMB_HDMI_av_out;
        private ComboBox CMB_SDI_out1_1;
        private ComboBox CMB_SDI_out1_2;
        private ComboBox CMB_SDI_out2_1;
        private ComboBox CMB_SDI_out2_2;
        private ComboBox CMB_Line_gain1;
        private ComboBox CMB_Line_gain2;
        private ComboBox CMB_btSDI_av_out1;
        private ComboBox CMB_btSDI_av_out2;
        private Button BTN_Over_scan_1;
        private Button BTN_Over_scan_2;
        private Button BTN_Over_scan_3;
        private ComboBox CMB_Off_color;
        private ComboBox CMB_EDID_GetTime;
        private Button BTN_HDMIOUT_SELECT;
        private Button BTN_HDCP_OnOff_1;
        private Button BTN_HDCP_OnOff_2;
        private Button BTN_HDCP_OnOff_3;
        private ComboBox CMB_Scl_size_HDMI1_Digtal;
        private ComboBox CMB_Scl_size_HDMI1_Sdi;
        private ComboBox CMB_Scl_size_HDMI2_Digtal;
        private ComboBox CMB_Scl_size_HDMI2_Sdi;
        private ComboBox CMB_Scl_size_VGA1_Digtal;
        private ComboBox CMB_Scl_size_VGA1_Sdi;
        private ComboBox CMB_Scl_size_VGA2_Digtal;
        private ComboBox CMB_Scl_size_VGA2_Sdi;
        private ComboBox CMB_Scl_size_VIDEO1_Digtal;
        private ComboBox CMB_Scl_size_VIDEO1_Sdi;
        private ComboBox CMB_Scl_size_VIDEO2_Digtal;
        private ComboBox CMB_Scl_size_VIDEO2_Sdi;
        private ComboBox CMB_Scl_size_SDI2;
        private ComboBox CMB_S_NO_VGA1;
        private ComboBox CMB_S_NO_VGA2;
        private ComboBox CMB_Out_format_adjust;
        private Button BTN_EncDec_OutKindSend;
        private Button BTN_EncDec_OutKindRcv;
        private ComboBox CMB_Out_size_adjust;
        private Button BTN_EncDec_OutResoSend;
        private Button BTN_EncDec_OutResoRcv;
        private ComboBox CMB_Over_scan_adjust;
        private Button BTN_EncDec_OverScanSend;
        private Button BTN_EncDec_OverScanRcv;
        private ComboBox CMB_Scling_adjust;
        private Button BTN_EncDec_SclAdjustSend;
        private Button BTN_EncDec_SclAdjustRcv;
        private ComboBox CMB_Scl_size_adjust;
        private Button BTN_EncDec_SclSizeSend;
        private Button BTN_EncDec_SclSizeRcv;
        private ComboBox CMB_Scl_aspct_adjust;
        private Button BTN_EncDec_SclAspctSend;
        private Button BTN_EncDec_SclAspctRcv;
        private ComboBox CMB_Auto_input_size_adjust;
        private Button BTN_EncDec_InputAutoSend;
        private Button BTN_EncDec_InputAutoRcv;
        private ComboBox CMB_Slt_Input_adjust;
        private Button BTN_EncDec_InputResoSend;
        private Button BTN_EncDec_InputResoRcv;
        private Button BTN_EncDec_OutSend;
        private Button BTN_EncDec_SclSend;
        private Button BTN_EncDec_Vga1Send;
        private Button BTN_EncDec_Save;
        private Button BTN_EncDec_GetStats;
        private Button BTN_GetResolution;
        private Button BTN_EncDec_InputScanRcv;
        private Button BTN_Ver_Rcv;
        private Button BTN_HShift_Left;
        private Button BTN_HShift_Default;
        private Button BTN_HShift_Right;
        private Button BTN_Phase_Minus;
        private Button BTN_Phase_Default;
        private Button BTN_Phase_Plus;
        private Label LBL_GetFormat;
        private Label LBL_GetResolution;
        private Label LBL_Get1;
        private Label LBL_Get2;
        private Label LBL_Get3;
        private Label LBL_Reso;
        private Label LBL_VGA_Select;
        private Button BTN_EDID_Rcv;
        private Button BTN_EDID_Send;
        private Button BTN_EDID_File_Slt;
        private Button BTN_EDID_File_Save;
        private Button BTN_EDID_Default;
        private Label LBL_EDID_File_Name;
        private ComboBox CMB_HDMI1_EDID;
        private Label LBL_DigEDIDVersion1;
        private ComboBox CMB_HDMI2_EDID;
        private Label LBL_DigEDIDVersion2;
        private ComboBox CMB_HDMI3_EDID;
        private Label LBL_DigEDIDVersion3;
        private ComboBox CMB_HDMI4_EDID;
        private Label LBL_DigEDIDVersion4;
        private ComboBox CMB_HDMI5_EDID;
        private Label LBL_DigEDIDVersion5;
        private ComboBox CMB_HDMI6_EDID;
        private Label LBL_DigEDIDVersion6;
        private ComboBox CMB_VGA1_EDID;
        private Label LBL_AnaEDIDVersion1;
        private ComboBox CMB_VGA2_EDID;
        private Label LBL_AnaEDIDVersion2;
        private ComboBox CMB_VGA3_EDID;
        private Label LBL_AnaEDIDVersion3;
        private Button BTN_Set_Rcv;
        private Button BTN_Set_Send;
        private Button BTN_Set_File_Slt;
        private Button BTN_Set_File_Save;
        private Button BTN_Set_Default;
        private Button BTN_Set_AllAdjSend;
        private Label LBL_Set_File_Name;
        private ComboBox CMB_resolution;
        private ComboBox CMB_scaler;
        private ComboBox CMB_HDMI_edid_write;
        private ComboBox CMB_VGA_edid_write;
        private Label LBL_Ver;
        private Label LBL_FPGAVer;
        private Label LBL_DigEDIDVer;
        private Label LBL_AnaEDIDVer;
        private Label LBL_SDI_H;
        private Label LBL_SDI_V;
        private Label LBL_Tra;
        private Label LBL_Scr;
        private Button BTN_tracking_Up;
        private Button BTN_tracking_Down;
        private Button button1;
        private Button BTN_screen_position_L;
        private Button BTN_screen_position_R;
        private Button button2;
        private ComboBox CMB_PJ_Out;
        private Button BTN_PJ_Rcv;
        private Button BTN_PJ_Send;
        private Button BTN_PJ_File_Slt;
        private Button BTN_PJ_File_Save;
        private Label LBL_PJ_FileName;
        private Label LBL_PJ_Mkcd;
        private Label LBL_PJ_Kansi_cd;
        private Timer TMR_ConnectError;
        private Timer TMR_Light;
        private OpenFileDialog OFD_File_Slt;
        private SaveFileDialog SFD_File_Save;
    }
}
