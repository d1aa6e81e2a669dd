// Stand-in for the third-party SmartCodeDeveloper barcode control, which no package registry serves.
// It keeps the type and enum names that Form1 uses, with only the members and values Form1 names, and
// hands the encoding on to ZXing.Net (DataMatrix, PDF417, QR Code, Code 128) and QRCoder (Micro QR).
namespace TechnoRiver.SmartCodeDeveloper
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using QRCoder;
    using ZXing;
    using ZXing.Common;
    using ZXing.Datamatrix.Encoder;
    using ZXing.PDF417.Internal;

    /// <summary>
    /// Draws a barcode from BarcodeData as square dark modules, encoding DataMatrix, PDF417, QR
    /// Code and Code 128 with ZXing.Net and Micro QR with QRCoder. Setting the data or an encoding
    /// property through Change only marks the symbol stale and invalidates the control. Modules
    /// then re-encodes when needed, turns the matrix by Rotation, adds a two-module quiet zone and
    /// scales it, centred, into pixel rectangles that OnPaint, SaveImageAs and SaveMetafile all
    /// draw. Refresh re-encodes and, with AutoSizing Yes, resizes the control to the symbol's
    /// proportions, while a symbol the encoder refuses is replaced by its error text. Settings such
    /// as the inch and millimetre sizes, text display, bearer bars and Codabar characters are only
    /// stored, and nothing here reads them.
    /// </summary>
    public class SmartCodeDeveloperControl : Control
    {
        public enum BarcodeAutoSizing { Yes }
        public enum BarcodeBearersBar { None }
        public enum BarcodeBearersBarQuietZone { QuietZone10X }
        public enum BarcodeBearersBarThickness { Thickness3X }
        public enum BarcodeCodabarStartCharacter { A }
        public enum BarcodeCodabarStopCharacter { A }
        public enum BarcodeDisplayCheckBar { Yes }
        public enum BarcodeDisplayCheckDigitText { Yes }
        public enum BarcodeDisplayStartStopCharacter { Yes }
        public enum BarcodeDisplayText { Yes }
        public enum BarcodeExtendedStyle { No }
        public enum BarcodeExtension { None }
        public enum BarcodePaintSwitch { On }
        public enum BarcodeRotationType { Clockwise }
        public enum BarcodeTextAlignment { Center }
        public enum BarcodeTextPlacement { Bottom }
        public enum BarcodeUPCEInputMode { Normal }

        public enum BarcodeSymbology { Code128, DataMatrix, PDF417, QRCode, MicroQR }
        public enum BarcodeDataMatrixShape { Square, Rectangle }
        public enum BarcodeDataMatrixPrefix { None, GS1_FNC1, Prefix_05, Prefix_06, Reader }
        public enum BarcodeDataColumns
        {
            Auto, DataColumns1, DataColumns2, DataColumns3, DataColumns4, DataColumns5, DataColumns6,
            DataColumns7, DataColumns8, DataColumns9, DataColumns10, DataColumns11, DataColumns12,
            DataColumns13, DataColumns14, DataColumns15, DataColumns16, DataColumns17, DataColumns18,
            DataColumns19, DataColumns20, DataColumns21, DataColumns22, DataColumns23, DataColumns24,
            DataColumns25, DataColumns26, DataColumns27, DataColumns28, DataColumns29, DataColumns30
        }
        public enum BarcodeECCLevel { Auto, ECC0, ECC1, ECC2, ECC3, ECC4, ECC5, ECC6, ECC7, ECC8 }
        public enum BarcodeRowHeight
        {
            RowHeight1H, RowHeight2H, RowHeight3H, RowHeight4H, RowHeight5H,
            RowHeight6H, RowHeight7H, RowHeight8H, RowHeight9H, RowHeight10H
        }
        public enum BarcodeTruncated { Normal, Truncated }
        public enum BarcodeQRECL { Low7, Medium15, Quartile25, High30 }
        public enum BarcodeQRMask { Auto, Mask0, Mask1, Mask2, Mask3, Mask4, Mask5, Mask6, Mask7 }
        public enum BarcodeRotation { Rotation0, Rotation90, Rotation180, Rotation270 }

        // Light modules drawn around the symbol on every side, counted in its size.
        private const int QuietZone = 2;

        private static readonly ZXing.QrCode.Internal.ErrorCorrectionLevel[] QRLevels =
        {
            ZXing.QrCode.Internal.ErrorCorrectionLevel.L, ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
            ZXing.QrCode.Internal.ErrorCorrectionLevel.Q, ZXing.QrCode.Internal.ErrorCorrectionLevel.H
        };
        private static readonly QRCodeGenerator.ECCLevel[] MicroQRLevels =
        {
            QRCodeGenerator.ECCLevel.L, QRCodeGenerator.ECCLevel.M, QRCodeGenerator.ECCLevel.Q, QRCodeGenerator.ECCLevel.H
        };

        private string barcodeData = "";
        private BarcodeSymbology symbology;
        private BarcodeDataMatrixShape dataMatrixShape;
        private BarcodeDataMatrixPrefix dataMatrixPrefix;
        private BarcodeDataColumns pdf417DataColumns;
        private BarcodeECCLevel pdf417ECCLevel;
        private BarcodeRowHeight pdf417RowHeight;
        private BarcodeTruncated pdf417Truncated;
        private BarcodeQRECL qrECL;
        private BarcodeQRMask qrMask;
        private BarcodeRotation rotation;

        // The upright symbol in modules, each PDF417 row repeated to its row height; null when the
        // encoder refused the data, and then error holds its message.
        private BitMatrix symbol;
        private string error;
        private bool encoded;

        public SmartCodeDeveloperControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public BarcodeAutoSizing AutoSizing { get; set; }
        public decimal BarcodeHeightInch { get; set; }
        public decimal BarcodeHeightMilli { get; set; }
        public decimal BarcodeWidthInch { get; set; }
        public decimal BarcodeWidthMilli { get; set; }
        public double BarRatio { get; set; }
        public BarcodeBearersBar BearersBar { get; set; }
        public BarcodeBearersBarQuietZone BearersBarQuietZone { get; set; }
        public BarcodeBearersBarThickness BearersBarThickness { get; set; }
        public decimal BoundaryZoneXInch { get; set; }
        public decimal BoundaryZoneXMilli { get; set; }
        public decimal BoundaryZoneYInch { get; set; }
        public decimal BoundaryZoneYMilli { get; set; }
        public BarcodeCodabarStartCharacter CodabarStartCharacter { get; set; }
        public BarcodeCodabarStopCharacter CodabarStopCharacter { get; set; }
        public BarcodeDisplayCheckBar DisplayCheckBar { get; set; }
        public BarcodeDisplayCheckDigitText DisplayCheckDigitText { get; set; }
        public BarcodeDisplayStartStopCharacter DisplayStartStopCharacter { get; set; }
        public BarcodeDisplayText DisplayText { get; set; }
        public BarcodeExtendedStyle ExtendedStyle { get; set; }
        public BarcodeExtension Extension { get; set; }
        public decimal NarrowBarWidthInch { get; set; }
        public decimal NarrowBarWidthMilli { get; set; }
        public BarcodePaintSwitch PaintSwitch { get; set; }
        public BarcodeRotation PreviousRotation { get; set; }
        public BarcodeRotationType RotationType { get; set; }
        public BarcodeTextAlignment TextAlignment { get; set; }
        public decimal TextDistanceInch { get; set; }
        public decimal TextDistanceMilli { get; set; }
        public string TextFilter { get; set; }
        public BarcodeTextPlacement TextPlacement { get; set; }
        public BarcodeUPCEInputMode UPCEInputMode { get; set; }

        public string BarcodeData { get { return barcodeData; } set { Change(ref barcodeData, value); } }
        public BarcodeSymbology Symbology { get { return symbology; } set { Change(ref symbology, value); } }
        public BarcodeDataMatrixShape DataMatrixShape { get { return dataMatrixShape; } set { Change(ref dataMatrixShape, value); } }
        public BarcodeDataMatrixPrefix DataMatrixPrefix { get { return dataMatrixPrefix; } set { Change(ref dataMatrixPrefix, value); } }
        public BarcodeDataColumns PDF417DataColumns { get { return pdf417DataColumns; } set { Change(ref pdf417DataColumns, value); } }
        public BarcodeECCLevel PDF417ECCLevel { get { return pdf417ECCLevel; } set { Change(ref pdf417ECCLevel, value); } }
        public BarcodeRowHeight PDF417RowHeight { get { return pdf417RowHeight; } set { Change(ref pdf417RowHeight, value); } }
        public BarcodeTruncated PDF417Truncated { get { return pdf417Truncated; } set { Change(ref pdf417Truncated, value); } }
        public BarcodeQRECL QRECL { get { return qrECL; } set { Change(ref qrECL, value); } }
        public BarcodeQRMask QRMask { get { return qrMask; } set { Change(ref qrMask, value); } }

        /// <summary>
        /// Turns the symbol clockwise. A change between upright (0, 180) and sideways (90, 270)
        /// swaps Width and Height; PreviousRotation keeps the value before.
        /// </summary>
        public BarcodeRotation Rotation
        {
            get { return rotation; }
            set
            {
                if (Sideways(value) != Sideways(rotation))
                {
                    Size = new Size(Height, Width);
                }
                PreviousRotation = rotation;
                rotation = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Re-encodes and, with AutoSizing Yes, makes the size follow the symbol: the height follows
        /// the width, or the width follows the height when the symbol is turned sideways. A refused
        /// symbol keeps the size.
        /// </summary>
        public override void Refresh()
        {
            Encode();
            if (AutoSizing == BarcodeAutoSizing.Yes && symbol != null)
            {
                int across = symbol.Width + 2 * QuietZone;
                int down = symbol.Height + 2 * QuietZone;
                if (Sideways(rotation))
                {
                    Width = Height * down / across;
                }
                else
                {
                    Height = Width * down / across;
                }
            }
            base.Refresh();
        }

        public void SaveImageAs(string fileName, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g);
                }
                bitmap.Save(fileName, format);
            }
        }

        /// <summary>
        /// Writes a placeable Windows Metafile of the symbol as filled rectangles, Width by Height
        /// at 96 units an inch. libgdiplus cannot record metafiles, so the records are written here.
        /// </summary>
        public void SaveMetafile(string fileName)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter w = new BinaryWriter(body);
            Record(w, 0x020B, 0, 0);                                    // SETWINDOWORG y, x
            Record(w, 0x020C, (short)Height, (short)Width);             // SETWINDOWEXT y, x
            Record(w, 0x02FA, 5, 0, 0, 0, 0);                           // CREATEPENINDIRECT PS_NULL: object 0
            Record(w, 0x012D, 0);                                       // SELECTOBJECT 0
            CreateBrush(w, BackColor, 1);
            Record(w, 0x041B, (short)(Height + 1), (short)(Width + 1), 0, 0);
            CreateBrush(w, ForeColor, 2);
            foreach (Rectangle r in Modules())
            {
                // RECTANGLE bottom, right, top, left; a null pen leaves out the right and bottom edge.
                Record(w, 0x041B, (short)(r.Bottom + 1), (short)(r.Right + 1), (short)r.Top, (short)r.Left);
            }
            Record(w, 0x0000);                                          // EOF

            using (BinaryWriter file = new BinaryWriter(File.Create(fileName)))
            {
                ushort[] placeable = { 0xCDD7, 0x9AC6, 0, 0, 0, (ushort)Width, (ushort)Height, 96, 0, 0 };
                ushort checksum = 0;
                foreach (ushort word in placeable)
                {
                    file.Write(word);
                    checksum ^= word;
                }
                file.Write(checksum);
                // METAHEADER: memory metafile, 9-word header, version 3.0, size in words, 3 objects,
                // largest record (CREATEPENINDIRECT) 8 words, no parameters.
                file.Write((ushort)1);
                file.Write((ushort)9);
                file.Write((ushort)0x0300);
                file.Write((uint)(9 + body.Length / 2));
                file.Write((ushort)3);
                file.Write((uint)8);
                file.Write((ushort)0);
                file.Write(body.ToArray());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Change<T>(ref T field, T value)
        {
            field = value;
            encoded = false;
            Invalidate();
        }

        private static bool Sideways(BarcodeRotation r)
        {
            return r == BarcodeRotation.Rotation90 || r == BarcodeRotation.Rotation270;
        }

        private static void Record(BinaryWriter w, ushort function, params short[] args)
        {
            w.Write((uint)(3 + args.Length));
            w.Write(function);
            foreach (short a in args)
            {
                w.Write(a);
            }
        }

        // CREATEBRUSHINDIRECT BS_SOLID with a COLORREF, then SELECTOBJECT of the new object.
        private static void CreateBrush(BinaryWriter w, Color c, short index)
        {
            Record(w, 0x02FC, 0, (short)(c.R | c.G << 8), c.B, 0);
            Record(w, 0x012D, index);
        }

        private void Encode()
        {
            encoded = true;
            error = null;
            try
            {
                symbol = symbology == BarcodeSymbology.MicroQR ? EncodeMicroQR() : EncodeZXing();
            }
            catch (Exception e)
            {
                symbol = null;
                error = e.Message;
            }
        }

        private BitMatrix EncodeZXing()
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            string text = barcodeData;
            BarcodeFormat format = BarcodeFormat.CODE_128;
            if (symbology == BarcodeSymbology.DataMatrix)
            {
                format = BarcodeFormat.DATA_MATRIX;
                hints[EncodeHintType.DATA_MATRIX_SHAPE] = dataMatrixShape == BarcodeDataMatrixShape.Square
                    ? SymbolShapeHint.FORCE_SQUARE : SymbolShapeHint.FORCE_RECTANGLE;
                if (dataMatrixPrefix == BarcodeDataMatrixPrefix.GS1_FNC1)
                {
                    hints[EncodeHintType.GS1_FORMAT] = true;
                }
                else if (dataMatrixPrefix == BarcodeDataMatrixPrefix.Prefix_05 || dataMatrixPrefix == BarcodeDataMatrixPrefix.Prefix_06)
                {
                    // The encoder turns this header and trailer into the macro 05 or 06 codeword.
                    string macro = dataMatrixPrefix == BarcodeDataMatrixPrefix.Prefix_05 ? "05" : "06";
                    text = "[)>\u001E" + macro + "\u001D" + text + "\u001E\u0004";
                }
                // Reader (reader programming) is offered by neither encoding package, so it encodes
                // as None.
            }
            else if (symbology == BarcodeSymbology.PDF417)
            {
                format = BarcodeFormat.PDF_417;
                // One matrix row per codeword row; the rows are repeated to the row height below.
                hints[EncodeHintType.PDF417_ASPECT_RATIO] = PDF417AspectRatio.A1;
                hints[EncodeHintType.PDF417_COMPACT] = pdf417Truncated == BarcodeTruncated.Truncated;
                if (pdf417DataColumns != BarcodeDataColumns.Auto)
                {
                    int columns = (int)pdf417DataColumns;
                    hints[EncodeHintType.PDF417_DIMENSIONS] = new Dimensions(columns, columns, 3, 90);
                }
                if (pdf417ECCLevel != BarcodeECCLevel.Auto)
                {
                    hints[EncodeHintType.ERROR_CORRECTION] = (PDF417ErrorCorrectionLevel)(pdf417ECCLevel - 1);
                }
            }
            else if (symbology == BarcodeSymbology.QRCode)
            {
                format = BarcodeFormat.QR_CODE;
                hints[EncodeHintType.ERROR_CORRECTION] = QRLevels[(int)qrECL];
                if (qrMask != BarcodeQRMask.Auto)
                {
                    hints[EncodeHintType.QR_MASK_PATTERN] = qrMask - BarcodeQRMask.Mask0;
                }
            }

            MultiFormatWriter writer = new MultiFormatWriter();
            BitMatrix m = writer.encode(text, format, 0, 0, hints);
            if (format != BarcodeFormat.PDF_417)
            {
                return m;
            }
            // Every PDF417 row starts with eight dark modules and a light one. ZXing turns a symbol
            // that is taller than wide on its side; asked for a tall one it keeps the rows upright.
            if (m[8, 0])
            {
                m = writer.encode(text, format, 0, 1, hints);
            }
            int rowHeight = (int)pdf417RowHeight + 1;
            BitMatrix rows = new BitMatrix(m.Width, m.Height * rowHeight);
            for (int y = 0; y < rows.Height; y++)
            {
                for (int x = 0; x < m.Width; x++)
                {
                    if (m[x, y / rowHeight])
                    {
                        rows[x, y] = true;
                    }
                }
            }
            return rows;
        }

        private BitMatrix EncodeMicroQR()
        {
            // QRCoder picks the mask itself, so QRMask has no effect on Micro QR.
            QRCodeData data = QRCodeGenerator.GenerateMicroQrCode(barcodeData, MicroQRLevels[(int)qrECL], 0);
            // ModuleMatrix includes QRCoder's quiet zone around the symbol of M1 to M4, whose
            // Version is -1 to -4 and whose side is 9 + 2 * M modules.
            int side = 9 - 2 * data.Version;
            int zone = (data.ModuleMatrix.Count - side) / 2;
            BitMatrix m = new BitMatrix(side);
            for (int y = 0; y < side; y++)
            {
                for (int x = 0; x < side; x++)
                {
                    if (data.ModuleMatrix[y + zone][x + zone])
                    {
                        m[x, y] = true;
                    }
                }
            }
            return m;
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            List<Rectangle> modules = Modules();
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                if (symbol == null)
                {
                    g.DrawString(error, Font, brush, ClientRectangle);
                }
                else
                {
                    g.FillRectangles(brush, modules.ToArray());
                }
            }
        }

        /// <summary>
        /// The dark modules as pixel rectangles: the symbol and its quiet zone turned by Rotation and
        /// scaled, with square modules, to fit Width by Height, centred.
        /// </summary>
        private List<Rectangle> Modules()
        {
            if (!encoded)
            {
                Encode();
            }
            List<Rectangle> modules = new List<Rectangle>();
            if (symbol == null)
            {
                return modules;
            }
            int w = symbol.Width;
            int h = symbol.Height;
            int across = (Sideways(rotation) ? h : w) + 2 * QuietZone;
            int down = (Sideways(rotation) ? w : h) + 2 * QuietZone;
            float scale = Math.Min((float)Width / across, (float)Height / down);
            float left = (Width - across * scale) / 2;
            float top = (Height - down * scale) / 2;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    if (!symbol[x, y])
                    {
                        continue;
                    }
                    int c = x;
                    int r = y;
                    if (rotation == BarcodeRotation.Rotation90)
                    {
                        c = h - 1 - y;
                        r = x;
                    }
                    else if (rotation == BarcodeRotation.Rotation180)
                    {
                        c = w - 1 - x;
                        r = h - 1 - y;
                    }
                    else if (rotation == BarcodeRotation.Rotation270)
                    {
                        c = y;
                        r = w - 1 - x;
                    }
                    c += QuietZone;
                    r += QuietZone;
                    int x0 = (int)(left + c * scale);
                    int y0 = (int)(top + r * scale);
                    modules.Add(new Rectangle(x0, y0, (int)(left + (c + 1) * scale) - x0, (int)(top + (r + 1) * scale) - y0));
                }
            }
            return modules;
        }
    }
}
