/*
 * Drives the main window's real exchange buttons against a Unit served on a loopback port, then
 * checks the message each exchange ends with, the window's controls and data records, and the
 * fields the Unit holds afterwards. Each test builds a Bench, which starts its own Unit on a free
 * port and points the window's nPort at it. The test then sets Unit fields, presses buttons and
 * asserts. Unit.PowerOn decides what the Unit accepts: record reads work in both states, record
 * writes only in standby and single-item commands only when on, so each test picks the state its
 * buttons need.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using UnitStub;
using Xunit;

namespace ZenneRo.Tests
{
    // Exchanges with the unit: each test presses the window's real buttons against a stand-in
    // unit started on a free port, and checks what came back and the message shown.
    public class ExchangeTests
    {
        /// <summary>
        /// The colour a pressed adjust button takes while its exchange runs; the HShift test
        /// expects the other buttons of the group to be Color.DarkGray at that moment.
        /// </summary>
        static readonly Color Pink = Color.FromArgb(0xff, 0xc0, 0xc0);

        // A window pointed at a stand-in unit of its own; both are closed at the end.
        sealed class Bench : IDisposable
        {
            /// <summary>
            /// Each Bench owns its own Unit and Ui, so tests share no server, port or window state.
            /// </summary>
            public readonly Unit Unit = new Unit();
            public readonly Ui Ui = new Ui();

            /// <summary>
            /// Start(0) lets the system pick a free loopback port and returns the port actually
            /// bound, read back from the listener's endpoint; putting it in nPort makes the window
            /// talk to this Unit only. powerOn matters because the Unit's Command method refuses
            /// record writes when on and single-item commands in standby, both with NAK.
            /// </summary>
            public Bench(bool powerOn)
            {
                Unit.PowerOn = powerOn;
                Ui.Set("nPort", Unit.Start(0));
            }

            // Presses a button and returns the message it ends with.
            public string Press(string button)
            {
                // Click and wait are paired, so the returned text is the message this press ended
                // with; tests compare it whole, or by its start for failure messages.
                Ui.Click(button);
                return Ui.WaitMessage();
            }

            // Presses a button whose exchange ends without a message; waits until it is over.
            public void PressQuiet(string button, Action justAfter = null)
            {
                // Messages are counted before the click so the last assert can prove this exchange
                // added none.
                int n = Ui.Run(() => Ui.Messages.Count);
                Ui.Click(button);
                // justAfter runs straight after the click, while the exchange may still be going;
                // the HShift test uses it to see which button is lit.
                if (justAfter != null) Ui.Run(justAfter);
                // The window's Client field going back to null marks the end of the exchange; if
                // it never does, the test fails here instead of hanging.
                Assert.True(Ui.WaitFor(() => Ui.Get<TcpClient>("Client") == null), "the exchange did not end");
                Assert.Equal(n, Ui.Run(() => Ui.Messages.Count));
            }

            public string Text(string control) => Ui.Run(() => Ui.Get<Control>(control).Text);

            // The user's choices in the eight single-item adjust lists.
            public void ChooseAdjustValues()
            {
                // The indexes 1, 5, 2, 1, 7, 1, 0, 9 are what the send tests expect in the Unit's
                // OutFormat, OutSize, Overscan, ScalerOn, ScalerSize, Aspect, AutoScan and
                // InputReso, in that order, so each list's index is the value sent.
                Ui.Select("CMB_Out_format_adjust", 1);
                Ui.Select("CMB_Out_size_adjust", 5);
                Ui.Select("CMB_Over_scan_adjust", 2);
                Ui.Select("CMB_Scling_adjust", 1);
                Ui.Select("CMB_Scl_size_adjust", 7);
                Ui.Select("CMB_Scl_aspct_adjust", 1);
                Ui.Select("CMB_Auto_input_size_adjust", 0);
                Ui.Select("CMB_Slt_Input_adjust", 9);
            }

            public void Dispose()
            {
                // Ui is disposed before Unit.Stop, which clears running, stops the listener and
                // closes every client connection it still holds.
                Ui.Dispose();
                Unit.Stop();
            }
        }

        // ---- user page ----

        [Fact]
        public void User_read_fills_the_page_and_the_version_labels()
        {
            // Standby is enough here, because the Unit answers USRREQ, "?" and KEY? in both power
            // states.
            using (var b = new Bench(false))
            {
                // The Unit answers "?" with Model and Version joined by a space, so LBL_Version
                // holds "ISW-7082 Ver2.05" whole, while the KEY? reply "KEY 3.10" reaches its
                // label without the word KEY.
                b.Unit.Version = "Ver2.05";
                b.Unit.KeyVersion = "KEY 3.10";
                // Byte 1 of the 128-byte record comes back as btPj_ctl_mode[0] and as the CMB_Out1
                // index.
                b.Unit.UserRecord[1] = 3;
                b.Unit.UserRecord[3] = 4;   // btLansu past its list: yellow, and the rest still painted
                Assert.Equal("ユーザー設定受信に成功しました", b.Press("BTN_Usr_Rcv"));
                Assert.Equal("ISW-7082 Ver2.05", b.Text("LBL_Version"));
                Assert.Equal("3.10", b.Text("LBL_KEYVersion"));
                Assert.Equal("有り", b.Text("BTN_Pj_use"));
                Assert.Equal(3, b.Ui.Data<byte[]>("US_Data", "btPj_ctl_mode")[0]);
                Assert.Equal(3, Ui.Run(() => b.Ui.Get<ComboBox>("CMB_Out1").SelectedIndex));
                Assert.Equal(Color.Yellow, Ui.Run(() => b.Ui.Get<ComboBox>("CMB_Lansu").BackColor));
                Assert.Equal("無効", b.Text("BTN_Log"));
            }
        }

        [Fact]
        public void User_send_stores_the_window_record_in_the_unit()
        {
            using (var b = new Bench(false))
            {
                b.Ui.Click("BTN_Usr_Default");
                b.Ui.Click("BTN_Pj_use");
                // The text the window will write after USRSET is taken directly from
                // CreateCommand_USMTData; its trailing CR is trimmed because UserHex is
                // Hex(UserRecord) without one. The Unit stores the text only if it parses as
                // exactly 128 bytes, that is 256 hex characters.
                string held = ((string)b.Ui.Call("CreateCommand_USMTData")).TrimEnd('\r');
                Assert.Equal("ユーザー設定送信に成功しました", b.Press("BTN_Usr_Send"));
                Assert.Equal(held, b.Unit.UserHex);
                Assert.Equal(1, b.Unit.UserRecord[0]);
            }
        }

        // ---- encoder/decoder page ----

        [Fact]
        public void EncDec_read_all_fills_the_page()
        {
            // FPGAREQ returns the 32-byte FpgaRecord as hex. Byte 0 lands in both btOut_size and
            // btOut_size_adjust and picks the "[14]1920x1200" entry. Byte 1 sets btHDCP_kind and
            // the DVI caption.
            using (var b = new Bench(false))
            {
                b.Unit.FpgaRecord[0] = 14;
                b.Unit.FpgaRecord[1] = 1;
                Assert.Equal("エンコーダー/デコーダー設定受信に成功しました", b.Press("BTN_EncDec_AllRcv"));
                Assert.Equal(14, b.Ui.Data<byte>("EncDec_Data", "btOut_size"));
                Assert.Equal(14, b.Ui.Data<byte>("EncDec_Data", "btOut_size_adjust"));
                Assert.Equal(1, b.Ui.Data<byte>("EncDec_Data", "btHDCP_kind"));
                Assert.Equal("[14]1920x1200", b.Text("CMB_Out_size"));
                Assert.Equal("DVI", b.Text("BTN_Out_format"));
            }
        }

        [Fact]
        public void EncDec_send_all_is_refused_while_an_item_is_unset_and_then_stores_the_record()
        {
            using (var b = new Bench(false))
            {
                // A fresh window has every item unset, so the send is refused before any
                // connection work; CommandCount staying 0 shows that no command at all reached the
                // Unit.
                Assert.Equal("未設定の項目があります。\n送信するには全項目を設定してください。", b.Press("BTN_EncDec_AllSend"));
                Assert.Equal(0, b.Unit.CommandCount);

                b.Ui.Click("BTN_EncDec_Default");
                // Even after the defaults, a btLine_gain of {0, 3} still blocks the send, while
                // {0, 0} lets it go ahead.
                b.Ui.SetData("EncDec_Data", "btLine_gain", new byte[] { 0, 3 });
                Assert.Equal("未設定の項目があります。\n送信するには全項目を設定してください。", b.Press("BTN_EncDec_AllSend"));
                b.Ui.SetData("EncDec_Data", "btLine_gain", new byte[] { 0, 0 });
                b.Ui.Click("BTN_Out_format");
                b.Ui.Select("CMB_Out_size", 32);   // 自動
                // The held text is taken after all the choices, so it matches the line sent after
                // FPGASET, which the Unit accepts only as exactly 32 bytes.
                string held = ((string)b.Ui.Call("CreateCommand_EncDecTData")).TrimEnd('\r');
                Assert.Equal("エンコーダー/デコーダー設定送信に成功しました", b.Press("BTN_EncDec_AllSend"));
                Assert.Equal(held, b.Unit.FpgaHex);
                // Byte 0 takes the CMB_Out_size index 32, and byte 1 takes 1 from the
                // BTN_Out_format click; these are the same two bytes the read test maps back.
                Assert.Equal(32, b.Unit.FpgaRecord[0]);
                Assert.Equal(1, b.Unit.FpgaRecord[1]);
            }
        }

        [Fact]
        public void Single_item_sends_set_the_unit_to_the_chosen_values()
        {
            // PowerOn must be true: the Unit passes commands outside the read and record-write
            // groups to Live only when on, and answers NAK otherwise.
            using (var b = new Bench(true))
            {
                b.ChooseAdjustValues();

                Assert.Equal("出力フォーマットの設定送信に成功しました", b.Press("BTN_EncDec_OutKindSend"));
                Assert.Equal("出力解像度の設定送信に成功しました", b.Press("BTN_EncDec_OutResoSend"));
                Assert.Equal("オーバースキャンの設定送信に成功しました", b.Press("BTN_EncDec_OverScanSend"));
                Assert.Equal("スケーラー機能の設定送信に成功しました", b.Press("BTN_EncDec_SclAdjustSend"));
                Assert.Equal("スケーラーサイズの設定送信に成功しました", b.Press("BTN_EncDec_SclSizeSend"));
                Assert.Equal("スケーラーアスペクト維持の設定送信に成功しました", b.Press("BTN_EncDec_SclAspctSend"));
                Assert.Equal("入力解像度自動追従の設定送信に成功しました", b.Press("BTN_EncDec_InputAutoSend"));
                Assert.Equal("入力解像度の設定送信に成功しました", b.Press("BTN_EncDec_InputResoSend"));

                var u = b.Unit;
                Assert.Equal(new[] { 1, 5, 2, 1, 7, 1, 0, 9 },
                    new[] { u.OutFormat, u.OutSize, u.Overscan, u.ScalerOn, u.ScalerSize, u.Aspect, u.AutoScan, u.InputReso });
            }
        }

        [Fact]
        public void Single_item_reads_fill_the_adjust_values()
        {
            // The Unit answers the code items with two digits, for example "DISP 05" for DISP? and
            // "RESO 09" for RESO?, and the on/off items with one, such as "SCL 1".
            using (var b = new Bench(true))
            {
                var u = b.Unit;
                u.OutFormat = 1; u.OutSize = 5; u.Overscan = 2; u.ScalerOn = 1;
                u.ScalerSize = 7; u.Aspect = 1; u.AutoScan = 0; u.InputReso = 9;

                Assert.Equal("出力フォーマット受信に成功しました", b.Press("BTN_EncDec_OutKindRcv"));
                Assert.Equal("出力解像度受信に成功しました", b.Press("BTN_EncDec_OutResoRcv"));
                Assert.Equal("オーバースキャンの設定受信に成功しました", b.Press("BTN_EncDec_OverScanRcv"));
                Assert.Equal("スケーラー機能受信に成功しました", b.Press("BTN_EncDec_SclAdjustRcv"));
                Assert.Equal("スケーラーサイズ受信に成功しました", b.Press("BTN_EncDec_SclSizeRcv"));
                Assert.Equal("スケーラーのアスペクト維持受信に成功しました", b.Press("BTN_EncDec_SclAspctRcv"));
                Assert.Equal("入力解像度自動追従受信に成功しました", b.Press("BTN_EncDec_InputAutoRcv"));
                Assert.Equal("入力解像度受信に成功しました", b.Press("BTN_EncDec_InputResoRcv"));

                string[] f = { "btOut_format_adjust", "btOut_size_adjust", "btOver_scan_adjust", "btScling_adjust",
                    "btScl_size_adjust", "btScl_aspct_adjust", "btAuto_input_size_adjust", "btS_NO_adjust" };
                // btS_NO_adjust is the field that receives InputReso, so the 9 also picks the
                // "[09]1440x900" entry.
                Assert.Equal(new byte[] { 1, 5, 2, 1, 7, 1, 0, 9 }, Array.ConvertAll(f, n => b.Ui.Data<byte>("EncDec_Data", n)));
                Assert.Equal("DVI", b.Text("CMB_Out_format_adjust"));
                Assert.Equal("[09]1440x900", b.Text("CMB_Slt_Input_adjust"));
            }
        }

        [Fact]
        public void Get_resolution_shows_the_input_signal()
        {
            // The Unit pads each INSIZE? field with Fit to widths 1, 4, 4, 5, 4 and 4, so these
            // values reply "INSIZE1 1600 1200 59.94 1250 2160". Width and height are shown joined
            // in one label.
            using (var b = new Bench(true))
            {
                var u = b.Unit;
                u.InFormat = 1; u.InWidth = 1600; u.InHeight = 1200; u.InFreq = "59.94"; u.InVTotal = 1250; u.InHTotal = 2160;
                Assert.Equal("解像度取得に成功しました", b.Press("BTN_GetResolution"));
                Assert.Equal(new[] { "1", "1600x1200", "59.94", "1250", "2160" },
                    new[] { b.Text("LBL_GetFormat"), b.Text("LBL_GetResolution"), b.Text("LBL_Get1"), b.Text("LBL_Get2"), b.Text("LBL_Get3") });
            }
        }

        [Fact]
        public void Input_scan_shows_the_input_resolution()
        {
            using (var b = new Bench(true))
            {
                // Only InputReso is set; the Unit reports it as two digits in both its RESO? and
                // SCANSIZE? replies.
                b.Unit.InputReso = 9;
                Assert.Equal("解像度取得に成功しました", b.Press("BTN_EncDec_InputScanRcv"));
                Assert.Equal("[09]1440x900", b.Text("LBL_Reso"));
            }
        }

        [Fact]
        public void Status_read_shows_the_VGA_input_and_its_settings()
        {
            using (var b = new Bench(true))
            {
                // VGAREQ joins VgaSelect, AutoScan and InputReso with no spaces, here "VGA2012".
                // The window shows VgaSelect 2 as VGA-3, one higher, and the last two digits
                // become btS_NO_adjust 12.
                b.Unit.VgaSelect = 2; b.Unit.AutoScan = 0; b.Unit.InputReso = 12;
                Assert.Equal("エンコーダー/デコーダー状態取得に成功しました", b.Press("BTN_EncDec_GetStats"));
                Assert.Equal("VGA-3", b.Text("LBL_VGA_Select"));
                Assert.Equal(0, b.Ui.Data<byte>("EncDec_Data", "btAuto_input_size_adjust"));
                Assert.Equal(12, b.Ui.Data<byte>("EncDec_Data", "btS_NO_adjust"));
            }
        }

        [Fact]
        public void Version_read_shows_the_FPGA_version()
        {
            using (var b = new Bench(true))
            {
                // The VER reply is the whole FpgaVersion string; the label keeps only what follows
                // "FPGA ".
                b.Unit.FpgaVersion = "FPGA 1.02.03 2.04.05";
                Assert.Equal("バージョン取得に成功しました", b.Press("BTN_Ver_Rcv"));
                Assert.Equal("1.02.03 2.04.05", b.Text("LBL_FPGAVer"));
            }
        }

        [Fact]
        public void HShift_and_phase_buttons_step_the_unit_and_light_the_pressed_button()
        {
            using (var b = new Bench(true))
            {
                // The lighting check covers all six buttons, because pressing one must leave the
                // other five DarkGray.
                string[] all = { "BTN_HShift_Left", "BTN_HShift_Default", "BTN_HShift_Right", "BTN_Phase_Minus", "BTN_Phase_Default", "BTN_Phase_Plus" };
                // Each tuple is a button, then the HShift and Phase the Unit must hold after it.
                // The values carry over from step to step: Right, Right, Left gives 1, 2, 1, and
                // Phase_Minus, Plus, Plus gives -1, 0, 1. The defaults return to 0, as in the
                // Unit's "HSHIFT 0" and "ISOU 0" cases.
                foreach (var step in new[] {
                    Tuple.Create("BTN_HShift_Right", 1, 0), Tuple.Create("BTN_HShift_Right", 2, 0), Tuple.Create("BTN_HShift_Left", 1, 0),
                    Tuple.Create("BTN_HShift_Default", 0, 0), Tuple.Create("BTN_Phase_Minus", 0, -1), Tuple.Create("BTN_Phase_Plus", 0, 0),
                    Tuple.Create("BTN_Phase_Plus", 0, 1), Tuple.Create("BTN_Phase_Default", 0, 0) })
                {
                    b.PressQuiet(step.Item1, () =>
                    {
                        foreach (string n in all)
                            Assert.Equal(n == step.Item1 ? Pink : Color.DarkGray, b.Ui.Get<Button>(n).BackColor);
                    });
                    Assert.Equal(Tuple.Create(step.Item2, step.Item3), Tuple.Create(b.Unit.HShift, b.Unit.Phase));
                }
                // After the last press, the lit button must go back to DarkGray within 3000 ms
                // with no further press.
                Assert.True(b.Ui.WaitFor(() => b.Ui.Get<Button>("BTN_Phase_Default").BackColor == Color.DarkGray, 3000), "the light stayed on");
            }
        }

        [Fact]
        public void Output_scaler_and_VGA_group_sends_set_the_unit_and_read_the_record_back()
        {
            using (var b = new Bench(true))
            {
                // These are the same choices as in the single-item send test, so the Unit must end
                // with the same eight values.
                b.ChooseAdjustValues();

                // The group ends with a version read, which explains the version success message
                // and why LBL_FPGAVer takes the Unit's default FpgaVersion. The Unit's SETENC also
                // writes the format into FpgaRecord[1] and the size into FpgaRecord[0], so reading
                // the record back gives btOut_size 5 and the DVI caption.
                Assert.Equal("バージョン取得に成功しました", b.Press("BTN_EncDec_OutSend"));
                Assert.Equal(5, b.Ui.Data<byte>("EncDec_Data", "btOut_size"));   // read back by FPGAREQ
                Assert.Equal("DVI", b.Text("BTN_Out_format"));
                Assert.Equal("1.00.00 2.00.00", b.Text("LBL_FPGAVer"));
                Assert.Equal("バージョン取得に成功しました", b.Press("BTN_EncDec_SclSend"));
                Assert.Equal("バージョン取得に成功しました", b.Press("BTN_EncDec_Vga1Send"));

                var u = b.Unit;
                Assert.Equal(new[] { 1, 5, 2, 1, 7, 1, 0, 9 },
                    new[] { u.OutFormat, u.OutSize, u.Overscan, u.ScalerOn, u.ScalerSize, u.Aspect, u.AutoScan, u.InputReso });
            }
        }

        [Fact]
        public void Save_stores_the_encdec_settings_in_the_unit()
        {
            using (var b = new Bench(true))
            {
                // The Unit ACKs SAVE without changing any state, so LastCommand is the only proof
                // that SAVE was the last command sent.
                Assert.Equal("エンコーダー/デコーダー設定保存に成功しました。", b.Press("BTN_EncDec_Save"));
                Assert.Equal("SAVE", b.Unit.LastCommand);
            }
        }

        // ---- EDID page ----

        [Fact]
        public void EDID_read_fills_the_page()
        {
            using (var b = new Bench(false))
            {
                // EDIDREQ returns the nine EdidSel bytes. Slot 0 feeds CMB_HDMI1_EDID and slot 8
                // feeds CMB_VGA3_EDID, each shown as two decimal digits.
                b.Unit.EdidSel[8] = 16;
                Assert.Equal("EDID設定受信に成功しました", b.Press("BTN_EDID_Rcv"));
                Assert.Equal(new byte[] { 3, 1, 1, 1, 1, 1, 1, 1, 16 }, b.Ui.Data<byte[]>("EDID_Data", "btEDID_sel"));
                Assert.Equal("03", b.Text("CMB_HDMI1_EDID"));
                Assert.Equal("16", b.Text("CMB_VGA3_EDID"));
            }
        }

        [Fact]
        public void EDID_send_goes_in_nine_blocks_with_its_progress_window()
        {
            using (var b = new Bench(false))
            {
                // EDIDSET is a record write, so the Unit must be in standby. After each ACK the
                // Unit takes the next line as two bytes, slot then value, and refuses a slot above
                // 8. Slots 0 to 8 are the nine blocks the progress bar counts to.
                b.Ui.Click("BTN_EDID_Default");
                b.Ui.Select("CMB_HDMI1_EDID", 5);
                b.Ui.Select("CMB_VGA3_EDID", 7);
                Assert.Equal("EDID設定送信に成功しました", b.Press("BTN_EDID_Send"));
                Assert.Equal(new byte[] { 5, 1, 1, 1, 1, 1, 1, 1, 7 }, b.Unit.EdidSel);
                var fm = b.Ui.Get<FM_EDID>("FM_EDID");
                Assert.Equal(9, Ui.Run(() => fm.PRB_EDID.Value));
                Assert.False(Ui.Run(() => fm.Visible));
            }
        }

        // ---- settings page ----

        [Fact]
        public void Settings_read_shows_the_SDI_size_and_adjustments()
        {
            using (var b = new Bench(false))
            {
                b.Unit.Settings[0] = 0x0E;   // the reply's second character is 'E'
                // Settings[2] picks the CMB_resolution entry. The SDI labels come from bytes 19 to
                // 26, which the Unit's constructor sets to 1, 9, 2, 0 and 1, 0, 8, 0 and which
                // show as 1920 and 1080. Bytes 13-15 and 16-18 hold the per-input tracking and
                // position values.
                b.Unit.Settings[2] = 5;
                Assert.Equal("設定受信に成功しました", b.Press("BTN_Set_Rcv"));
                Assert.Equal(0x0E, b.Ui.Data<byte>("Set_Data", "btvideo_select"));
                Assert.Equal("1920", b.Text("LBL_SDI_H"));
                Assert.Equal("1080", b.Text("LBL_SDI_V"));
                Assert.Equal("[05]1280x1024", b.Text("CMB_resolution"));
                Assert.Equal(new byte[] { 0x10, 0x11, 0x12 }, b.Ui.Data<byte[]>("Set_Data", "trckng_kobetsu"));
                Assert.Equal(new byte[] { 0x20, 0x21, 0x22 }, b.Ui.Data<byte[]>("Set_Data", "scrn_pston_kobetsu"));
            }
        }

        [Fact]
        public void Settings_send_stores_the_window_values_in_the_unit()
        {
            using (var b = new Bench(false))
            {
                b.Ui.Click("BTN_Set_Default");
                b.Ui.Select("CMB_resolution", 5);
                b.Ui.Select("CMB_scaler", 3);
                // Only the first 38 hex characters can match, because the Unit's SETSEND copies
                // just 19 of the 29 parsed bytes into Settings.
                string held = ((string)b.Ui.Call("CreateCommand_SetData")).TrimEnd('\r');
                Assert.Equal("設定送信に成功しました", b.Press("BTN_Set_Send"));
                Assert.Equal(held.Substring(0, 38), b.Unit.SettingsHex.Substring(0, 38));
                // Settings[2] and Settings[7] take the CMB_resolution and CMB_scaler indexes.
                Assert.Equal(5, b.Unit.Settings[2]);
                Assert.Equal(3, b.Unit.Settings[7]);
            }
        }

        [Fact]
        public void Tracking_and_position_buttons_step_the_current_input()
        {
            using (var b = new Bench(true))
            {
                // With CurrentInput 1, the Unit steps Settings[14] for tracking and Settings[17]
                // for position, which start at 0x11 and 0x21; element 1 of each window array
                // follows them.
                b.Unit.CurrentInput = 1;
                // Steps carry over: tracking Up gives 0x12, Down 0x11 and button1 the default
                // 0x10; position L gives 0x22, R 0x21 and button2 the default 0x20. The Unit
                // replies with the value and input in hex, for example "1201". The label shows the
                // value in decimal, so 0x12 appears as "18".
                foreach (var step in new[] {
                    Tuple.Create("BTN_tracking_Up", "LBL_Tra", 0x12), Tuple.Create("BTN_tracking_Down", "LBL_Tra", 0x11),
                    Tuple.Create("button1", "LBL_Tra", 0x10), Tuple.Create("BTN_screen_position_L", "LBL_Scr", 0x22),
                    Tuple.Create("BTN_screen_position_R", "LBL_Scr", 0x21), Tuple.Create("button2", "LBL_Scr", 0x20) })
                {
                    b.PressQuiet(step.Item1);
                    Assert.Equal(step.Item3.ToString(), b.Text(step.Item2));
                    string arr = step.Item2 == "LBL_Tra" ? "trckng_kobetsu" : "scrn_pston_kobetsu";
                    Assert.Equal(step.Item3, b.Ui.Data<byte[]>("Set_Data", arr)[1]);
                    Assert.Equal(step.Item3, b.Unit.Settings[(step.Item2 == "LBL_Tra" ? 13 : 16) + 1]);
                }
            }
        }

        [Fact]
        public void Send_all_adjustments_stores_the_window_values_in_the_unit()
        {
            using (var b = new Bench(true))
            {
                // The tracking press needs the Unit on. It steps input 0, leaving 0x11 in both
                // trckng_kobetsu[0] and the Unit's Settings[13].
                b.PressQuiet("BTN_tracking_Up");
                // The Unit accepts ALTRSFT only in standby, so power goes off before the send.
                b.Unit.PowerOn = false;
                Assert.Equal("調整値全送信に成功しました", b.Press("BTN_Set_AllAdjSend"));
                byte[] held = b.Ui.Data<byte[]>("Set_Data", "trckng_kobetsu").Concat(b.Ui.Data<byte[]>("Set_Data", "scrn_pston_kobetsu")).ToArray();
                Assert.Equal(new byte[] { 0x11, 0, 0, 0, 0, 0 }, held);
                // ALTRSFT's six bytes land in Settings 13 to 18, so the window's zeros also
                // replace the other five values the Unit's constructor set there.
                Assert.Equal(held, b.Unit.Settings.Skip(13).Take(6).ToArray());
            }
        }

        // ---- projector page ----

        [Fact]
        public void Projector_read_of_OUT2_fills_its_codes()
        {
            using (var b = new Bench(false))
            {
                // Index 1 selects OUT2, which the Unit serves from Projector[1], set to {3, 4} by
                // its constructor.
                b.Ui.Select("CMB_PJ_Out", 1);
                Assert.Equal("プロジェクタ設定受信に成功しました", b.Press("BTN_PJ_Rcv"));
                Assert.Equal("3", b.Text("LBL_PJ_Mkcd"));
                Assert.Equal("4", b.Text("LBL_PJ_Kansi_cd"));
            }
        }

        [Fact]
        public void Projector_send_of_OUT2_stores_its_codes_in_slot_2()
        {
            using (var b = new Bench(false))
            {
                b.Ui.Select("CMB_PJ_Out", 1);
                // Sets btMkcd and btKansi_cd of PJ_Data entry 1 through reflection.
                object pj = b.Ui.Get<Array>("PJ_Data").GetValue(1);
                pj.GetType().GetField("btMkcd").SetValue(pj, (byte)9);
                pj.GetType().GetField("btKansi_cd").SetValue(pj, (byte)10);
                Assert.Equal("プロジェクタ設定送信に成功しました", b.Press("BTN_PJ_Send"));
                // The Unit stores the line after MKRST2 in Projector[1]. Slot 0 keeps its
                // constructor value {1, 2}, which shows the write touched only one slot.
                Assert.Equal(new byte[] { 9, 10 }, b.Unit.Projector[1]);
                Assert.Equal(new byte[] { 1, 2 }, b.Unit.Projector[0]);
            }
        }

        // ---- error paths ----

        [Fact]
        public void A_record_write_while_the_unit_is_on_asks_for_standby()
        {
            using (var b = new Bench(true))
            {
                // With the Unit on, USRSET gets NAK; the window turns that into the standby
                // request, and UserHex must not change.
                string before = b.Unit.UserHex;
                Assert.Equal("ELMEVIO-7082をスタンバイ状態にしてください", b.Press("BTN_Usr_Send"));
                Assert.Equal(before, b.Unit.UserHex);
            }
        }

        [Fact]
        public void A_short_record_is_reported_as_a_failure_and_nothing_changes()
        {
            using (var b = new Bench(false))
            {
                // A 100-byte record makes USRREQ return 200 hex characters instead of 256. The
                // failed read must leave btPj_use at its starting value 2. In the same way, a
                // 20-byte FpgaRecord and a 20-byte Settings leave btOut_size at 33 and
                // btresolution at 32.
                b.Unit.UserRecord = new byte[100];
                Assert.StartsWith("ユーザー設定受信に失敗しました", b.Press("BTN_Usr_Rcv"));
                Assert.Equal(2, b.Ui.Data<byte>("US_Data", "btPj_use"));
                b.Unit.FpgaRecord = new byte[20];
                Assert.StartsWith("エンコーダー/デコーダー初期設定受信に失敗しました", b.Press("BTN_EncDec_AllRcv"));
                Assert.Equal(33, b.Ui.Data<byte>("EncDec_Data", "btOut_size"));
                b.Unit.Settings = new byte[20];
                Assert.NotEqual("設定受信に成功しました", b.Press("BTN_Set_Rcv"));
                Assert.Equal(32, b.Ui.Data<byte>("Set_Data", "btresolution"));
            }
        }

        [Fact]
        public void A_unit_that_does_not_answer_ends_in_the_time_out_message()
        {
            using (var b = new Bench(false))
            {
                b.Unit.Silent = true;
                // Silent makes the Unit read and count commands but never answer. The
                // connect-error timer is cut to 300 ms so the timeout arrives quickly, and Client
                // must be back to null afterwards.
                Ui.Run(() => b.Ui.Get<Timer>("TMR_ConnectError").Interval = 300);
                Assert.Equal("ELMEVIO-7082から応答がありません。\n接続を確認してください。", b.Press("BTN_Usr_Rcv"));
                Assert.Null(b.Ui.Get<TcpClient>("Client"));
            }
        }

        [Fact]
        public void Another_model_is_refused()
        {
            using (var b = new Bench(false))
            {
                // A different NAME? reply ends the exchange at once: NAME? is the last command the
                // Unit saw, and BTN_Pj_use keeps its unread caption.
                b.Unit.Model = "XYZ-0000";
                Assert.StartsWith("ELMEVIO-7082を接続してください", b.Press("BTN_Usr_Rcv"));
                Assert.Equal("NAME?", b.Unit.LastCommand);
                Assert.Equal("No Data", b.Text("BTN_Pj_use"));
            }
        }
    }
}
