/*
 * Version dialog; its labels and the OK button, which closes it with DialogResult.OK, all come
 * from InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace MiniCapture
{
    public partial class InfoForm : Form
    {
        private System.Windows.Forms.Label labelProgramName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonOK;

        public InfoForm()
        {
            InitializeComponent();
        }
    }
}
