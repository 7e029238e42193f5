/*
 * Builds a fixed 200 by 60 borderless window whose only control is a centred "Loading..." label
 * filling it, shown in the middle of the screen and kept off the taskbar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppBrowser
{
    /// <summary>
    /// Small borderless "Loading..." window of the browser.
    /// </summary>
    public class frmLoading : Form
    {
        public frmLoading()
        {
            var label = new Label { Dock = DockStyle.Fill, Text = "Loading...", TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(label);
            ClientSize = new Size(200, 60);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
