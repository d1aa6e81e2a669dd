/*
 * Drives the main form through its private fields, which are read by reflection; each test gets a
 * freshly shown Form1 and its own temporary folder, which is deleted afterwards. Preview renders
 * the barcode control into a bitmap and Decode reads it back with ZXing, so the checks compare the
 * encoded text rather than pixels. Modal dialogs are answered by Answer, a timer that runs inside
 * the dialog's modal loop. Options and SaveAs build Answer's per-title actions. The assembly turns
 * off parallel runs because Answer searches every open form of the application, so tests running
 * at once could answer each other's dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TechnoRiver.SmartCodeDeveloper;
using Xunit;
using ZXing;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BarcodeGen2D.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds the class once for each test case, so every test starts from the form's
        /// first-run state.
        /// </summary>
        private readonly Form1 form = new Form1();
        /// <summary>
        /// Set by the Options action to the height the dialog displayed; the save test checks the
        /// saved image's size against it.
        /// </summary>
        private string heightShown;
        /// <summary>
        /// A fresh folder per test, so the cancel test can assert that it stays empty.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            // As Program starts it: Show runs Form1_Load.
            form.Show();
            // Lets pending layout and paint messages run before any assertion reads sizes or
            // pixels.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            // The recursive flag also deletes any images a test saved.
            Directory.Delete(dir, true);
        }

        private T Get<T>(string name)
        {
            // GetField returns null for a field that does not exist, which fails here with a
            // NullReferenceException; a wrong T fails the cast.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private SmartCodeDeveloperControl Barcode
        {
            get { return Get<SmartCodeDeveloperControl>("smartCodeDeveloperControl1"); }
        }

        private void Choose(string combo, int index)
        {
            Get<ComboBox>(combo).SelectedIndex = index;
            // Setting SelectedIndex raises SelectedIndexChanged for any handler the form attached;
            // DoEvents then flushes the messages that follow, so the preview reflects the choice.
            Application.DoEvents();
        }

        private Bitmap Preview()
        {
            Bitmap bitmap = new Bitmap(Barcode.Width, Barcode.Height);
            // Draws the control at its current size, so a refused-data message is captured as well
            // as a barcode.
            Barcode.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        private static string Decode(Bitmap bitmap, BarcodeFormat format)
        {
            BarcodeReader reader = new BarcodeReader();
            reader.Options.TryHarder = true;
            // With only one format allowed, a null result means the image is not readable as that
            // symbology.
            reader.Options.PossibleFormats = new List<BarcodeFormat> { format };
            Result result = reader.Decode(bitmap);
            return result == null ? null : result.Text;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // A depth-first walk, so controls nested inside containers are found as well as the
            // dialog's direct children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                {
                    yield return d;
                }
            }
        }

        private static void Click(Form dialog, string text)
        {
            // First throws if no button has that text, which fails the test instead of leaving a
            // dialog open.
            All(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Answers each dialog once, by its title, from a WinForms timer while the modal loop runs.
        /// </summary>
        private static void Answer(params Tuple<string, Action<Form>>[] answers)
        {
            // A private copy of the answers; each one is removed once it is used, so each title is
            // answered only once.
            List<Tuple<string, Action<Form>>> pending = answers.ToList();
            // A WinForms timer ticks on the UI thread, so it still fires while ShowDialog runs its
            // modal loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Iterates over a snapshot, because answering closes a form and changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Waits until the dialog is visible, so its controls exist before they are
                    // set.
                    Tuple<string, Action<Form>> answer = pending.FirstOrDefault(a => a.Item1 == f.Text && f.Visible);
                    if (answer != null)
                    {
                        pending.Remove(answer);
                        answer.Item2(f);
                    }
                }
                if (pending.Count == 0)
                {
                    // Stops the polling once everything is answered; a dialog that never appears
                    // leaves the timer ticking.
                    timer.Dispose();
                }
            };
            // Started before the click that opens the dialog, because PerformClick does not return
            // until the dialog closes.
            timer.Start();
        }

        private Tuple<string, Action<Form>> Options(int width, int rotation, string button)
        {
            return Tuple.Create<string, Action<Form>>("Barcode Options", dialog =>
            {
                // The width is set first, so the dialog's ValueChanged handler updates the height
                // box before it is read.
                All(dialog).OfType<NumericUpDown>().Single().Value = width;
                // The parent filter skips any text box that is nested inside another control.
                heightShown = All(dialog).OfType<TextBox>().Single(t => t.Parent == dialog).Text;
                All(dialog).OfType<ComboBox>().Single().SelectedIndex = rotation;
                Click(dialog, button);
            });
        }

        private static Tuple<string, Action<Form>> SaveAs(string path, int type)
        {
            return Tuple.Create<string, Action<Form>>("Save As", dialog =>
            {
                List<ComboBox> combos = All(dialog).OfType<ComboBox>().ToList();
                // The editable combo takes the file path and the drop-down list picks the file
                // type by index, for example 0 for PNG and 5 for WMF in the save test.
                combos.First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                combos.First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = type;
                // A null path stands for cancelling the save.
                Click(dialog, path == null ? "Cancel" : "Save");
            });
        }

        [Fact]
        public void StartsWithTheFirstRunState()
        {
            Assert.Equal("DataMatrix", Get<ComboBox>("comboBoxSymbology").Text);
            Assert.Equal(SmartCodeDeveloperControl.BarcodeSymbology.DataMatrix, Barcode.Symbology);
            Assert.Equal("1234567890", Get<TextBox>("textBoxData").Text);
            Assert.Equal(new Size(350, 350), Barcode.Size);
            Assert.True(Get<ComboBox>("comboBoxShape").Enabled && Get<ComboBox>("comboBoxPrefix").Enabled);
            foreach (string name in new[] { "comboBoxColumns", "comboBoxRowHeight", "comboBoxECC", "comboBoxTruncated", "comboBoxECL", "comboBoxMask" })
            {
                Assert.False(Get<ComboBox>(name).Enabled, name);
            }
            Assert.Equal("1234567890", Decode(Preview(), BarcodeFormat.DATA_MATRIX));
        }

        [Fact]
        public void PreviewEncodesTypedDataInEachSymbology()
        {
            Get<TextBox>("textBoxData").Text = "HELLO 2D 42";
            BarcodeFormat[] formats = { BarcodeFormat.DATA_MATRIX, BarcodeFormat.PDF_417, BarcodeFormat.QR_CODE };
            // Index 3 is not decoded; it is checked only through the enabled combos and, after the
            // loop, the MicroQR symbology.
            for (int i = 0; i < 4; i++)
            {
                Choose("comboBoxSymbology", i);
                if (i < 3)
                {
                    Assert.Equal("HELLO 2D 42", Decode(Preview(), formats[i]));
                }
                Assert.Equal(i == 0, Get<ComboBox>("comboBoxShape").Enabled);
                Assert.Equal(i == 1, Get<ComboBox>("comboBoxColumns").Enabled);
                Assert.Equal(i >= 2, Get<ComboBox>("comboBoxMask").Enabled);
            }
            Assert.Equal(SmartCodeDeveloperControl.BarcodeSymbology.MicroQR, Barcode.Symbology);
        }

        [Fact]
        public void RectangularDataMatrixIsWiderThanHigh()
        {
            Choose("comboBoxShape", 1);
            // Refresh lets the control resize itself for the new shape before its size is read.
            Barcode.Refresh();
            Assert.True(Barcode.Width > Barcode.Height);
            Assert.Equal("1234567890", Decode(Preview(), BarcodeFormat.DATA_MATRIX));
        }

        [Fact]
        public void DataMatrixMacroPrefixWrapsTheData()
        {
            Choose("comboBoxPrefix", 2);
            // Prefix index 2 wraps the data in extra characters, and the decoded text includes
            // them.
            Assert.Equal("[)>\u001E05\u001D1234567890\u001E\u0004", Decode(Preview(), BarcodeFormat.DATA_MATRIX));
        }

        [Fact]
        public void TallPDF417IsNarrowedToAbout350High()
        {
            Choose("comboBoxSymbology", 1);
            Choose("comboBoxColumns", 1);
            Choose("comboBoxRowHeight", 9);
            // Row height index 9 would make the symbol tall, so the form narrows it until the
            // height is at most about 350.
            Assert.InRange(Barcode.Height, 300, 352);
            Assert.True(Barcode.Width < 350);
            Assert.Equal("1234567890", Decode(Preview(), BarcodeFormat.PDF_417));
        }

        [Fact]
        public void TruncatedPDF417KeepsItsRowsHorizontal()
        {
            // One truncated column holds few modules a row, so this symbol is far taller than wide.
            string data = new string('7', 200);
            Get<TextBox>("textBoxData").Text = data;
            Choose("comboBoxSymbology", 1);
            Choose("comboBoxColumns", 1);
            Choose("comboBoxRowHeight", 0);
            // With truncation on and one column, 200 digits give a symbol that is taller than
            // wide, and it must still decode.
            Choose("comboBoxTruncated", 1);
            Assert.True(Barcode.Height > Barcode.Width);
            Assert.Equal(data, Decode(Preview(), BarcodeFormat.PDF_417));
        }

        [Theory]
        [InlineData(0, "", 0)]
        [InlineData(3, "12345", 3)]
        public void RefusedDataShowsTheMessageAndKeepsTheSize(int symbology, string data, int ecl)
        {
            Choose("comboBoxSymbology", symbology);
            Choose("comboBoxECL", ecl);
            Get<TextBox>("textBoxData").Text = data;
            Barcode.Refresh();
            Application.DoEvents();
            Assert.True(form.Visible);
            Assert.Equal(new Size(350, 350), Barcode.Size);
            // The encoder's message stands at the top left in place of the barcode.
            Bitmap preview = Preview();
            // At least one dark pixel (brightness below 0.5) among the first 40 pixels of row 8
            // shows the message text drawn at the top left.
            Assert.Contains(Enumerable.Range(0, 40), x => preview.GetPixel(x, 8).GetBrightness() < 0.5);
            Assert.Null(Decode(preview, BarcodeFormat.DATA_MATRIX));
        }

        [Fact]
        public void CreateBarcodeSavesRotatedPngAndWmfThenRestoresThePreview()
        {
            Choose("comboBoxShape", 1);
            Barcode.Refresh();
            // The size is captured after the shape change, so the restore check compares against
            // the rectangular preview.
            Size before = Barcode.Size;
            string png = Path.Combine(dir, "code.png");
            // Width 300 and rotation index 1 (90 degrees); the save type is index 0.
            Answer(Options(300, 1, "OK"), SaveAs(png, 0));
            Get<Button>("button1").PerformClick();
            using (Bitmap saved = new Bitmap(png))
            {
                // Sized to the 300 wide that the dialog showed, then turned: it stands 300 high.
                Assert.Equal(new Size(int.Parse(heightShown), 300), saved.Size);
                Assert.True(saved.Width < saved.Height);
                Assert.Equal(ImageFormat.Png, saved.RawFormat);
                Assert.Equal("1234567890", Decode(saved, BarcodeFormat.DATA_MATRIX));
            }
            // After saving, the on-screen control must be back to its earlier size and unrotated.
            Assert.Equal(before, Barcode.Size);
            Assert.Equal(SmartCodeDeveloperControl.BarcodeRotation.Rotation0, Barcode.Rotation);

            string wmf = Path.Combine(dir, "code.wmf");
            Answer(Options(200, 0, "OK"), SaveAs(wmf, 5));
            Get<ToolStripMenuItem>("saveBarcodeToolStripMenuItem").PerformClick();
            using (Metafile saved = new Metafile(wmf))
            {
                Assert.Equal(ImageFormat.Wmf, saved.RawFormat);
                // With rotation 0 the metafile keeps the dialog's width of 200 and the height it
                // showed.
                Assert.Equal(new Size(200, int.Parse(heightShown)), saved.Size);
            }
            Assert.Equal(before, Barcode.Size);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CancelWritesNothingAndLeavesThePreview(bool inOptions)
        {
            string png = Path.Combine(dir, "code.png");
            if (inOptions)
            {
                Answer(Options(200, 1, "Cancel"));
            }
            else
            {
                Answer(Options(200, 1, "OK"), SaveAs(null, 0));
            }
            Get<Button>("button1").PerformClick();
            // No file in the folder proves that neither cancel path wrote anything.
            Assert.Empty(Directory.GetFiles(dir));
            Assert.Equal(new Size(350, 350), Barcode.Size);
            Assert.Equal(SmartCodeDeveloperControl.BarcodeRotation.Rotation0, Barcode.Rotation);
        }

        [Fact]
        public void AboutOpensBesideTheWindowAndExitCloses()
        {
            Point shown = Point.Empty;
            Answer(Tuple.Create<string, Action<Form>>("About", dialog =>
            {
                // The location is recorded while the dialog is still open.
                shown = dialog.Location;
                Click(dialog, "OK");
            }));
            Get<ToolStripMenuItem>("aboutZenriRelToolStripMenuItem").PerformClick();
            // The dialog opens 50 pixels right of and below the main window's top-left corner.
            Assert.Equal(new Point(form.Left + 50, form.Top + 50), shown);

            Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            // Exit leaves the form no longer visible.
            Assert.False(form.Visible);
        }
    }
}
