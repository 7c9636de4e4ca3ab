/*
 * Fixed, screen-centred dialog with no close box that shows a single progress bar for a nine-step
 * operation.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneRo
{
    // EDID送信中の進み具合（9ブロック）
    public class FM_EDID : Form
    {
        /// <summary>
        /// Public so the caller can set Value; setting a Value above 9 throws.
        /// </summary>
        public ProgressBar PRB_EDID = new ProgressBar();

        public FM_EDID()
        {
            PRB_EDID.Location = new Point(12, 12);
            PRB_EDID.Size = new Size(300, 24);
            PRB_EDID.Maximum = 9;
            Controls.Add(PRB_EDID);
            ClientSize = new Size(324, 48);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // The user cannot close this dialog, so the caller must close it.
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EDID送信中";
        }
    }
}
