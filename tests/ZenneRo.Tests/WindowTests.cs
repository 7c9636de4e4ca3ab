/*
 * Tests a form at three moments: right after it opens, after a toggle button is clicked twice, and
 * after a send aimed at a port where nothing listens. Each test builds its own Ui in a using
 * block, so no state carries from one test to the next. Controls, fields and data are all looked
 * up by their string names.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ZenneRo.Tests
{
    // The window as the program starts it: six pages, every item unset.
    public class WindowTests
    {
        /// <summary>
        /// These are the expected toggle colours: Green goes with value 0 and Pink with value 1.
        /// </summary>
        static readonly Color Green = Color.FromArgb(0xc0, 0xff, 0xc0);
        static readonly Color Pink = Color.FromArgb(0xff, 0xc0, 0xc0);

        [Fact]
        public void Opens_with_six_pages_showing_No_Data()
        {
            using (var ui = new Ui())
            {
                Ui.Run(() =>
                {
                    var tab = ui.Get<TabControl>("TAB_Main");
                    Assert.Equal(new[] { "ユーザー設定", "メンテナンス", "エンコーダ/デコーダ", "EDID", "設定", "プロジェクタ" },
                        new[] { tab.TabPages[0].Text, tab.TabPages[1].Text, tab.TabPages[2].Text, tab.TabPages[3].Text, tab.TabPages[4].Text, tab.TabPages[5].Text });
                    // Three toggle buttons, six combo boxes and one cell of a two-dimensional
                    // combo array all show the unset look, which is the caption No Data on a
                    // yellow background.
                    foreach (string b in new[] { "BTN_Pj_use", "BTN_Sousa_mode", "BTN_Out_format" })
                    {
                        Assert.Equal("No Data", ui.Get<Button>(b).Text);
                        Assert.Equal(Color.Yellow, ui.Get<Button>(b).BackColor);
                    }
                    foreach (string c in new[] { "CMB_Out1", "CMB_Off_SDI", "CMB_Out_size", "CMB_HDMI1_EDID", "CMB_resolution", "CMB_Slt_Input_adjust" })
                    {
                        Assert.Equal("No Data", ui.Get<ComboBox>(c).Text);
                        Assert.Equal(Color.Yellow, ui.Get<ComboBox>(c).BackColor);
                    }
                    var pj = ui.Get<ComboBox[,]>("CMB_PjCmd_Ary_Out");
                    Assert.Equal("No Data", pj[1, 10].Text);
                    Assert.Equal("0", ui.Get<Label>("LBL_PJ_Mkcd").Text);
                });
            }
        }

        [Fact]
        public void A_user_toggle_cycles_its_value_text_and_colour()
        {
            using (var ui = new Ui())
            {
                ui.Click("BTN_Pj_use");
                Ui.Run(() =>
                {
                    // Starting from unset, the first click gives value 0 rather than 1, and the
                    // second click moves it to 1.
                    Assert.Equal(0, ui.Data<byte>("US_Data", "btPj_use"));
                    Assert.Equal("無し", ui.Get<Button>("BTN_Pj_use").Text);
                    Assert.Equal(Green, ui.Get<Button>("BTN_Pj_use").BackColor);
                });
                ui.Click("BTN_Pj_use");
                Ui.Run(() =>
                {
                    Assert.Equal(1, ui.Data<byte>("US_Data", "btPj_use"));
                    Assert.Equal("有り", ui.Get<Button>("BTN_Pj_use").Text);
                    Assert.Equal(Pink, ui.Get<Button>("BTN_Pj_use").BackColor);
                });
            }
        }

        [Fact]
        public void A_send_with_no_unit_listening_ends_in_the_connection_message()
        {
            using (var ui = new Ui())
            {
                // Binding to port 0 makes the system pick a free loopback port. Stopping the
                // listener at once leaves that port closed, so nothing is listening when the send
                // is pressed.
                var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                l.Start();
                int free = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                ui.Set("nPort", free);
                ui.Click("BTN_Usr_Rcv");
                // Only a substring match is required, so other text around the connection message
                // may vary.
                Assert.Contains("接続できません", ui.WaitMessage());
            }
        }
    }
}
