/*
 * Drives the settings window end to end and checks the data it stores, the text and colour it
 * paints, the message boxes it shows and the files it writes. Each test opens a Ui, clicks buttons
 * and picks list entries by control name, and answers dialogs through ui.FilePath and ui.Answer.
 * UsrFile and Write build .usr files in a temp directory that belongs to the test. Said counts the
 * messages before a click, so only that click's messages are compared. Snap and Shown capture data
 * and display, so a refused load can be shown to change nothing. Defaults must run before any step
 * that needs set values, because a fresh window starts with unset data that it shows as No Data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenneRo.Tests
{
    // Files (.usr, .elmevio), the デフォルト buttons and the editing handlers, driven through the
    // window's own buttons and lists; file dialogs and message boxes are answered by Ui.
    public class FileTests : IDisposable
    {
        /// <summary>
        /// The colours the tests expect: Green where a value matches what the デフォルト buttons set,
        /// Pink for any other value, Orange for the third state of a three-state toggle.
        /// </summary>
        static readonly Color Green = Color.FromArgb(0xc0, 0xff, 0xc0);
        static readonly Color Pink = Color.FromArgb(0xff, 0xc0, 0xc0);
        static readonly Color Orange = Color.FromArgb(0xff, 0xe0, 0xc0);
        /// <summary>
        /// Message texts are compared exactly. Unlike the load texts, the save text has no final
        /// full stop, so copy them as they are.
        /// </summary>
        const string Loaded = "設定ファイル読込みに成功しました。";
        const string LoadFailed = "設定ファイル読込みに失敗しました。ファイルを確認してください。";
        const string Saved = "設定ファイル書き込みに成功しました";
        const string Confirm = "デフォルトの設定に戻します。よろしいですか？";
        /// <summary>
        /// A load from any page must write the file name into all five of these labels.
        /// </summary>
        static readonly string[] FileLabels = { "LBL_File_Name", "LBL_Mente_FileName", "LBL_Encdec_File_Name", "LBL_Set_File_Name", "LBL_EDID_File_Name" };

        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets its own directory and
        /// no test sees another's files.
        /// </summary>
        readonly string Dir = Path.Combine(Path.GetTempPath(), "ZenneRoFileTests_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The directory must exist before Write or a save dialog answer points into it.
        /// </summary>
        public FileTests() { Directory.CreateDirectory(Dir); }

        /// <summary>
        /// Deletes recursively, so files a test saved are removed along with the directory.
        /// </summary>
        public void Dispose() { Directory.Delete(Dir, true); }

        // A .usr file as FileDataSet reads it: "ELMEVIO-7082", then one decimal a line – 128 user,
        // 32 encoder/decoder and 9 EDID values (positions 0, 128, 160) – holding the values the
        // デフォルト buttons set, with the given (position, value) changes.
        static List<string> UsrFile(params (int at, int value)[] changes)
        {
            // Indexes into v are value positions. The header is added later, so value position p
            // lands on file line p + 1 (0-based).
            var v = new List<int>();
            // Appends count copies of value. The counts below add up to 169 values, so a full file
            // has 170 lines.
            void Add(int value, int count = 1) { v.AddRange(Enumerable.Repeat(value, count)); }
            Add(0, 10); Add(1);           // 0-9 btPj_use .. btPj_off_mode, 10 btOn_blink
            Add(0, 10); Add(1);           // 11-20 btInchg_link .. btStandby_led, 21 btAll_vol_ei
            Add(0, 6); Add(1, 2);         // 22-27 btOption_ctl1, 28-29 btSaisho_chg
            Add(0, 11);                   // 30 btOff_led, 31-32 btEnc_Lock, 33-36 btVol_ini, 37-40 btVol
            Add(9); Add(10); Add(11);     // 41-43 btVol_sel
            Add(6, 44);                   // 44-87 btPj_cmd[4, 11]
            Add(0); Add(1); Add(0);       // 88 btCh_link, 89 btPower_dly, 90 btPj_on_mode
            Add(1, 3); Add(0, 34);        // 91-93 btAna_oto_mode, 94-127 btVol_mode .. btDummy
            Add(1); Add(0, 2); Add(1);    // 128 btOut_size, 129-130, 131 btHDCP_kind
            Add(0, 5); Add(1, 2);         // 132-136, 137-138 btSDI_out[1, *]
            Add(0, 21);                   // 139-159 btLine_gain .. btDummy
            Add(1, 9);                    // 160-168 btEDID_sel
            foreach (var c in changes) v[c.at] = c.value;
            // Values are written as plain decimals, one to a line, which matches what
            // File.ReadAllLines returns for a saved file.
            return new[] { "ELMEVIO-7082" }.Concat(v.Select(x => x.ToString())).ToList();
        }

        /// <summary>
        /// Returns the full path so it can be handed straight to ui.FilePath as the dialog's
        /// answer.
        /// </summary>
        string Write(string name, IEnumerable<string> lines)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        // Clicks the button and returns the texts of the message boxes that click showed.
        static string[] Said(Ui ui, string button)
        {
            // Taking the count first lets the return value hold only this click's boxes. An empty
            // array means the click showed none.
            int n = Ui.Run(() => ui.Messages.Count);
            ui.Click(button);
            return Ui.Run(() => ui.Messages.Skip(n).ToArray());
        }

        // The user picks an entry of a list made in code (the projector command lists).
        static void Pick(ComboBox c, int index)
        {
            Ui.Run(() =>
            {
                c.SelectedIndex = index;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(c, new object[] { EventArgs.Empty });
            });
        }

        // Every value of the user, encoder/decoder and EDID data.
        static string Snap(Ui ui)
        {
            // Reads every public field of the three data objects and joins them as name=value.
            // Arrays, including two-dimensional ones, are flattened to comma-joined elements.
            // Set_Data and PJ_Data are not included, so comparing snapshots says nothing about
            // them.
            return Ui.Run(() => string.Join(";", new[] { "US_Data", "EncDec_Data", "EDID_Data" }.SelectMany(n =>
            {
                object d = ui.Get<object>(n);
                return d.GetType().GetFields().Select(f => f.Name + "=" + (f.GetValue(d) is Array a ? string.Join(",", a.Cast<object>()) : f.GetValue(d)));
            })));
        }

        // What a few controls of every page show.
        static string Shown(Ui ui)
        {
            // Records each control's text, its ARGB colour and, for lists only, the item count.
            // The count is blank for buttons and labels. The count catches a list that dropped or
            // gained its No Data entry.
            return Ui.Run(() => string.Join("|", FileLabels.Concat(new[] { "BTN_Pj_use", "BTN_Log", "CMB_Out1", "CMB_Out_size", "CMB_HDMI1_EDID", "CMB_resolution" })
                .Select(n => ui.Get<Control>(n)).Select(c => c.Text + "/" + c.BackColor.ToArgb() + "/" + (c as ComboBox)?.Items.Count)));
        }

        /// <summary>
        /// Once a list holds a value, the tests expect its No Data placeholder to be gone, so every
        /// check on a ComboBox also asserts that.
        /// </summary>
        static void Shows(Control c, string text, Color colour)
        {
            Assert.Equal(text, c.Text);
            Assert.Equal(colour, c.BackColor);
            if (c is ComboBox cmb) Assert.DoesNotContain("No Data", cmb.Items.Cast<object>());
        }

        static void Defaults(Ui ui, params string[] buttons)
        {
            // Set before clicking so each confirmation box is answered OK. The assertion then
            // requires that the confirmation was the only box shown.
            ui.Answer = DialogResult.OK;
            foreach (string b in buttons) Assert.Equal(new[] { Confirm }, Said(ui, b));
        }

        // ---- .usr files ----

        [Fact]
        public void A_usr_file_chosen_on_the_EDID_page_fills_every_page()
        {
            using (var ui = new Ui())
            {
                // btPj_use 1, btPj_cmd[1, 10] 2, bLog 2, btOut_size 13, btEDID_sel[6] 3
                ui.FilePath = Write("site.usr", UsrFile((0, 1), (65, 2), (109, 2), (128, 13), (166, 3)));
                // The EDID page's select button is used on purpose: one load fills the user,
                // encoder/decoder and EDID data together.
                Assert.Equal(new[] { Loaded }, Said(ui, "BTN_EDID_File_Slt"));
                Ui.Run(() =>
                {
                    foreach (string l in FileLabels) Assert.Equal("site.usr", ui.Get<Label>(l).Text);
                    Assert.Equal(1, ui.Data<byte>("US_Data", "btPj_use"));
                    Shows(ui.Get<Button>("BTN_Pj_use"), "有り", Pink);
                    // Position 2 was not changed, so the first output list shows the default 0 in
                    // Green.
                    Shows(ui.Get<ComboBox>("CMB_Out1"), "0", Green);
                    // Position 109 holds bLog; value 2 is the third toggle state, painted Orange.
                    Shows(ui.Get<Button>("BTN_Log"), "LAN", Orange);
                    // Position 65 is 44 + 1 × 11 + 10, which is btPj_cmd[1, 10] with 11 commands
                    // per output. Value 2 shows as the third list entry.
                    Shows(ui.Get<ComboBox[,]>("CMB_PjCmd_Ary_Out")[1, 10], "コマンド3", Pink);
                    Shows(ui.Get<ComboBox>("CMB_Out_size"), "[13]1920x1080", Pink);
                    Shows(ui.Get<Button>("BTN_HDCP_kind"), "1", Green);
                    // Position 166 is 160 + 6, so btEDID_sel[6] is what CMB_VGA1_EDID shows, here
                    // value 3 as "03".
                    Shows(ui.Get<ComboBox>("CMB_VGA1_EDID"), "03", Pink);
                    // btEDID_sel[0] keeps the default 1, so the HDMI list shows "01" in Green.
                    Shows(ui.Get<ComboBox>("CMB_HDMI1_EDID"), "01", Green);
                    // The resolution list belongs to the settings page, yet it too loses No Data
                    // after the load.
                    Assert.DoesNotContain("No Data", ui.Get<ComboBox>("CMB_resolution").Items.Cast<object>());
                });
            }
        }

        [Fact]
        public void A_wrong_header_a_short_file_or_a_non_number_is_refused_and_nothing_shown_changes()
        {
            using (var ui = new Ui())
            {
                // Both display and data are captured, so a partly applied load would fail one of
                // the comparisons.
                string before = Shown(ui), data = Snap(ui);
                var header = UsrFile((0, 1));
                // The header is off by one digit; the 169 values after it are valid.
                header[0] = "ELMEVIO-7081";
                var text = UsrFile((0, 1));
                text[51] = "x";
                var files = new[]
                {
                    ("BTN_File_Slt", Write("header.usr", header)),
                    ("BTN_Mente_File_Slt", Write("short.usr", UsrFile((0, 1)).Take(100))),
                    ("BTN_Set_File_Slt", Write("text.usr", text)),
                };
                foreach (var (button, path) in files)
                {
                    ui.FilePath = path;
                    // Each page's select button gives the same failure text, and after every
                    // refusal both the display and the data still equal the state before any load.
                    Assert.Equal(new[] { LoadFailed }, Said(ui, button));
                    Assert.Equal(before, Shown(ui));
                    Assert.Equal(data, Snap(ui));
                }
            }
        }

        [Fact]
        public void A_saved_usr_file_loads_back_to_the_same_values()
        {
            using (var ui = new Ui())
            {
                // A fresh window refuses to save unset items, so all three pages are set to
                // defaults first.
                Defaults(ui, "BTN_Usr_Default", "BTN_EncDec_Default", "BTN_EDID_Default");
                // Two clicks from the default 0 take bLog to 2, LAN.
                ui.Click("BTN_Log");
                ui.Click("BTN_Log");
                // Index 4 on the second output's list is stored at value position 2.
                ui.Select("CMB_Out2", 4);
                ui.Select("CMB_Out_size", 13);
                ui.Select("CMB_VGA2_EDID", 5);
                // The main volume of output 1 is value position 37.
                Ui.Run(() => ui.Get<NumericUpDown>("NUD_VolumeMain").Value = 77);
                string saved = Snap(ui);

                string path = Path.Combine(Dir, "saved.usr");
                ui.FilePath = path;
                Assert.Equal(new[] { Saved }, Said(ui, "BTN_File_Save"));
                // Only the five edited values differ from the defaults in the saved file.
                // CMB_VGA2_EDID is btEDID_sel[7], which is position 167.
                Assert.Equal(UsrFile((2, 4), (37, 77), (109, 2), (128, 13), (167, 5)), File.ReadAllLines(path));

                Defaults(ui, "BTN_Usr_Default", "BTN_EncDec_Default", "BTN_EDID_Default");
                // Resetting first makes sure the reload below is what brings the values back, not
                // leftover state.
                Assert.NotEqual(saved, Snap(ui));
                ui.FilePath = path;
                // The file is loaded from a different page than the one that saved it.
                Assert.Equal(new[] { Loaded }, Said(ui, "BTN_EncDec_File_Slt"));
                Assert.Equal(saved, Snap(ui));
                Ui.Run(() =>
                {
                    Shows(ui.Get<Button>("BTN_Log"), "LAN", Orange);
                    Shows(ui.Get<ComboBox>("CMB_Out2"), "4", Pink);
                    Shows(ui.Get<ComboBox>("CMB_Out_size"), "[13]1920x1080", Pink);
                    Shows(ui.Get<ComboBox>("CMB_VGA2_EDID"), "05", Pink);
                    Assert.Equal(77, ui.Get<NumericUpDown>("NUD_VolumeMain").Value);
                });
            }
        }

        [Theory]
        [InlineData("BTN_EncDec_File_Save")]
        [InlineData("BTN_EDID_File_Save")]
        public void Save_refuses_unset_or_conflicting_settings_with_one_message_each(string button)
        {
            using (var ui = new Ui())
            {
                string path = Path.Combine(Dir, "checked.usr");
                // A refused save must show exactly one message, write no file and leave FilePath
                // untouched.
                void Refused(string message)
                {
                    ui.FilePath = path;
                    Assert.Equal(new[] { message }, Said(ui, button));
                    Assert.False(File.Exists(path));
                    Assert.Equal(path, ui.FilePath);   // no save dialog was shown
                }

                // On a fresh window every item is unset.
                Refused("未設定の項目があります。\n保存するには全項目を設定してください。");
                Defaults(ui, "BTN_Usr_Default", "BTN_EncDec_Default", "BTN_EDID_Default");
                // A stored 3 in btLine_gain is refused with the same text as an unset item.
                ui.SetData("EncDec_Data", "btLine_gain", new byte[] { 0, 3 });
                Refused("未設定の項目があります。\n保存するには全項目を設定してください。");
                // Each check puts the value back before the next one, so exactly one problem is
                // present at a time.
                ui.SetData("EncDec_Data", "btLine_gain", new byte[] { 0, 0 });

                ui.Click("BTN_Ana_oto_IN4");       // frees the first analog-input channel
                ui.Select("CMB_Vol_Sel_1", 10);     // the same as the second one
                Refused("ｱﾅﾛｸﾞ音声入力CH指定で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。");
                // Cleared before the next check so that only the channel range problem remains.
                ui.Select("CMB_Vol_Sel_1", 0);

                ui.Select("CMB_Ini_ch", 9);         // only 1出力11入力 has a channel 9
                Refused("パワーオン時の入力選択で操作モードの範囲外のCHが選ばれています。\n保存するには範囲内のCHを設定してください。");
                ui.Select("CMB_Ini_ch", 0);

                // Both outputs pick the same external device channel.
                ui.Select("CMB_Out1", 2);
                ui.Select("CMB_Out2", 2);
                Refused("外部接続機器制御で同じCHが選ばれています。\n保存するにはそれぞれ異なるCHを設定してください。");
                ui.Select("CMB_Out1", 0);

                ui.Select("CMB_VGA1_EDID", 2);      // a notice only: the save goes on
                ui.Select("CMB_Out_size", 32);      // 自動
                ui.FilePath = path;
                // The notice about the VGA EDID write mode comes first, then the save runs and
                // reports success. Both boxes come from this single click.
                Assert.Equal(new[] { "EDID設定の02. VGA EDID書込みモードが未設定です。\n保存後、送信を行ってください。", Saved }, Said(ui, button));
                Assert.Equal("ELMEVIO-7082", File.ReadLines(path).First());
                Assert.Equal("32", File.ReadLines(path).ElementAt(129));
            }
        }

        [Fact]
        public void Save_on_the_user_page_refuses_unset_settings()
        {
            using (var ui = new Ui())
            {
                // Nothing is set on a fresh window, so the user page save stops at the unset check
                // and no file appears.
                string path = Path.Combine(Dir, "user.usr");
                ui.FilePath = path;
                Assert.Equal(new[] { "未設定の項目があります。\n保存するには全項目を設定してください。" }, Said(ui, "BTN_File_Save"));
                Assert.False(File.Exists(path));
            }
        }

        // ---- .elmevio files ----

        [Fact]
        public void A_projector_file_is_saved_and_loaded_for_the_chosen_output()
        {
            using (var ui = new Ui())
            {
                // The array is indexed by output; the data is changed here directly, not through
                // controls.
                var pj = ui.Get<PJ_Data[]>("PJ_Data");
                // Index 2 is OUT3, which the load message below names.
                ui.Select("CMB_PJ_Out", 2);
                Ui.Run(() => { pj[2].btMkcd = 12; pj[2].btKansi_cd = 34; });
                string path = Path.Combine(Dir, "room3.elmevio");
                ui.FilePath = path;
                Assert.Equal(new[] { Saved }, Said(ui, "BTN_PJ_File_Save"));
                // A projector file holds just two lines: btMkcd, then btKansi_cd.
                Assert.Equal(new[] { "12", "34" }, File.ReadAllLines(path));

                // The values are overwritten so the load must restore them.
                Ui.Run(() => { pj[2].btMkcd = 1; pj[2].btKansi_cd = 1; });
                ui.FilePath = path;
                Assert.Equal(new[] { "OUT3の設定ファイル読込みに成功しました。" }, Said(ui, "BTN_PJ_File_Slt"));
                Ui.Run(() =>
                {
                    Assert.Equal("12", ui.Get<Label>("LBL_PJ_Mkcd").Text);
                    Assert.Equal("34", ui.Get<Label>("LBL_PJ_Kansi_cd").Text);
                    Assert.Equal("room3.elmevio", ui.Get<Label>("LBL_PJ_FileName").Text);
                    // Output 0 stays 0, so the load writes only to the chosen output.
                    Assert.Equal(new byte[] { 12, 34, 0, 0 }, new[] { pj[2].btMkcd, pj[2].btKansi_cd, pj[0].btMkcd, pj[0].btKansi_cd });
                });
            }
        }

        // ---- デフォルト buttons ----

        [Fact]
        public void Default_buttons_reset_their_page_after_OK_and_Cancel_keeps_it()
        {
            using (var ui = new Ui())
            {
                // Cancel must leave the EDID page in its unset state.
                ui.Answer = DialogResult.Cancel;
                Assert.Equal(new[] { Confirm }, Said(ui, "BTN_EDID_Default"));
                Ui.Run(() =>
                {
                    // 17 is the fresh-window value of each btEDID_sel entry; its list shows No
                    // Data on Yellow.
                    Assert.Equal(17, ui.Data<byte[]>("EDID_Data", "btEDID_sel")[0]);
                    Assert.Equal("No Data", ui.Get<ComboBox>("CMB_HDMI1_EDID").Text);
                    Assert.Equal(Color.Yellow, ui.Get<ComboBox>("CMB_HDMI1_EDID").BackColor);
                });

                Defaults(ui, "BTN_Mente_Default");
                Ui.Run(() =>
                {
                    // The maintenance default sets these controls to their Green default values.
                    Shows(ui.Get<Button>("BTN_Sousa_mode"), "2出力8入力", Green);
                    Shows(ui.Get<Button>("BTN_Log"), "無効", Green);
                    Shows(ui.Get<ComboBox[,]>("CMB_PjCmd_Ary_Out")[1, 10], "なし", Green);
                    Shows(ui.Get<ComboBox>("CMB_Off_SDI"), "0", Green);
                    Assert.Equal("No Data", ui.Get<Button>("BTN_Pj_use").Text);   // not a maintenance item
                });

                // The four other defaults cover the remaining pages in turn, each confirmed with
                // OK.
                Defaults(ui, "BTN_Usr_Default", "BTN_EncDec_Default", "BTN_EDID_Default", "BTN_Set_Default");
                Ui.Run(() =>
                {
                    Assert.Equal(0, ui.Data<byte>("US_Data", "btPj_use"));
                    Shows(ui.Get<Button>("BTN_Pj_use"), "無し", Green);
                    Shows(ui.Get<ComboBox>("CMB_Out1"), "0", Green);
                    Shows(ui.Get<ComboBox>("CMB_Vol_Sel_2"), "CH11", Green);
                    Assert.Equal(1, ui.Data<byte>("EncDec_Data", "btOut_size"));
                    Shows(ui.Get<Button>("BTN_Out_format"), "HDMI", Green);
                    Shows(ui.Get<ComboBox>("CMB_Out_size"), "[01]800x600", Green);
                    Shows(ui.Get<ComboBox>("CMB_SDI_out2_1"), "ON", Green);
                    // All nine EDID selections reset to 1.
                    Assert.Equal(Enumerable.Repeat((byte)1, 9), ui.Data<byte[]>("EDID_Data", "btEDID_sel"));
                    Shows(ui.Get<ComboBox>("CMB_VGA3_EDID"), "01", Green);
                    Assert.Equal(0, ui.Data<byte>("Set_Data", "btresolution"));
                    Shows(ui.Get<ComboBox>("CMB_resolution"), "[00]640x480", Green);
                    Shows(ui.Get<ComboBox>("CMB_VGA_edid_write"), "なし", Green);
                });
            }
        }

        // ---- editing paints the new value ----

        [Fact]
        public void BTN_Log_cycles_through_three_states_with_orange_for_the_third()
        {
            using (var ui = new Ui())
            {
                // From a fresh window, four clicks store 0, 1, 2 and then wrap back to 0, painting
                // Green, Pink, Orange and Green.
                foreach (var (value, text, colour) in new[] { (0, "無効", Green), (1, "USB", Pink), (2, "LAN", Orange), (0, "無効", Green) })
                {
                    ui.Click("BTN_Log");
                    Ui.Run(() =>
                    {
                        Assert.Equal(value, ui.Data<byte>("US_Data", "bLog"));
                        Shows(ui.Get<Button>("BTN_Log"), text, colour);
                    });
                }
            }
        }

        [Fact]
        public void A_user_list_choice_is_stored_and_drops_No_Data()
        {
            using (var ui = new Ui())
            {
                ui.Select("CMB_Out1", 3);
                Ui.Run(() =>
                {
                    // List index 3 is stored as the value 3 for output 1.
                    Assert.Equal(3, ui.Data<byte[]>("US_Data", "btPj_ctl_mode")[0]);
                    Shows(ui.Get<ComboBox>("CMB_Out1"), "3", Pink);
                    // The second output's list is untouched and keeps its placeholder.
                    Assert.Contains("No Data", ui.Get<ComboBox>("CMB_Out2").Items.Cast<object>());
                });
                ui.Select("CMB_Out1", 0);
                Ui.Run(() => Shows(ui.Get<ComboBox>("CMB_Out1"), "0", Green));
            }
        }

        [Fact]
        public void The_operation_mode_switch_remaps_power_on_channels_and_disables_the_second_output()
        {
            using (var ui = new Ui())
            {
                // Defaults give both outputs set values, so the switch has something to remap.
                Defaults(ui, "BTN_Usr_Default");
                ui.Click("BTN_Last_mem");           // 指定CH shows the power-on channel lists
                ui.Click("BTN_Last_mem2");
                ui.Select("CMB_Ini_ch", 4);         // VGA-1 in 2出力8入力
                ui.Select("CMB_Ini_ch2", 5);
                ui.Click("BTN_Sousa_mode");
                Ui.Run(() =>
                {
                    Shows(ui.Get<Button>("BTN_Sousa_mode"), "1出力11入力", Pink);
                    // In 1出力11入力 the same input, VGA-1, is channel 9, and the second output's
                    // channel is cleared to 0.
                    Assert.Equal(new byte[] { 9, 0 }, ui.Data<byte[]>("US_Data", "btIni_ch"));
                    Assert.Equal("VGA-1", ui.Get<ComboBox>("CMB_Ini_ch").Text);
                    // The second output's controls are disabled while only one output exists.
                    Assert.False(ui.Get<ComboBox>("CMB_Ini_ch2").Enabled);
                    Assert.False(ui.Get<NumericUpDown>("NUD_VolumeMain2").Enabled);
                    Assert.False(ui.Get<ComboBox[,]>("CMB_PjCmd_Ary_Out")[1, 0].Enabled);
                });
                ui.Click("BTN_Sousa_mode");
                Ui.Run(() =>
                {
                    Shows(ui.Get<Button>("BTN_Sousa_mode"), "2出力8入力", Green);
                    // Switching back maps VGA-1 to channel 4 again and enables the second output's
                    // controls.
                    Assert.Equal(4, ui.Data<byte[]>("US_Data", "btIni_ch")[0]);
                    Assert.Equal("VGA-1", ui.Get<ComboBox>("CMB_Ini_ch").Text);
                    Assert.True(ui.Get<ComboBox>("CMB_Ini_ch2").Enabled);
                    Assert.True(ui.Get<NumericUpDown>("NUD_VolumeMain2").Enabled);
                    Assert.True(ui.Get<ComboBox[,]>("CMB_PjCmd_Ary_Out")[1, 0].Enabled);
                });
            }
        }

        [Fact]
        public void The_volume_boxes_store_their_values()
        {
            using (var ui = new Ui())
            {
                Ui.Run(() =>
                {
                    ui.Get<NumericUpDown>("NUD_VolumeMain").Value = 10;
                    ui.Get<NumericUpDown>("NUD_VolumeLine").Value = 20;
                    ui.Get<NumericUpDown>("NUD_VolumeMain2").Value = 30;
                    ui.Get<NumericUpDown>("NUD_VolumeLine2").Value = 40;
                    // btVol is indexed [output, main or line], so the four boxes fill the 2 × 2
                    // array row by row.
                    Assert.Equal(new byte[,] { { 10, 20 }, { 30, 40 } }, ui.Data<byte[,]>("US_Data", "btVol"));
                });
            }
        }

        [Fact]
        public void An_OUT1_projector_command_choice_is_stored_and_painted()
        {
            using (var ui = new Ui())
            {
                var cmb = ui.Get<ComboBox[,]>("CMB_PjCmd_Ary_Out");
                // Pick goes through the commit event; a plain ui.Select does not raise it.
                Pick(cmb[0, 3], 2);
                Ui.Run(() =>
                {
                    Assert.Equal(2, ui.Data<byte[,]>("US_Data", "btPj_cmd")[0, 3]);
                    Shows(cmb[0, 3], "コマンド3", Pink);
                    // The neighbouring command list keeps No Data.
                    Assert.Equal("No Data", cmb[0, 4].Text);
                });
                // Index 6 is the default value, so the list paints Green with the text なし.
                Pick(cmb[0, 3], 6);
                Ui.Run(() => Shows(cmb[0, 3], "なし", Green));
            }
        }

        [Fact]
        public void An_OUT2_projector_command_choice_is_stored_and_painted()
        {
            using (var ui = new Ui())
            {
                var cmb = ui.Get<ComboBox[,]>("CMB_PjCmd_Ary_Out");
                Pick(cmb[1, 10], 0);
                Ui.Run(() =>
                {
                    Assert.Equal(0, ui.Data<byte[,]>("US_Data", "btPj_cmd")[1, 10]);
                    // The same command on output 1 still holds its fresh-window value 7, and its
                    // list shows No Data.
                    Assert.Equal(7, ui.Data<byte[,]>("US_Data", "btPj_cmd")[0, 10]);
                    Shows(cmb[1, 10], "コマンド1", Pink);
                    Assert.Equal("No Data", cmb[0, 10].Text);
                });
            }
        }

        [Fact]
        public void The_encoder_decoder_toggles_paint_their_values()
        {
            using (var ui = new Ui())
            {
                // The first click from a fresh window stores HDMI, the Green default; the second
                // stores 1, DVI.
                ui.Click("BTN_Out_format");
                Ui.Run(() => Shows(ui.Get<Button>("BTN_Out_format"), "HDMI", Green));
                ui.Click("BTN_Out_format");
                Ui.Run(() =>
                {
                    Assert.Equal(1, ui.Data<byte>("EncDec_Data", "btOut_format"));
                    Shows(ui.Get<Button>("BTN_Out_format"), "DVI", Pink);
                });
                // Three clicks on an over-scan toggle reach 2, its Orange third state.
                foreach (string b in new[] { "BTN_Over_scan_1", "BTN_Over_scan_1", "BTN_Over_scan_1" }) ui.Click(b);
                Ui.Run(() =>
                {
                    Assert.Equal(2, ui.Data<byte[]>("EncDec_Data", "btOver_scan")[0]);
                    Shows(ui.Get<Button>("BTN_Over_scan_1"), "2", Orange);
                });
            }
        }

        [Fact]
        public void The_encoder_decoder_lists_store_the_output_size_code_and_drop_No_Data()
        {
            using (var ui = new Ui())
            {
                ui.Select("CMB_Out_size", 13);
                Ui.Run(() =>
                {
                    Assert.Equal(13, ui.Data<byte>("EncDec_Data", "btOut_size"));
                    Shows(ui.Get<ComboBox>("CMB_Out_size"), "[13]1920x1080", Pink);
                    // Choosing the output size also removes No Data from another encoder/decoder
                    // list.
                    Assert.DoesNotContain("No Data", ui.Get<ComboBox>("CMB_Scl_size_VGA1_Digtal").Items.Cast<object>());
                });
                // Index 32 stores code 32, shown as 自動.
                ui.Select("CMB_Out_size", 32);
                ui.Select("CMB_HDCP_mask", 0);
                Ui.Run(() =>
                {
                    Assert.Equal(32, ui.Data<byte>("EncDec_Data", "btOut_size"));
                    Shows(ui.Get<ComboBox>("CMB_Out_size"), "自動", Pink);
                    Shows(ui.Get<ComboBox>("CMB_HDCP_mask"), "OFF", Green);
                });
            }
        }

        [Fact]
        public void The_single_item_adjust_lists_store_their_values()
        {
            using (var ui = new Ui())
            {
                ui.Select("CMB_Out_format_adjust", 1);
                ui.Select("CMB_Out_size_adjust", 13);
                ui.Select("CMB_Slt_Input_adjust", 0);
                Ui.Run(() =>
                {
                    Assert.Equal(1, ui.Data<byte>("EncDec_Data", "btOut_format_adjust"));
                    Assert.Equal(13, ui.Data<byte>("EncDec_Data", "btOut_size_adjust"));
                    Shows(ui.Get<ComboBox>("CMB_Out_format_adjust"), "DVI", Pink);
                    Shows(ui.Get<ComboBox>("CMB_Out_size_adjust"), "[13]1920x1080", Pink);
                    Shows(ui.Get<ComboBox>("CMB_Slt_Input_adjust"), "[00]640x480", Green);
                    // An adjust list that was not touched keeps No Data.
                    Assert.Equal("No Data", ui.Get<ComboBox>("CMB_Scling_adjust").Text);
                });
            }
        }

        [Fact]
        public void An_EDID_list_choice_is_stored_and_painted()
        {
            using (var ui = new Ui())
            {
                ui.Select("CMB_VGA1_EDID", 2);
                ui.Select("CMB_HDMI1_EDID", 1);
                Ui.Run(() =>
                {
                    // The HDMI1 pick lands in btEDID_sel[0] and the VGA1 pick in btEDID_sel[6].
                    // The other entries keep 17.
                    Assert.Equal(new byte[] { 1, 17, 17, 17, 17, 17, 2, 17, 17 }, ui.Data<byte[]>("EDID_Data", "btEDID_sel"));
                    Shows(ui.Get<ComboBox>("CMB_VGA1_EDID"), "02", Pink);
                    Shows(ui.Get<ComboBox>("CMB_HDMI1_EDID"), "01", Green);
                    Assert.Equal("No Data", ui.Get<ComboBox>("CMB_VGA2_EDID").Text);
                });
            }
        }

        [Fact]
        public void A_settings_list_choice_is_stored_and_painted()
        {
            using (var ui = new Ui())
            {
                ui.Select("CMB_resolution", 13);
                ui.Select("CMB_HDMI_edid_write", 0);
                Ui.Run(() =>
                {
                    // Set_Data stores the list index as the code: 13 for the resolution list, 0
                    // for the HDMI EDID write mode.
                    Assert.Equal(13, ui.Data<byte>("Set_Data", "btresolution"));
                    Assert.Equal(0, ui.Data<byte>("Set_Data", "btHDMI_edid_write"));
                    Shows(ui.Get<ComboBox>("CMB_resolution"), "[13]1920x1080", Pink);
                    Shows(ui.Get<ComboBox>("CMB_HDMI_edid_write"), "なし", Green);
                    // The scaler list was not touched, so it still shows No Data.
                    Assert.Equal("No Data", ui.Get<ComboBox>("CMB_scaler").Text);
                });
            }
        }

        [Fact]
        public void The_projector_page_shows_the_codes_of_the_chosen_output()
        {
            using (var ui = new Ui())
            {
                var pj = ui.Get<PJ_Data[]>("PJ_Data");
                // The data is set before the output is chosen, so the labels must take their text
                // when the selection changes.
                Ui.Run(() => { pj[2].btMkcd = 5; pj[2].btKansi_cd = 7; });
                ui.Select("CMB_PJ_Out", 2);
                Ui.Run(() =>
                {
                    Assert.Equal("5", ui.Get<Label>("LBL_PJ_Mkcd").Text);
                    Assert.Equal("7", ui.Get<Label>("LBL_PJ_Kansi_cd").Text);
                });
                // Output 0 was never set, so its codes show 0.
                ui.Select("CMB_PJ_Out", 0);
                Ui.Run(() =>
                {
                    Assert.Equal("0", ui.Get<Label>("LBL_PJ_Mkcd").Text);
                    Assert.Equal("0", ui.Get<Label>("LBL_PJ_Kansi_cd").Text);
                });
            }
        }
    }
}
