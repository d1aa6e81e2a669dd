namespace BarcodeGen2D
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Form1 places this dialog at its own Left + 50 and Top + 50, so StartPosition is Manual.
    /// </summary>
    public partial class AboutDlg : Form
    {
        public AboutDlg()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
