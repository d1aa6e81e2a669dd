/*
 * Drives a window that previews a 2D barcode in one barcode control and saves it to an image file.
 * Each input's change handler writes one property of that control, so the preview follows every
 * edit at once. The symbology handler also resets the control's size and calls UpdateUIOnChange,
 * so only the options for the chosen symbology stay enabled. PDF417 handlers end with
 * ReCalcHeight, which narrows the control until its height fits about 350 pixels. CreateBarcode,
 * reached from the button or the menu, lends the control to OptionsDlg, applies the width and
 * rotation it returns, writes the file and then restores the preview.
 */
namespace BarcodeGen2D
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Diagnostics;
    using TechnoRiver.SmartCodeDeveloper;
    using System.Drawing.Imaging;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Width most recently set by Form1_Load or by the shrink step in ReCalcHeight. It starts
        /// at the same 350 that the load handler uses for the preview.
        /// </summary>
        private int last_width = 350;

        /// <summary>
        /// The designer code creates every control and wires every event handler, so the handlers
        /// below can fire only after InitializeComponent has run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole save flow: shows the options dialog over the live control, applies the
        /// chosen width and rotation, writes the file, then puts the preview back as it was. The
        /// starting size is read before the dialog opens because the dialog gets the control itself
        /// in barcodeControl and can resize it. On both the cancel path and the save path the size
        /// is restored from those saved values.
        /// </summary>
        private void CreateBarcode()
        {
            OptionsDlg dlg;
            dlg = new OptionsDlg();

            // Refresh before reading the size, so w and h are the size the user currently sees.
            // Both exit paths below restore exactly these two values.
            smartCodeDeveloperControl1.Refresh();
            int w = smartCodeDeveloperControl1.Width;
            int h = smartCodeDeveloperControl1.Height;
            // ww and hh seed the dialog with the current size. After the dialog closes, ww is read
            // back as the width to save at.
            dlg.ww = w;
            dlg.hh = h;
            // This passes a reference to the live preview control, not a copy, so any change the
            // dialog makes shows up in the preview until the restore steps below undo it.
            dlg.barcodeControl = this.smartCodeDeveloperControl1;

            dlg.ShowDialog();
            dlg.Dispose();
            // Any value other than "OK", including null, takes the cancel path, and nothing is
            // saved.
            if (dlg.returnString != "OK")
            {
                // The cancel path undoes both rotation and size, whatever the dialog changed on
                // the shared control.
                this.smartCodeDeveloperControl1.Rotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation0;
                this.smartCodeDeveloperControl1.Height = h;
                this.smartCodeDeveloperControl1.Width = w;
                this.smartCodeDeveloperControl1.Refresh();
                return;
            }
            
            SaveFileDialog sfd;
            sfd = new SaveFileDialog();
            // The order of these six filters sets the FilterIndex values that the save chain below
            // tests: 1 is PNG, 2 BMP, 3 JPEG, 4 TIFF, 5 GIF and 6 WMF.
            sfd.Filter = "Portable Network Graphics (*.png)|*.png|Windows Bitmap (*.bmp)|*.bmp|Jpeg (*.jpg)|*.jpg|TIFF (*.tiff)|*.tiff|GIF (*.gif)|*.gif|Windows MetaFile (*.wmf)|*.wmf";
            sfd.FilterIndex = 0;
            // If the user dismisses the file dialog, no file is written, but the preview is still
            // restored after this block.
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only the width comes from the options dialog. Height is not set here, so the
                // control's own sizing decides it.
                this.smartCodeDeveloperControl1.Width = dlg.ww;
                // Rotation codes 0 to 3 map to 0, 90, 180 and 270 degrees. Any other value leaves
                // the rotation as the dialog left it.
                if (dlg.rotate == 0) // none
                {
                    this.smartCodeDeveloperControl1.Rotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation0;
                }
                else if (dlg.rotate == 1)
                {
                    this.smartCodeDeveloperControl1.Rotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation90;
                }
                else if (dlg.rotate == 2)
                {
                    this.smartCodeDeveloperControl1.Rotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation180;
                }
                else if (dlg.rotate == 3)
                {
                    this.smartCodeDeveloperControl1.Rotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation270;
                }

                // Refresh after changing width and rotation, so the saved image matches these
                // settings and not the preview's.
                this.smartCodeDeveloperControl1.Refresh();

                // FilterIndex is one-based, so 1 is the first filter, PNG. If the Filter string is
                // reordered, this chain must be reordered with it.
                if (sfd.FilterIndex == 1) //png
                {
                    smartCodeDeveloperControl1.SaveImageAs(sfd.FileName, ImageFormat.Png);
                }
                else if (sfd.FilterIndex == 2) //bmp
                {
                    smartCodeDeveloperControl1.SaveImageAs(sfd.FileName, ImageFormat.Bmp);
                }
                else if (sfd.FilterIndex == 3) //jpeg
                {
                    smartCodeDeveloperControl1.SaveImageAs(sfd.FileName, ImageFormat.Jpeg);
                }
                else if (sfd.FilterIndex == 4) //tiff
                {
                    smartCodeDeveloperControl1.SaveImageAs(sfd.FileName, ImageFormat.Tiff);
                }
                 else if (sfd.FilterIndex == 5) //gif
                {
                    smartCodeDeveloperControl1.SaveImageAs(sfd.FileName, ImageFormat.Gif);
                }
                else if (sfd.FilterIndex == 6) //wmf
                {
                    // WMF goes through SaveMetafile, not a raster ImageFormat. An index outside 1
                    // to 6 matches no branch and writes nothing.
                    smartCodeDeveloperControl1.SaveMetafile(sfd.FileName);
                }
            }
            sfd.Dispose();
            // After any save, the preview always returns to no rotation and to the size it had
            // before the dialog opened, whatever rotation the user chose.
            this.smartCodeDeveloperControl1.Rotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation0;
            this.smartCodeDeveloperControl1.Height = h;
            this.smartCodeDeveloperControl1.Width = w;
            this.smartCodeDeveloperControl1.Refresh();
        }

        /// <summary>
        /// The button and the File menu's "Create Barcode" item run the same CreateBarcode flow.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CreateBarcode();
        }

       

        /// <summary>
        /// The form starts out showing a 350 by 350 DataMatrix preview of sample digits. When
        /// SelectedIndex changes, for example from -1 to 0, WinForms raises SelectedIndexChanged,
        /// so each assignment below also runs its handler. The property set after each assignment
        /// repeats what that handler sets.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.smartCodeDeveloperControl1.Symbology = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeSymbology.DataMatrix;
            // This runs the symbology handler for index 0, which sizes the control to 350 by 350
            // and calls UpdateUIOnChange(0), enabling only Shape and Prefix.
            this.comboBoxSymbology.SelectedIndex = 0;

            // This fires TextChanged, which pushes the sample data into BarcodeData, so the first
            // preview has content.
            this.textBoxData.Text = "1234567890";
            comboBoxShape.SelectedIndex = 0;
            this.smartCodeDeveloperControl1.DataMatrixShape = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixShape.Square;

            this.comboBoxPrefix.SelectedIndex = 0;
            this.smartCodeDeveloperControl1.DataMatrixPrefix = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixPrefix.None;

            // The designer's placeholder items are replaced with "1x" to "10x", so index k means a
            // row height of k+1. Index 2 is "3x", which matches RowHeight3H below.
            this.comboBoxRowHeight.Items.Clear();
            for (int k = 1; k <= 10; k++)
            {
                this.comboBoxRowHeight.Items.Add(k.ToString() + "x");
            }
            this.comboBoxRowHeight.SelectedIndex = 2;
            this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight3H;

            // The column list is "Auto" at index 0 followed by the integers 1 to 30, so each later
            // index equals its column count. comboBoxColumns_SelectedIndexChanged relies on this
            // mapping.
            this.comboBoxColumns.Items.Clear();
            this.comboBoxColumns.Items.Add("Auto");
            for (int k = 1; k <= 30; k++)
            {
                this.comboBoxColumns.Items.Add(k);
            }
            // This fires the columns handler, which calls ReCalcHeight while DataMatrix is still
            // selected. That can narrow the control, which is why the size is set again at the
            // end.
            this.comboBoxColumns.SelectedIndex = 0;
            this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.Auto;

            this.comboBoxECC.SelectedIndex = 0;
            this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.Auto;

            this.comboBoxTruncated.SelectedIndex = 0;
            this.smartCodeDeveloperControl1.PDF417Truncated = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeTruncated.Normal;

            this.comboBoxMask.SelectedIndex = 0;
            this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Auto;

            this.comboBoxECL.SelectedIndex = 0;
            this.smartCodeDeveloperControl1.QRECL = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRECL.Low7;

            // The size is set last so it overrides any width change made by the ReCalcHeight calls
            // that the selections above triggered.
            this.smartCodeDeveloperControl1.Height = 350;
            this.smartCodeDeveloperControl1.Width = 350;
            last_width = 350;
        }

        /// <summary>
        /// The index order matches the designer list: 0 DataMatrix, 1 PDF417, 2 QR Code, 3 Micro
        /// QR. Each choice resets the preview to a fixed starting size.
        /// </summary>
        private void comboBoxSymbology_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxSymbology.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.Symbology = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeSymbology.DataMatrix;
                this.smartCodeDeveloperControl1.Height = 350;
                smartCodeDeveloperControl1.Width = 350;
            }
            else if (i == 1)
            {
                this.smartCodeDeveloperControl1.Symbology = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeSymbology.PDF417;
                this.smartCodeDeveloperControl1.Height = 350;
                // PDF417 starts wider, at 450 by 350. ReCalcHeight may then narrow it to keep the
                // height near 350.
                smartCodeDeveloperControl1.Width = 450;
                ReCalcHeight();
            }
            else if (i == 2)
            {
                this.smartCodeDeveloperControl1.Symbology = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeSymbology.QRCode;
                this.smartCodeDeveloperControl1.Height = 350;
                this.smartCodeDeveloperControl1.Width = 350;
            }
            else if (i == 3)
            {
                this.smartCodeDeveloperControl1.Symbology = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeSymbology.MicroQR;
                this.smartCodeDeveloperControl1.Height = 350;
                this.smartCodeDeveloperControl1.Width = 350;
            }
            // The enabled state of the option boxes is updated after the control is configured. An
            // index of -1 matches no branch here or in UpdateUIOnChange.
            UpdateUIOnChange(i);
        }

        /// <summary>
        /// Every edit, each keystroke included, replaces the control's data at once. No other
        /// validation runs here.
        /// </summary>
        private void textBoxData_TextChanged(object sender, EventArgs e)
        {
            this.smartCodeDeveloperControl1.BarcodeData = textBoxData.Text;
        }

        /// <summary>
        /// Square gives a 350 by 350 preview and Rectangle a wider 450 by 350 one. ReCalcHeight is
        /// not called, so these sizes stand as set.
        /// </summary>
        private void comboBoxShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxShape.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.DataMatrixShape = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixShape.Square;
                this.smartCodeDeveloperControl1.Height = 350;
                this.smartCodeDeveloperControl1.Width = 350;
            }
            else
            {
                this.smartCodeDeveloperControl1.DataMatrixShape = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixShape.Rectangle;
                this.smartCodeDeveloperControl1.Height = 350;
                this.smartCodeDeveloperControl1.Width = 450;
            }
        }
 
        /// <summary>
        /// Enables the label and combo box pair for each option that applies to the symbology index
        /// ii and disables the rest. Index 0 enables Shape and Prefix. Index 1 enables Columns, Row
        /// Height, ECC Level and Truncated. Indexes 2 and 3 enable ECL and Mask. Any other value
        /// leaves every control as it was.
        /// </summary>
        private void UpdateUIOnChange(int ii)
        {
            if (ii == 0)
            {
                this.labelShape.Enabled = true;
                this.comboBoxShape.Enabled = true;

                this.labelPrefix.Enabled = true;
                this.comboBoxPrefix.Enabled = true;

                this.labelColumns.Enabled = false;
                this.comboBoxColumns.Enabled = false;

                this.labelRowHeight.Enabled = false;
                this.comboBoxRowHeight.Enabled = false;

                this.labelECC.Enabled = false;
                this.comboBoxECC.Enabled = false;

                this.labelTruncated.Enabled = false;
                this.comboBoxTruncated.Enabled = false;

                this.labelECL.Enabled = false;
                this.comboBoxECL.Enabled = false;

                this.labelMask.Enabled = false;
                this.comboBoxMask.Enabled = false;

            }
            else if (ii == 1)
            {
                this.labelShape.Enabled = false;
                this.comboBoxShape.Enabled = false;

                this.labelPrefix.Enabled = false;
                this.comboBoxPrefix.Enabled = false;

                this.labelColumns.Enabled = true;
                this.comboBoxColumns.Enabled = true;

                this.labelRowHeight.Enabled = true;
                this.comboBoxRowHeight.Enabled = true;

                this.labelECC.Enabled = true;
                this.comboBoxECC.Enabled = true;

                this.labelTruncated.Enabled = true;
                this.comboBoxTruncated.Enabled = true;

                this.labelECL.Enabled = false;
                this.comboBoxECL.Enabled = false;

                this.labelMask.Enabled = false;
                this.comboBoxMask.Enabled = false;

            }
            else if (ii == 2)
            {
                this.labelShape.Enabled = false;
                this.comboBoxShape.Enabled = false;

                this.labelPrefix.Enabled = false;
                this.comboBoxPrefix.Enabled = false;

                this.labelColumns.Enabled = false;
                this.comboBoxColumns.Enabled = false;

                this.labelRowHeight.Enabled = false;
                this.comboBoxRowHeight.Enabled = false;

                this.labelTruncated.Enabled = false;
                this.comboBoxTruncated.Enabled = false;

                this.labelECC.Enabled = false;
                this.comboBoxECC.Enabled = false;

                this.labelECL.Enabled = true;
                this.comboBoxECL.Enabled = true;

                this.labelMask.Enabled = true;
                this.comboBoxMask.Enabled = true;

            }
            else if (ii == 3)
            {
                this.labelShape.Enabled = false;
                this.comboBoxShape.Enabled = false;

                this.labelPrefix.Enabled = false;
                this.comboBoxPrefix.Enabled = false;

                this.labelColumns.Enabled = false;
                this.comboBoxColumns.Enabled = false;

                this.labelRowHeight.Enabled = false;
                this.comboBoxRowHeight.Enabled = false;

                this.labelTruncated.Enabled = false;
                this.comboBoxTruncated.Enabled = false;

                this.labelECC.Enabled = false;
                this.comboBoxECC.Enabled = false;

                this.labelECL.Enabled = true;
                this.comboBoxECL.Enabled = true;

                this.labelMask.Enabled = true;
                this.comboBoxMask.Enabled = true;
            }
        }

        /// <summary>
        /// The index order follows the designer list: None, GS1 FNC1, 05, 06, Reader. Prefix
        /// applies only to DataMatrix, and the preview size is not touched here.
        /// </summary>
        private void comboBoxPrefix_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxPrefix.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.DataMatrixPrefix = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixPrefix.None;
            }
            else if (i == 1)
            {
                this.smartCodeDeveloperControl1.DataMatrixPrefix = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixPrefix.GS1_FNC1;
            }
            else if (i == 2)
            {
                this.smartCodeDeveloperControl1.DataMatrixPrefix = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixPrefix.Prefix_05;
            }
            else if (i == 3)
            {
                this.smartCodeDeveloperControl1.DataMatrixPrefix = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixPrefix.Prefix_06;
            }
            else if (i == 4)
            {
                this.smartCodeDeveloperControl1.DataMatrixPrefix = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixPrefix.Reader;
            }
        }

        /// <summary>
        /// Keeps a tall preview within about 350 pixels by shrinking its width. It reads the height
        /// after a Refresh; if that height is 350 or more, it resets the width to 350, and if the
        /// height is still above 350, it scales the width by 350 divided by the new height. For
        /// example, a height of 500 at width 350 gives a ratio of 0.7 and a width of (int)245.0 =
        /// 245.
        /// </summary>
        private void ReCalcHeight()
        {
            // Refresh first, so the Height read next reflects the latest property changes. The
            // designer sets AutoSizing to Yes on this control.
            smartCodeDeveloperControl1.Refresh();
            int h = smartCodeDeveloperControl1.Height;
            // A preview shorter than 350 keeps its current width, for example the 450 set for
            // PDF417.
            if (h < 350)
                return;

            // First try the standard 350 width and measure again. If the height is now 350 or
            // less, the width stays at 350.
            this.smartCodeDeveloperControl1.Width = 350;
            smartCodeDeveloperControl1.Refresh();
            int newh = smartCodeDeveloperControl1.Height;
            if (newh > 350)
            {
                // Scaling is proportional. Any height above 350 gives a ratio below 1, so the
                // width always drops below 350 here.
                double ratio = 350.0 / newh;
                this.smartCodeDeveloperControl1.Width = (int) (350 * ratio);

                this.last_width = (int)(350 * ratio);

                smartCodeDeveloperControl1.Refresh();
            }

        }

        /// <summary>
        /// Index k selects a row height of k+1, per the "1x" to "10x" list built in Form1_Load. For
        /// example, index 4 selects RowHeight5H. The row height changes the symbol's height, so
        /// ReCalcHeight follows.
        /// </summary>
        private void comboBoxRowHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxRowHeight.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight1H;
            }
            else if (i == 1)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight2H;
            }
            else if (i == 2)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight3H;
            }
            else if (i == 3)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight4H;
            }
            else if (i == 4)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight5H;
            }
            else if (i == 5)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight6H;
            }
            else if (i == 6)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight7H;
            }
            else if (i == 7)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight8H;
            }
            else if (i == 8)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight9H;
            }
            else if (i == 9)
            {
                this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight10H;
            }

            ReCalcHeight();
        }

        /// <summary>
        /// Index 0 is Auto and index k selects exactly k data columns, per the list built in
        /// Form1_Load. For example, index 12 selects DataColumns12.
        /// </summary>
        private void comboBoxColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxColumns.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.Auto;
            }
            else if (i == 1)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns1;
            }
            else if (i == 2)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns2;
            }
            else if (i == 3)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns3;
            }
            else if (i == 4)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns4;
            }
            else if (i == 5)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns5;
            }
            else if (i == 6)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns6;
            }
            else if (i == 7)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns7;
            }
            else if (i == 8)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns8;
            }
            else if (i == 9)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns9;
            }
            else if (i == 10)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns10;
            }
            else if (i == 11)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns11;
            }
            else if (i == 12)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns12;
            }
            else if (i == 13)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns13;
            }
            else if (i == 14)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns14;
            }
            else if (i == 15)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns15;
            }
            else if (i == 16)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns16;
            }
            else if (i == 17)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns17;
            }
            else if (i == 18)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns18;
            }
            else if (i == 19)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns19;
            }
            else if (i == 20)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns20;
            }
            else if (i == 21)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns21;
            }
            else if (i == 22)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns22;
            }
            else if (i == 23)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns23;
            }
            else if (i == 24)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns24;
            }
            else if (i == 25)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns25;
            }
            else if (i == 26)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns26;
            }
            else if (i == 27)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns27;
            }
            else if (i == 28)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns28;
            }
            else if (i == 29)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns29;
            }
            else if (i == 30)
            {
                this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.DataColumns30;
            }
            // More than three columns first widens the preview to 450. ReCalcHeight then keeps
            // that width if the height stays under 350, and otherwise narrows it to 350 or less.
            if (i > 3)
            {
                this.smartCodeDeveloperControl1.Width = 450;
            }
            ReCalcHeight();

        }

        /// <summary>
        /// Index 0 ("No") gives Normal and any other index gives Truncated. The height check
        /// follows because the symbol's size can change.
        /// </summary>
        private void comboBoxTruncated_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxTruncated.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.PDF417Truncated = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeTruncated.Normal;
            }
            else
            {
                this.smartCodeDeveloperControl1.PDF417Truncated = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeTruncated.Truncated;
            }
            this.ReCalcHeight();
        }

        /// <summary>
        /// Index 0 is Auto and index k selects ECC level k-1. For example, index 3 selects ECC2. A
        /// change in error correction can change the symbol's size, hence ReCalcHeight.
        /// </summary>
        private void comboBoxECC_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxECC.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.Auto;
            }
            else if (i == 1)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC0;
            }
            else if (i == 2)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC1;
            }
            else if (i == 3)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC2;
            }
            else if (i == 4)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC3;
            }
            else if (i == 5)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC4;
            }
            else if (i == 6)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC5;
            }
            else if (i == 7)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC6;
            }
            else if (i == 8)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC7;
            }
            else if (i == 9)
            {
                this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.ECC8;
            }
            this.ReCalcHeight();
        }

        /// <summary>
        /// Index 0 is Auto and index k selects mask k-1. For example, index 1 selects Mask0. The
        /// preview size is not rechecked for QR options.
        /// </summary>
        private void comboBoxMask_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxMask.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Auto;
            }
            else if (i == 1)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask0;
            }
            else if (i == 2)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask1;
            }
            else if (i == 3)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask2;
            }
            else if (i == 4)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask3;
            }
            else if (i == 5)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask4;
            }
            else if (i == 6)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask5;
            }
            else if (i == 7)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask6;
            }
            else if (i == 8)
            {
                this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask7;
            }
        }

        /// <summary>
        /// The four indexes map in order to the 7, 15, 25 and 30 percent recovery levels, as shown
        /// in the list text.
        /// </summary>
        private void comboBoxECL_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.comboBoxECL.SelectedIndex;
            if (i == 0)
            {
                this.smartCodeDeveloperControl1.QRECL = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRECL.Low7;
            }
            else if (i == 1)
            {
                this.smartCodeDeveloperControl1.QRECL = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRECL.Medium15;
            }
            else if (i == 2)
            {
                this.smartCodeDeveloperControl1.QRECL = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRECL.Quartile25;
            }
            else if (i == 3)
            {
                this.smartCodeDeveloperControl1.QRECL = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRECL.High30;
            }
        }

        /// <summary>
        /// This menu item is labelled "Create Barcode" and runs the same save flow as the button.
        /// </summary>
        private void saveBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateBarcode();
        }

        /// <summary>
        /// Closing the main form ends the application's message loop.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Passes a fixed web address to Process.Start, so the page opens in an external program
        /// rather than in this window.
        /// </summary>
        private void zenriRel2DBarcodeGeneratorSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.barcode-vendor.example/2d-barcode-generator.html");
        }

        private void aboutZenriRelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDlg dlg;
            dlg = new AboutDlg();
            // The about box is placed 50 pixels right of and below the main form's top-left
            // corner.
            dlg.Top = this.Top + 50;
            dlg.Left = this.Left + 50;

            // It opens modally and is disposed as soon as it closes.
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// Opens the purchase section of the same product page that the website menu item uses.
        /// </summary>
        private void purchase2DBarcodeGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.barcode-vendor.example/2d-barcode-generator.html#purchase");
        }

        /// <summary>
        /// The Help item opens an external web page. No help content is shown inside the
        /// application.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.barcode-vendor.example/2d-barcodes.html");
        }
    }
}
