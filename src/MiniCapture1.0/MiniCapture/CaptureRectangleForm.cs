/*
 * Half-transparent window that the user moves and sizes over the area to capture. It opens at
 * ETC.CaptureFormLocation and, however it is closed, stores its client area in screen coordinates
 * as ETC.CaptureRectangle and its position as the next opening location.
 */
using System;
using System.Windows.Forms;

namespace MiniCapture
{
    public partial class CaptureRectangleForm : Form
    {
        private System.Windows.Forms.Button buttonOK;

        public CaptureRectangleForm()
        {
            InitializeComponent();
        }

        private void CaptureRectangleForm_Load(object sender, EventArgs e)
        {
            this.Location = ETC.CaptureFormLocation;
        }

        private void CaptureRectangleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // クライアント領域をキャプチャする領域として覚える
            ETC.CaptureRectangle = this.RectangleToScreen(this.ClientRectangle);
            ETC.CaptureFormLocation = this.Location;
        }
    }
}
