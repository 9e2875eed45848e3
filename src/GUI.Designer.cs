using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication1
{
	/// <summary>
	/// Hauptklasse des Programms UVpad_Viewer.
	/// </summary>
	public partial class GUI : Form
	{
		/// <summary>
		/// Builds the four chart tabs, measurement table, zoom and band summary boxes; starts with
		/// charts and zoom hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ChartArea chartAreaSpektrum = new ChartArea();
			Legend legendSpektrum = new Legend();
			Series seriesSpektrum1 = new Series();
			DataPoint dataPointStart = new DataPoint(0d, 17d);
			Series seriesSpektrum2 = new Series();
			Series seriesSpektrum3 = new Series();
			Series seriesSpektrum4 = new Series();
			Series seriesSpektrum5 = new Series();
			Series seriesSpektrum6 = new Series();
			Series seriesSpektrum7 = new Series();
			Series seriesSpektrum8 = new Series();
			Series seriesSpektrum9 = new Series();
			Series seriesSpektrum10 = new Series();
			ChartArea chartAreaVerlauf = new ChartArea();
			Legend legendVerlauf = new Legend();
			Series seriesVerlauf1 = new Series();
			Series seriesVerlauf2 = new Series();
			Series seriesVerlauf3 = new Series();
			Series seriesVerlauf4 = new Series();
			Series seriesVerlauf5 = new Series();
			Series seriesVerlauf6 = new Series();
			Series seriesVerlauf7 = new Series();
			Series seriesVerlauf8 = new Series();
			Series seriesVerlauf9 = new Series();
			Series seriesVerlauf10 = new Series();
			Series seriesVerlauf11 = new Series();
			Series seriesVerlauf12 = new Series();
			Series seriesVerlauf13 = new Series();
			Series seriesVerlauf14 = new Series();
			ChartArea chartAreaStaerke = new ChartArea();
			Legend legendStaerke = new Legend();
			Series seriesStaerke1 = new Series();
			this.mess1_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess1_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess1_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess1_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess1_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke2 = new Series();
			this.mess2_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess2_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess2_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess2_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess2_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke3 = new Series();
			this.mess3_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess3_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess3_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess3_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess3_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke4 = new Series();
			this.mess4_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess4_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess4_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess4_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess4_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke5 = new Series();
			this.mess5_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess5_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess5_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess5_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess5_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke6 = new Series();
			this.mess6_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess6_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess6_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess6_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess6_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke7 = new Series();
			this.mess7_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess7_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess7_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess7_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess7_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke8 = new Series();
			this.mess8_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess8_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess8_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess8_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess8_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke9 = new Series();
			this.mess9_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess9_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess9_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess9_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess9_UVC_Staerke = new DataPoint(5d, 0d);
			Series seriesStaerke10 = new Series();
			this.mess10_Ges_Staerke = new DataPoint(1d, 0d);
			this.mess10_VIS_Staerke = new DataPoint(2d, 0d);
			this.mess10_UVA_Staerke = new DataPoint(3d, 0d);
			this.mess10_UVB_Staerke = new DataPoint(4d, 0d);
			this.mess10_UVC_Staerke = new DataPoint(5d, 0d);
			ChartArea chartAreaDosis = new ChartArea();
			Legend legendDosis = new Legend();
			Series seriesDosis1 = new Series();
			this.mess1_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess1_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess1_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess1_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess1_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis2 = new Series();
			this.mess2_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess2_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess2_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess2_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess2_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis3 = new Series();
			this.mess3_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess3_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess3_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess3_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess3_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis4 = new Series();
			this.mess4_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess4_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess4_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess4_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess4_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis5 = new Series();
			this.mess5_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess5_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess5_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess5_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess5_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis6 = new Series();
			this.mess6_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess6_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess6_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess6_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess6_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis7 = new Series();
			this.mess7_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess7_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess7_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess7_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess7_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis8 = new Series();
			this.mess8_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess8_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess8_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess8_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess8_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis9 = new Series();
			this.mess9_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess9_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess9_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess9_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess9_UVC_Dosis = new DataPoint(5d, 0d);
			Series seriesDosis10 = new Series();
			this.mess10_Ges_Dosis = new DataPoint(1d, 0d);
			this.mess10_VIS_Dosis = new DataPoint(2d, 0d);
			this.mess10_UVA_Dosis = new DataPoint(3d, 0d);
			this.mess10_UVB_Dosis = new DataPoint(4d, 0d);
			this.mess10_UVC_Dosis = new DataPoint(5d, 0d);
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GUI));
			this.tabPage1 = new TabPage();
			this.chartSpectrum = new Chart();
			this.tabPage2 = new TabPage();
			this.chartSpectrum2 = new Chart();
			this.tabPage3 = new TabPage();
			this.chartSpectrum3 = new Chart();
			this.tabPage4 = new TabPage();
			this.chartSpectrum4 = new Chart();
			this.btnFormatieren = new Button();
			this.btnVerbinden = new Button();
			this.btnScope = new Button();
			this.progressBar1 = new ProgressBar();
			this.pictureBox1 = new PictureBox();
			this.dataGridView1 = new DataGridView();
			this.Export_Marker = new DataGridViewCheckBoxColumn();
			this.Messung = new DataGridViewTextBoxColumn();
			this.Gesamt_BesSt = new DataGridViewTextBoxColumn();
			this.VIS_GesBesSt = new DataGridViewTextBoxColumn();
			this.UVA_BesSt = new DataGridViewTextBoxColumn();
			this.UVB_BesSt = new DataGridViewTextBoxColumn();
			this.UVC_GesSt = new DataGridViewTextBoxColumn();
			this.Gesamt_BesDo = new DataGridViewTextBoxColumn();
			this.VIS_BesDo = new DataGridViewTextBoxColumn();
			this.UVA_BesDo = new DataGridViewTextBoxColumn();
			this.UVB_GesDo = new DataGridViewTextBoxColumn();
			this.UVC_GesDo = new DataGridViewTextBoxColumn();
			this.Integrationszeit = new DataGridViewTextBoxColumn();
			this.Aussteuerung = new DataGridViewTextBoxColumn();
			this.Messdauer = new DataGridViewTextBoxColumn();
			this.lblBesStaerke = new Label();
			this.groupBox1 = new GroupBox();
			this.lbl_xAchse = new Label();
			this.lbl_yAchse = new Label();
			this.lbl_min_chart2 = new Label();
			this.lbl_max_chart2 = new Label();
			this.lblSpektralbereich = new Label();
			this.textBox_xmin = new TextBox();
			this.textBox_xmax = new TextBox();
			this.textBox_ymin = new TextBox();
			this.textBox_ymax = new TextBox();
			this.lblBesDosis = new Label();
			this.btnExport_Alle = new Button();
			this.btnCharts = new Button();
			this.serialPort1 = new SerialPort(this.components);
			this.btnInfo = new Button();
			this.btnExport_Markiert = new Button();
			this.btn_fitZoom = new Button();
			this.btn_EN = new Button();
			this.btn_DE = new Button();
			this.label_keineMessung = new Label();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatuslbl_Status = new ToolStripStatusLabel();
			this.comboBox_Spektralbereich = new ComboBox();
			this.groupBox2 = new GroupBox();
			this.lblGesamt = new Label();
			this.lblUVA = new Label();
			this.lblUVB = new Label();
			this.lblUVC = new Label();
			this.lblVIS = new Label();
			this.lblEmax = new Label();
			this.lblDosis = new Label();
			this.textBox_Gesamt_Emax = new TextBox();
			this.textBox_Gesamt_Dosis = new TextBox();
			this.textBox_UVA_Emax = new TextBox();
			this.textBox_UVA_Dosis = new TextBox();
			this.textBox_UVB_Emax = new TextBox();
			this.textBox_UVB_Dosis = new TextBox();
			this.textBox_UVC_Emax = new TextBox();
			this.textBox_UVC_Dosis = new TextBox();
			this.textBox_VIS_Emax = new TextBox();
			this.textBox_VIS_Dosis = new TextBox();
			this.groupBox2.SuspendLayout();
			this.tabControl1 = new TabControl();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)this.chartSpectrum).BeginInit();
			this.tabPage2.SuspendLayout();
			((ISupportInitialize)this.chartSpectrum2).BeginInit();
			this.tabPage3.SuspendLayout();
			((ISupportInitialize)this.chartSpectrum3).BeginInit();
			this.tabPage4.SuspendLayout();
			((ISupportInitialize)this.chartSpectrum4).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Font = new Font("Microsoft Sans Serif", 10F);
			this.tabControl1.Location = new Point(15, 260);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(981, 445);
			this.tabControl1.TabIndex = 6;
			this.tabControl1.SelectedIndexChanged += new EventHandler(this.aktiveTabpageMerken);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBox_ymax);
			this.groupBox1.Controls.Add(this.textBox_ymin);
			this.groupBox1.Controls.Add(this.textBox_xmax);
			this.groupBox1.Controls.Add(this.textBox_xmin);
			this.groupBox1.Controls.Add(this.btn_fitZoom);
			this.groupBox1.Controls.Add(this.lbl_yAchse);
			this.groupBox1.Controls.Add(this.lbl_max_chart2);
			this.groupBox1.Controls.Add(this.lbl_min_chart2);
			this.groupBox1.Controls.Add(this.lbl_xAchse);
			this.groupBox1.Location = new Point(770, 274);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(197, 115);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Zoom ";
			this.groupBox1.Visible = false;
			// 
			// textBox_ymax
			// 
			this.textBox_ymax.Location = new Point(134, 58);
			this.textBox_ymax.Name = "textBox_ymax";
			this.textBox_ymax.Size = new Size(55, 23);
			this.textBox_ymax.TabIndex = 1;
			this.textBox_ymax.Text = "120";
			this.textBox_ymax.TextAlign = HorizontalAlignment.Center;
			this.textBox_ymax.KeyPress += new KeyPressEventHandler(this.CheckZoom);
			// 
			// textBox_ymin
			// 
			this.textBox_ymin.Location = new Point(73, 58);
			this.textBox_ymin.Name = "textBox_ymin";
			this.textBox_ymin.Size = new Size(55, 23);
			this.textBox_ymin.TabIndex = 1;
			this.textBox_ymin.Text = "120";
			this.textBox_ymin.TextAlign = HorizontalAlignment.Center;
			this.textBox_ymin.KeyPress += new KeyPressEventHandler(this.CheckZoom);
			// 
			// textBox_xmax
			// 
			this.textBox_xmax.Location = new Point(134, 33);
			this.textBox_xmax.Name = "textBox_xmax";
			this.textBox_xmax.Size = new Size(55, 23);
			this.textBox_xmax.TabIndex = 1;
			this.textBox_xmax.Text = "120";
			this.textBox_xmax.TextAlign = HorizontalAlignment.Center;
			this.textBox_xmax.KeyPress += new KeyPressEventHandler(this.CheckZoom);
			// 
			// textBox_xmin
			// 
			this.textBox_xmin.Location = new Point(72, 33);
			this.textBox_xmin.Name = "textBox_xmin";
			this.textBox_xmin.Size = new Size(55, 23);
			this.textBox_xmin.TabIndex = 1;
			this.textBox_xmin.Text = "120";
			this.textBox_xmin.TextAlign = HorizontalAlignment.Center;
			this.textBox_xmin.KeyPress += new KeyPressEventHandler(this.CheckZoom);
			// 
			// btn_fitZoom
			// 
			this.btn_fitZoom.Font = new Font("Microsoft Sans Serif", 9F);
			this.btn_fitZoom.Location = new Point(7, 85);
			this.btn_fitZoom.Name = "btn_fitZoom";
			this.btn_fitZoom.Size = new Size(184, 23);
			this.btn_fitZoom.TabIndex = 2;
			this.btn_fitZoom.Text = "Zoom Fit";
			this.btn_fitZoom.Click += new EventHandler(this.zoomFitChart2);
			// 
			// lbl_yAchse
			// 
			this.lbl_yAchse.AutoSize = true;
			this.lbl_yAchse.Location = new Point(7, 60);
			this.lbl_yAchse.Name = "lbl_yAchse";
			this.lbl_yAchse.Size = new Size(65, 17);
			this.lbl_yAchse.TabIndex = 0;
			this.lbl_yAchse.Text = "Y-Achse:";
			// 
			// lbl_max_chart2
			// 
			this.lbl_max_chart2.AutoSize = true;
			this.lbl_max_chart2.Location = new Point(144, 13);
			this.lbl_max_chart2.Name = "lbl_max_chart2";
			this.lbl_max_chart2.Size = new Size(37, 17);
			this.lbl_max_chart2.TabIndex = 0;
			this.lbl_max_chart2.Text = "max.";
			// 
			// lbl_min_chart2
			// 
			this.lbl_min_chart2.AutoSize = true;
			this.lbl_min_chart2.Location = new Point(86, 13);
			this.lbl_min_chart2.Name = "lbl_min_chart2";
			this.lbl_min_chart2.Size = new Size(34, 17);
			this.lbl_min_chart2.TabIndex = 0;
			this.lbl_min_chart2.Text = "min.";
			// 
			// lbl_xAchse
			// 
			this.lbl_xAchse.AutoSize = true;
			this.lbl_xAchse.Location = new Point(7, 34);
			this.lbl_xAchse.Name = "lbl_xAchse";
			this.lbl_xAchse.Size = new Size(65, 17);
			this.lbl_xAchse.TabIndex = 0;
			this.lbl_xAchse.Text = "X-Achse:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.textBox_VIS_Dosis);
			this.groupBox2.Controls.Add(this.textBox_UVC_Dosis);
			this.groupBox2.Controls.Add(this.textBox_UVB_Dosis);
			this.groupBox2.Controls.Add(this.textBox_UVA_Dosis);
			this.groupBox2.Controls.Add(this.textBox_Gesamt_Dosis);
			this.groupBox2.Controls.Add(this.textBox_VIS_Emax);
			this.groupBox2.Controls.Add(this.textBox_UVC_Emax);
			this.groupBox2.Controls.Add(this.textBox_UVB_Emax);
			this.groupBox2.Controls.Add(this.textBox_UVA_Emax);
			this.groupBox2.Controls.Add(this.textBox_Gesamt_Emax);
			this.groupBox2.Controls.Add(this.lblDosis);
			this.groupBox2.Controls.Add(this.lblEmax);
			this.groupBox2.Controls.Add(this.lblVIS);
			this.groupBox2.Controls.Add(this.lblUVC);
			this.groupBox2.Controls.Add(this.lblUVB);
			this.groupBox2.Controls.Add(this.lblUVA);
			this.groupBox2.Controls.Add(this.lblGesamt);
			this.groupBox2.Location = new Point(770, 119);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(197, 155);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Visible = false;
			// 
			// textBox_VIS_Dosis
			// 
			this.textBox_VIS_Dosis.Location = new Point(131, 126);
			this.textBox_VIS_Dosis.Name = "textBox_VIS_Dosis";
			this.textBox_VIS_Dosis.ReadOnly = true;
			this.textBox_VIS_Dosis.Size = new Size(55, 23);
			this.textBox_VIS_Dosis.TabIndex = 1;
			this.textBox_VIS_Dosis.Text = "0";
			this.textBox_VIS_Dosis.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_UVC_Dosis
			// 
			this.textBox_UVC_Dosis.Location = new Point(131, 107);
			this.textBox_UVC_Dosis.Name = "textBox_UVC_Dosis";
			this.textBox_UVC_Dosis.ReadOnly = true;
			this.textBox_UVC_Dosis.Size = new Size(55, 23);
			this.textBox_UVC_Dosis.TabIndex = 1;
			this.textBox_UVC_Dosis.Text = "0";
			this.textBox_UVC_Dosis.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_UVB_Dosis
			// 
			this.textBox_UVB_Dosis.Location = new Point(131, 87);
			this.textBox_UVB_Dosis.Name = "textBox_UVB_Dosis";
			this.textBox_UVB_Dosis.ReadOnly = true;
			this.textBox_UVB_Dosis.Size = new Size(55, 23);
			this.textBox_UVB_Dosis.TabIndex = 1;
			this.textBox_UVB_Dosis.Text = "0";
			this.textBox_UVB_Dosis.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_UVA_Dosis
			// 
			this.textBox_UVA_Dosis.Location = new Point(131, 67);
			this.textBox_UVA_Dosis.Name = "textBox_UVA_Dosis";
			this.textBox_UVA_Dosis.ReadOnly = true;
			this.textBox_UVA_Dosis.Size = new Size(55, 23);
			this.textBox_UVA_Dosis.TabIndex = 1;
			this.textBox_UVA_Dosis.Text = "0";
			this.textBox_UVA_Dosis.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_Gesamt_Dosis
			// 
			this.textBox_Gesamt_Dosis.Location = new Point(131, 47);
			this.textBox_Gesamt_Dosis.Name = "textBox_Gesamt_Dosis";
			this.textBox_Gesamt_Dosis.ReadOnly = true;
			this.textBox_Gesamt_Dosis.Size = new Size(55, 23);
			this.textBox_Gesamt_Dosis.TabIndex = 1;
			this.textBox_Gesamt_Dosis.Text = "0";
			this.textBox_Gesamt_Dosis.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_VIS_Emax
			// 
			this.textBox_VIS_Emax.Location = new Point(72, 126);
			this.textBox_VIS_Emax.Name = "textBox_VIS_Emax";
			this.textBox_VIS_Emax.ReadOnly = true;
			this.textBox_VIS_Emax.Size = new Size(55, 23);
			this.textBox_VIS_Emax.TabIndex = 1;
			this.textBox_VIS_Emax.Text = "0";
			this.textBox_VIS_Emax.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_UVC_Emax
			// 
			this.textBox_UVC_Emax.Location = new Point(72, 107);
			this.textBox_UVC_Emax.Name = "textBox_UVC_Emax";
			this.textBox_UVC_Emax.ReadOnly = true;
			this.textBox_UVC_Emax.Size = new Size(55, 23);
			this.textBox_UVC_Emax.TabIndex = 1;
			this.textBox_UVC_Emax.Text = "0";
			this.textBox_UVC_Emax.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_UVB_Emax
			// 
			this.textBox_UVB_Emax.Location = new Point(72, 87);
			this.textBox_UVB_Emax.Name = "textBox_UVB_Emax";
			this.textBox_UVB_Emax.ReadOnly = true;
			this.textBox_UVB_Emax.Size = new Size(55, 23);
			this.textBox_UVB_Emax.TabIndex = 1;
			this.textBox_UVB_Emax.Text = "0";
			this.textBox_UVB_Emax.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_UVA_Emax
			// 
			this.textBox_UVA_Emax.Location = new Point(72, 67);
			this.textBox_UVA_Emax.Name = "textBox_UVA_Emax";
			this.textBox_UVA_Emax.ReadOnly = true;
			this.textBox_UVA_Emax.Size = new Size(55, 23);
			this.textBox_UVA_Emax.TabIndex = 1;
			this.textBox_UVA_Emax.Text = "0";
			this.textBox_UVA_Emax.TextAlign = HorizontalAlignment.Center;
			// 
			// textBox_Gesamt_Emax
			// 
			this.textBox_Gesamt_Emax.Location = new Point(72, 47);
			this.textBox_Gesamt_Emax.Name = "textBox_Gesamt_Emax";
			this.textBox_Gesamt_Emax.ReadOnly = true;
			this.textBox_Gesamt_Emax.Size = new Size(55, 23);
			this.textBox_Gesamt_Emax.TabIndex = 1;
			this.textBox_Gesamt_Emax.Text = "0";
			this.textBox_Gesamt_Emax.TextAlign = HorizontalAlignment.Center;
			// 
			// lblDosis
			// 
			this.lblDosis.AutoSize = true;
			this.lblDosis.Location = new Point(129, 11);
			this.lblDosis.Name = "lblDosis";
			this.lblDosis.Size = new Size(43, 34);
			this.lblDosis.TabIndex = 0;
			this.lblDosis.Text = "D\n[mJ/cm²]";
			this.lblDosis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblEmax
			// 
			this.lblEmax.AutoSize = true;
			this.lblEmax.Location = new Point(67, 11);
			this.lblEmax.Name = "lblEmax";
			this.lblEmax.Size = new Size(43, 34);
			this.lblEmax.TabIndex = 0;
			this.lblEmax.Text = "Emax\n[mW/cm²]";
			this.lblEmax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblVIS
			// 
			this.lblVIS.AutoSize = true;
			this.lblVIS.Location = new Point(42, 129);
			this.lblVIS.Name = "lblVIS";
			this.lblVIS.Size = new Size(33, 17);
			this.lblVIS.TabIndex = 0;
			this.lblVIS.Text = "VIS:";
			// 
			// lblUVC
			// 
			this.lblUVC.AutoSize = true;
			this.lblUVC.Location = new Point(35, 109);
			this.lblUVC.Name = "lblUVC";
			this.lblUVC.Size = new Size(40, 17);
			this.lblUVC.TabIndex = 0;
			this.lblUVC.Text = "UVC:";
			// 
			// lblUVB
			// 
			this.lblUVB.AutoSize = true;
			this.lblUVB.Location = new Point(35, 89);
			this.lblUVB.Name = "lblUVB";
			this.lblUVB.Size = new Size(40, 17);
			this.lblUVB.TabIndex = 0;
			this.lblUVB.Text = "UVB:";
			// 
			// lblUVA
			// 
			this.lblUVA.AutoSize = true;
			this.lblUVA.Location = new Point(35, 69);
			this.lblUVA.Name = "lblUVA";
			this.lblUVA.Size = new Size(40, 17);
			this.lblUVA.TabIndex = 0;
			this.lblUVA.Text = "UVA:";
			// 
			// lblGesamt
			// 
			this.lblGesamt.AutoSize = true;
			this.lblGesamt.Location = new Point(37, 49);
			this.lblGesamt.Name = "lblGesamt";
			this.lblGesamt.Size = new Size(61, 17);
			this.lblGesamt.TabIndex = 0;
			this.lblGesamt.Text = "Ges:";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.chartSpectrum);
			this.tabPage1.Location = new Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new Size(973, 323);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Spektrum";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// chartSpectrum
			// 
			chartAreaSpektrum.AxisX.Enabled = AxisEnabled.True;
			chartAreaSpektrum.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep30;
			chartAreaSpektrum.AxisX.MajorGrid.Enabled = true;
			chartAreaSpektrum.AxisX.MajorGrid.LineColor = Color.LightGray;
			chartAreaSpektrum.AxisX.MinorGrid.Enabled = true;
			chartAreaSpektrum.AxisX.MinorGrid.Interval = 10D;
			chartAreaSpektrum.AxisX.MinorGrid.LineColor = Color.LightGray;
			chartAreaSpektrum.AxisX.Maximum = 440D;
			chartAreaSpektrum.AxisX.Minimum = 200D;
			chartAreaSpektrum.AxisX.Interval = 20D;
			chartAreaSpektrum.AxisX.Title = "λ[nm]";
			chartAreaSpektrum.AxisX.TitleFont = new Font("Microsoft Sans Serif", 12F);
			chartAreaSpektrum.AxisY.Enabled = AxisEnabled.True;
			chartAreaSpektrum.AxisY.MajorGrid.Enabled = true;
			chartAreaSpektrum.AxisY.MajorGrid.LineColor = Color.LightGray;
			chartAreaSpektrum.AxisY.Title = "E [mW/cm²/nm]";
			chartAreaSpektrum.AxisY.TitleFont = new Font("Microsoft Sans Serif", 11F);
			chartAreaSpektrum.Name = "chart_Spectrum";
			this.chartSpectrum.ChartAreas.Add(chartAreaSpektrum);
			legendSpektrum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			legendSpektrum.IsTextAutoFit = false;
			legendSpektrum.LegendStyle = LegendStyle.Column;
			legendSpektrum.Name = "Legend1";
			this.chartSpectrum.Legends.Add(legendSpektrum);
			this.chartSpectrum.Location = new Point(5, 5);
			this.chartSpectrum.Name = "chartSpectrum";
			this.chartSpectrum.Palette = ChartColorPalette.None;
			seriesSpektrum1.BorderColor = Color.Red;
			seriesSpektrum1.BorderWidth = 2;
			seriesSpektrum1.ChartArea = "chart_Spectrum";
			seriesSpektrum1.ChartType = SeriesChartType.Spline;
			seriesSpektrum1.Color = Color.DarkBlue;
			seriesSpektrum1.EmptyPointStyle.BorderWidth = 20;
			seriesSpektrum1.Legend = "Legend1";
			seriesSpektrum1.IsVisibleInLegend = false;
			seriesSpektrum1.Points.Add(dataPointStart);
			seriesSpektrum2.BorderWidth = 2;
			seriesSpektrum2.ChartArea = "chart_Spectrum";
			seriesSpektrum2.ChartType = SeriesChartType.Spline;
			seriesSpektrum2.Color = Color.DeepSkyBlue;
			seriesSpektrum2.Legend = "Legend1";
			seriesSpektrum2.IsVisibleInLegend = false;
			seriesSpektrum3.BorderWidth = 2;
			seriesSpektrum3.ChartArea = "chart_Spectrum";
			seriesSpektrum3.ChartType = SeriesChartType.Spline;
			seriesSpektrum3.Color = Color.DarkSlateBlue;
			seriesSpektrum3.Legend = "Legend1";
			seriesSpektrum3.IsVisibleInLegend = false;
			seriesSpektrum4.BorderWidth = 2;
			seriesSpektrum4.ChartArea = "chart_Spectrum";
			seriesSpektrum4.ChartType = SeriesChartType.Spline;
			seriesSpektrum4.Color = Color.LightBlue;
			seriesSpektrum4.Legend = "Legend1";
			seriesSpektrum4.IsVisibleInLegend = false;
			seriesSpektrum5.BorderWidth = 2;
			seriesSpektrum5.ChartArea = "chart_Spectrum";
			seriesSpektrum5.ChartType = SeriesChartType.Spline;
			seriesSpektrum5.Color = Color.MediumSeaGreen;
			seriesSpektrum5.Legend = "Legend1";
			seriesSpektrum5.IsVisibleInLegend = false;
			seriesSpektrum6.BorderWidth = 2;
			seriesSpektrum6.ChartArea = "chart_Spectrum";
			seriesSpektrum6.ChartType = SeriesChartType.Spline;
			seriesSpektrum6.Legend = "Legend1";
			seriesSpektrum6.IsVisibleInLegend = false;
			seriesSpektrum7.BorderWidth = 2;
			seriesSpektrum7.ChartArea = "chart_Spectrum";
			seriesSpektrum7.ChartType = SeriesChartType.Spline;
			seriesSpektrum7.Legend = "Legend1";
			seriesSpektrum7.IsVisibleInLegend = false;
			seriesSpektrum8.BorderWidth = 2;
			seriesSpektrum8.ChartArea = "chart_Spectrum";
			seriesSpektrum8.ChartType = SeriesChartType.Spline;
			seriesSpektrum8.Legend = "Legend1";
			seriesSpektrum8.IsVisibleInLegend = false;
			seriesSpektrum9.BorderWidth = 2;
			seriesSpektrum9.ChartArea = "chart_Spectrum";
			seriesSpektrum9.ChartType = SeriesChartType.Spline;
			seriesSpektrum9.Legend = "Legend1";
			seriesSpektrum9.IsVisibleInLegend = false;
			seriesSpektrum10.BorderWidth = 2;
			seriesSpektrum10.ChartArea = "chart_Spectrum";
			seriesSpektrum10.ChartType = SeriesChartType.Spline;
			seriesSpektrum10.Legend = "Legend1";
			seriesSpektrum10.IsVisibleInLegend = false;
			this.chartSpectrum.Series.Add(seriesSpektrum1);
			this.chartSpectrum.Series.Add(seriesSpektrum2);
			this.chartSpectrum.Series.Add(seriesSpektrum3);
			this.chartSpectrum.Series.Add(seriesSpektrum4);
			this.chartSpectrum.Series.Add(seriesSpektrum5);
			this.chartSpectrum.Series.Add(seriesSpektrum6);
			this.chartSpectrum.Series.Add(seriesSpektrum7);
			this.chartSpectrum.Series.Add(seriesSpektrum8);
			this.chartSpectrum.Series.Add(seriesSpektrum9);
			this.chartSpectrum.Series.Add(seriesSpektrum10);
			this.chartSpectrum.Size = new Size(970, 425);
			this.chartSpectrum.TabIndex = 1;
			this.chartSpectrum.Text = "chartSpectrum";
			this.chartSpectrum.Visible = false;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.chartSpectrum2);
			this.tabPage2.Location = new Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new Size(973, 416);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Bestrahlungsverlauf";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// chartSpectrum2
			// 
			chartAreaVerlauf.AxisX.Enabled = AxisEnabled.True;
			chartAreaVerlauf.AxisX.Interval = 1D;
			chartAreaVerlauf.AxisX.MajorGrid.Enabled = true;
			chartAreaVerlauf.AxisX.MajorGrid.LineColor = Color.LightGray;
			chartAreaVerlauf.AxisX.MinorGrid.Enabled = true;
			chartAreaVerlauf.AxisX.MinorGrid.LineColor = Color.LightGray;
			chartAreaVerlauf.AxisX.Minimum = 0D;
			chartAreaVerlauf.AxisX.Title = "t[s]";
			chartAreaVerlauf.AxisX.TitleFont = new Font("Microsoft Sans Serif", 12F);
			chartAreaVerlauf.AxisY.Enabled = AxisEnabled.True;
			chartAreaVerlauf.AxisY.MajorGrid.Enabled = true;
			chartAreaVerlauf.AxisY.MajorGrid.LineColor = Color.LightGray;
			chartAreaVerlauf.AxisY.Title = "E [mW/cm²]";
			chartAreaVerlauf.AxisY.TitleFont = new Font("Microsoft Sans Serif", 12F);
			chartAreaVerlauf.Name = "chart_Spectrum2";
			this.chartSpectrum2.ChartAreas.Add(chartAreaVerlauf);
			legendVerlauf.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			legendVerlauf.IsTextAutoFit = false;
			legendVerlauf.LegendStyle = LegendStyle.Column;
			legendVerlauf.Name = "Legend1";
			this.chartSpectrum2.Legends.Add(legendVerlauf);
			this.chartSpectrum2.Location = new Point(5, 5);
			this.chartSpectrum2.Name = "chartSpectrum2";
			seriesVerlauf1.BorderWidth = 2;
			seriesVerlauf1.ChartArea = "chart_Spectrum2";
			seriesVerlauf1.ChartType = SeriesChartType.Line;
			seriesVerlauf1.Color = Color.DarkBlue;
			seriesVerlauf1.Legend = "Legend1";
			seriesVerlauf1.IsVisibleInLegend = false;
			seriesVerlauf2.BorderWidth = 2;
			seriesVerlauf2.ChartArea = "chart_Spectrum2";
			seriesVerlauf2.ChartType = SeriesChartType.Line;
			seriesVerlauf2.Color = Color.DeepSkyBlue;
			seriesVerlauf2.Legend = "Legend1";
			seriesVerlauf2.IsVisibleInLegend = false;
			seriesVerlauf3.BorderWidth = 2;
			seriesVerlauf3.ChartArea = "chart_Spectrum2";
			seriesVerlauf3.ChartType = SeriesChartType.Line;
			seriesVerlauf3.Color = Color.DarkSlateBlue;
			seriesVerlauf3.Legend = "Legend1";
			seriesVerlauf3.IsVisibleInLegend = false;
			seriesVerlauf4.BorderWidth = 2;
			seriesVerlauf4.ChartArea = "chart_Spectrum2";
			seriesVerlauf4.ChartType = SeriesChartType.Line;
			seriesVerlauf4.Color = Color.LightBlue;
			seriesVerlauf4.Legend = "Legend1";
			seriesVerlauf4.IsVisibleInLegend = false;
			seriesVerlauf5.BorderWidth = 2;
			seriesVerlauf5.ChartArea = "chart_Spectrum2";
			seriesVerlauf5.ChartType = SeriesChartType.Line;
			seriesVerlauf5.Color = Color.MediumSeaGreen;
			seriesVerlauf5.Legend = "Legend1";
			seriesVerlauf5.IsVisibleInLegend = false;
			seriesVerlauf6.BorderWidth = 2;
			seriesVerlauf6.ChartArea = "chart_Spectrum2";
			seriesVerlauf6.ChartType = SeriesChartType.Line;
			seriesVerlauf6.Legend = "Legend1";
			seriesVerlauf6.IsVisibleInLegend = false;
			seriesVerlauf7.BorderWidth = 2;
			seriesVerlauf7.ChartArea = "chart_Spectrum2";
			seriesVerlauf7.ChartType = SeriesChartType.Line;
			seriesVerlauf7.Legend = "Legend1";
			seriesVerlauf7.IsVisibleInLegend = false;
			seriesVerlauf8.BorderWidth = 2;
			seriesVerlauf8.ChartArea = "chart_Spectrum2";
			seriesVerlauf8.ChartType = SeriesChartType.Line;
			seriesVerlauf8.Legend = "Legend1";
			seriesVerlauf8.IsVisibleInLegend = false;
			seriesVerlauf9.BorderWidth = 2;
			seriesVerlauf9.ChartArea = "chart_Spectrum2";
			seriesVerlauf9.ChartType = SeriesChartType.Line;
			seriesVerlauf9.Legend = "Legend1";
			seriesVerlauf9.IsVisibleInLegend = false;
			seriesVerlauf10.BorderWidth = 2;
			seriesVerlauf10.ChartArea = "chart_Spectrum2";
			seriesVerlauf10.ChartType = SeriesChartType.Line;
			seriesVerlauf10.Legend = "Legend1";
			seriesVerlauf10.IsVisibleInLegend = false;
			seriesVerlauf11.BorderWidth = 2;
			seriesVerlauf11.ChartArea = "chart_Spectrum2";
			seriesVerlauf11.ChartType = SeriesChartType.Line;
			seriesVerlauf11.Legend = "Legend1";
			seriesVerlauf11.IsVisibleInLegend = false;
			seriesVerlauf11.Color = Color.Red;
			seriesVerlauf12.BorderWidth = 2;
			seriesVerlauf12.ChartArea = "chart_Spectrum2";
			seriesVerlauf12.ChartType = SeriesChartType.Line;
			seriesVerlauf12.Legend = "Legend1";
			seriesVerlauf12.IsVisibleInLegend = false;
			seriesVerlauf12.Color = Color.Orange;
			seriesVerlauf13.BorderWidth = 2;
			seriesVerlauf13.ChartArea = "chart_Spectrum2";
			seriesVerlauf13.ChartType = SeriesChartType.Line;
			seriesVerlauf13.Legend = "Legend1";
			seriesVerlauf13.IsVisibleInLegend = false;
			seriesVerlauf13.Color = Color.Green;
			seriesVerlauf14.BorderWidth = 2;
			seriesVerlauf14.ChartArea = "chart_Spectrum2";
			seriesVerlauf14.ChartType = SeriesChartType.Line;
			seriesVerlauf14.Legend = "Legend1";
			seriesVerlauf14.IsVisibleInLegend = false;
			seriesVerlauf14.Color = Color.Purple;
			this.chartSpectrum2.Series.Add(seriesVerlauf1);
			this.chartSpectrum2.Series.Add(seriesVerlauf2);
			this.chartSpectrum2.Series.Add(seriesVerlauf3);
			this.chartSpectrum2.Series.Add(seriesVerlauf4);
			this.chartSpectrum2.Series.Add(seriesVerlauf5);
			this.chartSpectrum2.Series.Add(seriesVerlauf6);
			this.chartSpectrum2.Series.Add(seriesVerlauf7);
			this.chartSpectrum2.Series.Add(seriesVerlauf8);
			this.chartSpectrum2.Series.Add(seriesVerlauf9);
			this.chartSpectrum2.Series.Add(seriesVerlauf10);
			this.chartSpectrum2.Series.Add(seriesVerlauf11);
			this.chartSpectrum2.Series.Add(seriesVerlauf12);
			this.chartSpectrum2.Series.Add(seriesVerlauf13);
			this.chartSpectrum2.Series.Add(seriesVerlauf14);
			this.chartSpectrum2.Size = new Size(970, 425);
			this.chartSpectrum2.TabIndex = 1;
			this.chartSpectrum2.Text = "chartSpectrum2";
			this.chartSpectrum2.Visible = false;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.chartSpectrum3);
			this.tabPage3.Location = new Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new Size(973, 323);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Bestrahlungsstärke";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// chartSpectrum3
			// 
			chartAreaStaerke.AxisX.Enabled = AxisEnabled.True;
			chartAreaStaerke.AxisX.MajorGrid.Enabled = false;
			chartAreaStaerke.AxisY.Enabled = AxisEnabled.True;
			chartAreaStaerke.AxisY.MajorGrid.Enabled = false;
			chartAreaStaerke.AxisY.Title = "E [mW/cm²]";
			chartAreaStaerke.AxisY.TitleFont = new Font("Arial", 12F);
			chartAreaStaerke.Name = "ChartArea1";
			this.chartSpectrum3.ChartAreas.Add(chartAreaStaerke);
			legendStaerke.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			legendStaerke.Name = "Legend1";
			this.chartSpectrum3.Legends.Add(legendStaerke);
			this.chartSpectrum3.Location = new Point(0, 0);
			this.chartSpectrum3.Name = "chartSpectrum3";
			seriesStaerke1.ChartArea = "ChartArea1";
			seriesStaerke1.Color = Color.DarkBlue;
			seriesStaerke1.Legend = "Legend1";
			seriesStaerke1.IsVisibleInLegend = false;
			this.mess1_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess1_VIS_Staerke.AxisLabel = "VIS";
			this.mess1_UVA_Staerke.AxisLabel = "UVA";
			this.mess1_UVB_Staerke.AxisLabel = "UVB";
			this.mess1_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke2.ChartArea = "ChartArea1";
			seriesStaerke2.Color = Color.DeepSkyBlue;
			seriesStaerke2.Legend = "Legend1";
			seriesStaerke2.IsVisibleInLegend = false;
			this.mess2_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess2_VIS_Staerke.AxisLabel = "VIS";
			this.mess2_UVA_Staerke.AxisLabel = "UVA";
			this.mess2_UVB_Staerke.AxisLabel = "UVB";
			this.mess2_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke3.ChartArea = "ChartArea1";
			seriesStaerke3.Color = Color.DarkSlateBlue;
			seriesStaerke3.Legend = "Legend1";
			seriesStaerke3.IsVisibleInLegend = false;
			this.mess3_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess3_VIS_Staerke.AxisLabel = "VIS";
			this.mess3_UVA_Staerke.AxisLabel = "UVA";
			this.mess3_UVB_Staerke.AxisLabel = "UVB";
			this.mess3_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke4.ChartArea = "ChartArea1";
			seriesStaerke4.Color = Color.LightBlue;
			seriesStaerke4.Legend = "Legend1";
			seriesStaerke4.IsVisibleInLegend = false;
			this.mess4_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess4_VIS_Staerke.AxisLabel = "VIS";
			this.mess4_UVA_Staerke.AxisLabel = "UVA";
			this.mess4_UVB_Staerke.AxisLabel = "UVB";
			this.mess4_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke5.ChartArea = "ChartArea1";
			seriesStaerke5.Color = Color.MediumSeaGreen;
			seriesStaerke5.Legend = "Legend1";
			seriesStaerke5.IsVisibleInLegend = false;
			this.mess5_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess5_VIS_Staerke.AxisLabel = "VIS";
			this.mess5_UVA_Staerke.AxisLabel = "UVA";
			this.mess5_UVB_Staerke.AxisLabel = "UVB";
			this.mess5_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke6.ChartArea = "ChartArea1";
			seriesStaerke6.Color = Color.Orange;
			seriesStaerke6.Legend = "Legend1";
			seriesStaerke6.IsVisibleInLegend = false;
			this.mess6_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess6_VIS_Staerke.AxisLabel = "VIS";
			this.mess6_UVA_Staerke.AxisLabel = "UVA";
			this.mess6_UVB_Staerke.AxisLabel = "UVB";
			this.mess6_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke7.ChartArea = "ChartArea1";
			seriesStaerke7.Color = Color.Brown;
			seriesStaerke7.Legend = "Legend1";
			seriesStaerke7.IsVisibleInLegend = false;
			this.mess7_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess7_VIS_Staerke.AxisLabel = "VIS";
			this.mess7_UVA_Staerke.AxisLabel = "UVA";
			this.mess7_UVB_Staerke.AxisLabel = "UVB";
			this.mess7_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke8.ChartArea = "ChartArea1";
			seriesStaerke8.Color = Color.Aqua;
			seriesStaerke8.Legend = "Legend1";
			seriesStaerke8.IsVisibleInLegend = false;
			this.mess8_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess8_VIS_Staerke.AxisLabel = "VIS";
			this.mess8_UVA_Staerke.AxisLabel = "UVA";
			this.mess8_UVB_Staerke.AxisLabel = "UVB";
			this.mess8_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke9.ChartArea = "ChartArea1";
			seriesStaerke9.Color = Color.Coral;
			seriesStaerke9.Legend = "Legend1";
			seriesStaerke9.IsVisibleInLegend = false;
			this.mess9_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess9_VIS_Staerke.AxisLabel = "VIS";
			this.mess9_UVA_Staerke.AxisLabel = "UVA";
			this.mess9_UVB_Staerke.AxisLabel = "UVB";
			this.mess9_UVC_Staerke.AxisLabel = "UVC";
			seriesStaerke10.ChartArea = "ChartArea1";
			seriesStaerke10.Color = Color.Crimson;
			seriesStaerke10.Legend = "Legend1";
			seriesStaerke10.IsVisibleInLegend = false;
			this.mess10_Ges_Staerke.AxisLabel = "Gesamt";
			this.mess10_VIS_Staerke.AxisLabel = "VIS";
			this.mess10_UVA_Staerke.AxisLabel = "UVA";
			this.mess10_UVB_Staerke.AxisLabel = "UVB";
			this.mess10_UVC_Staerke.AxisLabel = "UVC";
			this.chartSpectrum3.Series.Add(seriesStaerke1);
			this.chartSpectrum3.Series.Add(seriesStaerke2);
			this.chartSpectrum3.Series.Add(seriesStaerke3);
			this.chartSpectrum3.Series.Add(seriesStaerke4);
			this.chartSpectrum3.Series.Add(seriesStaerke5);
			this.chartSpectrum3.Series.Add(seriesStaerke6);
			this.chartSpectrum3.Series.Add(seriesStaerke7);
			this.chartSpectrum3.Series.Add(seriesStaerke8);
			this.chartSpectrum3.Series.Add(seriesStaerke9);
			this.chartSpectrum3.Series.Add(seriesStaerke10);
			this.chartSpectrum3.Size = new Size(970, 435);
			this.chartSpectrum3.TabIndex = 0;
			this.chartSpectrum3.Visible = false;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.chartSpectrum4);
			this.tabPage4.Location = new Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new Size(973, 323);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Bestrahlungsdosis";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// chartSpectrum4
			// 
			chartAreaDosis.AxisX.Enabled = AxisEnabled.True;
			chartAreaDosis.AxisX.MajorGrid.Enabled = false;
			chartAreaDosis.AxisY.Enabled = AxisEnabled.True;
			chartAreaDosis.AxisY.MajorGrid.Enabled = false;
			chartAreaDosis.AxisY.Title = "D [mJ/cm²]";
			chartAreaDosis.AxisY.TitleFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			chartAreaDosis.Name = "ChartArea1";
			this.chartSpectrum4.ChartAreas.Add(chartAreaDosis);
			legendDosis.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			legendDosis.Name = "Legend1";
			this.chartSpectrum4.Legends.Add(legendDosis);
			this.chartSpectrum4.Location = new Point(0, 0);
			this.chartSpectrum4.Name = "chartSpectrum4";
			seriesDosis1.ChartArea = "ChartArea1";
			seriesDosis1.Color = Color.DarkBlue;
			seriesDosis1.Legend = "Legend1";
			seriesDosis1.IsVisibleInLegend = false;
			this.mess1_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess1_VIS_Dosis.AxisLabel = "VIS";
			this.mess1_UVA_Dosis.AxisLabel = "UVA";
			this.mess1_UVB_Dosis.AxisLabel = "UVB";
			this.mess1_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis2.ChartArea = "ChartArea1";
			seriesDosis2.Color = Color.DeepSkyBlue;
			seriesDosis2.Legend = "Legend1";
			seriesDosis2.IsVisibleInLegend = false;
			this.mess2_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess2_VIS_Dosis.AxisLabel = "VIS";
			this.mess2_UVA_Dosis.AxisLabel = "UVA";
			this.mess2_UVB_Dosis.AxisLabel = "UVB";
			this.mess2_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis3.ChartArea = "ChartArea1";
			seriesDosis3.Color = Color.DarkSlateBlue;
			seriesDosis3.Legend = "Legend1";
			seriesDosis3.IsVisibleInLegend = false;
			this.mess3_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess3_VIS_Dosis.AxisLabel = "VIS";
			this.mess3_UVA_Dosis.AxisLabel = "UVA";
			this.mess3_UVB_Dosis.AxisLabel = "UVB";
			this.mess3_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis4.ChartArea = "ChartArea1";
			seriesDosis4.Color = Color.LightBlue;
			seriesDosis4.Legend = "Legend1";
			seriesDosis4.IsVisibleInLegend = false;
			this.mess4_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess4_VIS_Dosis.AxisLabel = "VIS";
			this.mess4_UVA_Dosis.AxisLabel = "UVA";
			this.mess4_UVB_Dosis.AxisLabel = "UVB";
			this.mess4_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis5.ChartArea = "ChartArea1";
			seriesDosis5.Color = Color.MediumSeaGreen;
			seriesDosis5.Legend = "Legend1";
			seriesDosis5.IsVisibleInLegend = false;
			this.mess5_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess5_VIS_Dosis.AxisLabel = "VIS";
			this.mess5_UVA_Dosis.AxisLabel = "UVA";
			this.mess5_UVB_Dosis.AxisLabel = "UVB";
			this.mess5_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis6.ChartArea = "ChartArea1";
			seriesDosis6.Color = Color.Orange;
			seriesDosis6.Legend = "Legend1";
			seriesDosis6.IsVisibleInLegend = false;
			this.mess6_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess6_VIS_Dosis.AxisLabel = "VIS";
			this.mess6_UVA_Dosis.AxisLabel = "UVA";
			this.mess6_UVB_Dosis.AxisLabel = "UVB";
			this.mess6_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis7.ChartArea = "ChartArea1";
			seriesDosis7.Color = Color.Brown;
			seriesDosis7.Legend = "Legend1";
			seriesDosis7.IsVisibleInLegend = false;
			this.mess7_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess7_VIS_Dosis.AxisLabel = "VIS";
			this.mess7_UVA_Dosis.AxisLabel = "UVA";
			this.mess7_UVB_Dosis.AxisLabel = "UVB";
			this.mess7_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis8.ChartArea = "ChartArea1";
			seriesDosis8.Color = Color.Aqua;
			seriesDosis8.Legend = "Legend1";
			seriesDosis8.IsVisibleInLegend = false;
			this.mess8_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess8_VIS_Dosis.AxisLabel = "VIS";
			this.mess8_UVA_Dosis.AxisLabel = "UVA";
			this.mess8_UVB_Dosis.AxisLabel = "UVB";
			this.mess8_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis9.ChartArea = "ChartArea1";
			seriesDosis9.Color = Color.Coral;
			seriesDosis9.Legend = "Legend1";
			seriesDosis9.IsVisibleInLegend = false;
			this.mess9_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess9_VIS_Dosis.AxisLabel = "VIS";
			this.mess9_UVA_Dosis.AxisLabel = "UVA";
			this.mess9_UVB_Dosis.AxisLabel = "UVB";
			this.mess9_UVC_Dosis.AxisLabel = "UVC";
			seriesDosis10.ChartArea = "ChartArea1";
			seriesDosis10.Color = Color.Crimson;
			seriesDosis10.Legend = "Legend1";
			seriesDosis10.IsVisibleInLegend = false;
			this.mess10_Ges_Dosis.AxisLabel = "Gesamt";
			this.mess10_VIS_Dosis.AxisLabel = "VIS";
			this.mess10_UVA_Dosis.AxisLabel = "UVA";
			this.mess10_UVB_Dosis.AxisLabel = "UVB";
			this.mess10_UVC_Dosis.AxisLabel = "UVC";
			this.chartSpectrum4.Series.Add(seriesDosis1);
			this.chartSpectrum4.Series.Add(seriesDosis2);
			this.chartSpectrum4.Series.Add(seriesDosis3);
			this.chartSpectrum4.Series.Add(seriesDosis4);
			this.chartSpectrum4.Series.Add(seriesDosis5);
			this.chartSpectrum4.Series.Add(seriesDosis6);
			this.chartSpectrum4.Series.Add(seriesDosis7);
			this.chartSpectrum4.Series.Add(seriesDosis8);
			this.chartSpectrum4.Series.Add(seriesDosis9);
			this.chartSpectrum4.Series.Add(seriesDosis10);
			this.chartSpectrum4.Size = new Size(970, 435);
			this.chartSpectrum4.TabIndex = 0;
			this.chartSpectrum4.Visible = false;
			// 
			// btnFormatieren
			// 
			this.btnFormatieren.Enabled = false;
			this.btnFormatieren.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnFormatieren.Location = new Point(279, 8);
			this.btnFormatieren.Name = "btnFormatieren";
			this.btnFormatieren.Size = new Size(120, 25);
			this.btnFormatieren.TabIndex = 2;
			this.btnFormatieren.Text = "Speicher löschen";
			this.btnFormatieren.UseVisualStyleBackColor = true;
			this.btnFormatieren.Click += new EventHandler(this.speicherUvpadLoeschen);
			// 
			// btnVerbinden
			// 
			this.btnVerbinden.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnVerbinden.Location = new Point(15, 8);
			this.btnVerbinden.Name = "btnVerbinden";
			this.btnVerbinden.Size = new Size(140, 25);
			this.btnVerbinden.TabIndex = 2;
			this.btnVerbinden.Text = "Verbinden";
			this.btnVerbinden.UseVisualStyleBackColor = true;
			this.btnVerbinden.Click += new EventHandler(this.btnVerbinden_Click);
			// 
			// btn_DE
			// 
			this.btn_DE.Enabled = true;
			this.btn_DE.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btn_DE.Location = new Point(900, 10);
			this.btn_DE.Name = "btnVerbinden";
			this.btn_DE.Size = new Size(30, 20);
			this.btn_DE.TabIndex = 2;
			this.btn_DE.Text = "DE";
			this.btn_DE.UseVisualStyleBackColor = true;
			this.btn_DE.Click += new EventHandler(this.spracheWechseln);
			this.btn_DE.Enabled = false;
			// 
			// btn_EN
			// 
			this.btn_EN.Enabled = true;
			this.btn_EN.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btn_EN.Location = new Point(900, 30);
			this.btn_EN.Name = "btnVerbinden";
			this.btn_EN.Size = new Size(30, 20);
			this.btn_EN.TabIndex = 2;
			this.btn_EN.Text = "EN";
			this.btn_EN.UseVisualStyleBackColor = true;
			this.btn_EN.Click += new EventHandler(this.spracheWechseln);
			this.btn_EN.Enabled = true;
			// 
			// btnScope
			// 
			this.btnScope.Enabled = false;
			this.btnScope.Visible = false;
			this.btnScope.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnScope.Location = new Point(705, 8);
			this.btnScope.Name = "btnScope";
			this.btnScope.Size = new Size(130, 41);
			this.btnScope.TabIndex = 2;
			this.btnScope.Text = "Scope Messung";
			this.btnScope.UseVisualStyleBackColor = true;
			this.btnScope.Click += new EventHandler(this.btnScope_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new Point(15, 38);
			this.progressBar1.Maximum = 500;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(140, 18);
			this.progressBar1.Style = ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 3;
			this.progressBar1.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = Color.White;
			this.pictureBox1.Image = WindowsFormsApplication1.Properties.Resources.seldalix_Dr_Drarorel_GmbH_Logo2;
			this.pictureBox1.Location = new Point(890, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(150, 45);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseClick += new MouseEventHandler(this.geheAufHomepage);
			this.pictureBox1.Visible = true;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AccessibleRole = AccessibleRole.None;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToOrderColumns = true;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = Color.FromArgb(239, 243, 251);
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
			this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView1.AllowUserToOrderColumns = false;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
				this.Export_Marker,
				this.Messung,
				this.Gesamt_BesSt,
				this.VIS_GesBesSt,
				this.UVA_BesSt,
				this.UVB_BesSt,
				this.UVC_GesSt,
				this.Gesamt_BesDo,
				this.VIS_BesDo,
				this.UVA_BesDo,
				this.UVB_GesDo,
				this.UVC_GesDo,
				this.Integrationszeit,
				this.Aussteuerung,
				this.Messdauer});
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = cellStyle;
			this.dataGridView1.EnableHeadersVisualStyles = false;
			this.dataGridView1.GridColor = Color.Black;
			this.dataGridView1.Location = new Point(15, 58);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidth = 100;
			this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView1.ScrollBars = ScrollBars.Vertical;
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.ShowCellToolTips = false;
			this.dataGridView1.ShowEditingIcon = false;
			this.dataGridView1.Size = new Size(981, 169);
			this.dataGridView1.TabIndex = 5;
			this.dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.ermittleZeilennummerInDataGridView);
			// 
			// Export_Marker
			// 
			this.Export_Marker.HeaderText = "";
			this.Export_Marker.Name = "Export_Marker";
			this.Export_Marker.ReadOnly = true;
			this.Export_Marker.Width = 23;
			// 
			// Messung
			// 
			this.Messung.HeaderText = "Messung";
			this.Messung.Name = "Messung";
			this.Messung.ReadOnly = true;
			this.Messung.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Messung.Width = 120;
			// 
			// Gesamt_BesSt
			// 
			this.Gesamt_BesSt.HeaderText = "Gesamt";
			this.Gesamt_BesSt.Name = "Gesamt_BesSt";
			this.Gesamt_BesSt.ReadOnly = true;
			this.Gesamt_BesSt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Gesamt_BesSt.Width = 70;
			// 
			// VIS_GesBesSt
			// 
			this.VIS_GesBesSt.HeaderText = "VIS";
			this.VIS_GesBesSt.Name = "VIS_GesBesSt";
			this.VIS_GesBesSt.ReadOnly = true;
			this.VIS_GesBesSt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.VIS_GesBesSt.Width = 50;
			// 
			// UVA_BesSt
			// 
			this.UVA_BesSt.HeaderText = "UVA";
			this.UVA_BesSt.Name = "UVA_BesSt";
			this.UVA_BesSt.ReadOnly = true;
			this.UVA_BesSt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.UVA_BesSt.Width = 50;
			// 
			// UVB_BesSt
			// 
			this.UVB_BesSt.HeaderText = "UVB";
			this.UVB_BesSt.Name = "UVB_BesSt";
			this.UVB_BesSt.ReadOnly = true;
			this.UVB_BesSt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.UVB_BesSt.Width = 50;
			// 
			// UVC_GesSt
			// 
			this.UVC_GesSt.HeaderText = "UVC";
			this.UVC_GesSt.Name = "UVC_GesSt";
			this.UVC_GesSt.ReadOnly = true;
			this.UVC_GesSt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.UVC_GesSt.Width = 50;
			// 
			// Gesamt_BesDo
			// 
			this.Gesamt_BesDo.HeaderText = "Gesamt";
			this.Gesamt_BesDo.Name = "Gesamt_BesDo";
			this.Gesamt_BesDo.ReadOnly = true;
			this.Gesamt_BesDo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Gesamt_BesDo.Width = 70;
			// 
			// VIS_BesDo
			// 
			this.VIS_BesDo.HeaderText = "VIS";
			this.VIS_BesDo.Name = "VIS_BesDo";
			this.VIS_BesDo.ReadOnly = true;
			this.VIS_BesDo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.VIS_BesDo.Width = 50;
			// 
			// UVA_BesDo
			// 
			this.UVA_BesDo.HeaderText = "UVA";
			this.UVA_BesDo.Name = "UVA_BesDo";
			this.UVA_BesDo.ReadOnly = true;
			this.UVA_BesDo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.UVA_BesDo.Width = 50;
			// 
			// UVB_GesDo
			// 
			this.UVB_GesDo.HeaderText = "UVB";
			this.UVB_GesDo.Name = "UVB_GesDo";
			this.UVB_GesDo.ReadOnly = true;
			this.UVB_GesDo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.UVB_GesDo.Width = 50;
			// 
			// UVC_GesDo
			// 
			this.UVC_GesDo.HeaderText = "UVC";
			this.UVC_GesDo.Name = "UVC_GesDo";
			this.UVC_GesDo.ReadOnly = true;
			this.UVC_GesDo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.UVC_GesDo.Width = 50;
			// 
			// Integrationszeit
			// 
			this.Integrationszeit.HeaderText = "Integrationszeit";
			this.Integrationszeit.Name = "Integrationszeit";
			this.Integrationszeit.ReadOnly = true;
			this.Integrationszeit.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// Aussteuerung
			// 
			this.Aussteuerung.HeaderText = "Aussteuerung";
			this.Aussteuerung.Name = "Aussteuerung";
			this.Aussteuerung.ReadOnly = true;
			this.Aussteuerung.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Aussteuerung.Width = 99;
			// 
			// Messdauer
			// 
			this.Messdauer.HeaderText = "Messdauer";
			this.Messdauer.Name = "Messdauer";
			this.Messdauer.ReadOnly = true;
			this.Messdauer.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Messdauer.Width = 98;
			// 
			// lblBesStaerke
			// 
			this.lblBesStaerke.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBesStaerke.Font = new Font("Microsoft Sans Serif", 10F);
			this.lblBesStaerke.BackColor = SystemColors.Control;
			this.lblBesStaerke.Location = new Point(157, 38);
			this.lblBesStaerke.Name = "lblBesStaerke";
			this.lblBesStaerke.Size = new Size(271, 21);
			this.lblBesStaerke.TabIndex = 7;
			this.lblBesStaerke.Text = "Bestrahlungsstärke [mW/cm²]";
			this.lblBesStaerke.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblBesDosis
			// 
			this.lblBesDosis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBesDosis.Font = new Font("Microsoft Sans Serif", 10F);
			this.lblBesDosis.BackColor = SystemColors.Control;
			this.lblBesDosis.Location = new Point(427, 38);
			this.lblBesDosis.Name = "lblBesDosis";
			this.lblBesDosis.Size = new Size(271, 21);
			this.lblBesDosis.TabIndex = 7;
			this.lblBesDosis.Text = "Bestrahlungsdosis [mJ/cm²]";
			this.lblBesDosis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnExport_Alle
			// 
			this.btnExport_Alle.Enabled = false;
			this.btnExport_Alle.Font = new Font("Microsoft Sans Serif", 9F);
			this.btnExport_Alle.Location = new Point(15, 233);
			this.btnExport_Alle.Name = "btnExport_Alle";
			this.btnExport_Alle.Size = new Size(200, 23);
			this.btnExport_Alle.TabIndex = 2;
			this.btnExport_Alle.Text = "Alle Messungen exportieren";
			this.btnExport_Alle.UseVisualStyleBackColor = true;
			this.btnExport_Alle.Click += new EventHandler(this.btnExport_Click);
			// 
			// btnCharts
			// 
			this.btnCharts.Enabled = false;
			this.btnCharts.Font = new Font("Microsoft Sans Serif", 9F);
			this.btnCharts.Location = new Point(855, 233);
			this.btnCharts.Name = "btnCharts";
			this.btnCharts.Size = new Size(139, 23);
			this.btnCharts.TabIndex = 2;
			this.btnCharts.Text = "Diagram speichern";
			this.btnCharts.UseVisualStyleBackColor = true;
			this.btnCharts.Click += new EventHandler(this.btnCharts_Click);
			// 
			// btnInfo
			// 
			this.btnInfo.Enabled = false;
			this.btnInfo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnInfo.Location = new Point(157, 8);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new Size(120, 25);
			this.btnInfo.TabIndex = 8;
			this.btnInfo.Text = "Info";
			this.btnInfo.UseVisualStyleBackColor = true;
			this.btnInfo.Click += new EventHandler(this.btnInfo_Click);
			// 
			// btnExport_Markiert
			// 
			this.btnExport_Markiert.Enabled = false;
			this.btnExport_Markiert.Font = new Font("Microsoft Sans Serif", 9F);
			this.btnExport_Markiert.Location = new Point(220, 233);
			this.btnExport_Markiert.Name = "btnExport_Markiert";
			this.btnExport_Markiert.Size = new Size(200, 23);
			this.btnExport_Markiert.TabIndex = 2;
			this.btnExport_Markiert.Text = "Markierte Messungen exportieren";
			this.btnExport_Markiert.UseVisualStyleBackColor = true;
			this.btnExport_Markiert.Click += new EventHandler(this.btnExport_Click);
			// 
			// label_keineMessung
			// 
			this.label_keineMessung.AutoSize = true;
			this.label_keineMessung.BackColor = Color.FromArgb(239, 243, 251);
			this.label_keineMessung.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.label_keineMessung.Location = new Point(384, 91);
			this.label_keineMessung.Name = "label_keineMessung";
			this.label_keineMessung.Size = new Size(202, 15);
			this.label_keineMessung.TabIndex = 9;
			this.label_keineMessung.Text = "* * * Keine Messung vorhanden * * *";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.statusStrip1.BackColor = Color.White;
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripStatuslbl_Status});
			this.statusStrip1.Location = new Point(0, 708);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1008, 22);
			this.statusStrip1.TabIndex = 10;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatuslbl_Status
			// 
			this.toolStripStatuslbl_Status.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.toolStripStatuslbl_Status.Name = "toolStripStatuslbl_Status";
			this.toolStripStatuslbl_Status.Size = new Size(143, 17);
			this.toolStripStatuslbl_Status.Text = "";
			// 
			// comboBox_Spektralbereich
			// 
			this.comboBox_Spektralbereich.Location = new Point(795, 234);
			this.comboBox_Spektralbereich.Text = "";
			this.comboBox_Spektralbereich.Name = "comboBox_Spektralbereich";
			this.comboBox_Spektralbereich.Size = new Size(60, 5);
			this.comboBox_Spektralbereich.Items.Add("Alle");
			this.comboBox_Spektralbereich.Items.Add("Gesamt");
			this.comboBox_Spektralbereich.Items.Add("UVA");
			this.comboBox_Spektralbereich.Items.Add("UVB");
			this.comboBox_Spektralbereich.Items.Add("UVC");
			this.comboBox_Spektralbereich.Items.Add("VIS");
			this.comboBox_Spektralbereich.SelectedIndex = 0;
			this.comboBox_Spektralbereich.Visible = false;
			this.comboBox_Spektralbereich.Enabled = false;
			this.comboBox_Spektralbereich.SelectedIndexChanged += new EventHandler(this.spektralBereichAuswahl);
			// 
			// lblSpektralbereich
			// 
			this.lblSpektralbereich.Font = new Font("Microsoft Sans Serif", 10F);
			this.lblSpektralbereich.Location = new Point(685, 233);
			this.lblSpektralbereich.Name = "lblSpektralbereich";
			this.lblSpektralbereich.Size = new Size(115, 21);
			this.lblSpektralbereich.TabIndex = 7;
			this.lblSpektralbereich.Text = "Spektralbereich:";
			this.lblSpektralbereich.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSpektralbereich.Visible = false;
			// 
			// GUI
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1008, 730);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.label_keineMessung);
			this.Controls.Add(this.btnInfo);
			this.Controls.Add(this.btnCharts);
			this.Controls.Add(this.btnExport_Markiert);
			this.Controls.Add(this.btnExport_Alle);
			this.Controls.Add(this.btn_EN);
			this.Controls.Add(this.btn_DE);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.lblBesDosis);
			this.Controls.Add(this.lblBesStaerke);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.comboBox_Spektralbereich);
			this.Controls.Add(this.lblSpektralbereich);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.btnScope);
			this.Controls.Add(this.btnVerbinden);
			this.Controls.Add(this.btnFormatieren);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.BackColor = Color.White;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "GUI";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			this.FormClosing += new FormClosingEventHandler(this.oberflaecheSchliessen);
			this.Load += new EventHandler(this.GUI_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((ISupportInitialize)this.chartSpectrum).EndInit();
			this.tabPage2.ResumeLayout(false);
			((ISupportInitialize)this.chartSpectrum2).EndInit();
			this.tabPage3.ResumeLayout(false);
			((ISupportInitialize)this.chartSpectrum3).EndInit();
			this.tabPage4.ResumeLayout(false);
			((ISupportInitialize)this.chartSpectrum4).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.dataGridView1).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
