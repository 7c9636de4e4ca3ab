/*
 * Handles committed choices in the encoder/decoder and EDID combo boxes, and the row of EDID
 * buttons on the main form. Each combo handler finds the control by its Name and stores the chosen
 * index into the shared EncDec_Data or EDID_Data buffers. Once a real option is picked, it drops
 * the "No Data" placeholder, then redraws the page through EncDecDataSet or EDIDDataSet. The
 * button handler records the sender in NowBtn and routes to Data_Send, File_Save, File_Select or
 * Default_EDID. Before sending or saving, it checks those buffers and US_Data for unset or
 * clashing values and shows an error box that stops the action.
 */
using System;
using System.Windows.Forms;


namespace ZenneRo
{
	public partial class FRM_Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared handler for the encoder/decoder combo boxes; the sender's Name picks the case,
		/// and a name not listed falls through the switch with nothing stored but the page still
		/// redrawn.
		/// </summary>
		private void CMB_EncDecDefault_SelectionChangeCommitted(object sender, System.EventArgs e)
		{//エンコデフ内のセレクトボタンが押されたときの処理
			try
			{
				// A sender that is not a ComboBox throws here and is swallowed by the empty catch,
				// so nothing is stored and EncDecDataSet is not called.
				ComboBox NowCMB=(ComboBox)sender;
				switch(NowCMB.Name)
				{
						//02.	入力解像度設定 
					case "CMB_Out_size":			//出力解像度[32:自動]
						// An index below 32 is a real choice, and only then is the "No Data"
						// placeholder dropped, both here and in the six per-input scaler size
						// lists. Removing an item that is already gone leaves a list unchanged, so
						// repeating the choice is harmless.
						if(CMB_Out_size.SelectedIndex<32)
						{
							CMB_Out_size.Items.Remove("No Data");
							CMB_Scl_size_HDMI1_Digtal.Items.Remove("No Data");
							CMB_Scl_size_HDMI2_Digtal.Items.Remove("No Data");
							CMB_Scl_size_VGA1_Digtal.Items.Remove("No Data");
							CMB_Scl_size_VGA2_Digtal.Items.Remove("No Data");
							CMB_Scl_size_VIDEO1_Digtal.Items.Remove("No Data");
							CMB_Scl_size_VIDEO2_Digtal.Items.Remove("No Data");
						}

						// Three ways to get the stored code: index 32 is stored as 32; indices 1,
						// 18, 19, 21, 28, 29 and 31 are stored as the index itself; every other
						// entry is mapped from its displayed text by GetIndex_EncDecCmb, so for
						// those the list position and the stored code can differ.
						if(CMB_Out_size.SelectedIndex==32)		//自動
						{
							EncDec_Data.btOut_size = 32;
						}
						else if((CMB_Out_size.SelectedIndex==1) || (CMB_Out_size.SelectedIndex==18) || (CMB_Out_size.SelectedIndex==19) || (CMB_Out_size.SelectedIndex==21) || (CMB_Out_size.SelectedIndex==28) || (CMB_Out_size.SelectedIndex==29) || (CMB_Out_size.SelectedIndex==31))
						{ EncDec_Data.btOut_size = (Byte)CMB_Out_size.SelectedIndex; }
						else
						{ EncDec_Data.btOut_size = (Byte)GetIndex_EncDecCmb(CMB_Out_size.SelectedItem.ToString()); }
						break;

					case "CMB_HDCP_mask":			//HDCPミュート
						// The same pattern repeats in every case below: an index under the count
						// of real options (2 here) removes the placeholder, and the index is
						// stored as the raw byte. The save check in EDID_StatusBar_Click treats a
						// stored value at or above that count as unset.
						if(CMB_HDCP_mask.SelectedIndex<2)
						{ CMB_HDCP_mask.Items.Remove("No Data"); }
						EncDec_Data.btHDCP_mask = (Byte)(CMB_HDCP_mask.SelectedIndex);
						break;

						//03.	パッチ設定
					case "CMB_HDMI_av_out":			//HDMI ｱﾅﾛｸﾞ出力映像ON/OFF [4:なし]
						if(CMB_HDMI_av_out.SelectedIndex<4)
						{ CMB_HDMI_av_out.Items.Remove("No Data"); }
						EncDec_Data.btHDMI_av_out = (Byte)(CMB_HDMI_av_out.SelectedIndex);
						break;
					case "CMB_SDI_out1_1":			//SDI_OUT1_1 [2:なし]
						if(CMB_SDI_out1_1.SelectedIndex<2)
						{ CMB_SDI_out1_1.Items.Remove("No Data"); }
						// btSDI_out is indexed by the two digits in the control name, each less
						// one: SDI_OUT1_1 goes to [0,0], SDI_OUT1_2 to [0,1] and SDI_OUT2_2 to
						// [1,1].
						EncDec_Data.btSDI_out[0,0] = (Byte)(CMB_SDI_out1_1.SelectedIndex);
						break;
					case "CMB_SDI_out1_2":			//SDI_OUT1_2 [2:なし]
						if(CMB_SDI_out1_2.SelectedIndex<2)
						{ CMB_SDI_out1_2.Items.Remove("No Data"); }
						EncDec_Data.btSDI_out[0,1] = (Byte)(CMB_SDI_out1_2.SelectedIndex);
						break;
					case "CMB_SDI_out2_1":			//SDI_OUT2_1 [2:なし]
						if(CMB_SDI_out2_1.SelectedIndex<2)
						{ CMB_SDI_out2_1.Items.Remove("No Data"); }
						EncDec_Data.btSDI_out[1,0] = (Byte)(CMB_SDI_out2_1.SelectedIndex);
						break;
					case "CMB_SDI_out2_2":			//SDI_OUT2_2 [2:なし]
						if(CMB_SDI_out2_2.SelectedIndex<2)
						{ CMB_SDI_out2_2.Items.Remove("No Data"); }
						EncDec_Data.btSDI_out[1,1] = (Byte)(CMB_SDI_out2_2.SelectedIndex);
						break;
					case "CMB_Line_gain1":			//ﾗｲﾝｹﾞｲﾝ1 [3:なし]
						if(CMB_Line_gain1.SelectedIndex<3)
						{ CMB_Line_gain1.Items.Remove("No Data"); }
						// btLine_gain and btSDI_av_out take slot 0 from the first control of each
						// pair and slot 1 from the second.
						EncDec_Data.btLine_gain[0] = (Byte)(CMB_Line_gain1.SelectedIndex);
						break;
					case "CMB_Line_gain2":			//ﾗｲﾝｹﾞｲﾝ2 [3:なし]
						if(CMB_Line_gain2.SelectedIndex<3)
						{ CMB_Line_gain2.Items.Remove("No Data"); }
						EncDec_Data.btLine_gain[1] = (Byte)(CMB_Line_gain2.SelectedIndex);
						break;
					case "CMB_btSDI_av_out1":		//SDI1GROUP ｱﾅﾛｸﾞ出力映像ON/OFF [4:なし]
						if(CMB_btSDI_av_out1.SelectedIndex<4)
						{ CMB_btSDI_av_out1.Items.Remove("No Data"); }
						EncDec_Data.btSDI_av_out[0] = (Byte)(CMB_btSDI_av_out1.SelectedIndex);
						break;
					case "CMB_btSDI_av_out2":		//SDI2GROUP ｱﾅﾛｸﾞ出力映像ON/OFF 
						if(CMB_btSDI_av_out2.SelectedIndex<4)
						{ CMB_btSDI_av_out2.Items.Remove("No Data"); }
						EncDec_Data.btSDI_av_out[1] = (Byte)(CMB_btSDI_av_out2.SelectedIndex);
						break;
					case "CMB_Off_color":			//黒画面の除去色 [4:なし]
						if(CMB_Off_color.SelectedIndex<4)
						{ CMB_Off_color.Items.Remove("No Data"); }
						EncDec_Data.btOff_color = (Byte)(CMB_Off_color.SelectedIndex);
						break;
					case "CMB_EDID_GetTime":		//EDID読込みﾓｰﾄﾞ [6:なし]
						if(CMB_EDID_GetTime.SelectedIndex<6)
						{ CMB_EDID_GetTime.Items.Remove("No Data"); }
						EncDec_Data.btEDID_GetTime = (Byte)(CMB_EDID_GetTime.SelectedIndex);
						break;

						//個別調整
					case "CMB_Out_format_adjust":	//出力フォーマット [2:なし]
						if(CMB_Out_format_adjust.SelectedIndex<2)
						{ CMB_Out_format_adjust.Items.Remove("No Data"); }
						EncDec_Data.btOut_format_adjust = (Byte)(CMB_Out_format_adjust.SelectedIndex);
						break;
					// Unlike CMB_Out_size, this output size stores the list index directly, with
					// no text mapping through GetIndex_EncDecCmb.
					case "CMB_Out_size_adjust":	//出力解像度 [32:なし]
						if(CMB_Out_size_adjust.SelectedIndex<32)
						{ CMB_Out_size_adjust.Items.Remove("No Data"); }
						EncDec_Data.btOut_size_adjust = (Byte)(CMB_Out_size_adjust.SelectedIndex);
						break;
					case "CMB_Over_scan_adjust":	//オーバースキャン [3:なし]
						if(CMB_Over_scan_adjust.SelectedIndex<3)
						{ CMB_Over_scan_adjust.Items.Remove("No Data"); }
						EncDec_Data.btOver_scan_adjust = (Byte)(CMB_Over_scan_adjust.SelectedIndex);
						break;
					case "CMB_Scling_adjust":	//スケーラー機能 [2:なし]
						if(CMB_Scling_adjust.SelectedIndex<2)
						{ CMB_Scling_adjust.Items.Remove("No Data"); }
						EncDec_Data.btScling_adjust = (Byte)(CMB_Scling_adjust.SelectedIndex);
						break;
					case "CMB_Scl_size_adjust":	//スケーラーサイズ [16:なし]
						if(CMB_Scl_size_adjust.SelectedIndex<16)
						{ CMB_Scl_size_adjust.Items.Remove("No Data"); }
						EncDec_Data.btScl_size_adjust = (Byte)(CMB_Scl_size_adjust.SelectedIndex);
						break;
					case "CMB_Scl_aspct_adjust":	//スケーラーアスペクト維持 [2:なし]
						if(CMB_Scl_aspct_adjust.SelectedIndex<2)
						{ CMB_Scl_aspct_adjust.Items.Remove("No Data"); }
						EncDec_Data.btScl_aspct_adjust = (Byte)(CMB_Scl_aspct_adjust.SelectedIndex);
						break;
					case "CMB_Auto_input_size_adjust":	//入力解像度自動追従 [2:なし]
						if(CMB_Auto_input_size_adjust.SelectedIndex<2)
						{ CMB_Auto_input_size_adjust.Items.Remove("No Data"); }
						EncDec_Data.btAuto_input_size_adjust = (Byte)(CMB_Auto_input_size_adjust.SelectedIndex);
						break;
					case "CMB_Slt_Input_adjust":	//入力解像度 [32:なし]
						if(CMB_Slt_Input_adjust.SelectedIndex<32)
						{ CMB_Slt_Input_adjust.Items.Remove("No Data"); }
						// This list writes to btS_NO_adjust, a field whose name does not follow
						// the control's name.
						EncDec_Data.btS_NO_adjust = (Byte)(CMB_Slt_Input_adjust.SelectedIndex);
						break;
				}

				// Runs after any handled case and after an unlisted name alike; an exception
				// anywhere above skips it.
				EncDecDataSet();			//画面設定
			}
			catch{}
		}
		
		/// <summary>
		/// Same pattern for the nine EDID lists, each with 17 real options. btEDID_sel slots 0 to 5
		/// take HDMI1 to HDMI6 and slots 6 to 8 take VGA1 to VGA3; the send and save checks depend
		/// on this slot order.
		/// </summary>
		private void CMB_EDID_SelectionChangeCommitted(object sender, System.EventArgs e)
		{//EDID設定内のセレクトボタンが押されたときの処理
			try
			{
				ComboBox NowCMB=(ComboBox)sender;
				switch(NowCMB.Name)
				{
					case "CMB_HDMI1_EDID":		//HDMI1 EDID [17:なし]
						if(CMB_HDMI1_EDID.SelectedIndex<17)
						{ CMB_HDMI1_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[0] = (Byte)(CMB_HDMI1_EDID.SelectedIndex);
						break;
					case "CMB_HDMI2_EDID":		//HDMI2 EDID 
						if(CMB_HDMI2_EDID.SelectedIndex<17)
						{ CMB_HDMI2_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[1] = (Byte)(CMB_HDMI2_EDID.SelectedIndex);
						break;
					case "CMB_HDMI3_EDID":		//HDMI3 EDID 
						if(CMB_HDMI3_EDID.SelectedIndex<17)
						{ CMB_HDMI3_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[2] = (Byte)(CMB_HDMI3_EDID.SelectedIndex);
						break;
					case "CMB_HDMI4_EDID":		//HDMI4 EDID 
						if(CMB_HDMI4_EDID.SelectedIndex<17)
						{ CMB_HDMI4_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[3] = (Byte)(CMB_HDMI4_EDID.SelectedIndex);
						break;
					case "CMB_HDMI5_EDID":		//HDMI5 EDID 
						if(CMB_HDMI5_EDID.SelectedIndex<17)
						{ CMB_HDMI5_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[4] = (Byte)(CMB_HDMI5_EDID.SelectedIndex);
						break;
					case "CMB_HDMI6_EDID":		//HDMI6 EDID 
						if(CMB_HDMI6_EDID.SelectedIndex<17)
						{ CMB_HDMI6_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[5] = (Byte)(CMB_HDMI6_EDID.SelectedIndex);
						break;
					case "CMB_VGA1_EDID":		//VGA1 EDID 
						if(CMB_VGA1_EDID.SelectedIndex<17)
						{ CMB_VGA1_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[6] = (Byte)(CMB_VGA1_EDID.SelectedIndex);
						break;
					case "CMB_VGA2_EDID":		//VGA2 EDID 
						if(CMB_VGA2_EDID.SelectedIndex<17)
						{ CMB_VGA2_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[7] = (Byte)(CMB_VGA2_EDID.SelectedIndex);
						break;
					case "CMB_VGA3_EDID":		//VGA3 EDID 
						if(CMB_VGA3_EDID.SelectedIndex<17)
						{ CMB_VGA3_EDID.Items.Remove("No Data"); }
						EDID_Data.btEDID_sel[8] = (Byte)(CMB_VGA3_EDID.SelectedIndex);
						break;
				}

				// Redraws the EDID page from EDID_Data after any case; a failed cast or other
				// exception skips it.
				EDIDDataSet();				//画面設定
			}
			catch{}
		}

		private void EDID_StatusBar_Click(object sender, System.EventArgs e)
		{//EDIDの「受信」「送信」「デフォルト」「選択」ボタンが押されたときの処理
			
			// The cast is outside the try, so a sender that is not a Button throws out of the
			// handler instead of being swallowed by the catch below.
			Button NewBtn = (Button) sender;
			// NowBtn is set before any branch, so it names the last pressed button even when a
			// check below stops the action.
			NowBtn = NewBtn; 
			
			
			try
			{
				switch(NewBtn.Name)
				{
					case "BTN_EDID_Rcv":					//受信
						// Receive and Send both call Data_Send with no arguments, so any
						// difference between the two has to come from form state such as NowBtn.
						Data_Send();						//ELMEVIO-7082より受信
						break;
					case "BTN_EDID_Send":					//送信
						// Sending needs every EDID slot below 0x11, that is one of the 17 real
						// options; the empty body lets the all-set case go on to the VGA check.
						if(	(EDID_Data.btEDID_sel[0]<0x11) &&
							(EDID_Data.btEDID_sel[1]<0x11) &&	
							(EDID_Data.btEDID_sel[2]<0x11) &&
							(EDID_Data.btEDID_sel[3]<0x11) &&
							(EDID_Data.btEDID_sel[4]<0x11) &&
							(EDID_Data.btEDID_sel[5]<0x11) &&
							(EDID_Data.btEDID_sel[6]<0x11) &&
							(EDID_Data.btEDID_sel[7]<0x11) &&
							(EDID_Data.btEDID_sel[8]<0x11) )
						{//すべてに値が入っているとき
						}
						else
						{
							// break leaves the switch only when the box returns OK; any other
							// result would fall through to the next check and on to Data_Send.
							if(MessageBox.Show("未設定の項目があります。\n送信するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error)==DialogResult.OK)
							{//「OK」のとき
								break;
							}
						}

						// A VGA slot (6, 7 or 8) holding option 2 blocks sending, with a message
						// naming the VGA EDID write mode as unset.
						if(EDID_Data.btEDID_sel[6]==2 || EDID_Data.btEDID_sel[7]==2 || EDID_Data.btEDID_sel[8]==2)
						{
							if(MessageBox.Show("EDID設定の02. VGA EDID書込みモードが未設定です。\n設定後、送信を行ってください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error)==DialogResult.OK)
							{//「OK」のとき
								break;
							}
						}

						Data_Send();							//ELMEVIO-7082へ送信
						break;
					// All four save buttons share one path, so the same checks run whichever of
					// them is pressed.
					case "BTN_EDID_File_Save":				//保存ボタン
					case "BTN_File_Save":
					case "BTN_Mente_File_Save":
					case "BTN_Set_File_Save":
						// Any field at or above its option count counts as unset and blocks
						// saving; the counts match the placeholder thresholds in the combo
						// handlers, for example btEDID_sel against 0x11 and btLine_gain against 3.
						// btOut_size passes only for 0x00 to 0x11, 0x19, 0x1B and 0x20. So 0x19 is
						// kept, while 0x1A, 0x1C and 0x21 are rejected.
						if (	(US_Data.btPj_use>=2) || (US_Data.btLAN_kind>=2) || (US_Data.btPj_ctl_mode[0]>=8) || (US_Data.btPj_ctl_mode[1]>=8) || (US_Data.btLansu>=4) || (US_Data.btSousa_mode>=2) || (US_Data.btStandby>=2) || (US_Data.btPower_link>=2) || 
								(US_Data.btOn_blink>=2) || (US_Data.btInchg_link>=2) || (US_Data.btOption_link[0]>=3) || (US_Data.btOption_link[1]>=3) || (US_Data.btKey_lock>=2) || (US_Data.btLast_mem[0]>=2) || (US_Data.btLast_mem[1]>=2) || 
								(US_Data.btExt_power>=3) || (US_Data.btStandby_led>=2) || (US_Data.btAll_vol_ei>=2) || (US_Data.btOption_ctl1[0]>=2) || (US_Data.btOption_ctl1[1]>=2) || (US_Data.btOption_ctl1[2]>=2) || (US_Data.btOption_ctl1[3]>=2) || (US_Data.btOption_ctl1[4]>=2) || (US_Data.btOption_ctl1[5]>=2) || 
								(US_Data.btSaisho_chg[0]>=2) || (US_Data.btSaisho_chg[1]>=2) || (US_Data.btOff_led>=2) || (US_Data.btEnc_Lock[0]>=2) || (US_Data.btEnc_Lock[1]>=2) || (US_Data.btVol_ini[0,0]>=2) || (US_Data.btVol_ini[0,1]>=2) || (US_Data.btVol_ini[1,0]>=2) || (US_Data.btVol_ini[1,1]>=2) ||
								(US_Data.btVol_sel[0]>=12) || (US_Data.btVol_sel[1]>=12) || (US_Data.btVol_sel[2]>=12) || (US_Data.btPj_cmd[0,0]>=7) || (US_Data.btPj_cmd[0,1]>=7) || (US_Data.btPj_cmd[0,2]>=7) || (US_Data.btPj_cmd[0,3]>=7) || (US_Data.btPj_cmd[0,4]>=7) || (US_Data.btPj_cmd[0,5]>=7) || (US_Data.btPj_cmd[0,6]>=7) || (US_Data.btPj_cmd[0,7]>=7) || (US_Data.btPj_cmd[0,8]>=7) || (US_Data.btPj_cmd[0,9]>=7) || (US_Data.btPj_cmd[0,10]>=7) || 
								(US_Data.btPj_cmd[1,0]>=7) || (US_Data.btPj_cmd[1,1]>=7) || (US_Data.btPj_cmd[1,2]>=7) || (US_Data.btPj_cmd[1,3]>=7) || (US_Data.btPj_cmd[1,4]>=7) || (US_Data.btPj_cmd[1,5]>=7) || (US_Data.btPj_cmd[1,6]>=7) || (US_Data.btPj_cmd[1,7]>=7) || (US_Data.btPj_cmd[1,8]>=7) || (US_Data.btPj_cmd[1,9]>=7) || (US_Data.btPj_cmd[1,10]>=7) || 
								(US_Data.btPj_cmd[2,0]>=7) || (US_Data.btPj_cmd[2,1]>=7) || (US_Data.btPj_cmd[2,2]>=7) || (US_Data.btPj_cmd[2,3]>=7) || (US_Data.btPj_cmd[2,4]>=7) || (US_Data.btPj_cmd[2,5]>=7) || (US_Data.btPj_cmd[2,6]>=7) || (US_Data.btPj_cmd[2,7]>=7) || (US_Data.btPj_cmd[2,8]>=7) || (US_Data.btPj_cmd[2,9]>=7) || (US_Data.btPj_cmd[2,10]>=7) ||
								(US_Data.btPj_cmd[3,0]>=7) || (US_Data.btPj_cmd[3,1]>=7) || (US_Data.btPj_cmd[3,2]>=7) || (US_Data.btPj_cmd[3,3]>=7) || (US_Data.btPj_cmd[3,4]>=7) || (US_Data.btPj_cmd[3,5]>=7) || (US_Data.btPj_cmd[3,6]>=7) || (US_Data.btPj_cmd[3,7]>=7) || (US_Data.btPj_cmd[3,8]>=7) || (US_Data.btPj_cmd[3,9]>=7) || (US_Data.btPj_cmd[3,10]>=7) || 
								(US_Data.btPower_dly>=2) || (US_Data.btPj_on_mode>=2) || (US_Data.btAna_oto_mode[0]>=2) || (US_Data.btAna_oto_mode[1]>=2) || (US_Data.btAna_oto_mode[2]>=2) || (US_Data.btVol_mode>=2) || (US_Data.btAudio_out_sel>=2) || (US_Data.btEnc_sel_ini[0]>=2) || (US_Data.btEnc_sel_ini[1]>=2) || (US_Data.btIn_chg_auto[0]>=2) || (US_Data.btIn_chg_auto[1]>=2) || (US_Data.btAuto_ch[0]>=2) || (US_Data.btAuto_ch[1]>=2) || 
								(US_Data.btAuto_ch[2]>=2) || (US_Data.btAuto_ch[3]>=2) || (US_Data.btAuto_ch[4]>=2) || (US_Data.btAuto_ch[5]>=2) || (US_Data.btAuto_ch[6]>=2) || (US_Data.btAuto_ch[7]>=2) || (US_Data.bLog>=3) || (US_Data.btOff_wait[0]>=5) || (US_Data.btOff_wait[1]>=5) || (US_Data.btOff_wait[2]>=5) || (US_Data.bOff_set>=2) ||
								((EncDec_Data.btOut_size>=0x12)&&(EncDec_Data.btOut_size<=0x18)) || (EncDec_Data.btOut_size==0x1A) || (EncDec_Data.btOut_size>=0x1C && EncDec_Data.btOut_size!=0x20) || (EncDec_Data.btOut_format>=2) || (EncDec_Data.btScl_aspct>=2) || (EncDec_Data.btHDCP_kind>=2) || 
								(EncDec_Data.btHDCP_mask>=2) || (EncDec_Data.btHDCP_retry>=2) || (EncDec_Data.btHDMI_av_out>=4) || (EncDec_Data.btSDI_out[0,0]>=2) || (EncDec_Data.btSDI_out[0,1]>=2) || (EncDec_Data.btSDI_out[1,0]>=2) || (EncDec_Data.btSDI_out[1,1]>=2) || 
								(EncDec_Data.btLine_gain[0]>=3) || (EncDec_Data.btLine_gain[1]>=3) || (EncDec_Data.btSDI_av_out[0]>=4) || (EncDec_Data.btSDI_av_out[1]>=4) || (EncDec_Data.btOver_scan[0]>=3) || (EncDec_Data.btOver_scan[1]>=3) || (EncDec_Data.btOver_scan[2]>=3) || (EncDec_Data.btOff_color>=4) || (EncDec_Data.btEDID_GetTime>=6) || 
								(EncDec_Data.btHDMIOUT_SELECT>=2) || (EncDec_Data.btHDCP_OnOff_1>=2) || (EncDec_Data.btHDCP_OnOff_2>=2) || (EncDec_Data.btHDCP_OnOff_3>=2) || (EDID_Data.btEDID_sel[0]>=0x11) || (EDID_Data.btEDID_sel[1]>=0x11) || (EDID_Data.btEDID_sel[2]>=0x11) || (EDID_Data.btEDID_sel[3]>=0x11) || (EDID_Data.btEDID_sel[4]>=0x11) || (EDID_Data.btEDID_sel[5]>=0x11) || (EDID_Data.btEDID_sel[6]>=0x11) || (EDID_Data.btEDID_sel[7]>=0x11) || (EDID_Data.btEDID_sel[8]>=0x11) 
								)
							{
								// Only the first failing check in this if/else-if chain shows its
								// message; on OK the break also skips File_Save.
								if(MessageBox.Show("未設定の項目があります。\n保存するには全項目を設定してください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error)==DialogResult.OK)
								{//「OK」のとき
									break;
								}
							}
							else if (US_Data.btVol_sel[0]==US_Data.btVol_sel[1] || US_Data.btVol_sel[0]==US_Data.btVol_sel[2] || US_Data.btVol_sel[1]==US_Data.btVol_sel[2])
							{
								// The three analog audio input channels in btVol_sel must all
								// differ; for example 3, 5, 3 fails because slots 0 and 2 match.
								if(MessageBox.Show("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "ｱﾅﾛｸﾞ音声入力CH指定", MessageBoxButtons.OK, MessageBoxIcon.Error)==DialogResult.OK)
								{//「OK」のとき
									break;
								}
							}
							else if (US_Data.btSousa_mode==0 && (US_Data.btIni_ch[0]>=9 || US_Data.btIni_ch[1]>=9))
							{
								// With btSousa_mode at 0, a power-on input channel of 9 or more in
								// either btIni_ch slot is treated as out of range and blocks
								// saving.
								if(MessageBox.Show("パワーオン時の入力選択で操作モードの範囲外のCHが選ばれています。\n保存するには範囲内のCHを設定してください。", "パワーオン時の入力選択", MessageBoxButtons.OK, MessageBoxIcon.Error)==DialogResult.OK)
								{//「OK」のとき
									break;
								}
							}
							else if(
								(US_Data.btPj_ctl_mode[0]==1 && (US_Data.btPj_ctl_mode[1]==5 || US_Data.btPj_ctl_mode[1]==6 || US_Data.btPj_ctl_mode[1]==7)) ||
								(US_Data.btPj_ctl_mode[0]==2 && (US_Data.btPj_ctl_mode[1]==2 || US_Data.btPj_ctl_mode[1]==3 || US_Data.btPj_ctl_mode[1]==7)) ||
								(US_Data.btPj_ctl_mode[0]==3 && (US_Data.btPj_ctl_mode[1]==2 || US_Data.btPj_ctl_mode[1]==3 || US_Data.btPj_ctl_mode[1]==5 || US_Data.btPj_ctl_mode[1]==6 || US_Data.btPj_ctl_mode[1]==7)) ||
								(US_Data.btPj_ctl_mode[0]==4 && (US_Data.btPj_ctl_mode[1]==4 || US_Data.btPj_ctl_mode[1]==5 || US_Data.btPj_ctl_mode[1]==6 || US_Data.btPj_ctl_mode[1]==7)) ||
								(US_Data.btPj_ctl_mode[0]==5 && (US_Data.btPj_ctl_mode[1]==1 || US_Data.btPj_ctl_mode[1]==3 || US_Data.btPj_ctl_mode[1]==4 || US_Data.btPj_ctl_mode[1]==5 || US_Data.btPj_ctl_mode[1]==6 || US_Data.btPj_ctl_mode[1]==7)) ||
								(US_Data.btPj_ctl_mode[0]==6 && (US_Data.btPj_ctl_mode[1]==1 || US_Data.btPj_ctl_mode[1]==3 || US_Data.btPj_ctl_mode[1]==4 || US_Data.btPj_ctl_mode[1]==5 || US_Data.btPj_ctl_mode[1]==6 || US_Data.btPj_ctl_mode[1]==7)) ||
								(US_Data.btPj_ctl_mode[0]==7 && (US_Data.btPj_ctl_mode[1]==1 || US_Data.btPj_ctl_mode[1]==2 || US_Data.btPj_ctl_mode[1]==3 || US_Data.btPj_ctl_mode[1]==4 || US_Data.btPj_ctl_mode[1]==5 || US_Data.btPj_ctl_mode[1]==6 || US_Data.btPj_ctl_mode[1]==7) )
								)
							{
								// The condition above rejects btPj_ctl_mode pairs by a fixed table
								// keyed on slot 0. For example, 2 with 3 is rejected but 2 with 4
								// passes, and 7 rejects every nonzero slot 1. A 0 in either slot
								// never clashes.
								if(MessageBox.Show("外部接続機器制御で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。", "外部接続機器制御", MessageBoxButtons.OK, MessageBoxIcon.Error)==DialogResult.OK)
								{//「OK」のとき
									break;
								}
							}
                            else if (EDID_Data.btEDID_sel[6]==2 || EDID_Data.btEDID_sel[7]==2 || EDID_Data.btEDID_sel[8]==2)
                            {
                                // A VGA slot at 2 does not block File_Save: the message tells the user to send after saving.
                                MessageBox.Show("EDID設定の02. VGA EDID書込みモードが未設定です。\n保存後、送信を行ってください。", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

							// Reached when no check stopped with break, including when only the
							// VGA warning was shown, since that branch has no break.
							File_Save();							//保存
						break;
					case "BTN_EDID_File_Slt":				//選択ボタン
						// Selecting a file runs with no checks on the current data.
						File_Select();							//選択
						break;
					case "BTN_EDID_Default":				//デフォルトボタン
						// Asks first with OK/Cancel; Cancel leaves EDID_Data and the nine lists
						// untouched.
						if(MessageBox.Show("デフォルトの設定に戻します。よろしいですか？", "ELMEVIO-7082", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)==DialogResult.OK)
						{
							// After Default_EDID resets the data, the placeholder is removed from
							// all nine lists before EDIDDataSet redraws the page.
							Default_EDID();						//デフォルトに戻す
							//		ﾘｽﾄからNo Dataを削除
							CMB_HDMI1_EDID.Items.Remove("No Data");
							CMB_HDMI2_EDID.Items.Remove("No Data");
							CMB_HDMI3_EDID.Items.Remove("No Data");
							CMB_HDMI4_EDID.Items.Remove("No Data");
							CMB_HDMI5_EDID.Items.Remove("No Data");
							CMB_HDMI6_EDID.Items.Remove("No Data");
							CMB_VGA1_EDID.Items.Remove("No Data");
							CMB_VGA2_EDID.Items.Remove("No Data");
							CMB_VGA3_EDID.Items.Remove("No Data");

							EDIDDataSet();						//デフォルトのとき画面を更新
						}
						break;
				}
			}
			catch (Exception){}
		}
	}
}
