/*
 * Settings dialog that mirrors OptionManager's four static settings. Initialize copies the
 * settings into the controls, and the OK handler copies them back and writes config.xml. Cancel
 * has no handler, so closing that way leaves OptionManager and the file unchanged. Initialize is
 * the only code that refills the controls, so edits left from a cancelled showing remain unless it
 * is called before the next showing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MiniCapture
{
    public partial class OptionForm : Form
    {
        private System.Windows.Forms.CheckBox checkBoxAutosave;
        private System.Windows.Forms.Label labelFilename;
        private System.Windows.Forms.TextBox textBoxFilename;
        private System.Windows.Forms.Label labelFoldername;
        private System.Windows.Forms.TextBox textBoxFoldername;
        private System.Windows.Forms.Label labelFiletype;
        private System.Windows.Forms.ComboBox comboBoxFiletype;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public OptionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 今の設定を画面に表示する
        /// </summary>
        public void Initialize()
        {
            checkBoxAutosave.Checked = (OptionManager.ScreenshotAutosave == "yes");
            textBoxFilename.Text = OptionManager.ScreenshotFilename;
            textBoxFoldername.Text = OptionManager.ScreenshotFoldername;
            comboBoxFiletype.SelectedItem = OptionManager.ScreenshotFiletype;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 画面の設定を覚えて保存する
            OptionManager.ScreenshotAutosave = checkBoxAutosave.Checked ? "yes" : "no";
            OptionManager.ScreenshotFilename = textBoxFilename.Text;
            string folderName = textBoxFoldername.Text;
            // Keeps the rule that the folder ends with a separator, so file names can be appended
            // directly: "shots" becomes "shots" followed by the separator, and a name that already
            // ends with one is left as it is.
            if (!folderName.EndsWith(Path.DirectorySeparatorChar.ToString())) folderName += Path.DirectorySeparatorChar;
            OptionManager.ScreenshotFoldername = folderName;
            // With a DropDownList, Text is the selected item, or an empty string if nothing is
            // selected.
            OptionManager.ScreenshotFiletype = comboBoxFiletype.Text;
            // The file is written inside the Click handler; the dialog closes afterwards through
            // the button's DialogResult.
            OptionManager.SaveOption();
        }
    }
}
