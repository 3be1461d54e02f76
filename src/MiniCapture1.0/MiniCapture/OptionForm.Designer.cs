namespace MiniCapture
{
    partial class OptionForm
    {
        #region フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxAutosave = new System.Windows.Forms.CheckBox();
            this.labelFilename = new System.Windows.Forms.Label();
            this.textBoxFilename = new System.Windows.Forms.TextBox();
            this.labelFoldername = new System.Windows.Forms.Label();
            this.textBoxFoldername = new System.Windows.Forms.TextBox();
            this.labelFiletype = new System.Windows.Forms.Label();
            this.comboBoxFiletype = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxAutosave
            // 
            this.checkBoxAutosave.AutoSize = true;
            this.checkBoxAutosave.Location = new System.Drawing.Point(12, 12);
            this.checkBoxAutosave.Name = "checkBoxAutosave";
            this.checkBoxAutosave.TabIndex = 0;
            this.checkBoxAutosave.Text = "プリントスクリーンで自動保存する(&A)";
            // 
            // labelFilename
            // 
            this.labelFilename.AutoSize = true;
            this.labelFilename.Location = new System.Drawing.Point(12, 42);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.TabIndex = 1;
            this.labelFilename.Text = "ファイル名(&N)：";
            // 
            // textBoxFilename
            // 
            this.textBoxFilename.Location = new System.Drawing.Point(110, 39);
            this.textBoxFilename.Name = "textBoxFilename";
            this.textBoxFilename.Size = new System.Drawing.Size(250, 19);
            this.textBoxFilename.TabIndex = 2;
            // 
            // labelFoldername
            // 
            this.labelFoldername.AutoSize = true;
            this.labelFoldername.Location = new System.Drawing.Point(12, 70);
            this.labelFoldername.Name = "labelFoldername";
            this.labelFoldername.TabIndex = 3;
            this.labelFoldername.Text = "保存先(&D)：";
            // 
            // textBoxFoldername
            // 
            this.textBoxFoldername.Location = new System.Drawing.Point(110, 67);
            this.textBoxFoldername.Name = "textBoxFoldername";
            this.textBoxFoldername.Size = new System.Drawing.Size(250, 19);
            this.textBoxFoldername.TabIndex = 4;
            // 
            // labelFiletype
            // 
            this.labelFiletype.AutoSize = true;
            this.labelFiletype.Location = new System.Drawing.Point(12, 98);
            this.labelFiletype.Name = "labelFiletype";
            this.labelFiletype.TabIndex = 5;
            this.labelFiletype.Text = "保存形式(&T)：";
            // 
            // comboBoxFiletype
            // 
            this.comboBoxFiletype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFiletype.Items.AddRange(new object[] {
            "jpg",
            "bmp",
            "png"});
            this.comboBoxFiletype.Location = new System.Drawing.Point(110, 95);
            this.comboBoxFiletype.Name = "comboBoxFiletype";
            this.comboBoxFiletype.Size = new System.Drawing.Size(80, 20);
            this.comboBoxFiletype.TabIndex = 6;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(204, 132);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(285, 132);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "キャンセル";
            // 
            // OptionForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(372, 167);
            this.Controls.Add(this.checkBoxAutosave);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.textBoxFilename);
            this.Controls.Add(this.labelFoldername);
            this.Controls.Add(this.textBoxFoldername);
            this.Controls.Add(this.labelFiletype);
            this.Controls.Add(this.comboBoxFiletype);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.ShowInTaskbar = false;
            this.Text = "環境設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
