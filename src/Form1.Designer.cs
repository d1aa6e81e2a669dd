namespace BarcodeGen2D
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.smartCodeDeveloperControl1 = new TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSymbology = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.labelShape = new System.Windows.Forms.Label();
            this.comboBoxShape = new System.Windows.Forms.ComboBox();
            this.comboBoxPrefix = new System.Windows.Forms.ComboBox();
            this.labelPrefix = new System.Windows.Forms.Label();
            this.comboBoxColumns = new System.Windows.Forms.ComboBox();
            this.labelColumns = new System.Windows.Forms.Label();
            this.comboBoxRowHeight = new System.Windows.Forms.ComboBox();
            this.labelRowHeight = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBarcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zenriRel2DBarcodeGeneratorSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.purchase2DBarcodeGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutZenriRelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxTruncated = new System.Windows.Forms.ComboBox();
            this.labelTruncated = new System.Windows.Forms.Label();
            this.comboBoxECC = new System.Windows.Forms.ComboBox();
            this.labelECC = new System.Windows.Forms.Label();
            this.comboBoxECL = new System.Windows.Forms.ComboBox();
            this.labelECL = new System.Windows.Forms.Label();
            this.comboBoxMask = new System.Windows.Forms.ComboBox();
            this.labelMask = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartCodeDeveloperControl1
            // 
            this.smartCodeDeveloperControl1.AutoSizing = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeAutoSizing.Yes;
            this.smartCodeDeveloperControl1.BackColor = System.Drawing.Color.White;
            this.smartCodeDeveloperControl1.BarcodeHeightInch = new decimal(new int[] {
            3396,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.BarcodeHeightMilli = new decimal(new int[] {
            86254,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.BarcodeWidthInch = new decimal(new int[] {
            4365,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.BarcodeWidthMilli = new decimal(new int[] {
            110860,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.BarRatio = 3D;
            this.smartCodeDeveloperControl1.BearersBar = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeBearersBar.None;
            this.smartCodeDeveloperControl1.BearersBarQuietZone = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeBearersBarQuietZone.QuietZone10X;
            this.smartCodeDeveloperControl1.BearersBarThickness = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeBearersBarThickness.Thickness3X;
            this.smartCodeDeveloperControl1.BoundaryZoneXInch = new decimal(new int[] {
            104,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.BoundaryZoneXMilli = new decimal(new int[] {
            2646,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.BoundaryZoneYInch = new decimal(new int[] {
            69,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.BoundaryZoneYMilli = new decimal(new int[] {
            1764,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.CodabarStartCharacter = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeCodabarStartCharacter.A;
            this.smartCodeDeveloperControl1.CodabarStopCharacter = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeCodabarStopCharacter.A;
            this.smartCodeDeveloperControl1.DataMatrixPrefix = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixPrefix.None;
            this.smartCodeDeveloperControl1.DataMatrixShape = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataMatrixShape.Square;
            this.smartCodeDeveloperControl1.DisplayCheckBar = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDisplayCheckBar.Yes;
            this.smartCodeDeveloperControl1.DisplayCheckDigitText = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDisplayCheckDigitText.Yes;
            this.smartCodeDeveloperControl1.DisplayStartStopCharacter = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDisplayStartStopCharacter.Yes;
            this.smartCodeDeveloperControl1.DisplayText = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDisplayText.Yes;
            this.smartCodeDeveloperControl1.ExtendedStyle = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeExtendedStyle.No;
            this.smartCodeDeveloperControl1.Extension = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeExtension.None;
            this.smartCodeDeveloperControl1.ForeColor = System.Drawing.Color.Black;
            this.smartCodeDeveloperControl1.Location = new System.Drawing.Point(15, 4);
            this.smartCodeDeveloperControl1.Name = "smartCodeDeveloperControl1";
            this.smartCodeDeveloperControl1.NarrowBarWidthInch = new decimal(new int[] {
            14,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.NarrowBarWidthMilli = new decimal(new int[] {
            353,
            0,
            0,
            196608});
            this.smartCodeDeveloperControl1.PaintSwitch = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodePaintSwitch.On;
            this.smartCodeDeveloperControl1.PDF417DataColumns = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeDataColumns.Auto;
            this.smartCodeDeveloperControl1.PDF417ECCLevel = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeECCLevel.Auto;
            this.smartCodeDeveloperControl1.PDF417RowHeight = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRowHeight.RowHeight1H;
            this.smartCodeDeveloperControl1.PDF417Truncated = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeTruncated.Truncated;
            this.smartCodeDeveloperControl1.PreviousRotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation0;
            this.smartCodeDeveloperControl1.QRECL = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRECL.Low7;
            this.smartCodeDeveloperControl1.QRMask = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeQRMask.Mask0;
            this.smartCodeDeveloperControl1.Rotation = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotation.Rotation0;
            this.smartCodeDeveloperControl1.RotationType = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeRotationType.Clockwise;
            this.smartCodeDeveloperControl1.Size = new System.Drawing.Size(419, 326);
            this.smartCodeDeveloperControl1.Symbology = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeSymbology.Code128;
            this.smartCodeDeveloperControl1.TabIndex = 0;
            this.smartCodeDeveloperControl1.TextAlignment = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeTextAlignment.Center;
            this.smartCodeDeveloperControl1.TextDistanceInch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.smartCodeDeveloperControl1.TextDistanceMilli = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.smartCodeDeveloperControl1.TextFilter = null;
            this.smartCodeDeveloperControl1.TextPlacement = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeTextPlacement.Bottom;
            this.smartCodeDeveloperControl1.UPCEInputMode = TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl.BarcodeUPCEInputMode.Normal;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 422);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Symbology";
            // 
            // comboBoxSymbology
            // 
            this.comboBoxSymbology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSymbology.FormattingEnabled = true;
            this.comboBoxSymbology.Items.AddRange(new object[] {
            "DataMatrix",
            "PDF417",
            "QR Code",
            "Micro QR"});
            this.comboBoxSymbology.Location = new System.Drawing.Point(106, 421);
            this.comboBoxSymbology.Name = "comboBoxSymbology";
            this.comboBoxSymbology.Size = new System.Drawing.Size(349, 21);
            this.comboBoxSymbology.TabIndex = 2;
            this.comboBoxSymbology.SelectedIndexChanged += new System.EventHandler(this.comboBoxSymbology_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(24, 617);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Create Barcode";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(57, 385);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Data";
            // 
            // textBoxData
            // 
            this.textBoxData.Location = new System.Drawing.Point(106, 384);
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(349, 20);
            this.textBoxData.TabIndex = 5;
            this.textBoxData.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            // 
            // labelShape
            // 
            this.labelShape.AutoSize = true;
            this.labelShape.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShape.Location = new System.Drawing.Point(47, 462);
            this.labelShape.Name = "labelShape";
            this.labelShape.Size = new System.Drawing.Size(44, 16);
            this.labelShape.TabIndex = 6;
            this.labelShape.Text = "Shape";
            // 
            // comboBoxShape
            // 
            this.comboBoxShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShape.FormattingEnabled = true;
            this.comboBoxShape.Items.AddRange(new object[] {
            "Square",
            "Rectangle"});
            this.comboBoxShape.Location = new System.Drawing.Point(106, 461);
            this.comboBoxShape.Name = "comboBoxShape";
            this.comboBoxShape.Size = new System.Drawing.Size(115, 21);
            this.comboBoxShape.TabIndex = 7;
            this.comboBoxShape.SelectedIndexChanged += new System.EventHandler(this.comboBoxShape_SelectedIndexChanged);
            // 
            // comboBoxPrefix
            // 
            this.comboBoxPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrefix.FormattingEnabled = true;
            this.comboBoxPrefix.Items.AddRange(new object[] {
            "None",
            "GS1 FNC1",
            "05",
            "06",
            "Reader"});
            this.comboBoxPrefix.Location = new System.Drawing.Point(307, 461);
            this.comboBoxPrefix.Name = "comboBoxPrefix";
            this.comboBoxPrefix.Size = new System.Drawing.Size(148, 21);
            this.comboBoxPrefix.TabIndex = 9;
            this.comboBoxPrefix.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrefix_SelectedIndexChanged);
            // 
            // labelPrefix
            // 
            this.labelPrefix.AutoSize = true;
            this.labelPrefix.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrefix.Location = new System.Drawing.Point(261, 462);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.Size = new System.Drawing.Size(40, 16);
            this.labelPrefix.TabIndex = 8;
            this.labelPrefix.Text = "Prefix";
            // 
            // comboBoxColumns
            // 
            this.comboBoxColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColumns.FormattingEnabled = true;
            this.comboBoxColumns.Items.AddRange(new object[] {
            "None",
            "GS1 FNC1",
            "05",
            "06",
            "Reader"});
            this.comboBoxColumns.Location = new System.Drawing.Point(307, 501);
            this.comboBoxColumns.Name = "comboBoxColumns";
            this.comboBoxColumns.Size = new System.Drawing.Size(148, 21);
            this.comboBoxColumns.TabIndex = 13;
            this.comboBoxColumns.SelectedIndexChanged += new System.EventHandler(this.comboBoxColumns_SelectedIndexChanged);
            // 
            // labelColumns
            // 
            this.labelColumns.AutoSize = true;
            this.labelColumns.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColumns.Location = new System.Drawing.Point(244, 501);
            this.labelColumns.Name = "labelColumns";
            this.labelColumns.Size = new System.Drawing.Size(57, 16);
            this.labelColumns.TabIndex = 12;
            this.labelColumns.Text = "Columns";
            // 
            // comboBoxRowHeight
            // 
            this.comboBoxRowHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRowHeight.FormattingEnabled = true;
            this.comboBoxRowHeight.Items.AddRange(new object[] {
            "Square",
            "Rectangle"});
            this.comboBoxRowHeight.Location = new System.Drawing.Point(106, 501);
            this.comboBoxRowHeight.Name = "comboBoxRowHeight";
            this.comboBoxRowHeight.Size = new System.Drawing.Size(115, 21);
            this.comboBoxRowHeight.TabIndex = 11;
            this.comboBoxRowHeight.SelectedIndexChanged += new System.EventHandler(this.comboBoxRowHeight_SelectedIndexChanged);
            // 
            // labelRowHeight
            // 
            this.labelRowHeight.AutoSize = true;
            this.labelRowHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRowHeight.Location = new System.Drawing.Point(25, 504);
            this.labelRowHeight.Name = "labelRowHeight";
            this.labelRowHeight.Size = new System.Drawing.Size(73, 16);
            this.labelRowHeight.TabIndex = 10;
            this.labelRowHeight.Text = "Row Height";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(521, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveBarcodeToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveBarcodeToolStripMenuItem
            // 
            this.saveBarcodeToolStripMenuItem.Name = "saveBarcodeToolStripMenuItem";
            this.saveBarcodeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.saveBarcodeToolStripMenuItem.Text = "Create Barcode";
            this.saveBarcodeToolStripMenuItem.Click += new System.EventHandler(this.saveBarcodeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.zenriRel2DBarcodeGeneratorSiteToolStripMenuItem,
            this.toolStripSeparator3,
            this.purchase2DBarcodeGeneratorToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutZenriRelToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(295, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // zenriRel2DBarcodeGeneratorSiteToolStripMenuItem
            // 
            this.zenriRel2DBarcodeGeneratorSiteToolStripMenuItem.Name = "zenriRel2DBarcodeGeneratorSiteToolStripMenuItem";
            this.zenriRel2DBarcodeGeneratorSiteToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.zenriRel2DBarcodeGeneratorSiteToolStripMenuItem.Text = "ZenriRel 2D Barcode Generator Website";
            this.zenriRel2DBarcodeGeneratorSiteToolStripMenuItem.Click += new System.EventHandler(this.zenriRel2DBarcodeGeneratorSiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(292, 6);
            // 
            // purchase2DBarcodeGeneratorToolStripMenuItem
            // 
            this.purchase2DBarcodeGeneratorToolStripMenuItem.Name = "purchase2DBarcodeGeneratorToolStripMenuItem";
            this.purchase2DBarcodeGeneratorToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.purchase2DBarcodeGeneratorToolStripMenuItem.Text = "Purchase 2D Barcode Generator";
            this.purchase2DBarcodeGeneratorToolStripMenuItem.Click += new System.EventHandler(this.purchase2DBarcodeGeneratorToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(292, 6);
            // 
            // aboutZenriRelToolStripMenuItem
            // 
            this.aboutZenriRelToolStripMenuItem.Name = "aboutZenriRelToolStripMenuItem";
            this.aboutZenriRelToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.aboutZenriRelToolStripMenuItem.Text = "About ZenriRel";
            this.aboutZenriRelToolStripMenuItem.Click += new System.EventHandler(this.aboutZenriRelToolStripMenuItem_Click);
            // 
            // comboBoxTruncated
            // 
            this.comboBoxTruncated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTruncated.FormattingEnabled = true;
            this.comboBoxTruncated.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboBoxTruncated.Location = new System.Drawing.Point(106, 540);
            this.comboBoxTruncated.Name = "comboBoxTruncated";
            this.comboBoxTruncated.Size = new System.Drawing.Size(115, 21);
            this.comboBoxTruncated.TabIndex = 16;
            this.comboBoxTruncated.SelectedIndexChanged += new System.EventHandler(this.comboBoxTruncated_SelectedIndexChanged);
            // 
            // labelTruncated
            // 
            this.labelTruncated.AutoSize = true;
            this.labelTruncated.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTruncated.Location = new System.Drawing.Point(29, 540);
            this.labelTruncated.Name = "labelTruncated";
            this.labelTruncated.Size = new System.Drawing.Size(66, 16);
            this.labelTruncated.TabIndex = 15;
            this.labelTruncated.Text = "Truncated";
            // 
            // comboBoxECC
            // 
            this.comboBoxECC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxECC.FormattingEnabled = true;
            this.comboBoxECC.Items.AddRange(new object[] {
            "Auto",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxECC.Location = new System.Drawing.Point(307, 540);
            this.comboBoxECC.Name = "comboBoxECC";
            this.comboBoxECC.Size = new System.Drawing.Size(148, 21);
            this.comboBoxECC.TabIndex = 18;
            this.comboBoxECC.SelectedIndexChanged += new System.EventHandler(this.comboBoxECC_SelectedIndexChanged);
            // 
            // labelECC
            // 
            this.labelECC.AutoSize = true;
            this.labelECC.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelECC.Location = new System.Drawing.Point(237, 541);
            this.labelECC.Name = "labelECC";
            this.labelECC.Size = new System.Drawing.Size(64, 16);
            this.labelECC.TabIndex = 17;
            this.labelECC.Text = "ECC Level";
            // 
            // comboBoxECL
            // 
            this.comboBoxECL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxECL.FormattingEnabled = true;
            this.comboBoxECL.Items.AddRange(new object[] {
            "L Recovery  -  7%",
            "M Recovery - 15%",
            "Q Recovery - 25%",
            "H Recovery - 30%"});
            this.comboBoxECL.Location = new System.Drawing.Point(307, 578);
            this.comboBoxECL.Name = "comboBoxECL";
            this.comboBoxECL.Size = new System.Drawing.Size(148, 21);
            this.comboBoxECL.TabIndex = 22;
            this.comboBoxECL.SelectedIndexChanged += new System.EventHandler(this.comboBoxECL_SelectedIndexChanged);
            // 
            // labelECL
            // 
            this.labelECL.AutoSize = true;
            this.labelECL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelECL.Location = new System.Drawing.Point(272, 578);
            this.labelECL.Name = "labelECL";
            this.labelECL.Size = new System.Drawing.Size(29, 16);
            this.labelECL.TabIndex = 21;
            this.labelECL.Text = "ECL";
            // 
            // comboBoxMask
            // 
            this.comboBoxMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMask.FormattingEnabled = true;
            this.comboBoxMask.Items.AddRange(new object[] {
            "Auto",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.comboBoxMask.Location = new System.Drawing.Point(106, 578);
            this.comboBoxMask.Name = "comboBoxMask";
            this.comboBoxMask.Size = new System.Drawing.Size(115, 21);
            this.comboBoxMask.TabIndex = 20;
            this.comboBoxMask.SelectedIndexChanged += new System.EventHandler(this.comboBoxMask_SelectedIndexChanged);
            // 
            // labelMask
            // 
            this.labelMask.AutoSize = true;
            this.labelMask.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMask.Location = new System.Drawing.Point(58, 579);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new System.Drawing.Size(37, 16);
            this.labelMask.TabIndex = 19;
            this.labelMask.Text = "Mask";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.smartCodeDeveloperControl1);
            this.panel1.Location = new System.Drawing.Point(21, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(463, 344);
            this.panel1.TabIndex = 24;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 654);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboBoxECL);
            this.Controls.Add(this.labelECL);
            this.Controls.Add(this.comboBoxMask);
            this.Controls.Add(this.labelMask);
            this.Controls.Add(this.comboBoxECC);
            this.Controls.Add(this.labelECC);
            this.Controls.Add(this.comboBoxTruncated);
            this.Controls.Add(this.labelTruncated);
            this.Controls.Add(this.comboBoxColumns);
            this.Controls.Add(this.labelColumns);
            this.Controls.Add(this.comboBoxRowHeight);
            this.Controls.Add(this.labelRowHeight);
            this.Controls.Add(this.comboBoxPrefix);
            this.Controls.Add(this.labelPrefix);
            this.Controls.Add(this.comboBoxShape);
            this.Controls.Add(this.labelShape);
            this.Controls.Add(this.textBoxData);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBoxSymbology);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "ZenriRel 2D Barcode Generator";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TechnoRiver.SmartCodeDeveloper.SmartCodeDeveloperControl smartCodeDeveloperControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxSymbology;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.Label labelShape;
        private System.Windows.Forms.ComboBox comboBoxShape;
        private System.Windows.Forms.ComboBox comboBoxPrefix;
        private System.Windows.Forms.Label labelPrefix;
        private System.Windows.Forms.ComboBox comboBoxColumns;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.ComboBox comboBoxRowHeight;
        private System.Windows.Forms.Label labelRowHeight;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ComboBox comboBoxTruncated;
        private System.Windows.Forms.Label labelTruncated;
        private System.Windows.Forms.ComboBox comboBoxECC;
        private System.Windows.Forms.Label labelECC;
        private System.Windows.Forms.ComboBox comboBoxECL;
        private System.Windows.Forms.Label labelECL;
        private System.Windows.Forms.ComboBox comboBoxMask;
        private System.Windows.Forms.Label labelMask;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveBarcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zenriRel2DBarcodeGeneratorSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutZenriRelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem purchase2DBarcodeGeneratorToolStripMenuItem;
    }
}
