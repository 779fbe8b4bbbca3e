using System.Drawing;
using System.Windows.Forms;

namespace Simple3DScan.UI
{
    partial class ConfigurationControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.MetroColorTable metroColorTable1 = new Syncfusion.Windows.Forms.MetroColorTable();
            this.tabControlConfiguration = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageArduino = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.buttonLoadArduinoDefaults = new System.Windows.Forms.Button();
            this.comboBoxBaudRate = new Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete();
            this.labelBaudInfo = new System.Windows.Forms.Label();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.tabPageCamera = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.buttonLoadCameraDefaults = new System.Windows.Forms.Button();
            this.textBoxCameraHeightPX = new System.Windows.Forms.TextBox();
            this.textBoxCameraWidthPX = new System.Windows.Forms.TextBox();
            this.textBoxCameraWidthCM = new System.Windows.Forms.TextBox();
            this.textBoxCameraZ = new System.Windows.Forms.TextBox();
            this.textBoxCameraY = new System.Windows.Forms.TextBox();
            this.textBoxCameraX = new System.Windows.Forms.TextBox();
            this.textBoxMoniker = new System.Windows.Forms.TextBox();
            this.comboBoxCamera = new Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete();
            this.labelX = new System.Windows.Forms.Label();
            this.labelWorldCoordinatesCamera = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelZ = new System.Windows.Forms.Label();
            this.labelWorldWidth = new System.Windows.Forms.Label();
            this.labelWidth = new System.Windows.Forms.Label();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelMoniker = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.tabPageTurntable = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.buttonLoadTurntableDefauts = new System.Windows.Forms.Button();
            this.numericMicroSteps = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericSteps = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.checkBoxMicroStepsEnabled = new System.Windows.Forms.CheckBox();
            this.numericSafetyDistance = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.textBoxRadius = new System.Windows.Forms.TextBox();
            this.textBoxTableZ = new System.Windows.Forms.TextBox();
            this.textBoxTableY = new System.Windows.Forms.TextBox();
            this.textBoxTableX = new System.Windows.Forms.TextBox();
            this.labelSafety = new System.Windows.Forms.Label();
            this.labelRadius = new System.Windows.Forms.Label();
            this.labelMicroSteps = new System.Windows.Forms.Label();
            this.labelSteps = new System.Windows.Forms.Label();
            this.labelMicroStepsEnabled = new System.Windows.Forms.Label();
            this.labelMotor = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageLaser = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.buttonLoadLaserDefaults = new System.Windows.Forms.Button();
            this.checkBoxMotorEnabled = new System.Windows.Forms.CheckBox();
            this.numericSwipeMax = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericSwipeMin = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericOffset = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericLowerRange = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericUpperRange = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.textBoxLaserY = new System.Windows.Forms.TextBox();
            this.textBoxLaserZ = new System.Windows.Forms.TextBox();
            this.textBoxLaserX = new System.Windows.Forms.TextBox();
            this.labelSwipeMax = new System.Windows.Forms.Label();
            this.labelUpperRange = new System.Windows.Forms.Label();
            this.labelSwipeMin = new System.Windows.Forms.Label();
            this.labelEnabled = new System.Windows.Forms.Label();
            this.labelOffset = new System.Windows.Forms.Label();
            this.labelLowerRange = new System.Windows.Forms.Label();
            this.labelLaserMotor = new System.Windows.Forms.Label();
            this.labelLaserX = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelLaserY = new System.Windows.Forms.Label();
            this.labelLaserZ = new System.Windows.Forms.Label();
            this.tabPageFilter = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.labelPreview = new System.Windows.Forms.Label();
            this.imagingControl = new Simple3DScan.UI.CameraControl();
            this.buttonLoadFilterDefaults = new System.Windows.Forms.Button();
            this.comboBoxGrayFilter = new Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete();
            this.numericThreshold = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericBlueMax = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericBlueMin = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericGreenMax = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericGreenMin = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericRedMax = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericRedMin = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericHueMax = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.numericHueMin = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.textBoxLuminanceMax = new System.Windows.Forms.TextBox();
            this.textBoxLuminanceMin = new System.Windows.Forms.TextBox();
            this.textBoxSaturationMax = new System.Windows.Forms.TextBox();
            this.textBoxSaturationMin = new System.Windows.Forms.TextBox();
            this.checkBoxUseDiletationFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxUseErosionFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxUseThresholdFilter = new System.Windows.Forms.CheckBox();
            this.labelGrayFilter = new System.Windows.Forms.Label();
            this.labelBlueMax = new System.Windows.Forms.Label();
            this.labelBlueMin = new System.Windows.Forms.Label();
            this.labelGreenMax = new System.Windows.Forms.Label();
            this.labelGreenMin = new System.Windows.Forms.Label();
            this.labelRedMax = new System.Windows.Forms.Label();
            this.checkBoxUseColorFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxUseHSLFilter = new System.Windows.Forms.CheckBox();
            this.labelLuminanceMax = new System.Windows.Forms.Label();
            this.labelSaturationMax = new System.Windows.Forms.Label();
            this.labelSaturationMin = new System.Windows.Forms.Label();
            this.labelLuminanceMin = new System.Windows.Forms.Label();
            this.labelFilterRedMin = new System.Windows.Forms.Label();
            this.labelHueMax = new System.Windows.Forms.Label();
            this.labelHueMin = new System.Windows.Forms.Label();
            this.tabPageLimits = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.buttonLoadLimitDefaults = new System.Windows.Forms.Button();
            this.colorUIControl = new Syncfusion.Windows.Forms.ColorUIControl();
            this.numericPercentFromTop = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.labelColorLine = new System.Windows.Forms.Label();
            this.labelPercentFromTop = new System.Windows.Forms.Label();
            this.tabPageResolutions = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.precisionControlBeasty = new Simple3DScan.UI.PrecisionControl();
            this.precisionControlBelowAverage = new Simple3DScan.UI.PrecisionControl();
            this.precisionControlAverage = new Simple3DScan.UI.PrecisionControl();
            this.precisionControlGood = new Simple3DScan.UI.PrecisionControl();
            this.precisionControlExcellent = new Simple3DScan.UI.PrecisionControl();
            this.panelSetToDefauts = new System.Windows.Forms.Panel();
            this.buttonLoadPrecisionDefaults = new System.Windows.Forms.Button();
            this.tabPagePlaces = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.buttonLoadPathDefaults = new System.Windows.Forms.Button();
            this.checkBoxSaveImages = new System.Windows.Forms.CheckBox();
            this.textBoxLastFilePath = new System.Windows.Forms.TextBox();
            this.textBoxLogPath = new System.Windows.Forms.TextBox();
            this.textBoxImagePath = new System.Windows.Forms.TextBox();
            this.comboBoxFileFormat = new Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete();
            this.labelFileFormat = new System.Windows.Forms.Label();
            this.labelLastFilePath = new System.Windows.Forms.Label();
            this.labelSaveImages = new System.Windows.Forms.Label();
            this.labelLogPath = new System.Windows.Forms.Label();
            this.labelImagePath = new System.Windows.Forms.Label();
            this.tabPageLanguage = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.comboBoxLanguage = new Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete();
            this.label9 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.comboBoxPort = new Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlConfiguration)).BeginInit();
            this.tabControlConfiguration.SuspendLayout();
            this.tabPageArduino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBaudRate.AutoCompleteControl)).BeginInit();
            this.tabPageCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCamera.AutoCompleteControl)).BeginInit();
            this.tabPageTurntable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMicroSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSafetyDistance)).BeginInit();
            this.tabPageLaser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSwipeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSwipeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowerRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpperRange)).BeginInit();
            this.tabPageFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGrayFilter.AutoCompleteControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlueMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlueMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGreenMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGreenMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMin)).BeginInit();
            this.tabPageLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPercentFromTop)).BeginInit();
            this.tabPageResolutions.SuspendLayout();
            this.panelSetToDefauts.SuspendLayout();
            this.tabPagePlaces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFileFormat.AutoCompleteControl)).BeginInit();
            this.tabPageLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLanguage.AutoCompleteControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPort.AutoCompleteControl)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlConfiguration
            // 
            this.tabControlConfiguration.ActiveTabColor = System.Drawing.Color.Tan;
            this.tabControlConfiguration.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlConfiguration.BeforeTouchSize = new System.Drawing.Size(1019, 619);
            this.tabControlConfiguration.Controls.Add(this.tabPageArduino);
            this.tabControlConfiguration.Controls.Add(this.tabPageCamera);
            this.tabControlConfiguration.Controls.Add(this.tabPageTurntable);
            this.tabControlConfiguration.Controls.Add(this.tabPageLaser);
            this.tabControlConfiguration.Controls.Add(this.tabPageFilter);
            this.tabControlConfiguration.Controls.Add(this.tabPageLimits);
            this.tabControlConfiguration.Controls.Add(this.tabPageResolutions);
            this.tabControlConfiguration.Controls.Add(this.tabPagePlaces);
            this.tabControlConfiguration.Controls.Add(this.tabPageLanguage);
            this.tabControlConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tabControlConfiguration.Name = "tabControlConfiguration";
            this.tabControlConfiguration.Size = new System.Drawing.Size(1019, 619);
            this.tabControlConfiguration.TabIndex = 0;
            this.tabControlConfiguration.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRenderer2D);
            // 
            // tabPageArduino
            // 
            this.tabPageArduino.Controls.Add(this.comboBoxPort);
            this.tabPageArduino.Controls.Add(this.buttonLoadArduinoDefaults);
            this.tabPageArduino.Controls.Add(this.comboBoxBaudRate);
            this.tabPageArduino.Controls.Add(this.labelBaudInfo);
            this.tabPageArduino.Controls.Add(this.labelBaudRate);
            this.tabPageArduino.Controls.Add(this.labelPort);
            this.tabPageArduino.Image = null;
            this.tabPageArduino.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageArduino.Location = new System.Drawing.Point(23, 1);
            this.tabPageArduino.Name = "tabPageArduino";
            this.tabPageArduino.ShowCloseButton = true;
            this.tabPageArduino.Size = new System.Drawing.Size(994, 616);
            this.tabPageArduino.TabIndex = 1;
            this.tabPageArduino.Text = "Arduino";
            this.tabPageArduino.ThemesEnabled = false;
            // 
            // buttonLoadArduinoDefaults
            // 
            this.buttonLoadArduinoDefaults.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadArduinoDefaults.Location = new System.Drawing.Point(600, 14);
            this.buttonLoadArduinoDefaults.Name = "buttonLoadArduinoDefaults";
            this.buttonLoadArduinoDefaults.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadArduinoDefaults.TabIndex = 55;
            this.buttonLoadArduinoDefaults.Text = "Load defaults";
            this.buttonLoadArduinoDefaults.UseVisualStyleBackColor = false;
            this.buttonLoadArduinoDefaults.Click += new System.EventHandler(this.buttonLoadArduinoDefaults_Click);
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.AutoCompleteControl.ChangeDataManagerPosition = true;
            this.comboBoxBaudRate.AutoCompleteControl.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.comboBoxBaudRate.AutoCompleteControl.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboBoxBaudRate.AutoCompleteControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.comboBoxBaudRate.AutoCompleteControl.OverrideCombo = true;
            this.comboBoxBaudRate.AutoCompleteControl.ParentForm = this.tabPageArduino;
            this.comboBoxBaudRate.AutoCompleteControl.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.DropDown;
            this.comboBoxBaudRate.DropDownWidth = 121;
            this.comboBoxBaudRate.Location = new System.Drawing.Point(140, 60);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.ParentForm = this.tabPageArduino;
            this.comboBoxBaudRate.Size = new System.Drawing.Size(203, 21);
            this.comboBoxBaudRate.TabIndex = 5;
            this.comboBoxBaudRate.Text = "9600";
            // 
            // labelBaudInfo
            // 
            this.labelBaudInfo.AutoSize = true;
            this.labelBaudInfo.Location = new System.Drawing.Point(350, 20);
            this.labelBaudInfo.Name = "labelBaudInfo";
            this.labelBaudInfo.Size = new System.Drawing.Size(216, 13);
            this.labelBaudInfo.TabIndex = 4;
            this.labelBaudInfo.Text = "(needs to be the same as in arduino sketch!)";
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(20, 60);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(53, 13);
            this.labelBaudRate.TabIndex = 3;
            this.labelBaudRate.Text = "Baud rate";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(20, 20);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(101, 13);
            this.labelPort.TabIndex = 0;
            this.labelPort.Text = "Port (auto detected)";
            // 
            // tabPageCamera
            // 
            this.tabPageCamera.Controls.Add(this.buttonLoadCameraDefaults);
            this.tabPageCamera.Controls.Add(this.textBoxCameraHeightPX);
            this.tabPageCamera.Controls.Add(this.textBoxCameraWidthPX);
            this.tabPageCamera.Controls.Add(this.textBoxCameraWidthCM);
            this.tabPageCamera.Controls.Add(this.textBoxCameraZ);
            this.tabPageCamera.Controls.Add(this.textBoxCameraY);
            this.tabPageCamera.Controls.Add(this.textBoxCameraX);
            this.tabPageCamera.Controls.Add(this.textBoxMoniker);
            this.tabPageCamera.Controls.Add(this.comboBoxCamera);
            this.tabPageCamera.Controls.Add(this.labelX);
            this.tabPageCamera.Controls.Add(this.labelWorldCoordinatesCamera);
            this.tabPageCamera.Controls.Add(this.labelY);
            this.tabPageCamera.Controls.Add(this.labelZ);
            this.tabPageCamera.Controls.Add(this.labelWorldWidth);
            this.tabPageCamera.Controls.Add(this.labelWidth);
            this.tabPageCamera.Controls.Add(this.labelHeight);
            this.tabPageCamera.Controls.Add(this.labelMoniker);
            this.tabPageCamera.Controls.Add(this.labelName);
            this.tabPageCamera.Image = null;
            this.tabPageCamera.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageCamera.Location = new System.Drawing.Point(23, 1);
            this.tabPageCamera.Name = "tabPageCamera";
            this.tabPageCamera.ShowCloseButton = true;
            this.tabPageCamera.Size = new System.Drawing.Size(994, 616);
            this.tabPageCamera.TabIndex = 2;
            this.tabPageCamera.Text = "Camera";
            this.tabPageCamera.ThemesEnabled = false;
            // 
            // buttonLoadCameraDefaults
            // 
            this.buttonLoadCameraDefaults.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadCameraDefaults.Location = new System.Drawing.Point(600, 20);
            this.buttonLoadCameraDefaults.Name = "buttonLoadCameraDefaults";
            this.buttonLoadCameraDefaults.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadCameraDefaults.TabIndex = 55;
            this.buttonLoadCameraDefaults.Text = "Load defaults";
            this.buttonLoadCameraDefaults.UseVisualStyleBackColor = false;
            this.buttonLoadCameraDefaults.Click += new System.EventHandler(this.buttonLoadCameraDefaults_Click);
            // 
            // textBoxCameraHeightPX
            // 
            this.textBoxCameraHeightPX.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxCameraHeightPX.Enabled = false;
            this.textBoxCameraHeightPX.Location = new System.Drawing.Point(180, 297);
            this.textBoxCameraHeightPX.Name = "textBoxCameraHeightPX";
            this.textBoxCameraHeightPX.Size = new System.Drawing.Size(204, 20);
            this.textBoxCameraHeightPX.TabIndex = 31;
            // 
            // textBoxCameraWidthPX
            // 
            this.textBoxCameraWidthPX.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxCameraWidthPX.Enabled = false;
            this.textBoxCameraWidthPX.Location = new System.Drawing.Point(180, 257);
            this.textBoxCameraWidthPX.Name = "textBoxCameraWidthPX";
            this.textBoxCameraWidthPX.Size = new System.Drawing.Size(204, 20);
            this.textBoxCameraWidthPX.TabIndex = 30;
            // 
            // textBoxCameraWidthCM
            // 
            this.textBoxCameraWidthCM.BackColor = System.Drawing.Color.Tan;
            this.textBoxCameraWidthCM.Location = new System.Drawing.Point(180, 217);
            this.textBoxCameraWidthCM.Name = "textBoxCameraWidthCM";
            this.textBoxCameraWidthCM.Size = new System.Drawing.Size(204, 20);
            this.textBoxCameraWidthCM.TabIndex = 29;
            // 
            // textBoxCameraZ
            // 
            this.textBoxCameraZ.BackColor = System.Drawing.Color.Tan;
            this.textBoxCameraZ.Location = new System.Drawing.Point(180, 177);
            this.textBoxCameraZ.Name = "textBoxCameraZ";
            this.textBoxCameraZ.Size = new System.Drawing.Size(204, 20);
            this.textBoxCameraZ.TabIndex = 28;
            // 
            // textBoxCameraY
            // 
            this.textBoxCameraY.BackColor = System.Drawing.Color.Tan;
            this.textBoxCameraY.Location = new System.Drawing.Point(179, 137);
            this.textBoxCameraY.Name = "textBoxCameraY";
            this.textBoxCameraY.Size = new System.Drawing.Size(204, 20);
            this.textBoxCameraY.TabIndex = 27;
            // 
            // textBoxCameraX
            // 
            this.textBoxCameraX.BackColor = System.Drawing.Color.Tan;
            this.textBoxCameraX.Location = new System.Drawing.Point(180, 97);
            this.textBoxCameraX.Name = "textBoxCameraX";
            this.textBoxCameraX.Size = new System.Drawing.Size(204, 20);
            this.textBoxCameraX.TabIndex = 26;
            // 
            // textBoxMoniker
            // 
            this.textBoxMoniker.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxMoniker.Enabled = false;
            this.textBoxMoniker.Location = new System.Drawing.Point(180, 57);
            this.textBoxMoniker.Name = "textBoxMoniker";
            this.textBoxMoniker.Size = new System.Drawing.Size(621, 20);
            this.textBoxMoniker.TabIndex = 25;
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.AutoCompleteControl.ChangeDataManagerPosition = true;
            this.comboBoxCamera.AutoCompleteControl.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.comboBoxCamera.AutoCompleteControl.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboBoxCamera.AutoCompleteControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.comboBoxCamera.AutoCompleteControl.OverrideCombo = true;
            this.comboBoxCamera.AutoCompleteControl.ParentForm = this.tabPageCamera;
            this.comboBoxCamera.AutoCompleteControl.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.DropDown;
            this.comboBoxCamera.DropDownWidth = 121;
            this.comboBoxCamera.Location = new System.Drawing.Point(180, 20);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.ParentForm = this.tabPageCamera;
            this.comboBoxCamera.Size = new System.Drawing.Size(203, 21);
            this.comboBoxCamera.TabIndex = 24;
            this.comboBoxCamera.Text = "Camera";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(160, 100);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(14, 13);
            this.labelX.TabIndex = 8;
            this.labelX.Text = "X";
            // 
            // labelWorldCoordinatesCamera
            // 
            this.labelWorldCoordinatesCamera.AutoSize = true;
            this.labelWorldCoordinatesCamera.Location = new System.Drawing.Point(20, 100);
            this.labelWorldCoordinatesCamera.Name = "labelWorldCoordinatesCamera";
            this.labelWorldCoordinatesCamera.Size = new System.Drawing.Size(116, 13);
            this.labelWorldCoordinatesCamera.TabIndex = 7;
            this.labelWorldCoordinatesCamera.Text = "World coordinates (cm)";
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(160, 140);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(14, 13);
            this.labelY.TabIndex = 6;
            this.labelY.Text = "Y";
            // 
            // labelZ
            // 
            this.labelZ.AutoSize = true;
            this.labelZ.Location = new System.Drawing.Point(160, 180);
            this.labelZ.Name = "labelZ";
            this.labelZ.Size = new System.Drawing.Size(14, 13);
            this.labelZ.TabIndex = 5;
            this.labelZ.Text = "Z";
            // 
            // labelWorldWidth
            // 
            this.labelWorldWidth.AutoSize = true;
            this.labelWorldWidth.Location = new System.Drawing.Point(20, 220);
            this.labelWorldWidth.Name = "labelWorldWidth";
            this.labelWorldWidth.Size = new System.Drawing.Size(89, 13);
            this.labelWorldWidth.TabIndex = 4;
            this.labelWorldWidth.Text = "World Width (cm)";
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(20, 260);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(149, 13);
            this.labelWidth.TabIndex = 3;
            this.labelWidth.Text = "Width (pixel - automatic value)";
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(20, 300);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(149, 13);
            this.labelHeight.TabIndex = 2;
            this.labelHeight.Text = "Height (pixel, automatic value)";
            // 
            // labelMoniker
            // 
            this.labelMoniker.AutoSize = true;
            this.labelMoniker.Location = new System.Drawing.Point(20, 60);
            this.labelMoniker.Name = "labelMoniker";
            this.labelMoniker.Size = new System.Drawing.Size(45, 13);
            this.labelMoniker.TabIndex = 1;
            this.labelMoniker.Text = "Moniker";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(20, 20);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            // 
            // tabPageTurntable
            // 
            this.tabPageTurntable.Controls.Add(this.buttonLoadTurntableDefauts);
            this.tabPageTurntable.Controls.Add(this.numericMicroSteps);
            this.tabPageTurntable.Controls.Add(this.numericSteps);
            this.tabPageTurntable.Controls.Add(this.checkBoxMicroStepsEnabled);
            this.tabPageTurntable.Controls.Add(this.numericSafetyDistance);
            this.tabPageTurntable.Controls.Add(this.textBoxRadius);
            this.tabPageTurntable.Controls.Add(this.textBoxTableZ);
            this.tabPageTurntable.Controls.Add(this.textBoxTableY);
            this.tabPageTurntable.Controls.Add(this.textBoxTableX);
            this.tabPageTurntable.Controls.Add(this.labelSafety);
            this.tabPageTurntable.Controls.Add(this.labelRadius);
            this.tabPageTurntable.Controls.Add(this.labelMicroSteps);
            this.tabPageTurntable.Controls.Add(this.labelSteps);
            this.tabPageTurntable.Controls.Add(this.labelMicroStepsEnabled);
            this.tabPageTurntable.Controls.Add(this.labelMotor);
            this.tabPageTurntable.Controls.Add(this.label1);
            this.tabPageTurntable.Controls.Add(this.label2);
            this.tabPageTurntable.Controls.Add(this.label3);
            this.tabPageTurntable.Controls.Add(this.label4);
            this.tabPageTurntable.Image = null;
            this.tabPageTurntable.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageTurntable.Location = new System.Drawing.Point(23, 1);
            this.tabPageTurntable.Name = "tabPageTurntable";
            this.tabPageTurntable.ShowCloseButton = true;
            this.tabPageTurntable.Size = new System.Drawing.Size(994, 616);
            this.tabPageTurntable.TabIndex = 4;
            this.tabPageTurntable.Text = "Turntable";
            this.tabPageTurntable.ThemesEnabled = false;
            // 
            // buttonLoadTurntableDefauts
            // 
            this.buttonLoadTurntableDefauts.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadTurntableDefauts.Location = new System.Drawing.Point(600, 20);
            this.buttonLoadTurntableDefauts.Name = "buttonLoadTurntableDefauts";
            this.buttonLoadTurntableDefauts.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadTurntableDefauts.TabIndex = 56;
            this.buttonLoadTurntableDefauts.Text = "Load defaults";
            this.buttonLoadTurntableDefauts.UseVisualStyleBackColor = false;
            this.buttonLoadTurntableDefauts.Click += new System.EventHandler(this.buttonLoadTurntableDefauts_Click);
            // 
            // numericMicroSteps
            // 
            this.numericMicroSteps.BackColor = System.Drawing.Color.Tan;
            this.numericMicroSteps.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericMicroSteps.Location = new System.Drawing.Point(300, 253);
            this.numericMicroSteps.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numericMicroSteps.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericMicroSteps.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMicroSteps.Name = "numericMicroSteps";
            this.numericMicroSteps.Size = new System.Drawing.Size(204, 20);
            this.numericMicroSteps.TabIndex = 36;
            this.numericMicroSteps.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericSteps
            // 
            this.numericSteps.BackColor = System.Drawing.Color.Tan;
            this.numericSteps.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericSteps.Location = new System.Drawing.Point(300, 213);
            this.numericSteps.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numericSteps.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericSteps.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericSteps.Name = "numericSteps";
            this.numericSteps.Size = new System.Drawing.Size(204, 20);
            this.numericSteps.TabIndex = 35;
            this.numericSteps.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // checkBoxMicroStepsEnabled
            // 
            this.checkBoxMicroStepsEnabled.AutoSize = true;
            this.checkBoxMicroStepsEnabled.BackColor = System.Drawing.Color.PapayaWhip;
            this.checkBoxMicroStepsEnabled.Checked = true;
            this.checkBoxMicroStepsEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMicroStepsEnabled.Enabled = false;
            this.checkBoxMicroStepsEnabled.Location = new System.Drawing.Point(300, 300);
            this.checkBoxMicroStepsEnabled.Name = "checkBoxMicroStepsEnabled";
            this.checkBoxMicroStepsEnabled.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMicroStepsEnabled.TabIndex = 34;
            this.checkBoxMicroStepsEnabled.UseVisualStyleBackColor = false;
            // 
            // numericSafetyDistance
            // 
            this.numericSafetyDistance.BackColor = System.Drawing.Color.Tan;
            this.numericSafetyDistance.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericSafetyDistance.Location = new System.Drawing.Point(300, 180);
            this.numericSafetyDistance.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericSafetyDistance.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericSafetyDistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSafetyDistance.Name = "numericSafetyDistance";
            this.numericSafetyDistance.Size = new System.Drawing.Size(204, 20);
            this.numericSafetyDistance.TabIndex = 31;
            this.numericSafetyDistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBoxRadius
            // 
            this.textBoxRadius.BackColor = System.Drawing.Color.Tan;
            this.textBoxRadius.Location = new System.Drawing.Point(300, 137);
            this.textBoxRadius.Name = "textBoxRadius";
            this.textBoxRadius.Size = new System.Drawing.Size(204, 20);
            this.textBoxRadius.TabIndex = 30;
            // 
            // textBoxTableZ
            // 
            this.textBoxTableZ.BackColor = System.Drawing.Color.Tan;
            this.textBoxTableZ.Location = new System.Drawing.Point(300, 97);
            this.textBoxTableZ.Name = "textBoxTableZ";
            this.textBoxTableZ.Size = new System.Drawing.Size(204, 20);
            this.textBoxTableZ.TabIndex = 29;
            // 
            // textBoxTableY
            // 
            this.textBoxTableY.BackColor = System.Drawing.Color.Tan;
            this.textBoxTableY.Location = new System.Drawing.Point(300, 57);
            this.textBoxTableY.Name = "textBoxTableY";
            this.textBoxTableY.Size = new System.Drawing.Size(204, 20);
            this.textBoxTableY.TabIndex = 28;
            // 
            // textBoxTableX
            // 
            this.textBoxTableX.BackColor = System.Drawing.Color.Tan;
            this.textBoxTableX.Location = new System.Drawing.Point(300, 20);
            this.textBoxTableX.Name = "textBoxTableX";
            this.textBoxTableX.Size = new System.Drawing.Size(204, 20);
            this.textBoxTableX.TabIndex = 27;
            // 
            // labelSafety
            // 
            this.labelSafety.AutoSize = true;
            this.labelSafety.Location = new System.Drawing.Point(20, 180);
            this.labelSafety.Name = "labelSafety";
            this.labelSafety.Size = new System.Drawing.Size(105, 13);
            this.labelSafety.TabIndex = 18;
            this.labelSafety.Text = "Safety distance (mm)";
            // 
            // labelRadius
            // 
            this.labelRadius.AutoSize = true;
            this.labelRadius.Location = new System.Drawing.Point(20, 140);
            this.labelRadius.Name = "labelRadius";
            this.labelRadius.Size = new System.Drawing.Size(63, 13);
            this.labelRadius.TabIndex = 17;
            this.labelRadius.Text = "Radius (cm)";
            // 
            // labelMicroSteps
            // 
            this.labelMicroSteps.AutoSize = true;
            this.labelMicroSteps.Location = new System.Drawing.Point(160, 260);
            this.labelMicroSteps.Name = "labelMicroSteps";
            this.labelMicroSteps.Size = new System.Drawing.Size(102, 13);
            this.labelMicroSteps.TabIndex = 16;
            this.labelMicroSteps.Text = "Micro steps per step";
            // 
            // labelSteps
            // 
            this.labelSteps.AutoSize = true;
            this.labelSteps.Location = new System.Drawing.Point(160, 220);
            this.labelSteps.Name = "labelSteps";
            this.labelSteps.Size = new System.Drawing.Size(59, 13);
            this.labelSteps.TabIndex = 15;
            this.labelSteps.Text = "Total steps";
            // 
            // labelMicroStepsEnabled
            // 
            this.labelMicroStepsEnabled.AutoSize = true;
            this.labelMicroStepsEnabled.Location = new System.Drawing.Point(160, 300);
            this.labelMicroStepsEnabled.Name = "labelMicroStepsEnabled";
            this.labelMicroStepsEnabled.Size = new System.Drawing.Size(103, 13);
            this.labelMicroStepsEnabled.TabIndex = 14;
            this.labelMicroStepsEnabled.Text = "Micro steps Enabled";
            // 
            // labelMotor
            // 
            this.labelMotor.AutoSize = true;
            this.labelMotor.Location = new System.Drawing.Point(20, 220);
            this.labelMotor.Name = "labelMotor";
            this.labelMotor.Size = new System.Drawing.Size(34, 13);
            this.labelMotor.TabIndex = 13;
            this.labelMotor.Text = "Motor";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "World coordinates (cm)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(160, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Y";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(160, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Z";
            // 
            // tabPageLaser
            // 
            this.tabPageLaser.Controls.Add(this.buttonLoadLaserDefaults);
            this.tabPageLaser.Controls.Add(this.checkBoxMotorEnabled);
            this.tabPageLaser.Controls.Add(this.numericSwipeMax);
            this.tabPageLaser.Controls.Add(this.numericSwipeMin);
            this.tabPageLaser.Controls.Add(this.numericOffset);
            this.tabPageLaser.Controls.Add(this.numericLowerRange);
            this.tabPageLaser.Controls.Add(this.numericUpperRange);
            this.tabPageLaser.Controls.Add(this.textBoxLaserY);
            this.tabPageLaser.Controls.Add(this.textBoxLaserZ);
            this.tabPageLaser.Controls.Add(this.textBoxLaserX);
            this.tabPageLaser.Controls.Add(this.labelSwipeMax);
            this.tabPageLaser.Controls.Add(this.labelUpperRange);
            this.tabPageLaser.Controls.Add(this.labelSwipeMin);
            this.tabPageLaser.Controls.Add(this.labelEnabled);
            this.tabPageLaser.Controls.Add(this.labelOffset);
            this.tabPageLaser.Controls.Add(this.labelLowerRange);
            this.tabPageLaser.Controls.Add(this.labelLaserMotor);
            this.tabPageLaser.Controls.Add(this.labelLaserX);
            this.tabPageLaser.Controls.Add(this.label6);
            this.tabPageLaser.Controls.Add(this.labelLaserY);
            this.tabPageLaser.Controls.Add(this.labelLaserZ);
            this.tabPageLaser.Image = null;
            this.tabPageLaser.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageLaser.Location = new System.Drawing.Point(23, 1);
            this.tabPageLaser.Name = "tabPageLaser";
            this.tabPageLaser.ShowCloseButton = true;
            this.tabPageLaser.Size = new System.Drawing.Size(994, 616);
            this.tabPageLaser.TabIndex = 5;
            this.tabPageLaser.Text = "Laser";
            this.tabPageLaser.ThemesEnabled = false;
            // 
            // buttonLoadLaserDefaults
            // 
            this.buttonLoadLaserDefaults.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadLaserDefaults.Location = new System.Drawing.Point(600, 20);
            this.buttonLoadLaserDefaults.Name = "buttonLoadLaserDefaults";
            this.buttonLoadLaserDefaults.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadLaserDefaults.TabIndex = 56;
            this.buttonLoadLaserDefaults.Text = "Load defaults";
            this.buttonLoadLaserDefaults.UseVisualStyleBackColor = false;
            this.buttonLoadLaserDefaults.Click += new System.EventHandler(this.buttonLoadLaserDefaults_Click);
            // 
            // checkBoxMotorEnabled
            // 
            this.checkBoxMotorEnabled.AutoSize = true;
            this.checkBoxMotorEnabled.BackColor = System.Drawing.Color.Tan;
            this.checkBoxMotorEnabled.Location = new System.Drawing.Point(300, 259);
            this.checkBoxMotorEnabled.Name = "checkBoxMotorEnabled";
            this.checkBoxMotorEnabled.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMotorEnabled.TabIndex = 42;
            this.checkBoxMotorEnabled.UseVisualStyleBackColor = false;
            // 
            // numericSwipeMax
            // 
            this.numericSwipeMax.BackColor = System.Drawing.Color.Tan;
            this.numericSwipeMax.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericSwipeMax.Location = new System.Drawing.Point(300, 333);
            this.numericSwipeMax.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericSwipeMax.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericSwipeMax.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericSwipeMax.Name = "numericSwipeMax";
            this.numericSwipeMax.Size = new System.Drawing.Size(204, 20);
            this.numericSwipeMax.TabIndex = 41;
            this.numericSwipeMax.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numericSwipeMin
            // 
            this.numericSwipeMin.BackColor = System.Drawing.Color.Tan;
            this.numericSwipeMin.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericSwipeMin.Location = new System.Drawing.Point(300, 293);
            this.numericSwipeMin.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericSwipeMin.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericSwipeMin.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericSwipeMin.Name = "numericSwipeMin";
            this.numericSwipeMin.Size = new System.Drawing.Size(204, 20);
            this.numericSwipeMin.TabIndex = 40;
            this.numericSwipeMin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericOffset
            // 
            this.numericOffset.BackColor = System.Drawing.Color.Tan;
            this.numericOffset.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericOffset.Location = new System.Drawing.Point(300, 213);
            this.numericOffset.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericOffset.Name = "numericOffset";
            this.numericOffset.Size = new System.Drawing.Size(204, 20);
            this.numericOffset.TabIndex = 39;
            // 
            // numericLowerRange
            // 
            this.numericLowerRange.BackColor = System.Drawing.Color.Tan;
            this.numericLowerRange.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericLowerRange.Location = new System.Drawing.Point(300, 173);
            this.numericLowerRange.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericLowerRange.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericLowerRange.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericLowerRange.Name = "numericLowerRange";
            this.numericLowerRange.Size = new System.Drawing.Size(204, 20);
            this.numericLowerRange.TabIndex = 38;
            this.numericLowerRange.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpperRange
            // 
            this.numericUpperRange.BackColor = System.Drawing.Color.Tan;
            this.numericUpperRange.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericUpperRange.Location = new System.Drawing.Point(300, 133);
            this.numericUpperRange.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpperRange.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericUpperRange.Name = "numericUpperRange";
            this.numericUpperRange.Size = new System.Drawing.Size(204, 20);
            this.numericUpperRange.TabIndex = 37;
            // 
            // textBoxLaserY
            // 
            this.textBoxLaserY.BackColor = System.Drawing.Color.Tan;
            this.textBoxLaserY.Location = new System.Drawing.Point(300, 57);
            this.textBoxLaserY.Name = "textBoxLaserY";
            this.textBoxLaserY.Size = new System.Drawing.Size(204, 20);
            this.textBoxLaserY.TabIndex = 36;
            // 
            // textBoxLaserZ
            // 
            this.textBoxLaserZ.BackColor = System.Drawing.Color.Tan;
            this.textBoxLaserZ.Location = new System.Drawing.Point(300, 97);
            this.textBoxLaserZ.Name = "textBoxLaserZ";
            this.textBoxLaserZ.Size = new System.Drawing.Size(204, 20);
            this.textBoxLaserZ.TabIndex = 35;
            // 
            // textBoxLaserX
            // 
            this.textBoxLaserX.BackColor = System.Drawing.Color.Tan;
            this.textBoxLaserX.Location = new System.Drawing.Point(300, 20);
            this.textBoxLaserX.Name = "textBoxLaserX";
            this.textBoxLaserX.Size = new System.Drawing.Size(204, 20);
            this.textBoxLaserX.TabIndex = 31;
            // 
            // labelSwipeMax
            // 
            this.labelSwipeMax.AutoSize = true;
            this.labelSwipeMax.Location = new System.Drawing.Point(160, 340);
            this.labelSwipeMax.Name = "labelSwipeMax";
            this.labelSwipeMax.Size = new System.Drawing.Size(76, 13);
            this.labelSwipeMax.TabIndex = 23;
            this.labelSwipeMax.Text = "Swipe Max (%)";
            // 
            // labelUpperRange
            // 
            this.labelUpperRange.AutoSize = true;
            this.labelUpperRange.Location = new System.Drawing.Point(20, 140);
            this.labelUpperRange.Name = "labelUpperRange";
            this.labelUpperRange.Size = new System.Drawing.Size(66, 13);
            this.labelUpperRange.TabIndex = 22;
            this.labelUpperRange.Text = "Upper range";
            // 
            // labelSwipeMin
            // 
            this.labelSwipeMin.AutoSize = true;
            this.labelSwipeMin.Location = new System.Drawing.Point(160, 300);
            this.labelSwipeMin.Name = "labelSwipeMin";
            this.labelSwipeMin.Size = new System.Drawing.Size(73, 13);
            this.labelSwipeMin.TabIndex = 21;
            this.labelSwipeMin.Text = "Swipe Min (%)";
            // 
            // labelEnabled
            // 
            this.labelEnabled.AutoSize = true;
            this.labelEnabled.Location = new System.Drawing.Point(160, 260);
            this.labelEnabled.Name = "labelEnabled";
            this.labelEnabled.Size = new System.Drawing.Size(46, 13);
            this.labelEnabled.TabIndex = 20;
            this.labelEnabled.Text = "Enabled";
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Location = new System.Drawing.Point(20, 220);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(35, 13);
            this.labelOffset.TabIndex = 19;
            this.labelOffset.Text = "Offset";
            // 
            // labelLowerRange
            // 
            this.labelLowerRange.AutoSize = true;
            this.labelLowerRange.Location = new System.Drawing.Point(20, 180);
            this.labelLowerRange.Name = "labelLowerRange";
            this.labelLowerRange.Size = new System.Drawing.Size(66, 13);
            this.labelLowerRange.TabIndex = 18;
            this.labelLowerRange.Text = "Lower range";
            // 
            // labelLaserMotor
            // 
            this.labelLaserMotor.AutoSize = true;
            this.labelLaserMotor.Location = new System.Drawing.Point(20, 260);
            this.labelLaserMotor.Name = "labelLaserMotor";
            this.labelLaserMotor.Size = new System.Drawing.Size(34, 13);
            this.labelLaserMotor.TabIndex = 17;
            this.labelLaserMotor.Text = "Motor";
            // 
            // labelLaserX
            // 
            this.labelLaserX.AutoSize = true;
            this.labelLaserX.Location = new System.Drawing.Point(160, 20);
            this.labelLaserX.Name = "labelLaserX";
            this.labelLaserX.Size = new System.Drawing.Size(14, 13);
            this.labelLaserX.TabIndex = 16;
            this.labelLaserX.Text = "X";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "World coordinates (cm)";
            // 
            // labelLaserY
            // 
            this.labelLaserY.AutoSize = true;
            this.labelLaserY.Location = new System.Drawing.Point(160, 60);
            this.labelLaserY.Name = "labelLaserY";
            this.labelLaserY.Size = new System.Drawing.Size(14, 13);
            this.labelLaserY.TabIndex = 14;
            this.labelLaserY.Text = "Y";
            // 
            // labelLaserZ
            // 
            this.labelLaserZ.AutoSize = true;
            this.labelLaserZ.Location = new System.Drawing.Point(160, 100);
            this.labelLaserZ.Name = "labelLaserZ";
            this.labelLaserZ.Size = new System.Drawing.Size(14, 13);
            this.labelLaserZ.TabIndex = 13;
            this.labelLaserZ.Text = "Z";
            // 
            // tabPageFilter
            // 
            this.tabPageFilter.AutoScroll = true;
            this.tabPageFilter.Controls.Add(this.labelPreview);
            this.tabPageFilter.Controls.Add(this.imagingControl);
            this.tabPageFilter.Controls.Add(this.buttonLoadFilterDefaults);
            this.tabPageFilter.Controls.Add(this.comboBoxGrayFilter);
            this.tabPageFilter.Controls.Add(this.numericThreshold);
            this.tabPageFilter.Controls.Add(this.numericBlueMax);
            this.tabPageFilter.Controls.Add(this.numericBlueMin);
            this.tabPageFilter.Controls.Add(this.numericGreenMax);
            this.tabPageFilter.Controls.Add(this.numericGreenMin);
            this.tabPageFilter.Controls.Add(this.numericRedMax);
            this.tabPageFilter.Controls.Add(this.numericRedMin);
            this.tabPageFilter.Controls.Add(this.numericHueMax);
            this.tabPageFilter.Controls.Add(this.numericHueMin);
            this.tabPageFilter.Controls.Add(this.textBoxLuminanceMax);
            this.tabPageFilter.Controls.Add(this.textBoxLuminanceMin);
            this.tabPageFilter.Controls.Add(this.textBoxSaturationMax);
            this.tabPageFilter.Controls.Add(this.textBoxSaturationMin);
            this.tabPageFilter.Controls.Add(this.checkBoxUseDiletationFilter);
            this.tabPageFilter.Controls.Add(this.checkBoxUseErosionFilter);
            this.tabPageFilter.Controls.Add(this.checkBoxUseThresholdFilter);
            this.tabPageFilter.Controls.Add(this.labelGrayFilter);
            this.tabPageFilter.Controls.Add(this.labelBlueMax);
            this.tabPageFilter.Controls.Add(this.labelBlueMin);
            this.tabPageFilter.Controls.Add(this.labelGreenMax);
            this.tabPageFilter.Controls.Add(this.labelGreenMin);
            this.tabPageFilter.Controls.Add(this.labelRedMax);
            this.tabPageFilter.Controls.Add(this.checkBoxUseColorFilter);
            this.tabPageFilter.Controls.Add(this.checkBoxUseHSLFilter);
            this.tabPageFilter.Controls.Add(this.labelLuminanceMax);
            this.tabPageFilter.Controls.Add(this.labelSaturationMax);
            this.tabPageFilter.Controls.Add(this.labelSaturationMin);
            this.tabPageFilter.Controls.Add(this.labelLuminanceMin);
            this.tabPageFilter.Controls.Add(this.labelFilterRedMin);
            this.tabPageFilter.Controls.Add(this.labelHueMax);
            this.tabPageFilter.Controls.Add(this.labelHueMin);
            this.tabPageFilter.Image = null;
            this.tabPageFilter.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageFilter.Location = new System.Drawing.Point(23, 1);
            this.tabPageFilter.Name = "tabPageFilter";
            this.tabPageFilter.ShowCloseButton = true;
            this.tabPageFilter.Size = new System.Drawing.Size(994, 616);
            this.tabPageFilter.TabIndex = 10;
            this.tabPageFilter.Text = "Filter";
            this.tabPageFilter.ThemesEnabled = false;
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(549, 60);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(45, 13);
            this.labelPreview.TabIndex = 56;
            this.labelPreview.Text = "Preview";
            // 
            // imagingControl
            // 
            this.imagingControl.FilterLaser = false;
            this.imagingControl.LaserLeftPosition = 0F;
            this.imagingControl.LaserMotorEnabled = false;
            this.imagingControl.LaserRightPosition = 0F;
            this.imagingControl.Location = new System.Drawing.Point(552, 97);
            this.imagingControl.Name = "imagingControl";
            this.imagingControl.ShowLaserLine = false;
            this.imagingControl.Size = new System.Drawing.Size(363, 216);
            this.imagingControl.TabIndex = 55;
            // 
            // buttonLoadFilterDefaults
            // 
            this.buttonLoadFilterDefaults.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadFilterDefaults.Location = new System.Drawing.Point(600, 10);
            this.buttonLoadFilterDefaults.Name = "buttonLoadFilterDefaults";
            this.buttonLoadFilterDefaults.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadFilterDefaults.TabIndex = 54;
            this.buttonLoadFilterDefaults.Text = "Load defaults";
            this.buttonLoadFilterDefaults.UseVisualStyleBackColor = false;
            this.buttonLoadFilterDefaults.Click += new System.EventHandler(this.buttonLoadFilterDefaults_Click);
            // 
            // comboBoxGrayFilter
            // 
            this.comboBoxGrayFilter.AutoCompleteControl.ChangeDataManagerPosition = true;
            this.comboBoxGrayFilter.AutoCompleteControl.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.comboBoxGrayFilter.AutoCompleteControl.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboBoxGrayFilter.AutoCompleteControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.comboBoxGrayFilter.AutoCompleteControl.OverrideCombo = true;
            this.comboBoxGrayFilter.AutoCompleteControl.ParentForm = this.tabPageFilter;
            this.comboBoxGrayFilter.AutoCompleteControl.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.DropDown;
            this.comboBoxGrayFilter.DropDownWidth = 121;
            this.comboBoxGrayFilter.Location = new System.Drawing.Point(327, 492);
            this.comboBoxGrayFilter.Name = "comboBoxGrayFilter";
            this.comboBoxGrayFilter.ParentForm = this.tabPageFilter;
            this.comboBoxGrayFilter.Size = new System.Drawing.Size(204, 21);
            this.comboBoxGrayFilter.TabIndex = 53;
            this.comboBoxGrayFilter.Text = "BT709";
            // 
            // numericThreshold
            // 
            this.numericThreshold.BackColor = System.Drawing.Color.Tan;
            this.numericThreshold.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericThreshold.Location = new System.Drawing.Point(327, 537);
            this.numericThreshold.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericThreshold.Name = "numericThreshold";
            this.numericThreshold.Size = new System.Drawing.Size(204, 20);
            this.numericThreshold.TabIndex = 52;
            this.numericThreshold.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericBlueMax
            // 
            this.numericBlueMax.BackColor = System.Drawing.Color.Tan;
            this.numericBlueMax.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericBlueMax.Location = new System.Drawing.Point(327, 453);
            this.numericBlueMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericBlueMax.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericBlueMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericBlueMax.Name = "numericBlueMax";
            this.numericBlueMax.Size = new System.Drawing.Size(204, 20);
            this.numericBlueMax.TabIndex = 51;
            this.numericBlueMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericBlueMin
            // 
            this.numericBlueMin.BackColor = System.Drawing.Color.Tan;
            this.numericBlueMin.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericBlueMin.Location = new System.Drawing.Point(327, 413);
            this.numericBlueMin.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericBlueMin.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericBlueMin.Name = "numericBlueMin";
            this.numericBlueMin.Size = new System.Drawing.Size(204, 20);
            this.numericBlueMin.TabIndex = 50;
            this.numericBlueMin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericGreenMax
            // 
            this.numericGreenMax.BackColor = System.Drawing.Color.Tan;
            this.numericGreenMax.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericGreenMax.Location = new System.Drawing.Point(327, 373);
            this.numericGreenMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericGreenMax.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericGreenMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericGreenMax.Name = "numericGreenMax";
            this.numericGreenMax.Size = new System.Drawing.Size(204, 20);
            this.numericGreenMax.TabIndex = 49;
            this.numericGreenMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericGreenMin
            // 
            this.numericGreenMin.BackColor = System.Drawing.Color.Tan;
            this.numericGreenMin.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericGreenMin.Location = new System.Drawing.Point(327, 333);
            this.numericGreenMin.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericGreenMin.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericGreenMin.Name = "numericGreenMin";
            this.numericGreenMin.Size = new System.Drawing.Size(204, 20);
            this.numericGreenMin.TabIndex = 48;
            this.numericGreenMin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericRedMax
            // 
            this.numericRedMax.BackColor = System.Drawing.Color.Tan;
            this.numericRedMax.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericRedMax.Location = new System.Drawing.Point(327, 293);
            this.numericRedMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericRedMax.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericRedMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRedMax.Name = "numericRedMax";
            this.numericRedMax.Size = new System.Drawing.Size(204, 20);
            this.numericRedMax.TabIndex = 47;
            this.numericRedMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericRedMin
            // 
            this.numericRedMin.BackColor = System.Drawing.Color.Tan;
            this.numericRedMin.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericRedMin.Location = new System.Drawing.Point(327, 253);
            this.numericRedMin.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericRedMin.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericRedMin.Name = "numericRedMin";
            this.numericRedMin.Size = new System.Drawing.Size(204, 20);
            this.numericRedMin.TabIndex = 46;
            this.numericRedMin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericHueMax
            // 
            this.numericHueMax.BackColor = System.Drawing.Color.Tan;
            this.numericHueMax.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericHueMax.Location = new System.Drawing.Point(327, 53);
            this.numericHueMax.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numericHueMax.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericHueMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericHueMax.Name = "numericHueMax";
            this.numericHueMax.Size = new System.Drawing.Size(204, 20);
            this.numericHueMax.TabIndex = 45;
            this.numericHueMax.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericHueMin
            // 
            this.numericHueMin.BackColor = System.Drawing.Color.Tan;
            this.numericHueMin.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericHueMin.Location = new System.Drawing.Point(327, 13);
            this.numericHueMin.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numericHueMin.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericHueMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericHueMin.Name = "numericHueMin";
            this.numericHueMin.Size = new System.Drawing.Size(204, 20);
            this.numericHueMin.TabIndex = 44;
            this.numericHueMin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // textBoxLuminanceMax
            // 
            this.textBoxLuminanceMax.BackColor = System.Drawing.Color.Tan;
            this.textBoxLuminanceMax.Location = new System.Drawing.Point(327, 213);
            this.textBoxLuminanceMax.Name = "textBoxLuminanceMax";
            this.textBoxLuminanceMax.Size = new System.Drawing.Size(204, 20);
            this.textBoxLuminanceMax.TabIndex = 43;
            // 
            // textBoxLuminanceMin
            // 
            this.textBoxLuminanceMin.BackColor = System.Drawing.Color.Tan;
            this.textBoxLuminanceMin.Location = new System.Drawing.Point(327, 173);
            this.textBoxLuminanceMin.Name = "textBoxLuminanceMin";
            this.textBoxLuminanceMin.Size = new System.Drawing.Size(204, 20);
            this.textBoxLuminanceMin.TabIndex = 42;
            // 
            // textBoxSaturationMax
            // 
            this.textBoxSaturationMax.BackColor = System.Drawing.Color.Tan;
            this.textBoxSaturationMax.Location = new System.Drawing.Point(327, 133);
            this.textBoxSaturationMax.Name = "textBoxSaturationMax";
            this.textBoxSaturationMax.Size = new System.Drawing.Size(204, 20);
            this.textBoxSaturationMax.TabIndex = 41;
            // 
            // textBoxSaturationMin
            // 
            this.textBoxSaturationMin.BackColor = System.Drawing.Color.Tan;
            this.textBoxSaturationMin.Location = new System.Drawing.Point(327, 97);
            this.textBoxSaturationMin.Name = "textBoxSaturationMin";
            this.textBoxSaturationMin.Size = new System.Drawing.Size(204, 20);
            this.textBoxSaturationMin.TabIndex = 40;
            // 
            // checkBoxUseDiletationFilter
            // 
            this.checkBoxUseDiletationFilter.AutoSize = true;
            this.checkBoxUseDiletationFilter.Location = new System.Drawing.Point(20, 620);
            this.checkBoxUseDiletationFilter.Name = "checkBoxUseDiletationFilter";
            this.checkBoxUseDiletationFilter.Size = new System.Drawing.Size(117, 17);
            this.checkBoxUseDiletationFilter.TabIndex = 39;
            this.checkBoxUseDiletationFilter.Text = "Use Diletation Filter";
            this.checkBoxUseDiletationFilter.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseErosionFilter
            // 
            this.checkBoxUseErosionFilter.AutoSize = true;
            this.checkBoxUseErosionFilter.Location = new System.Drawing.Point(20, 580);
            this.checkBoxUseErosionFilter.Name = "checkBoxUseErosionFilter";
            this.checkBoxUseErosionFilter.Size = new System.Drawing.Size(108, 17);
            this.checkBoxUseErosionFilter.TabIndex = 38;
            this.checkBoxUseErosionFilter.Text = "Use Erosion Filter";
            this.checkBoxUseErosionFilter.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseThresholdFilter
            // 
            this.checkBoxUseThresholdFilter.AutoSize = true;
            this.checkBoxUseThresholdFilter.Location = new System.Drawing.Point(20, 540);
            this.checkBoxUseThresholdFilter.Name = "checkBoxUseThresholdFilter";
            this.checkBoxUseThresholdFilter.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseThresholdFilter.TabIndex = 37;
            this.checkBoxUseThresholdFilter.Text = "Use Threshold Filter";
            this.checkBoxUseThresholdFilter.UseVisualStyleBackColor = true;
            // 
            // labelGrayFilter
            // 
            this.labelGrayFilter.AutoSize = true;
            this.labelGrayFilter.Location = new System.Drawing.Point(20, 500);
            this.labelGrayFilter.Name = "labelGrayFilter";
            this.labelGrayFilter.Size = new System.Drawing.Size(51, 13);
            this.labelGrayFilter.TabIndex = 36;
            this.labelGrayFilter.Text = "GrayFilter";
            // 
            // labelBlueMax
            // 
            this.labelBlueMax.AutoSize = true;
            this.labelBlueMax.Location = new System.Drawing.Point(160, 460);
            this.labelBlueMax.Name = "labelBlueMax";
            this.labelBlueMax.Size = new System.Drawing.Size(51, 13);
            this.labelBlueMax.TabIndex = 35;
            this.labelBlueMax.Text = "Blue Max";
            // 
            // labelBlueMin
            // 
            this.labelBlueMin.AutoSize = true;
            this.labelBlueMin.Location = new System.Drawing.Point(160, 420);
            this.labelBlueMin.Name = "labelBlueMin";
            this.labelBlueMin.Size = new System.Drawing.Size(48, 13);
            this.labelBlueMin.TabIndex = 34;
            this.labelBlueMin.Text = "Blue Min";
            // 
            // labelGreenMax
            // 
            this.labelGreenMax.AutoSize = true;
            this.labelGreenMax.Location = new System.Drawing.Point(160, 380);
            this.labelGreenMax.Name = "labelGreenMax";
            this.labelGreenMax.Size = new System.Drawing.Size(59, 13);
            this.labelGreenMax.TabIndex = 33;
            this.labelGreenMax.Text = "Green Max";
            // 
            // labelGreenMin
            // 
            this.labelGreenMin.AutoSize = true;
            this.labelGreenMin.Location = new System.Drawing.Point(160, 340);
            this.labelGreenMin.Name = "labelGreenMin";
            this.labelGreenMin.Size = new System.Drawing.Size(56, 13);
            this.labelGreenMin.TabIndex = 32;
            this.labelGreenMin.Text = "Green Min";
            // 
            // labelRedMax
            // 
            this.labelRedMax.AutoSize = true;
            this.labelRedMax.Location = new System.Drawing.Point(160, 300);
            this.labelRedMax.Name = "labelRedMax";
            this.labelRedMax.Size = new System.Drawing.Size(50, 13);
            this.labelRedMax.TabIndex = 31;
            this.labelRedMax.Text = "Red Max";
            // 
            // checkBoxUseColorFilter
            // 
            this.checkBoxUseColorFilter.AutoSize = true;
            this.checkBoxUseColorFilter.Location = new System.Drawing.Point(20, 260);
            this.checkBoxUseColorFilter.Name = "checkBoxUseColorFilter";
            this.checkBoxUseColorFilter.Size = new System.Drawing.Size(97, 17);
            this.checkBoxUseColorFilter.TabIndex = 30;
            this.checkBoxUseColorFilter.Text = "Use Color Filter";
            this.checkBoxUseColorFilter.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseHSLFilter
            // 
            this.checkBoxUseHSLFilter.AutoSize = true;
            this.checkBoxUseHSLFilter.Location = new System.Drawing.Point(20, 20);
            this.checkBoxUseHSLFilter.Name = "checkBoxUseHSLFilter";
            this.checkBoxUseHSLFilter.Size = new System.Drawing.Size(94, 17);
            this.checkBoxUseHSLFilter.TabIndex = 29;
            this.checkBoxUseHSLFilter.Text = "Use HSL Filter";
            this.checkBoxUseHSLFilter.UseVisualStyleBackColor = true;
            // 
            // labelLuminanceMax
            // 
            this.labelLuminanceMax.AutoSize = true;
            this.labelLuminanceMax.Location = new System.Drawing.Point(160, 220);
            this.labelLuminanceMax.Name = "labelLuminanceMax";
            this.labelLuminanceMax.Size = new System.Drawing.Size(82, 13);
            this.labelLuminanceMax.TabIndex = 28;
            this.labelLuminanceMax.Text = "Luminance Max";
            // 
            // labelSaturationMax
            // 
            this.labelSaturationMax.AutoSize = true;
            this.labelSaturationMax.Location = new System.Drawing.Point(160, 140);
            this.labelSaturationMax.Name = "labelSaturationMax";
            this.labelSaturationMax.Size = new System.Drawing.Size(78, 13);
            this.labelSaturationMax.TabIndex = 27;
            this.labelSaturationMax.Text = "Saturation Max";
            // 
            // labelSaturationMin
            // 
            this.labelSaturationMin.AutoSize = true;
            this.labelSaturationMin.Location = new System.Drawing.Point(160, 100);
            this.labelSaturationMin.Name = "labelSaturationMin";
            this.labelSaturationMin.Size = new System.Drawing.Size(75, 13);
            this.labelSaturationMin.TabIndex = 26;
            this.labelSaturationMin.Text = "Saturation Min";
            // 
            // labelLuminanceMin
            // 
            this.labelLuminanceMin.AutoSize = true;
            this.labelLuminanceMin.Location = new System.Drawing.Point(160, 180);
            this.labelLuminanceMin.Name = "labelLuminanceMin";
            this.labelLuminanceMin.Size = new System.Drawing.Size(79, 13);
            this.labelLuminanceMin.TabIndex = 25;
            this.labelLuminanceMin.Text = "Luminance Min";
            // 
            // labelFilterRedMin
            // 
            this.labelFilterRedMin.AutoSize = true;
            this.labelFilterRedMin.Location = new System.Drawing.Point(160, 260);
            this.labelFilterRedMin.Name = "labelFilterRedMin";
            this.labelFilterRedMin.Size = new System.Drawing.Size(47, 13);
            this.labelFilterRedMin.TabIndex = 19;
            this.labelFilterRedMin.Text = "Red Min";
            // 
            // labelHueMax
            // 
            this.labelHueMax.AutoSize = true;
            this.labelHueMax.Location = new System.Drawing.Point(160, 60);
            this.labelHueMax.Name = "labelHueMax";
            this.labelHueMax.Size = new System.Drawing.Size(50, 13);
            this.labelHueMax.TabIndex = 18;
            this.labelHueMax.Text = "Hue Max";
            // 
            // labelHueMin
            // 
            this.labelHueMin.AutoSize = true;
            this.labelHueMin.Location = new System.Drawing.Point(160, 20);
            this.labelHueMin.Name = "labelHueMin";
            this.labelHueMin.Size = new System.Drawing.Size(47, 13);
            this.labelHueMin.TabIndex = 17;
            this.labelHueMin.Text = "Hue Min";
            // 
            // tabPageLimits
            // 
            this.tabPageLimits.Controls.Add(this.buttonLoadLimitDefaults);
            this.tabPageLimits.Controls.Add(this.colorUIControl);
            this.tabPageLimits.Controls.Add(this.numericPercentFromTop);
            this.tabPageLimits.Controls.Add(this.labelColorLine);
            this.tabPageLimits.Controls.Add(this.labelPercentFromTop);
            this.tabPageLimits.Image = null;
            this.tabPageLimits.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageLimits.Location = new System.Drawing.Point(23, 1);
            this.tabPageLimits.Name = "tabPageLimits";
            this.tabPageLimits.ShowCloseButton = true;
            this.tabPageLimits.Size = new System.Drawing.Size(994, 616);
            this.tabPageLimits.TabIndex = 6;
            this.tabPageLimits.Text = "Limits";
            this.tabPageLimits.ThemesEnabled = false;
            // 
            // buttonLoadLimitDefaults
            // 
            this.buttonLoadLimitDefaults.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadLimitDefaults.Location = new System.Drawing.Point(600, 20);
            this.buttonLoadLimitDefaults.Name = "buttonLoadLimitDefaults";
            this.buttonLoadLimitDefaults.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadLimitDefaults.TabIndex = 56;
            this.buttonLoadLimitDefaults.Text = "Load defaults";
            this.buttonLoadLimitDefaults.UseVisualStyleBackColor = false;
            this.buttonLoadLimitDefaults.Click += new System.EventHandler(this.buttonLoadLimitDefaults_Click);
            // 
            // colorUIControl
            // 
            this.colorUIControl.BeforeTouchSize = new System.Drawing.Size(204, 237);
            this.colorUIControl.Flag = false;
            this.colorUIControl.Location = new System.Drawing.Point(140, 60);
            this.colorUIControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.colorUIControl.MetroForeColor = System.Drawing.Color.White;
            this.colorUIControl.Name = "colorUIControl";
            metroColorTable1.ArrowChecked = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(149)))), ((int)(((byte)(152)))));
            metroColorTable1.ArrowInActive = System.Drawing.Color.White;
            metroColorTable1.ArrowNormal = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            metroColorTable1.ArrowNormalBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            metroColorTable1.ArrowPushed = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(90)))));
            metroColorTable1.ArrowPushedBackGround = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(90)))));
            metroColorTable1.ScrollerBackground = System.Drawing.Color.White;
            metroColorTable1.ThumbChecked = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(149)))), ((int)(((byte)(152)))));
            metroColorTable1.ThumbInActive = System.Drawing.Color.White;
            metroColorTable1.ThumbNormal = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            metroColorTable1.ThumbPushed = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(90)))));
            metroColorTable1.ThumbPushedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(90)))));
            this.colorUIControl.ScrollMetroColorTable = metroColorTable1;
            this.colorUIControl.SelectedColor = System.Drawing.Color.Blue;
            this.colorUIControl.SelectedColorGroup = Syncfusion.Windows.Forms.ColorUISelectedGroup.CustomColors;
            this.colorUIControl.ShowUserSelectionColors = true;
            this.colorUIControl.Size = new System.Drawing.Size(204, 237);
            this.colorUIControl.TabIndex = 43;
            this.colorUIControl.Text = "colorUIControl1";
            // 
            // numericPercentFromTop
            // 
            this.numericPercentFromTop.BackColor = System.Drawing.Color.Tan;
            this.numericPercentFromTop.BeforeTouchSize = new System.Drawing.Size(204, 20);
            this.numericPercentFromTop.Location = new System.Drawing.Point(140, 20);
            this.numericPercentFromTop.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericPercentFromTop.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.numericPercentFromTop.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericPercentFromTop.Name = "numericPercentFromTop";
            this.numericPercentFromTop.Size = new System.Drawing.Size(204, 20);
            this.numericPercentFromTop.TabIndex = 41;
            this.numericPercentFromTop.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labelColorLine
            // 
            this.labelColorLine.AutoSize = true;
            this.labelColorLine.Location = new System.Drawing.Point(20, 60);
            this.labelColorLine.Name = "labelColorLine";
            this.labelColorLine.Size = new System.Drawing.Size(31, 13);
            this.labelColorLine.TabIndex = 17;
            this.labelColorLine.Text = "Color";
            // 
            // labelPercentFromTop
            // 
            this.labelPercentFromTop.AutoSize = true;
            this.labelPercentFromTop.Location = new System.Drawing.Point(20, 20);
            this.labelPercentFromTop.Name = "labelPercentFromTop";
            this.labelPercentFromTop.Size = new System.Drawing.Size(85, 13);
            this.labelPercentFromTop.TabIndex = 16;
            this.labelPercentFromTop.Text = "Percent from top";
            // 
            // tabPageResolutions
            // 
            this.tabPageResolutions.AutoScroll = true;
            this.tabPageResolutions.Controls.Add(this.precisionControlBeasty);
            this.tabPageResolutions.Controls.Add(this.precisionControlBelowAverage);
            this.tabPageResolutions.Controls.Add(this.precisionControlAverage);
            this.tabPageResolutions.Controls.Add(this.precisionControlGood);
            this.tabPageResolutions.Controls.Add(this.precisionControlExcellent);
            this.tabPageResolutions.Controls.Add(this.panelSetToDefauts);
            this.tabPageResolutions.Image = null;
            this.tabPageResolutions.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageResolutions.Location = new System.Drawing.Point(23, 1);
            this.tabPageResolutions.Name = "tabPageResolutions";
            this.tabPageResolutions.ShowCloseButton = true;
            this.tabPageResolutions.Size = new System.Drawing.Size(994, 616);
            this.tabPageResolutions.TabIndex = 9;
            this.tabPageResolutions.Text = "Resolutions";
            this.tabPageResolutions.ThemesEnabled = false;
            // 
            // precisionControlBeasty
            // 
            this.precisionControlBeasty.BackColor = System.Drawing.Color.PapayaWhip;
            this.precisionControlBeasty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precisionControlBeasty.Dock = System.Windows.Forms.DockStyle.Top;
            this.precisionControlBeasty.Location = new System.Drawing.Point(0, 1252);
            this.precisionControlBeasty.MaximumSize = new System.Drawing.Size(4096, 300);
            this.precisionControlBeasty.MinimumSize = new System.Drawing.Size(600, 300);
            this.precisionControlBeasty.Name = "precisionControlBeasty";
            this.precisionControlBeasty.Size = new System.Drawing.Size(977, 300);
            this.precisionControlBeasty.TabIndex = 4;
            // 
            // precisionControlBelowAverage
            // 
            this.precisionControlBelowAverage.BackColor = System.Drawing.Color.PapayaWhip;
            this.precisionControlBelowAverage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precisionControlBelowAverage.Dock = System.Windows.Forms.DockStyle.Top;
            this.precisionControlBelowAverage.Location = new System.Drawing.Point(0, 952);
            this.precisionControlBelowAverage.MaximumSize = new System.Drawing.Size(4096, 300);
            this.precisionControlBelowAverage.MinimumSize = new System.Drawing.Size(600, 300);
            this.precisionControlBelowAverage.Name = "precisionControlBelowAverage";
            this.precisionControlBelowAverage.Size = new System.Drawing.Size(977, 300);
            this.precisionControlBelowAverage.TabIndex = 3;
            // 
            // precisionControlAverage
            // 
            this.precisionControlAverage.BackColor = System.Drawing.Color.PapayaWhip;
            this.precisionControlAverage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precisionControlAverage.Dock = System.Windows.Forms.DockStyle.Top;
            this.precisionControlAverage.Location = new System.Drawing.Point(0, 652);
            this.precisionControlAverage.MaximumSize = new System.Drawing.Size(4096, 300);
            this.precisionControlAverage.MinimumSize = new System.Drawing.Size(600, 300);
            this.precisionControlAverage.Name = "precisionControlAverage";
            this.precisionControlAverage.Size = new System.Drawing.Size(977, 300);
            this.precisionControlAverage.TabIndex = 2;
            // 
            // precisionControlGood
            // 
            this.precisionControlGood.BackColor = System.Drawing.Color.PapayaWhip;
            this.precisionControlGood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precisionControlGood.Dock = System.Windows.Forms.DockStyle.Top;
            this.precisionControlGood.Location = new System.Drawing.Point(0, 352);
            this.precisionControlGood.MaximumSize = new System.Drawing.Size(4096, 300);
            this.precisionControlGood.MinimumSize = new System.Drawing.Size(600, 300);
            this.precisionControlGood.Name = "precisionControlGood";
            this.precisionControlGood.Size = new System.Drawing.Size(977, 300);
            this.precisionControlGood.TabIndex = 1;
            // 
            // precisionControlExcellent
            // 
            this.precisionControlExcellent.BackColor = System.Drawing.Color.PapayaWhip;
            this.precisionControlExcellent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precisionControlExcellent.Dock = System.Windows.Forms.DockStyle.Top;
            this.precisionControlExcellent.Location = new System.Drawing.Point(0, 52);
            this.precisionControlExcellent.MaximumSize = new System.Drawing.Size(4096, 300);
            this.precisionControlExcellent.MinimumSize = new System.Drawing.Size(600, 300);
            this.precisionControlExcellent.Name = "precisionControlExcellent";
            this.precisionControlExcellent.Size = new System.Drawing.Size(977, 300);
            this.precisionControlExcellent.TabIndex = 0;
            // 
            // panelSetToDefauts
            // 
            this.panelSetToDefauts.Controls.Add(this.buttonLoadPrecisionDefaults);
            this.panelSetToDefauts.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetToDefauts.Location = new System.Drawing.Point(0, 0);
            this.panelSetToDefauts.Name = "panelSetToDefauts";
            this.panelSetToDefauts.Size = new System.Drawing.Size(977, 52);
            this.panelSetToDefauts.TabIndex = 5;
            // 
            // buttonLoadPrecisionDefaults
            // 
            this.buttonLoadPrecisionDefaults.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadPrecisionDefaults.Location = new System.Drawing.Point(600, 20);
            this.buttonLoadPrecisionDefaults.Name = "buttonLoadPrecisionDefaults";
            this.buttonLoadPrecisionDefaults.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadPrecisionDefaults.TabIndex = 56;
            this.buttonLoadPrecisionDefaults.Text = "Load defaults";
            this.buttonLoadPrecisionDefaults.UseVisualStyleBackColor = false;
            this.buttonLoadPrecisionDefaults.Click += new System.EventHandler(this.buttonLoadPrecisionDefaults_Click);
            // 
            // tabPagePlaces
            // 
            this.tabPagePlaces.Controls.Add(this.buttonLoadPathDefaults);
            this.tabPagePlaces.Controls.Add(this.checkBoxSaveImages);
            this.tabPagePlaces.Controls.Add(this.textBoxLastFilePath);
            this.tabPagePlaces.Controls.Add(this.textBoxLogPath);
            this.tabPagePlaces.Controls.Add(this.textBoxImagePath);
            this.tabPagePlaces.Controls.Add(this.comboBoxFileFormat);
            this.tabPagePlaces.Controls.Add(this.labelFileFormat);
            this.tabPagePlaces.Controls.Add(this.labelLastFilePath);
            this.tabPagePlaces.Controls.Add(this.labelSaveImages);
            this.tabPagePlaces.Controls.Add(this.labelLogPath);
            this.tabPagePlaces.Controls.Add(this.labelImagePath);
            this.tabPagePlaces.Image = null;
            this.tabPagePlaces.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPagePlaces.Location = new System.Drawing.Point(23, 1);
            this.tabPagePlaces.Name = "tabPagePlaces";
            this.tabPagePlaces.ShowCloseButton = true;
            this.tabPagePlaces.Size = new System.Drawing.Size(994, 616);
            this.tabPagePlaces.TabIndex = 7;
            this.tabPagePlaces.Text = "Places";
            this.tabPagePlaces.ThemesEnabled = false;
            // 
            // buttonLoadPathDefaults
            // 
            this.buttonLoadPathDefaults.BackColor = System.Drawing.Color.Tan;
            this.buttonLoadPathDefaults.Location = new System.Drawing.Point(600, 14);
            this.buttonLoadPathDefaults.Name = "buttonLoadPathDefaults";
            this.buttonLoadPathDefaults.Size = new System.Drawing.Size(201, 23);
            this.buttonLoadPathDefaults.TabIndex = 56;
            this.buttonLoadPathDefaults.Text = "Load defaults";
            this.buttonLoadPathDefaults.UseVisualStyleBackColor = false;
            this.buttonLoadPathDefaults.Click += new System.EventHandler(this.buttonLoadPathDefaults_Click);
            // 
            // checkBoxSaveImages
            // 
            this.checkBoxSaveImages.AutoSize = true;
            this.checkBoxSaveImages.BackColor = System.Drawing.Color.Tan;
            this.checkBoxSaveImages.Location = new System.Drawing.Point(140, 139);
            this.checkBoxSaveImages.Name = "checkBoxSaveImages";
            this.checkBoxSaveImages.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSaveImages.TabIndex = 43;
            this.checkBoxSaveImages.UseVisualStyleBackColor = false;
            // 
            // textBoxLastFilePath
            // 
            this.textBoxLastFilePath.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxLastFilePath.Enabled = false;
            this.textBoxLastFilePath.Location = new System.Drawing.Point(139, 97);
            this.textBoxLastFilePath.Name = "textBoxLastFilePath";
            this.textBoxLastFilePath.Size = new System.Drawing.Size(204, 20);
            this.textBoxLastFilePath.TabIndex = 33;
            // 
            // textBoxLogPath
            // 
            this.textBoxLogPath.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxLogPath.Enabled = false;
            this.textBoxLogPath.Location = new System.Drawing.Point(139, 57);
            this.textBoxLogPath.Name = "textBoxLogPath";
            this.textBoxLogPath.Size = new System.Drawing.Size(204, 20);
            this.textBoxLogPath.TabIndex = 32;
            // 
            // textBoxImagePath
            // 
            this.textBoxImagePath.BackColor = System.Drawing.Color.PapayaWhip;
            this.textBoxImagePath.Enabled = false;
            this.textBoxImagePath.Location = new System.Drawing.Point(140, 17);
            this.textBoxImagePath.Name = "textBoxImagePath";
            this.textBoxImagePath.Size = new System.Drawing.Size(204, 20);
            this.textBoxImagePath.TabIndex = 31;
            // 
            // comboBoxFileFormat
            // 
            this.comboBoxFileFormat.AutoCompleteControl.ChangeDataManagerPosition = true;
            this.comboBoxFileFormat.AutoCompleteControl.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.comboBoxFileFormat.AutoCompleteControl.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboBoxFileFormat.AutoCompleteControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.comboBoxFileFormat.AutoCompleteControl.OverrideCombo = true;
            this.comboBoxFileFormat.AutoCompleteControl.ParentForm = this.tabPagePlaces;
            this.comboBoxFileFormat.AutoCompleteControl.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.DropDown;
            this.comboBoxFileFormat.DropDownWidth = 121;
            this.comboBoxFileFormat.Location = new System.Drawing.Point(140, 180);
            this.comboBoxFileFormat.Name = "comboBoxFileFormat";
            this.comboBoxFileFormat.ParentForm = this.tabPagePlaces;
            this.comboBoxFileFormat.Size = new System.Drawing.Size(203, 21);
            this.comboBoxFileFormat.TabIndex = 23;
            this.comboBoxFileFormat.Text = "ASCII";
            // 
            // labelFileFormat
            // 
            this.labelFileFormat.AutoSize = true;
            this.labelFileFormat.Location = new System.Drawing.Point(20, 180);
            this.labelFileFormat.Name = "labelFileFormat";
            this.labelFileFormat.Size = new System.Drawing.Size(55, 13);
            this.labelFileFormat.TabIndex = 22;
            this.labelFileFormat.Text = "File format";
            // 
            // labelLastFilePath
            // 
            this.labelLastFilePath.AutoSize = true;
            this.labelLastFilePath.Location = new System.Drawing.Point(20, 100);
            this.labelLastFilePath.Name = "labelLastFilePath";
            this.labelLastFilePath.Size = new System.Drawing.Size(67, 13);
            this.labelLastFilePath.TabIndex = 21;
            this.labelLastFilePath.Text = "Last file path";
            // 
            // labelSaveImages
            // 
            this.labelSaveImages.AutoSize = true;
            this.labelSaveImages.Location = new System.Drawing.Point(20, 140);
            this.labelSaveImages.Name = "labelSaveImages";
            this.labelSaveImages.Size = new System.Drawing.Size(69, 13);
            this.labelSaveImages.TabIndex = 20;
            this.labelSaveImages.Text = "Save Images";
            // 
            // labelLogPath
            // 
            this.labelLogPath.AutoSize = true;
            this.labelLogPath.Location = new System.Drawing.Point(20, 60);
            this.labelLogPath.Name = "labelLogPath";
            this.labelLogPath.Size = new System.Drawing.Size(49, 13);
            this.labelLogPath.TabIndex = 19;
            this.labelLogPath.Text = "Log path";
            // 
            // labelImagePath
            // 
            this.labelImagePath.AutoSize = true;
            this.labelImagePath.Location = new System.Drawing.Point(20, 20);
            this.labelImagePath.Name = "labelImagePath";
            this.labelImagePath.Size = new System.Drawing.Size(60, 13);
            this.labelImagePath.TabIndex = 18;
            this.labelImagePath.Text = "Image path";
            // 
            // tabPageLanguage
            // 
            this.tabPageLanguage.Controls.Add(this.comboBoxLanguage);
            this.tabPageLanguage.Controls.Add(this.label9);
            this.tabPageLanguage.Image = null;
            this.tabPageLanguage.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageLanguage.Location = new System.Drawing.Point(23, 1);
            this.tabPageLanguage.Name = "tabPageLanguage";
            this.tabPageLanguage.ShowCloseButton = true;
            this.tabPageLanguage.Size = new System.Drawing.Size(994, 616);
            this.tabPageLanguage.TabIndex = 8;
            this.tabPageLanguage.Text = "Language";
            this.tabPageLanguage.ThemesEnabled = false;
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.AutoCompleteControl.ChangeDataManagerPosition = true;
            this.comboBoxLanguage.AutoCompleteControl.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.comboBoxLanguage.AutoCompleteControl.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboBoxLanguage.AutoCompleteControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.comboBoxLanguage.AutoCompleteControl.OverrideCombo = true;
            this.comboBoxLanguage.AutoCompleteControl.ParentForm = this.tabPageLanguage;
            this.comboBoxLanguage.AutoCompleteControl.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.DropDown;
            this.comboBoxLanguage.DropDownWidth = 121;
            this.comboBoxLanguage.Location = new System.Drawing.Point(140, 20);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.ParentForm = this.tabPageLanguage;
            this.comboBoxLanguage.Size = new System.Drawing.Size(203, 21);
            this.comboBoxLanguage.TabIndex = 18;
            this.comboBoxLanguage.Text = "English";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Language";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.AutoCompleteControl.ChangeDataManagerPosition = true;
            this.comboBoxPort.AutoCompleteControl.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.comboBoxPort.AutoCompleteControl.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboBoxPort.AutoCompleteControl.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.comboBoxPort.AutoCompleteControl.OverrideCombo = true;
            this.comboBoxPort.AutoCompleteControl.ParentForm = this.tabPageArduino;
            this.comboBoxPort.AutoCompleteControl.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.DropDown;
            this.comboBoxPort.DropDownWidth = 121;
            this.comboBoxPort.Location = new System.Drawing.Point(140, 16);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.ParentForm = this.tabPageArduino;
            this.comboBoxPort.Size = new System.Drawing.Size(204, 21);
            this.comboBoxPort.TabIndex = 2;
            this.comboBoxPort.Text = "COM3";
            // 
            // ConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.Controls.Add(this.tabControlConfiguration);
            this.Name = "ConfigurationControl";
            this.Size = new System.Drawing.Size(1019, 619);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlConfiguration)).EndInit();
            this.tabControlConfiguration.ResumeLayout(false);
            this.tabPageArduino.ResumeLayout(false);
            this.tabPageArduino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBaudRate.AutoCompleteControl)).EndInit();
            this.tabPageCamera.ResumeLayout(false);
            this.tabPageCamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCamera.AutoCompleteControl)).EndInit();
            this.tabPageTurntable.ResumeLayout(false);
            this.tabPageTurntable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMicroSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSafetyDistance)).EndInit();
            this.tabPageLaser.ResumeLayout(false);
            this.tabPageLaser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSwipeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSwipeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowerRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpperRange)).EndInit();
            this.tabPageFilter.ResumeLayout(false);
            this.tabPageFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGrayFilter.AutoCompleteControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlueMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlueMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGreenMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGreenMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHueMin)).EndInit();
            this.tabPageLimits.ResumeLayout(false);
            this.tabPageLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPercentFromTop)).EndInit();
            this.tabPageResolutions.ResumeLayout(false);
            this.panelSetToDefauts.ResumeLayout(false);
            this.tabPagePlaces.ResumeLayout(false);
            this.tabPagePlaces.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFileFormat.AutoCompleteControl)).EndInit();
            this.tabPageLanguage.ResumeLayout(false);
            this.tabPageLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLanguage.AutoCompleteControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPort.AutoCompleteControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlConfiguration;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageArduino;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageCamera;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete comboBoxPort;
        private System.Windows.Forms.Label labelPort;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete comboBoxBaudRate;
        private System.Windows.Forms.Label labelBaudInfo;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelWorldWidth;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Label labelMoniker;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelWorldCoordinatesCamera;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelZ;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageTurntable;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericMicroSteps;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericSteps;
        private System.Windows.Forms.CheckBox checkBoxMicroStepsEnabled;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericSafetyDistance;
        private System.Windows.Forms.TextBox textBoxRadius;
        private System.Windows.Forms.TextBox textBoxTableZ;
        private System.Windows.Forms.TextBox textBoxTableY;
        private System.Windows.Forms.TextBox textBoxTableX;
        private System.Windows.Forms.Label labelSafety;
        private System.Windows.Forms.Label labelRadius;
        private System.Windows.Forms.Label labelMicroSteps;
        private System.Windows.Forms.Label labelSteps;
        private System.Windows.Forms.Label labelMicroStepsEnabled;
        private System.Windows.Forms.Label labelMotor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageLaser;
        private System.Windows.Forms.CheckBox checkBoxMotorEnabled;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericSwipeMax;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericSwipeMin;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericOffset;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericLowerRange;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericUpperRange;
        private System.Windows.Forms.TextBox textBoxLaserY;
        private System.Windows.Forms.TextBox textBoxLaserZ;
        private System.Windows.Forms.TextBox textBoxLaserX;
        private System.Windows.Forms.Label labelSwipeMax;
        private System.Windows.Forms.Label labelUpperRange;
        private System.Windows.Forms.Label labelSwipeMin;
        private System.Windows.Forms.Label labelEnabled;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.Label labelLowerRange;
        private System.Windows.Forms.Label labelLaserMotor;
        private System.Windows.Forms.Label labelLaserX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelLaserY;
        private System.Windows.Forms.Label labelLaserZ;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageFilter;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete comboBoxGrayFilter;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericThreshold;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericBlueMax;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericBlueMin;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericGreenMax;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericGreenMin;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericRedMax;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericRedMin;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericHueMax;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericHueMin;
        private System.Windows.Forms.TextBox textBoxLuminanceMax;
        private System.Windows.Forms.TextBox textBoxLuminanceMin;
        private System.Windows.Forms.TextBox textBoxSaturationMax;
        private System.Windows.Forms.TextBox textBoxSaturationMin;
        private System.Windows.Forms.CheckBox checkBoxUseDiletationFilter;
        private System.Windows.Forms.CheckBox checkBoxUseErosionFilter;
        private System.Windows.Forms.CheckBox checkBoxUseThresholdFilter;
        private System.Windows.Forms.Label labelGrayFilter;
        private System.Windows.Forms.Label labelBlueMax;
        private System.Windows.Forms.Label labelBlueMin;
        private System.Windows.Forms.Label labelGreenMax;
        private System.Windows.Forms.Label labelGreenMin;
        private System.Windows.Forms.Label labelRedMax;
        private System.Windows.Forms.CheckBox checkBoxUseColorFilter;
        private System.Windows.Forms.CheckBox checkBoxUseHSLFilter;
        private System.Windows.Forms.Label labelLuminanceMax;
        private System.Windows.Forms.Label labelSaturationMax;
        private System.Windows.Forms.Label labelSaturationMin;
        private System.Windows.Forms.Label labelLuminanceMin;
        private System.Windows.Forms.Label labelFilterRedMin;
        private System.Windows.Forms.Label labelHueMax;
        private System.Windows.Forms.Label labelHueMin;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageLimits;
        private Syncfusion.Windows.Forms.ColorUIControl colorUIControl;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt numericPercentFromTop;
        private System.Windows.Forms.Label labelColorLine;
        private System.Windows.Forms.Label labelPercentFromTop;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageResolutions;
        private PrecisionControl precisionControlBeasty;
        private PrecisionControl precisionControlBelowAverage;
        private PrecisionControl precisionControlAverage;
        private PrecisionControl precisionControlGood;
        private PrecisionControl precisionControlExcellent;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPagePlaces;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBoxSaveImages;
        private System.Windows.Forms.TextBox textBoxLastFilePath;
        private System.Windows.Forms.TextBox textBoxLogPath;
        private System.Windows.Forms.TextBox textBoxImagePath;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete comboBoxFileFormat;
        private System.Windows.Forms.Label labelFileFormat;
        private System.Windows.Forms.Label labelLastFilePath;
        private System.Windows.Forms.Label labelSaveImages;
        private System.Windows.Forms.Label labelLogPath;
        private System.Windows.Forms.Label labelImagePath;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageLanguage;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete comboBoxLanguage;
        private System.Windows.Forms.Label label9;
        private CameraControl imagingControl;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAutoComplete comboBoxCamera;
        private Panel panelSetToDefauts;
        private Button buttonLoadArduinoDefaults;
        private Button buttonLoadCameraDefaults;
        private Button buttonLoadTurntableDefauts;
        private Label labelPreview;
        private Button buttonLoadFilterDefaults;
        private TextBox textBoxCameraHeightPX;
        private TextBox textBoxCameraWidthPX;
        private TextBox textBoxCameraWidthCM;
        private TextBox textBoxCameraZ;
        private TextBox textBoxCameraY;
        private TextBox textBoxCameraX;
        private TextBox textBoxMoniker;
        private Button buttonLoadLaserDefaults;
        private Button buttonLoadLimitDefaults;
        private Button buttonLoadPathDefaults;
        private Button buttonLoadPrecisionDefaults;
    }
}
