/*
 * Main window with three tab pages, each holding one panel: scanning, manual control and
 * configuration. The constructor builds the controls, gives the scan and manual panels the same
 * ArduinoCommands, and wires the scan panel's start and stop events so the other tabs hide during
 * a scan. It then replaces visible texts through the translator in the configured language.
 * Switching tabs stops the panels on the other pages, pauses, then starts the selected page's
 * panel.
 */
namespace Simple3DScan.UI
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using ArduinoConnection;
	using Configuration;
	using SharedObjects;
	using Syncfusion.Windows.Forms;
	using Syncfusion.Windows.Forms.Gauge;
	using Syncfusion.Windows.Forms.Tools;
	using Translator;

	[Log(AttributeExclude = true)]
	public sealed class SimpleScanMainForm : Office2007Form
	{
		/// <summary>
		/// Read once from the Config singleton; its Language is read again on every translation
		/// lookup.
		/// </summary>
		private readonly Information configuration;
		private IContainer components;
		private TabControlAdv tabControlMain;
		private TabPageAdv tabPageScan;
		private TabPageAdv tabPageControl;
		private TabPageAdv tabPageConfiguration;
		private ScanControl scanControlMain;
		private ManualControl manualControl;
		private ConfigurationControl configurationControl1;

		public SimpleScanMainForm(ArduinoCommands arduinoCommands)
		{
			this.configuration = Singleton<Config>.Instance.Information;

			this.components = null;

			// In design mode the constructor returns before InitializeComponent, so the panel
			// fields stay null and nothing is wired or translated.
			if (this.DesignMode)
			{
				return;
			}

			this.InitializeComponent();
			// Must follow InitializeComponent, which creates both panels.
			scanControlMain.Init(arduinoCommands);
			manualControl.Init(arduinoCommands);

			// Set after InitializeComponent so it replaces the designer title.
			Text = $"SimpleScan3D {Program.Version}";
			scanControlMain.StartScanning += ScanControlMainOnStartScanning;
			scanControlMain.StopScanning += ScanControlMainOnStopScanning;

			TranslateTexts();
		}

		private void TranslateTexts()
		{
			Translate<Label>();
			Translate<RadialSlider>();
			Translate<ButtonAdv>();
			Translate<ToggleButton>();
			Translate<Button>();
			Translate<TabPageAdv>();
			Translate<CheckBox>();

			// Gauges keep their caption in GaugeLabel rather than Text, so they are translated
			// here; unlike Translate<T>, empty labels are not skipped.
			foreach (RadialGauge radialGauge in this.Descendants<RadialGauge>())
			{
				radialGauge.GaugeLabel = Singleton<Translator.Translate>.Instance.GetString(radialGauge.GaugeLabel, configuration.Language);
			}
		}

		private void Translate<T>() where T : Control
		{
			// The current Text is the lookup key, so empty texts are skipped and running this
			// twice would look up already translated text.
			foreach (T childControl in this.Descendants<T>().Where(childControl => !string.IsNullOrEmpty(childControl.Text)))
			{
				childControl.Text = Singleton<Translator.Translate>.Instance.GetString(childControl.Text, configuration.Language);
			}
		}

		private void ScanControlMainOnStartScanning()
		{
			// Only the scan page stays visible while scanning; the stop handler makes the others
			// visible again.
			for (int index = 0; index < tabControlMain.TabPages.Count; index++)
			{
				if (tabControlMain.TabPages[index] != tabPageScan)
				{
					tabControlMain.TabPages[index].TabVisible = false;
				}
			}
		}

		/// <summary>
		/// The scan page is never hidden, so only the other pages are restored.
		/// </summary>
		private void ScanControlMainOnStopScanning()
		{
			for (int index = 0; index < tabControlMain.TabPages.Count; index++)
			{
				if (tabControlMain.TabPages[index] != tabPageScan)
				{
					tabControlMain.TabPages[index].TabVisible = true;
				}
			}
		}

		private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The case labels must match the Name values set in InitializeComponent; a renamed
			// page matches no case and nothing is started or stopped.
			switch (tabControlMain.SelectedTab.Name)
			{
				case "tabPageScan":
					manualControl.Stop();
					configurationControl1.Stop();
					// Both other panels are stopped first, then this pause blocks the UI thread
					// for 400 ms before the selected panel starts, so the new panel never starts
					// in the same instant the others were told to stop. The other two cases keep
					// this same order.
					System.Threading.Thread.Sleep(400);
					scanControlMain.Start();
				break;
				case "tabPageControl":
					scanControlMain.Stop();
					configurationControl1.Stop();
					System.Threading.Thread.Sleep(400);
					manualControl.Start();
				break;
				case "tabPageConfiguration":
					scanControlMain.Stop();
					manualControl.Stop();
					System.Threading.Thread.Sleep(400);
					configurationControl1.Start();
				break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Child controls in Controls are disposed by the base class; components is disposed
			// only when it is non-null.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Name values set here are the keys the tab switch matches on, and the Text values are
		/// the translation keys.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleScanMainForm));
			tabControlMain = new TabControlAdv();
			tabPageScan = new TabPageAdv();
			scanControlMain = new ScanControl();
			tabPageControl = new TabPageAdv();
			manualControl = new ManualControl();
			tabPageConfiguration = new TabPageAdv();
			configurationControl1 = new ConfigurationControl();
			((ISupportInitialize)(tabControlMain)).BeginInit();
			tabControlMain.SuspendLayout();
			tabPageScan.SuspendLayout();
			tabPageControl.SuspendLayout();
			tabPageConfiguration.SuspendLayout();
			SuspendLayout();
			// 
			// tabControlMain
			// 
			tabControlMain.ActiveTabColor = System.Drawing.Color.Tan;
			tabControlMain.BeforeTouchSize = new System.Drawing.Size(1004, 548);
			tabControlMain.Controls.Add(tabPageScan);
			tabControlMain.Controls.Add(tabPageControl);
			tabControlMain.Controls.Add(tabPageConfiguration);
			tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			tabControlMain.FocusOnTabClick = false;
			tabControlMain.Location = new System.Drawing.Point(0, 0);
			tabControlMain.Name = "tabControlMain";
			tabControlMain.Size = new System.Drawing.Size(1004, 548);
			tabControlMain.TabIndex = 0;
			tabControlMain.TabStyle = typeof(TabRenderer2D);
			tabControlMain.SelectedIndexChanged += new System.EventHandler(tabControlMain_SelectedIndexChanged);
			// 
			// tabPageScan
			// 
			tabPageScan.Controls.Add(scanControlMain);
			tabPageScan.Image = null;
			tabPageScan.ImageSize = new System.Drawing.Size(16, 16);
			tabPageScan.Location = new System.Drawing.Point(1, 22);
			tabPageScan.Name = "tabPageScan";
			tabPageScan.ShowCloseButton = true;
			tabPageScan.Size = new System.Drawing.Size(1001, 524);
			tabPageScan.TabIndex = 1;
			tabPageScan.Text = "Scan";
			tabPageScan.ThemesEnabled = false;
			// 
			// scanControlMain
			// 
			scanControlMain.Arduino = null;
			scanControlMain.BackColor = System.Drawing.Color.PapayaWhip;
			scanControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			scanControlMain.Location = new System.Drawing.Point(0, 0);
			scanControlMain.Name = "scanControlMain";
			scanControlMain.Size = new System.Drawing.Size(1001, 524);
			scanControlMain.TabIndex = 0;
			// 
			// tabPageControl
			// 
			tabPageControl.Controls.Add(manualControl);
			tabPageControl.Image = null;
			tabPageControl.ImageSize = new System.Drawing.Size(16, 16);
			tabPageControl.Location = new System.Drawing.Point(1, 22);
			tabPageControl.Name = "tabPageControl";
			tabPageControl.ShowCloseButton = true;
			tabPageControl.Size = new System.Drawing.Size(1001, 524);
			tabPageControl.TabIndex = 2;
			tabPageControl.Text = "Control";
			tabPageControl.ThemesEnabled = false;
			// 
			// manualControl
			// 
			manualControl.Arduino = null;
			manualControl.BackColor = System.Drawing.Color.PapayaWhip;
			manualControl.Dock = System.Windows.Forms.DockStyle.Fill;
			manualControl.Location = new System.Drawing.Point(0, 0);
			manualControl.Name = "manualControl";
			manualControl.Size = new System.Drawing.Size(1001, 524);
			manualControl.TabIndex = 0;
			// 
			// tabPageConfiguration
			// 
			tabPageConfiguration.Controls.Add(configurationControl1);
			tabPageConfiguration.Image = null;
			tabPageConfiguration.ImageSize = new System.Drawing.Size(16, 16);
			tabPageConfiguration.Location = new System.Drawing.Point(1, 22);
			tabPageConfiguration.Name = "tabPageConfiguration";
			tabPageConfiguration.ShowCloseButton = true;
			tabPageConfiguration.Size = new System.Drawing.Size(1001, 524);
			tabPageConfiguration.TabIndex = 3;
			tabPageConfiguration.Text = "Configuration";
			tabPageConfiguration.ThemesEnabled = false;
			// 
			// configurationControl1
			// 
			configurationControl1.BackColor = System.Drawing.Color.PapayaWhip;
			configurationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			configurationControl1.Location = new System.Drawing.Point(0, 0);
			configurationControl1.Name = "configurationControl1";
			configurationControl1.Size = new System.Drawing.Size(1001, 524);
			configurationControl1.TabIndex = 0;
			// 
			// SimpleScanMainForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.PapayaWhip;
			ClientSize = new System.Drawing.Size(1004, 548);
			Controls.Add(tabControlMain);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Name = "SimpleScanMainForm";
			Text = "SimpleScan3D - 0.0.5";
			UseOffice2007SchemeBackColor = true;
			((ISupportInitialize)(tabControlMain)).EndInit();
			tabControlMain.ResumeLayout(false);
			tabPageScan.ResumeLayout(false);
			tabPageControl.ResumeLayout(false);
			tabPageConfiguration.ResumeLayout(false);
			ResumeLayout(false);
		}

	}
}
