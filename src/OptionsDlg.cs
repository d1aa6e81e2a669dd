namespace BarcodeGen2D
{
    using System;
    using System.Windows.Forms;
    using TechnoRiver.SmartCodeDeveloper;

    /// <summary>
    /// Asks for the saved barcode's width and rotation. Form1.CreateBarcode fills ww, hh and
    /// barcodeControl before ShowDialog and reads ww, rotate and returnString after it.
    /// </summary>
    public partial class OptionsDlg : Form
    {
        public int ww;
        public int hh;
        public SmartCodeDeveloperControl barcodeControl;
        // 0, 1, 2 and 3 stand for 0, 90, 180 and 270 degrees.
        public int rotate;
        public string returnString;

        public OptionsDlg()
        {
            InitializeComponent();
        }

        private void OptionsDlg_Load(object sender, EventArgs e)
        {
            this.numericUpDownWidth.Value = ww;
            this.textBoxHeight.Text = hh.ToString();
            this.comboBoxRotation.SelectedIndex = 0;
        }

        /// <summary>
        /// The control is resized itself, so the height shown is the one its autosizing gives.
        /// </summary>
        private void numericUpDownWidth_ValueChanged(object sender, EventArgs e)
        {
            this.barcodeControl.Width = (int)this.numericUpDownWidth.Value;
            this.barcodeControl.Refresh();
            this.textBoxHeight.Text = this.barcodeControl.Height.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ww = (int)this.numericUpDownWidth.Value;
            rotate = this.comboBoxRotation.SelectedIndex;
            returnString = "OK";
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            returnString = "Cancel";
            Close();
        }
    }
}
