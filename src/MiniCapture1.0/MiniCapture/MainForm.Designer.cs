namespace MiniCapture
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayMenuItemRestoreSize = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.mainMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuItemSetRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuItemResetRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelInputKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelMouse = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelZoom = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.screenshotPicture = new System.Windows.Forms.PictureBox();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.mainMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuStrip.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.panelPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.screenshotPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenuStrip;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "ミニキャプチャ";
            this.trayIcon.Visible = true;
            this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseClick);
            // 
            // trayMenuStrip
            // 
            this.trayMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayMenuItemRestoreSize,
            this.trayMenuItemExit});
            this.trayMenuStrip.Name = "trayMenuStrip";
            this.trayMenuStrip.Size = new System.Drawing.Size(194, 48);
            // 
            // trayMenuItemRestoreSize
            // 
            this.trayMenuItemRestoreSize.Enabled = false;
            this.trayMenuItemRestoreSize.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.trayMenuItemRestoreSize.Name = "trayMenuItemRestoreSize";
            this.trayMenuItemRestoreSize.Size = new System.Drawing.Size(193, 22);
            this.trayMenuItemRestoreSize.Text = "元のサイズに戻す(&R)";
            this.trayMenuItemRestoreSize.Click += new System.EventHandler(this.trayMenuItemRestoreSize_Click);
            // 
            // trayMenuItemExit
            // 
            this.trayMenuItemExit.Name = "trayMenuItemExit";
            this.trayMenuItemExit.Size = new System.Drawing.Size(193, 22);
            this.trayMenuItemExit.Text = "終了(&X)";
            this.trayMenuItemExit.Click += new System.EventHandler(this.mainMenuItemExit_Click);
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuItemFile,
            this.mainMenuItemEdit,
            this.mainMenuItemHelp});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(587, 26);
            this.mainMenuStrip.TabIndex = 2;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // mainMenuItemFile
            // 
            this.mainMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuItemSetRectangle,
            this.mainMenuItemResetRectangle,
            this.toolStripMenuItem3,
            this.mainMenuItemSave,
            this.mainMenuItemOption,
            this.toolStripMenuItem2,
            this.mainMenuItemExit});
            this.mainMenuItemFile.Name = "mainMenuItemFile";
            this.mainMenuItemFile.Size = new System.Drawing.Size(85, 22);
            this.mainMenuItemFile.Text = "ファイル(&F)";
            // 
            // mainMenuItemSetRectangle
            // 
            this.mainMenuItemSetRectangle.Name = "mainMenuItemSetRectangle";
            this.mainMenuItemSetRectangle.Size = new System.Drawing.Size(166, 22);
            this.mainMenuItemSetRectangle.Text = "領域指定(&C)";
            this.mainMenuItemSetRectangle.Click += new System.EventHandler(this.mainMenuItemSetRectangle_Click);
            // 
            // mainMenuItemResetRectangle
            // 
            this.mainMenuItemResetRectangle.Name = "mainMenuItemResetRectangle";
            this.mainMenuItemResetRectangle.Size = new System.Drawing.Size(166, 22);
            this.mainMenuItemResetRectangle.Text = "領域リセット(&R)";
            this.mainMenuItemResetRectangle.Click += new System.EventHandler(this.mainMenuItemResetRectangle_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(163, 6);
            // 
            // mainMenuItemSave
            // 
            this.mainMenuItemSave.Enabled = false;
            this.mainMenuItemSave.Name = "mainMenuItemSave";
            this.mainMenuItemSave.Size = new System.Drawing.Size(166, 22);
            this.mainMenuItemSave.Text = "保存(&S)";
            this.mainMenuItemSave.Click += new System.EventHandler(this.mainMenuItemSave_Click);
            // 
            // mainMenuItemOption
            // 
            this.mainMenuItemOption.Name = "mainMenuItemOption";
            this.mainMenuItemOption.Size = new System.Drawing.Size(166, 22);
            this.mainMenuItemOption.Text = "環境設定(&O)";
            this.mainMenuItemOption.Click += new System.EventHandler(this.mainMenuItemOption_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(163, 6);
            // 
            // mainMenuItemExit
            // 
            this.mainMenuItemExit.Name = "mainMenuItemExit";
            this.mainMenuItemExit.Size = new System.Drawing.Size(166, 22);
            this.mainMenuItemExit.Text = "終了(&X)";
            this.mainMenuItemExit.Click += new System.EventHandler(this.mainMenuItemExit_Click);
            // 
            // mainMenuItemHelp
            // 
            this.mainMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuItemVersion});
            this.mainMenuItemHelp.Name = "mainMenuItemHelp";
            this.mainMenuItemHelp.Size = new System.Drawing.Size(75, 22);
            this.mainMenuItemHelp.Text = "ヘルプ(&H)";
            // 
            // mainMenuItemVersion
            // 
            this.mainMenuItemVersion.Name = "mainMenuItemVersion";
            this.mainMenuItemVersion.Size = new System.Drawing.Size(178, 22);
            this.mainMenuItemVersion.Text = "バージョン情報(&A)";
            this.mainMenuItemVersion.Click += new System.EventHandler(this.mainMenuItemVersion_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel1,
            this.statusLabelInputKey,
            this.toolStripStatusLabel1,
            this.statusLabelMouse,
            this.toolStripStatusLabel2,
            this.statusLabelZoom});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 273);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(587, 23);
            this.mainStatusStrip.TabIndex = 3;
            this.mainStatusStrip.Text = "statusStrip1";
            // 
            // statusLabel1
            // 
            this.statusLabel1.Name = "statusLabel1";
            this.statusLabel1.Size = new System.Drawing.Size(92, 18);
            this.statusLabel1.Text = "押されたキー：";
            // 
            // statusLabelInputKey
            // 
            this.statusLabelInputKey.Name = "statusLabelInputKey";
            this.statusLabelInputKey.Size = new System.Drawing.Size(15, 18);
            this.statusLabelInputKey.Text = "*";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(80, 18);
            this.toolStripStatusLabel1.Text = "マウス状態：";
            // 
            // statusLabelMouse
            // 
            this.statusLabelMouse.Name = "statusLabelMouse";
            this.statusLabelMouse.Size = new System.Drawing.Size(15, 18);
            this.statusLabelMouse.Text = "*";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 18);
            this.toolStripStatusLabel2.Text = "倍率：";
            // 
            // statusLabelZoom
            // 
            this.statusLabelZoom.Name = "statusLabelZoom";
            this.statusLabelZoom.Size = new System.Drawing.Size(15, 18);
            this.statusLabelZoom.Text = "*";
            // 
            // panelPicture
            // 
            this.panelPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPicture.AutoScroll = true;
            this.panelPicture.Controls.Add(this.screenshotPicture);
            this.panelPicture.Location = new System.Drawing.Point(0, 29);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(587, 241);
            this.panelPicture.TabIndex = 4;
            // 
            // screenshotPicture
            // 
            this.screenshotPicture.Location = new System.Drawing.Point(3, 3);
            this.screenshotPicture.Name = "screenshotPicture";
            this.screenshotPicture.Size = new System.Drawing.Size(100, 50);
            this.screenshotPicture.TabIndex = 0;
            this.screenshotPicture.TabStop = false;
            this.screenshotPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.screenshotPicture_MouseMove);
            // 
            // saveDialog
            // 
            this.saveDialog.Filter = "JPEG Files(*.jpg)|*.jpg|Bitmap Files(*.bmp)|*.bmp|PNG Files(*.png)|*.png";
            // 
            // mainMenuItemEdit
            // 
            this.mainMenuItemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuItemCopy});
            this.mainMenuItemEdit.Name = "mainMenuItemEdit";
            this.mainMenuItemEdit.Size = new System.Drawing.Size(61, 22);
            this.mainMenuItemEdit.Text = "編集(&E)";
            // 
            // mainMenuItemCopy
            // 
            this.mainMenuItemCopy.Name = "mainMenuItemCopy";
            this.mainMenuItemCopy.Size = new System.Drawing.Size(152, 22);
            this.mainMenuItemCopy.Text = "コピー(&C)";
            this.mainMenuItemCopy.Click += new System.EventHandler(this.mainMenuItemCopy_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 296);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.Controls.Add(this.panelPicture);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Text = "ミニキャプチャー v0.3.1";
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.trayMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.panelPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.screenshotPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
