/*
 * Loads and saves the settings files through file dialogs, and the button stored in NowBtn picks
 * the file kind, so NowBtn must hold the pressed button before either method is called.
 * File_Select reads the chosen file line by line into a list and removes one comma from each line.
 * It then passes the list to FileDataSet for user settings files, or to PJFileDataSet for the
 * projector output at index PJNum. After that it refreshes the screens from the stored data.
 * FileDataSet copies the list into fields of US_Data, EncDec_Data and EDID_Data in a fixed order,
 * so the line order of a file is its format. File_Save picks a writer by the same button grouping,
 * and File_Select and File_Save report any exception in a message box instead of passing it on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ZenneRo
{
    public partial class FRM_Main : Form
    {
        /// <summary>
        /// ファイル選択
        /// </summary>
        private void File_Select()
        {
            // Holds each data line of the file as a string, minus any header line. The finally
            // block clears it whether or not loading succeeds.
            System.Collections.ArrayList FileDataAry = new System.Collections.ArrayList();

            // Five buttons on different screens share the user settings file path, so a file
            // loaded from any of them fills every one of those screens. Only the projector button
            // uses the other directory and filter.
            if ((NowBtn == BTN_File_Slt) || (NowBtn == BTN_Mente_File_Slt) || (NowBtn == BTN_EncDec_File_Slt) || (NowBtn == BTN_Set_File_Slt) || (NowBtn == BTN_EDID_File_Slt))
            {
                OFD_File_Slt.InitialDirectory = "P:\\ELMEVIO-7082\\設定データ";
                OFD_File_Slt.Filter = "ユーザー設定ファイル(*.usr) |*.usr";
            }
            else if (NowBtn == BTN_PJ_File_Slt)
            {
                OFD_File_Slt.InitialDirectory = "P:\\ELMEVIO-3851\\設定データ";
                OFD_File_Slt.Filter = "プロジェクタ設定ファイル(*.elmevio) |*.elmevio";
            }
            // Clearing FileName keeps the dialog from offering the file picked on the previous
            // call.
            OFD_File_Slt.FileName = "";

            // Cancelling the dialog leaves every field and label unchanged.
            if(OFD_File_Slt.ShowDialog() == DialogResult.OK)
            {
                string FileName = OFD_File_Slt.FileName;
                // Declared outside the try so the finally block can close it, even when the header
                // check returns early or a read throws.
                StreamReader sr = null;

                try
                {
                    // Encoding.Default is the system's default encoding. A file written in another
                    // encoding can still parse here, because only digits are read from each line.
                    sr = new StreamReader(FileName, Encoding.Default);

                    if ((NowBtn == BTN_File_Slt) || (NowBtn == BTN_Mente_File_Slt) || (NowBtn == BTN_EncDec_File_Slt) || (NowBtn == BTN_Set_File_Slt) || (NowBtn == BTN_EDID_File_Slt))
                    {
                        // Only the unit files (.usr) start with the "ELMEVIO-7082" header line, which
                        // is consumed here. Projector files (.elmevio) are not checked, so their first
                        // line is read as data.
                        if ("ELMEVIO-7082" != sr.ReadLine())
                        {
                            MessageBox.Show("設定ファイル読込みに失敗しました。ファイルを確認してください。",
                                "ELMEVIO-7082コミュニケーションツール",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            // This return still runs the finally block, so the reader is closed
                            // and the list is cleared with no data applied.
                            return;
                        }
                    }

                    string sLine;

                    //最後まで繰り返し
                    while ((sLine = sr.ReadLine()) != null)
                    {
                        //読み込んだものをArrayListに追加
                        int inx = sLine.IndexOf(",");
                        // Only the first comma in a line is removed. For example, "12," becomes
                        // "12", and "1,2,3" becomes "12,3", which later fails byte.Parse. A line
                        // with no comma is kept as it is.
                        if (inx >= 0)
                            sLine = sLine.Remove(inx,1);
                        // Empty lines are kept as entries too. FileDataSet reads by position, so
                        // they still take up a slot and then fail to parse.
                        FileDataAry.Add(sLine); 
                    }

                    if ((NowBtn == BTN_File_Slt) || (NowBtn == BTN_Mente_File_Slt) || (NowBtn == BTN_EncDec_File_Slt) || (NowBtn == BTN_Set_File_Slt) || (NowBtn == BTN_EDID_File_Slt))
                    {
                        // FileDataSet reads the lines by position. A short file, a non-numeric
                        // line or a value above 255 throws before any field changes, and the catch
                        // below shows the failure message.
                        FileDataSet(FileDataAry);
                        // The file name labels are set only after FileDataSet returns without
                        // throwing. A file that fails to load leaves the previous name on show.
                        LBL_File_Name.Text = Path.GetFileName(OFD_File_Slt.FileName);
                        LBL_Mente_FileName.Text = Path.GetFileName(OFD_File_Slt.FileName);
                        LBL_Encdec_File_Name.Text = Path.GetFileName(OFD_File_Slt.FileName);
                        LBL_Set_File_Name.Text = Path.GetFileName(OFD_File_Slt.FileName);
                        LBL_EDID_File_Name.Text = Path.GetFileName(OFD_File_Slt.FileName);
                    }
                    else if (NowBtn == BTN_PJ_File_Slt)
                    {
                        // The form reset runs before the new data is read. The two PJ_Data fields
                        // below are set to 0 for the output at PJNum, so they start from 0 and not
                        // from earlier data, unless PJFileDataSet assigns them.
                        SetPJAckFormInit();
                        PJ_Data[PJNum].btKansi_cd = 0;
                        PJ_Data[PJNum].btMkcd = 0;
                        PJFileDataSet(FileDataAry);
                        LBL_PJ_FileName.Text = Path.GetFileName(OFD_File_Slt.FileName);
                    }

                    // The screen refresh is a second step after the data is stored. The DataSet
                    // calls copy the stored values into the controls of each screen.
                    if ((NowBtn == BTN_File_Slt) || (NowBtn == BTN_Mente_File_Slt) || (NowBtn == BTN_EncDec_File_Slt) || (NowBtn == BTN_Set_File_Slt) || (NowBtn == BTN_EDID_File_Slt))
                    {
                        UserDataSet();
                        EncDecDataSet();
                        SetDataSet();
                        EDIDDataSet();
                        LBL_Tra.Text = "";
                        LBL_Scr.Text = "";

                        
                        // The "No Data" placeholder entries come out only after the controls have
                        // been refilled. ComboBox item removal does nothing when the entry is
                        // already gone, so a second load does not fail here.
                        CMB_resolution.Items.Remove("No Data");
                        CMB_scaler.Items.Remove("No Data");
                        CMB_HDMI_edid_write.Items.Remove("No Data");
                        CMB_VGA_edid_write.Items.Remove("No Data");
                        CMB_Off.Items.Remove("No Data");
                        CMB_Out1.Items.Remove("No Data");
                        CMB_Out2.Items.Remove("No Data");
                        CMB_Lansu.Items.Remove("No Data");
                        CMB_Ini_ch.Items.Remove("No Data");
                        CMB_Ini_ch2.Items.Remove("No Data");
                        // CMB_PjCmd_Ary_Out is a two-dimensional array of combo boxes, and every
                        // cell loses its placeholder.
                        for (int i = 0; i < CMB_PjCmd_Ary_Out.GetLength(0); i++)
                        {
                            for (int j = 0; j < CMB_PjCmd_Ary_Out.GetLength(1); j++)
                            {
                                CMB_PjCmd_Ary_Out[i, j].Items.Remove("No Data");
                            }
                        }
                        CMB_Vol_Sel_1.Items.Remove("No Data");
                        CMB_Vol_Sel_2.Items.Remove("No Data");
                        CMB_Vol_Sel_3.Items.Remove("No Data");
                        CMB_Vol_Sel_4.Items.Remove("No Data");
                        CMB_Vol_Sel_5.Items.Remove("No Data");
                        CMB_Vol_Sel_6.Items.Remove("No Data");
                        CMB_Vol_Sel_7.Items.Remove("No Data");
                        CMB_Vol_Sel_8.Items.Remove("No Data");
                        CMB_Vol_Sel_9.Items.Remove("No Data");
                        CMB_Vol_Sel_10.Items.Remove("No Data");
                        CMB_Vol_Sel_11.Items.Remove("No Data");
                        
                        CMB_Out_size.Items.Remove("No Data");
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

                        CMB_HDMI1_EDID.Items.Remove("No Data");
                        CMB_HDMI2_EDID.Items.Remove("No Data");
                        CMB_HDMI3_EDID.Items.Remove("No Data");
                        CMB_HDMI4_EDID.Items.Remove("No Data");
                        CMB_HDMI5_EDID.Items.Remove("No Data");
                        CMB_HDMI6_EDID.Items.Remove("No Data");
                        CMB_VGA1_EDID.Items.Remove("No Data");
                        CMB_VGA2_EDID.Items.Remove("No Data");
                        CMB_VGA3_EDID.Items.Remove("No Data");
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
                        CMB_Off_Djgital.Items.Remove("No Data");
                        CMB_Off_Analog.Items.Remove("No Data");
                        CMB_Off_SDI.Items.Remove("No Data");
                        
                        // These six buttons are disabled after every successful user settings
                        // load, whatever state they were in before.
                        BTN_tracking_Up.Enabled = false;
                        BTN_tracking_Down.Enabled = false;
                        button1.Enabled = false;
                        BTN_screen_position_L.Enabled = false;
                        BTN_screen_position_R.Enabled = false;
                        button2.Enabled = false;
                        
                        MessageBox.Show("設定ファイル読込みに成功しました。",
                                "ELMEVIO-7082コミュニケーションツール",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                    }
                    else if (NowBtn == BTN_PJ_File_Slt)
                    {
                        // Only the projector screen is refreshed. With PJNum 0, for example, the
                        // message names "OUT1", since the index is zero-based.
                        PJDataSet();

                        MessageBox.Show("OUT" + (PJNum + 1) + "の設定ファイル読込みに成功しました。",
                                        "ELMEVIO-7082コミュニケーションツール",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                }
                catch (Exception)
                {
                    // Reached for any exception thrown by reading, parsing or refreshing. Fields
                    // that were assigned before the exception keep their new values.
                    MessageBox.Show("設定ファイル読込みに失敗しました。ファイルを確認してください。",
                                    "ELMEVIO-7082コミュニケーションツール",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                finally
                {
                    // sr stays null when the StreamReader constructor throws, for example on a
                    // missing or locked file, so it is closed only if it was opened.
                    if (sr != null)
                        sr.Close();
                    FileDataAry.Clear();
                }
            }
        }
        /// <summary>
        /// ファイルセーブ
        /// </summary>
        private void File_Save()
        {
            // Uses the same button grouping as File_Select, so the dialog starts in the same
            // directory with the same filter as loading.
            if ((NowBtn == BTN_File_Save) || (NowBtn == BTN_Mente_File_Save) || (NowBtn == BTN_EncDec_File_Save) || (NowBtn == BTN_Set_File_Save) || (NowBtn == BTN_EDID_File_Save))
            {
                SFD_File_Save.InitialDirectory = "P:\\ELMEVIO-7082\\設定データ";
                SFD_File_Save.Filter = "ユーザー設定ファイル(*.usr) |*.usr";
            }
            else if (NowBtn == BTN_PJ_File_Save)
            {
                SFD_File_Save.InitialDirectory = "P:\\ELMEVIO-3851\\設定データ";
                SFD_File_Save.Filter = "プロジェクタ設定ファイル(*.elmevio) |*.elmevio";
            }

            SFD_File_Save.FileName = "";
            // Cancelling the save dialog writes nothing and shows no message.
            if (SFD_File_Save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string FileName = SFD_File_Save.FileName;

                    if ((NowBtn == BTN_File_Save) || (NowBtn == BTN_Mente_File_Save) || (NowBtn == BTN_EncDec_File_Save) || (NowBtn == BTN_Set_File_Save) || (NowBtn == BTN_EDID_File_Save))
                    {
                        // The writing methods get only the path, and they own opening and closing
                        // the file. No header line is written here.
                        FileDataWrite_Usr_Mnt_Encdec(FileName);
                    }
                    else if (NowBtn == BTN_PJ_File_Save)
                    {
                        FileDataWrite_PJ(FileName);
                    }

                    // The screens are refreshed only after the write returns without throwing. A
                    // failed write skips both the refresh and the success message.
                    if ((NowBtn == BTN_File_Save) || (NowBtn == BTN_Mente_File_Save) || (NowBtn == BTN_EncDec_File_Save) || (NowBtn == BTN_Set_File_Save) || (NowBtn == BTN_EDID_File_Save))
                    {
                        UserDataSet();
                        EncDecDataSet();
                        SetDataSet();
                        EDIDDataSet();
                    }
                    else if (NowBtn == BTN_PJ_File_Save)
                    {
                        PJDataSet();
                    }

                    MessageBox.Show("設定ファイル書き込みに成功しました",
                                    "ELMEVIO-7082コミュニケーションツール",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    // Any exception from writing or refreshing lands here, and the user sees only
                    // a generic failure message.
                    MessageBox.Show("ファイル書き込みに失敗しました。",
                                    "ELMEVIO-7082コミュニケーションツール",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// ファイルデータの設定
        /// </summary>
        /// <param name="FileList"></param>
        private void FileDataSet(System.Collections.ArrayList FileList)
        {
            // i is the single read position through FileList, and every assignment below takes one
            // line and moves it forward by one. The order of the statements is therefore the file
            // layout, and moving one statement shifts every later field.
            int i = 0;

            try
            {
                // All 169 values (128 user, 32 EncDec, 9 EDID) are checked before any field is
                // set, so a short or bad file changes nothing.
                for (int n = 0; n < 169; n++) byte.Parse((String)FileList[n]);

                // The first data line, index 0, right after the header that File_Select already
                // consumed.
                US_Data.btPj_use = byte.Parse((String)FileList[i++]);

                // Each array takes as many lines as its Length. If btPj_ctl_mode has 4 entries,
                // for example, they come from indexes 1 to 4, and btLansu then reads index 5.
                for (int j = 0; j < US_Data.btPj_ctl_mode.Length; j++)
                    US_Data.btPj_ctl_mode[j] = byte.Parse((String)FileList[i++]);

                US_Data.btLansu = byte.Parse((String)FileList[i++]);
                US_Data.btSousa_mode = byte.Parse((String)FileList[i++]);
                US_Data.btStandby = byte.Parse((String)FileList[i++]);
                US_Data.btPower_link = byte.Parse((String)FileList[i++]);
                US_Data.btOff = byte.Parse((String)FileList[i++]);
                US_Data.btPwrcon_timing = byte.Parse((String)FileList[i++]);
                US_Data.btPj_off_mode = byte.Parse((String)FileList[i++]);
                US_Data.btOn_blink = byte.Parse((String)FileList[i++]);
                US_Data.btInchg_link = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btOption_link.Length; j++)
                    US_Data.btOption_link[j] = byte.Parse((String)FileList[i++]);

                US_Data.btKey_lock = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btLast_mem.Length; j++)
                    US_Data.btLast_mem[j] = byte.Parse((String)FileList[i++]);
                
                for (int j = 0; j < US_Data.btIni_ch.Length; j++)
                    US_Data.btIni_ch[j] = byte.Parse((String)FileList[i++]);

                US_Data.btExt_power = byte.Parse((String)FileList[i++]);
                US_Data.btStandby_led = byte.Parse((String)FileList[i++]);
                US_Data.btAll_vol_ei = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btOption_ctl1.Length; j++)
                    US_Data.btOption_ctl1[j] = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btSaisho_chg.Length; j++)
                    US_Data.btSaisho_chg[j] = byte.Parse((String)FileList[i++]);

                US_Data.btOff_led = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btEnc_Lock.Length; j++)
                    US_Data.btEnc_Lock[j] = byte.Parse((String)FileList[i++]);

                // Two-dimensional arrays are filled row by row. With GetLength(1) equal to N,
                // element [j,k] is read from N*j+k lines after the start of this block.
                for (int j = 0; j < US_Data.btVol_ini.GetLength(0); j++)
                {
                    for (int k = 0; k < US_Data.btVol_ini.GetLength(1); k++)
                        US_Data.btVol_ini[j, k] = byte.Parse((String)FileList[i++]);
                }

                for (int j = 0; j < US_Data.btVol.GetLength(0); j++)
                {
                    for (int k = 0; k < US_Data.btVol.GetLength(1); k++)
                        US_Data.btVol[j, k] = byte.Parse((String)FileList[i++]);
                }

                for (int j = 0; j < US_Data.btVol_sel.Length; j++)
                    US_Data.btVol_sel[j] = byte.Parse((String)FileList[i++]);

                // btPj_cmd follows the same row-by-row order, so its row and column counts
                // together decide how many lines it takes.
                for (int j = 0; j < US_Data.btPj_cmd.GetLength(0); j++)
                {
                    for (int k = 0; k < US_Data.btPj_cmd.GetLength(1); k++)
                        US_Data.btPj_cmd[j, k] = byte.Parse((String)FileList[i++]);
                }

                US_Data.btCh_link = byte.Parse((String)FileList[i++]);
                US_Data.btPower_dly = byte.Parse((String)FileList[i++]);
                US_Data.btPj_on_mode = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btAna_oto_mode.Length; j++)
                    US_Data.btAna_oto_mode[j] = byte.Parse((String)FileList[i++]);
                
                US_Data.btVol_mode = byte.Parse((String)FileList[i++]);
                US_Data.btAudio_out_sel = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btEnc_sel_ini.Length; j++)
                    US_Data.btEnc_sel_ini[j] = byte.Parse((String)FileList[i++]);

                US_Data.btLAN_kind = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btIn_chg_auto.Length; j++)
                    US_Data.btIn_chg_auto[j] = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btAuto_ch.Length; j++)
                    US_Data.btAuto_ch[j] = byte.Parse((String)FileList[i++]);

                US_Data.bLog = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btOff_wait.Length; j++)
                    US_Data.btOff_wait[j] = byte.Parse((String)FileList[i++]);
                

                US_Data.bOff_set = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < US_Data.btDummy.Length; j++)
                    US_Data.btDummy[j] = byte.Parse((String)FileList[i++]);

                // The EncDec_Data fields follow the US_Data fields directly in the same list, with
                // no separator line.
                EncDec_Data.btOut_size = byte.Parse((String)FileList[i++]);
                EncDec_Data.btOut_format = byte.Parse((String)FileList[i++]);
                EncDec_Data.btScl_aspct = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDCP_kind = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDCP_mask = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDCP_retry = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDMI_av_out = byte.Parse((String)FileList[i++]);

                // Same row-by-row order as above: btSDI_out[0,0], then [0,1], and so on before row
                // 1.
                for (int j = 0; j < EncDec_Data.btSDI_out.GetLength(0); j++)
                {
                    for (int k = 0; k < EncDec_Data.btSDI_out.GetLength(1); k++)
                        EncDec_Data.btSDI_out[j, k] = byte.Parse((String)FileList[i++]);
                }

                for (int j = 0; j < EncDec_Data.btLine_gain.Length; j++)
                    EncDec_Data.btLine_gain[j] = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < EncDec_Data.btSDI_av_out.Length; j++)
                    EncDec_Data.btSDI_av_out[j] = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < EncDec_Data.btOver_scan.Length; j++)
                    EncDec_Data.btOver_scan[j] = byte.Parse((String)FileList[i++]);

                EncDec_Data.btOff_color = byte.Parse((String)FileList[i++]);
                EncDec_Data.btEDID_GetTime = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDMIOUT_SELECT = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDCP_OnOff_1 = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDCP_OnOff_2 = byte.Parse((String)FileList[i++]);
                EncDec_Data.btHDCP_OnOff_3 = byte.Parse((String)FileList[i++]);

                for (int j = 0; j < EncDec_Data.btDummy.Length; j++)
                    EncDec_Data.btDummy[j] = byte.Parse((String)FileList[i++]);

                // The EDID selections are the last values read. Any lines after them are ignored,
                // because nothing checks the list length once this loop ends.
                for (int j = 0; j < EDID_Data.btEDID_sel.Length; j++)
                    EDID_Data.btEDID_sel[j] = byte.Parse((String)FileList[i++]);
            }
            catch(Exception Ex)
            {
                // The exception goes to the caller. In File_Select, its catch shows the load
                // failure message.
                throw Ex;
            }
        }
        /// <summary>
        /// メンテファイルデータの設定
        /// </summary>
        private void MenteFileDataSet()
        {
            
        }
        private void EncdecFileDataSet(System.Collections.ArrayList FileList)
        {
        }
    }
}
