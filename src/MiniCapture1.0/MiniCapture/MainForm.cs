/*
 * Main window that takes screenshots when PrintScreen is reported by KeybordCapture, shows them in
 * a scrolling picture box, and saves or copies them. Plain PrintScreen grabs the primary screen;
 * with left Ctrl held it grabs the rectangle stored in ETC. That rectangle starts as this form's
 * client area and can be reset to it later. Saving goes through SaveShot, either from the dialog
 * or automatically under OptionManager settings with a collision-free name. Minimizing hides the
 * form to the tray icon.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using KeyboardMouseCapture;
using System.Drawing.Imaging;
using System.IO;


namespace MiniCapture
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Dialogs are created once and reused, so each keeps its state between openings.
        /// </summary>
        private InfoForm programInfo = new InfoForm();
        private OptionForm optionForm = new OptionForm();
        private CaptureRectangleForm captureRectangleForm = new CaptureRectangleForm();
        /// <summary>
        /// Latest screenshot; null until the first PrintScreen, and SaveShot writes whatever it
        /// holds.
        /// </summary>
        private Bitmap bmp = null;
        private int zoom = 100;
        /// <summary>
        /// Tracks whether left Ctrl is down, from KeyDown/KeyUp, so PrintScreen can pick the
        /// capture mode.
        /// </summary>
        private bool controlkey = false;

        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem trayMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem trayMenuItemRestoreSize;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItemFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItemExit;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItemVersion;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelInputKey;
        private System.Windows.Forms.Panel panelPicture;
        private System.Windows.Forms.PictureBox screenshotPicture;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelMouse;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItemOption;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItemSave;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel statusLabelZoom;
        private ToolStripMenuItem mainMenuItemSetRectangle;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mainMenuItemResetRectangle;
        private ToolStripMenuItem mainMenuItemEdit;
        private ToolStripMenuItem mainMenuItemCopy;



        public MainForm()
        {
            InitializeComponent();

            // キーボードのイベント
            KeybordCapture.KeyDown += new EventHandler<KeybordCapture.KeybordCaptureEventArgs>(KeybordCapture_KeyDown);
            KeybordCapture.KeyUp += new EventHandler<KeybordCapture.KeybordCaptureEventArgs>(KeybordCapture_KeyUp);

            // 初期化
            string exeFolder = Path.GetDirectoryName(Application.ExecutablePath);
            // The config file sits beside the executable; Initialize runs before LoadOption at the
            // end of the constructor.
            OptionManager.Initialize(exeFolder + "\\config.xml");

            // The initial capture rectangle is this form's client area in screen coordinates.
            ETC.CaptureFormLocation = this.PointToScreen(this.ClientRectangle.Location);
            Rectangle rect = this.ClientRectangle;
            rect.Location = ETC.CaptureFormLocation;
            ETC.CaptureRectangle = rect;
            
            // The rectangle form's client area starts at the same size as the capture rectangle.
            this.captureRectangleForm.ClientSize = new Size(ETC.CaptureRectangle.Width, ETC.CaptureRectangle.Height);

            OptionManager.LoadOption();
        }

        #region KeyboardMouseCapture
        /// <summary>
        /// Only the left Ctrl key is tracked, so right Ctrl never switches to rectangle capture.
        /// </summary>
        private void KeybordCapture_KeyUp(object sender, KeybordCapture.KeybordCaptureEventArgs e)
        {
            if (e.KeyCode == (int)Keys.LControlKey)
            {
                controlkey = false;
            }
        }

        private void KeybordCapture_KeyDown(object sender, KeybordCapture.KeybordCaptureEventArgs e)
        {
            // Shows the key name, its code and its scan code, e.g. "A(65) " followed by the scan
            // code.
            statusLabelInputKey.Text = ((Keys)e.KeyCode).ToString() + "(" + e.KeyCode.ToString() + ") " + e.ScanCode.ToString();
            if (e.KeyCode == (int)Keys.LControlKey)
            {
                controlkey = true;
            }

            // プリントスクリーンキーを押すと画像で保存
            if (e.KeyCode == (int)Keys.PrintScreen)
            {
                // スクリーンショットを撮る
                if (!controlkey) {
                    // Without left Ctrl the whole primary screen is captured; with it, only
                    // ETC.CaptureRectangle.
                    bmp = CaptureFullScreen();
                } else {
                    bmp = CaptureRectangle();
                }

                // Sizing the picture box to the bitmap lets the AutoScroll panel scroll over a
                // large capture.
                screenshotPicture.Size = bmp.Size;
                screenshotPicture.Image = bmp;
                mainMenuItemSave.Enabled = true;
                // プリントスクリーンが押されて自動保存する設定の場合
                if (OptionManager.ScreenshotAutosave == "yes")
                {
                    // The pattern's date-time tokens are expanded once, so every retry below uses
                    // the same base name.
                    string baseFileName = ETC.ConvertFileName(OptionManager.ScreenshotFilename);
                    string fileName = OptionManager.ScreenshotFoldername + baseFileName + "." + OptionManager.ScreenshotFiletype;
                    // Appends _1, _2 and so on until the name is free. If "shot.png" exists, the
                    // next tries are "shot_1.png", then "shot_2.png".
                    for (int i = 1; File.Exists(fileName); i++)
                    {
                        fileName = OptionManager.ScreenshotFoldername + baseFileName + "_" + i + "." + OptionManager.ScreenshotFiletype;
                    }

                    // The file type string picks the format; any value other than jpg, bmp or png
                    // matches no case, and nothing is written.
                    switch (OptionManager.ScreenshotFiletype)
                    {
                        case "jpg":
                            SaveShot(fileName, ImageFormat.Jpeg);
                            break;
                        case "bmp":
                            SaveShot(fileName, ImageFormat.Bmp);
                            break;
                        case "png":
                            SaveShot(fileName, ImageFormat.Png);
                            break;
                    }
                }
            }
        }
        #endregion

        private void trayMenuItemVersion_Click(object sender, EventArgs e)
        {
            InfoForm form = new InfoForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Left click restores the form from the tray; right click is left to the attached context
        /// menu.
        /// </summary>
        private void trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Visible = true;
                this.Show();
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Minimizing hides the form so that only the tray icon remains, and enables the restore
        /// item.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            if(WindowState.Equals(FormWindowState.Minimized))
            {
                trayMenuItemRestoreSize.Enabled = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Hiding the tray icon before exiting keeps a stale icon from lingering in the
        /// notification area.
        /// </summary>
        private void mainMenuItemExit_Click(object sender, EventArgs e)
        {
            trayIcon.Visible = false;
            Application.Exit();
        }

        private void mainMenuItemVersion_Click(object sender, EventArgs e)
        {
            programInfo.StartPosition = FormStartPosition.CenterParent;
            programInfo.ShowDialog();
        }

        /// <summary>
        /// Shows the pointer position over the image in picture-box pixels.
        /// </summary>
        private void screenshotPicture_MouseMove(object sender, MouseEventArgs e)
        {
            statusLabelMouse.Text = e.X + "," + e.Y + " " + e.Delta;
        }

        private void mainMenuItemOption_Click(object sender, EventArgs e)
        {
            optionForm.StartPosition = FormStartPosition.CenterParent;
            optionForm.Initialize();
            optionForm.ShowDialog();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            trayIcon.Visible = false;
            if (bmp != null) bmp.Dispose();
        }

        private void mainMenuItemSave_Click(object sender, EventArgs e)
        {
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based and follows the filter order JPEG, BMP, PNG.
                switch (saveDialog.FilterIndex)
                {
                    case 1:
                        SaveShot(saveDialog.FileName, ImageFormat.Jpeg);
                        break;
                    case 2:
                        SaveShot(saveDialog.FileName, ImageFormat.Bmp);
                        break;
                    case 3:
                        SaveShot(saveDialog.FileName, ImageFormat.Png);
                        break;
                }
            }
        }

        /// <summary>
        /// スクリーンショットを指定したパスに保存
        /// </summary>
        /// <param name="filePath">保存先のフルパス</param>
        /// <param name="format">保存形式</param>
        public void SaveShot(string filePath, ImageFormat format)
        {
            // Creates the configured screenshot folder if it is missing, even when filePath points
            // elsewhere; Save then needs bmp to be non-null.
            if(!Directory.Exists(OptionManager.ScreenshotFoldername)) Directory.CreateDirectory(OptionManager.ScreenshotFoldername);
            this.bmp.Save(filePath, format);
        }

        /// <summary>
        /// スクリーンショット処理
        /// </summary>
        public Bitmap CaptureFullScreen()
        {
            // 表示されているスクリーン全体のスクリーンショットを取得する
            Bitmap screenshot = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            Graphics g = Graphics.FromImage(screenshot);
            // Copies from screen origin (0,0) at the primary screen's size, so other monitors are
            // left out.
            g.CopyFromScreen(new Point(0, 0), new Point(0, 0), screenshot.Size);
            g.Dispose();
            return screenshot;
        }

        /// <summary>
        /// スクリーンショット処理
        /// </summary>
        public Bitmap CaptureRectangle()
        {
            // 指定した領域のスクリーンショットを取得する
            Bitmap screenshot = new Bitmap(ETC.CaptureRectangle.Width, ETC.CaptureRectangle.Height);
            Graphics g = Graphics.FromImage(screenshot);
            // Copies from the rectangle's screen position into the bitmap's top-left corner, at
            // the rectangle's size.
            g.CopyFromScreen(new Point(ETC.CaptureRectangle.X, ETC.CaptureRectangle.Y), new Point(0, 0), screenshot.Size);
            g.Dispose();
            return screenshot;
        }

        /// <summary>
        /// Restores the window before opening the rectangle form modally.
        /// </summary>
        private void mainMenuItemSetRectangle_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            this.captureRectangleForm.ShowDialog();
        }

        private void mainMenuItemResetRectangle_Click(object sender, EventArgs e)
        {
            // Resets the capture area to this form's current client area in screen coordinates.
            ETC.CaptureRectangle = this.RectangleToScreen(this.ClientRectangle);
            ETC.CaptureFormLocation = this.PointToScreen(this.ClientRectangle.Location);
        }

        /// <summary>
        /// Any activation forces the normal window state, undoing a minimize or maximize.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        private void trayMenuItemRestoreSize_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            Show();
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Copies only when an image is shown, which requires a capture since startup.
        /// </summary>
        private void mainMenuItemCopy_Click(object sender, EventArgs e)
        {
            if (screenshotPicture.Image != null)
            {
                Clipboard.SetImage(screenshotPicture.Image);
            }
        }
    }
}
