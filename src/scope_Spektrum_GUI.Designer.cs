namespace WindowsFormsApplication1
{
    partial class scope_Spektrum_GUI
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scope_Spektrum_GUI));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.comboBox_scope_Integrationszeit = new System.Windows.Forms.ComboBox();
            this.groupBox_scope_Integrationszeit = new System.Windows.Forms.GroupBox();
            this.axSpinButton1 = new AxMicrosoft.Vbe.Interop.Forms.AxSpinButton();
            this.btn_scope_Stop = new System.Windows.Forms.Button();
            this.btn_scope_Start = new System.Windows.Forms.Button();
            this.serialPort_scope = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ScopeMessung = new System.Windows.Forms.TabPage();
            this.btn_scope_export = new System.Windows.Forms.Button();
            this.groupBox_Bestrahlungsdosis = new System.Windows.Forms.GroupBox();
            this.textBox_UVC_Dosis = new System.Windows.Forms.TextBox();
            this.textBox_UVB_Dosis = new System.Windows.Forms.TextBox();
            this.textBox_UVA_Dosis = new System.Windows.Forms.TextBox();
            this.textBox_VIS_Dosis = new System.Windows.Forms.TextBox();
            this.textBox_Gesamt_Dosis = new System.Windows.Forms.TextBox();
            this.label_UVC_Dosis = new System.Windows.Forms.Label();
            this.label_UVB_Dosis = new System.Windows.Forms.Label();
            this.label_UVA_Dosis = new System.Windows.Forms.Label();
            this.label_VIS_Dosis = new System.Windows.Forms.Label();
            this.label_Gesamt_Dosis = new System.Windows.Forms.Label();
            this.groupBox_Bestrahlungsstaerke = new System.Windows.Forms.GroupBox();
            this.textBox_UVC_Staerke = new System.Windows.Forms.TextBox();
            this.textBox_UVB_Staerke = new System.Windows.Forms.TextBox();
            this.textBox_UVA_Staerke = new System.Windows.Forms.TextBox();
            this.textBox_VIS_Staerke = new System.Windows.Forms.TextBox();
            this.textBox_Gesamt_Staerke = new System.Windows.Forms.TextBox();
            this.label_UVC_Staerke = new System.Windows.Forms.Label();
            this.label_UVB_Staerke = new System.Windows.Forms.Label();
            this.label_UVA_Staerke = new System.Windows.Forms.Label();
            this.label_VIS_Staerke = new System.Windows.Forms.Label();
            this.label_Gesamt_Staerke = new System.Windows.Forms.Label();
            this.Rohdaten = new System.Windows.Forms.TabPage();
            this.groupBox_logfile = new System.Windows.Forms.GroupBox();
            this.textBox_logfile = new System.Windows.Forms.TextBox();
            this.btn_RAW_export = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.axSpinButton2 = new AxMicrosoft.Vbe.Interop.Forms.AxSpinButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_RAW_Integrationszeit = new System.Windows.Forms.ComboBox();
            this.btn_raw_Stop = new System.Windows.Forms.Button();
            this.btn_raw_Start = new System.Windows.Forms.Button();
            this.groupBox_Verstärkung = new System.Windows.Forms.GroupBox();
            this.radioButton_RAW_gain_high = new System.Windows.Forms.RadioButton();
            this.radioButton_RAW_gain_low = new System.Windows.Forms.RadioButton();
            this.groupBox_ADC_Einstellungen = new System.Windows.Forms.GroupBox();
            this.checkedListBox_ADC_Einstellungen = new System.Windows.Forms.CheckedListBox();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.groupBox_scope_Integrationszeit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axSpinButton1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ScopeMessung.SuspendLayout();
            this.groupBox_Bestrahlungsdosis.SuspendLayout();
            this.groupBox_Bestrahlungsstaerke.SuspendLayout();
            this.Rohdaten.SuspendLayout();
            this.groupBox_logfile.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axSpinButton2)).BeginInit();
            this.groupBox_Verstärkung.SuspendLayout();
            this.groupBox_ADC_Einstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Maximum = 440D;
            chartArea1.AxisX.Minimum = 200D;
            chartArea1.AxisX.Title = "\u03BB[nm]";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Bestrahlungsstärke [mW/cm²/nm]";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Name = "scope_spektrum";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(1023, 623);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart_scope_Spektrum";
            // 
            // comboBox_scope_Integrationszeit
            // 
            this.comboBox_scope_Integrationszeit.Enabled = false;
            this.comboBox_scope_Integrationszeit.Font = new System.Drawing.Font("Arial", 12.5F);
            this.comboBox_scope_Integrationszeit.FormattingEnabled = true;
            this.comboBox_scope_Integrationszeit.Items.AddRange(new object[] {
            "10 ms",
            "20 ms",
            "30 ms",
            "40 ms",
            "50 ms",
            "60 ms",
            "80 ms",
            "100 ms",
            "120 ms",
            "150 ms",
            "200 ms",
            "250 ms",
            "330 ms",
            "420 ms",
            "500 ms",
            "620 ms",
            "770 ms",
            "1000 ms",
            "2000 ms",
            "5000 ms",
            "10000 ms",
            "30000 ms",
            "60000 ms"});
            this.comboBox_scope_Integrationszeit.Location = new System.Drawing.Point(6, 28);
            this.comboBox_scope_Integrationszeit.MaxDropDownItems = 25;
            this.comboBox_scope_Integrationszeit.Name = "comboBox_scope_Integrationszeit";
            this.comboBox_scope_Integrationszeit.Size = new System.Drawing.Size(111, 27);
            this.comboBox_scope_Integrationszeit.TabIndex = 2;
            this.comboBox_scope_Integrationszeit.Text = "100 ms";
            this.comboBox_scope_Integrationszeit.SelectedIndexChanged += new System.EventHandler(this.comboBox_scope_Integrationszeit_SelectedIndexChanged);
            // 
            // groupBox_scope_Integrationszeit
            // 
            this.groupBox_scope_Integrationszeit.Controls.Add(this.axSpinButton1);
            this.groupBox_scope_Integrationszeit.Controls.Add(this.comboBox_scope_Integrationszeit);
            this.groupBox_scope_Integrationszeit.Enabled = false;
            this.groupBox_scope_Integrationszeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox_scope_Integrationszeit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox_scope_Integrationszeit.Location = new System.Drawing.Point(8, 624);
            this.groupBox_scope_Integrationszeit.Name = "groupBox_scope_Integrationszeit";
            this.groupBox_scope_Integrationszeit.Size = new System.Drawing.Size(150, 72);
            this.groupBox_scope_Integrationszeit.TabIndex = 3;
            this.groupBox_scope_Integrationszeit.TabStop = false;
            this.groupBox_scope_Integrationszeit.Text = "Integrationszeit";
            // 
            // axSpinButton1
            // 
            this.axSpinButton1.Location = new System.Drawing.Point(123, 28);
            this.axSpinButton1.Name = "axSpinButton1";
            this.axSpinButton1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSpinButton1.OcxState")));
            this.axSpinButton1.Size = new System.Drawing.Size(20, 28);
            this.axSpinButton1.TabIndex = 3;
            this.axSpinButton1.SpinUp += new System.EventHandler(this.btn_inc_t_Int2_Click);
            this.axSpinButton1.SpinDown += new System.EventHandler(this.btn_dec_t_Int2_Click);
            // 
            // btn_scope_Stop
            // 
            this.btn_scope_Stop.BackColor = System.Drawing.Color.Red;
            this.btn_scope_Stop.Enabled = false;
            this.btn_scope_Stop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_scope_Stop.Location = new System.Drawing.Point(744, 629);
            this.btn_scope_Stop.Name = "btn_scope_Stop";
            this.btn_scope_Stop.Size = new System.Drawing.Size(70, 65);
            this.btn_scope_Stop.TabIndex = 1;
            this.btn_scope_Stop.Text = "STOP";
            this.btn_scope_Stop.UseVisualStyleBackColor = false;
            this.btn_scope_Stop.Click += new System.EventHandler(this.scope_Stop_Click);
            // 
            // btn_scope_Start
            // 
            this.btn_scope_Start.BackColor = System.Drawing.Color.Lime;
            this.btn_scope_Start.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_scope_Start.Location = new System.Drawing.Point(670, 629);
            this.btn_scope_Start.Name = "btn_scope_Start";
            this.btn_scope_Start.Size = new System.Drawing.Size(70, 65);
            this.btn_scope_Start.TabIndex = 1;
            this.btn_scope_Start.Text = "START";
            this.btn_scope_Start.UseVisualStyleBackColor = false;
            this.btn_scope_Start.Click += new System.EventHandler(this.scope_Start_Click);
            // 
            // serialPort_scope
            // 
            this.serialPort_scope.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_scope_DataReceived);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ScopeMessung);
            this.tabControl1.Controls.Add(this.Rohdaten);
            this.tabControl1.Location = new System.Drawing.Point(0, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1004, 723);
            this.tabControl1.TabIndex = 4;
            // 
            // ScopeMessung
            // 
            this.ScopeMessung.Controls.Add(this.btn_scope_export);
            this.ScopeMessung.Controls.Add(this.groupBox_Bestrahlungsdosis);
            this.ScopeMessung.Controls.Add(this.groupBox_scope_Integrationszeit);
            this.ScopeMessung.Controls.Add(this.btn_scope_Start);
            this.ScopeMessung.Controls.Add(this.btn_scope_Stop);
            this.ScopeMessung.Controls.Add(this.chart1);
            this.ScopeMessung.Controls.Add(this.groupBox_Bestrahlungsstaerke);
            this.ScopeMessung.Location = new System.Drawing.Point(4, 22);
            this.ScopeMessung.Name = "ScopeMessung";
            this.ScopeMessung.Padding = new System.Windows.Forms.Padding(3);
            this.ScopeMessung.Size = new System.Drawing.Size(996, 697);
            this.ScopeMessung.TabIndex = 0;
            this.ScopeMessung.Text = "Scope-Messung";
            this.ScopeMessung.UseVisualStyleBackColor = true;
            // 
            // btn_scope_export
            // 
            this.btn_scope_export.Enabled = false;
            this.btn_scope_export.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_scope_export.Location = new System.Drawing.Point(820, 629);
            this.btn_scope_export.Name = "btn_scope_export";
            this.btn_scope_export.Size = new System.Drawing.Size(170, 64);
            this.btn_scope_export.TabIndex = 4;
            this.btn_scope_export.Text = "EXPORT";
            this.btn_scope_export.UseVisualStyleBackColor = true;
            this.btn_scope_export.Click += new System.EventHandler(this.btn_scope_export_Click);
            // 
            // groupBox_Bestrahlungsdosis
            // 
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.textBox_UVC_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.textBox_UVB_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.textBox_UVA_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.textBox_VIS_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.textBox_Gesamt_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.label_UVC_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.label_UVB_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.label_UVA_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.label_VIS_Dosis);
            this.groupBox_Bestrahlungsdosis.Controls.Add(this.label_Gesamt_Dosis);
            this.groupBox_Bestrahlungsdosis.Enabled = false;
            this.groupBox_Bestrahlungsdosis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox_Bestrahlungsdosis.Location = new System.Drawing.Point(417, 624);
            this.groupBox_Bestrahlungsdosis.Name = "groupBox_Bestrahlungsdosis";
            this.groupBox_Bestrahlungsdosis.Size = new System.Drawing.Size(247, 72);
            this.groupBox_Bestrahlungsdosis.TabIndex = 2;
            this.groupBox_Bestrahlungsdosis.TabStop = false;
            this.groupBox_Bestrahlungsdosis.Text = "Bestrahlungsdosis";
            // 
            // textBox_UVC_Dosis
            // 
            this.textBox_UVC_Dosis.Location = new System.Drawing.Point(190, 42);
            this.textBox_UVC_Dosis.Name = "textBox_UVC_Dosis";
            this.textBox_UVC_Dosis.Size = new System.Drawing.Size(40, 20);
            this.textBox_UVC_Dosis.TabIndex = 1;
            // 
            // textBox_UVB_Dosis
            // 
            this.textBox_UVB_Dosis.Location = new System.Drawing.Point(144, 42);
            this.textBox_UVB_Dosis.Name = "textBox_UVB_Dosis";
            this.textBox_UVB_Dosis.Size = new System.Drawing.Size(40, 20);
            this.textBox_UVB_Dosis.TabIndex = 1;
            // 
            // textBox_UVA_Dosis
            // 
            this.textBox_UVA_Dosis.Location = new System.Drawing.Point(98, 42);
            this.textBox_UVA_Dosis.Name = "textBox_UVA_Dosis";
            this.textBox_UVA_Dosis.Size = new System.Drawing.Size(40, 20);
            this.textBox_UVA_Dosis.TabIndex = 1;
            // 
            // textBox_VIS_Dosis
            // 
            this.textBox_VIS_Dosis.Location = new System.Drawing.Point(52, 42);
            this.textBox_VIS_Dosis.Name = "textBox_VIS_Dosis";
            this.textBox_VIS_Dosis.Size = new System.Drawing.Size(40, 20);
            this.textBox_VIS_Dosis.TabIndex = 1;
            // 
            // textBox_Gesamt_Dosis
            // 
            this.textBox_Gesamt_Dosis.Location = new System.Drawing.Point(6, 42);
            this.textBox_Gesamt_Dosis.Name = "textBox_Gesamt_Dosis";
            this.textBox_Gesamt_Dosis.Size = new System.Drawing.Size(40, 20);
            this.textBox_Gesamt_Dosis.TabIndex = 1;
            // 
            // label_UVC_Dosis
            // 
            this.label_UVC_Dosis.AutoSize = true;
            this.label_UVC_Dosis.Location = new System.Drawing.Point(195, 26);
            this.label_UVC_Dosis.Name = "label_UVC_Dosis";
            this.label_UVC_Dosis.Size = new System.Drawing.Size(29, 13);
            this.label_UVC_Dosis.TabIndex = 0;
            this.label_UVC_Dosis.Text = "UVC";
            // 
            // label_UVB_Dosis
            // 
            this.label_UVB_Dosis.AutoSize = true;
            this.label_UVB_Dosis.Location = new System.Drawing.Point(149, 26);
            this.label_UVB_Dosis.Name = "label_UVB_Dosis";
            this.label_UVB_Dosis.Size = new System.Drawing.Size(29, 13);
            this.label_UVB_Dosis.TabIndex = 0;
            this.label_UVB_Dosis.Text = "UVB";
            // 
            // label_UVA_Dosis
            // 
            this.label_UVA_Dosis.AutoSize = true;
            this.label_UVA_Dosis.Location = new System.Drawing.Point(103, 26);
            this.label_UVA_Dosis.Name = "label_UVA_Dosis";
            this.label_UVA_Dosis.Size = new System.Drawing.Size(29, 13);
            this.label_UVA_Dosis.TabIndex = 0;
            this.label_UVA_Dosis.Text = "UVA";
            // 
            // label_VIS_Dosis
            // 
            this.label_VIS_Dosis.AutoSize = true;
            this.label_VIS_Dosis.Location = new System.Drawing.Point(60, 26);
            this.label_VIS_Dosis.Name = "label_VIS_Dosis";
            this.label_VIS_Dosis.Size = new System.Drawing.Size(24, 13);
            this.label_VIS_Dosis.TabIndex = 0;
            this.label_VIS_Dosis.Text = "VIS";
            // 
            // label_Gesamt_Dosis
            // 
            this.label_Gesamt_Dosis.AutoSize = true;
            this.label_Gesamt_Dosis.Location = new System.Drawing.Point(6, 26);
            this.label_Gesamt_Dosis.Name = "label_Gesamt_Dosis";
            this.label_Gesamt_Dosis.Size = new System.Drawing.Size(43, 13);
            this.label_Gesamt_Dosis.TabIndex = 0;
            this.label_Gesamt_Dosis.Text = "Gesamt";
            // 
            // groupBox_Bestrahlungsstaerke
            // 
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.textBox_UVC_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.textBox_UVB_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.textBox_UVA_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.textBox_VIS_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.textBox_Gesamt_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.label_UVC_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.label_UVB_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.label_UVA_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.label_VIS_Staerke);
            this.groupBox_Bestrahlungsstaerke.Controls.Add(this.label_Gesamt_Staerke);
            this.groupBox_Bestrahlungsstaerke.Enabled = false;
            this.groupBox_Bestrahlungsstaerke.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox_Bestrahlungsstaerke.Location = new System.Drawing.Point(164, 624);
            this.groupBox_Bestrahlungsstaerke.Name = "groupBox_Bestrahlungsstaerke";
            this.groupBox_Bestrahlungsstaerke.Size = new System.Drawing.Size(247, 72);
            this.groupBox_Bestrahlungsstaerke.TabIndex = 2;
            this.groupBox_Bestrahlungsstaerke.TabStop = false;
            this.groupBox_Bestrahlungsstaerke.Text = "Bestrahlungsstärke";
            // 
            // textBox_UVC_Staerke
            // 
            this.textBox_UVC_Staerke.Location = new System.Drawing.Point(194, 42);
            this.textBox_UVC_Staerke.Name = "textBox_UVC_Staerke";
            this.textBox_UVC_Staerke.Size = new System.Drawing.Size(40, 20);
            this.textBox_UVC_Staerke.TabIndex = 1;
            // 
            // textBox_UVB_Staerke
            // 
            this.textBox_UVB_Staerke.Location = new System.Drawing.Point(148, 42);
            this.textBox_UVB_Staerke.Name = "textBox_UVB_Staerke";
            this.textBox_UVB_Staerke.Size = new System.Drawing.Size(40, 20);
            this.textBox_UVB_Staerke.TabIndex = 1;
            // 
            // textBox_UVA_Staerke
            // 
            this.textBox_UVA_Staerke.Location = new System.Drawing.Point(102, 42);
            this.textBox_UVA_Staerke.Name = "textBox_UVA_Staerke";
            this.textBox_UVA_Staerke.Size = new System.Drawing.Size(40, 20);
            this.textBox_UVA_Staerke.TabIndex = 1;
            // 
            // textBox_VIS_Staerke
            // 
            this.textBox_VIS_Staerke.Location = new System.Drawing.Point(56, 42);
            this.textBox_VIS_Staerke.Name = "textBox_VIS_Staerke";
            this.textBox_VIS_Staerke.Size = new System.Drawing.Size(40, 20);
            this.textBox_VIS_Staerke.TabIndex = 1;
            // 
            // textBox_Gesamt_Staerke
            // 
            this.textBox_Gesamt_Staerke.Location = new System.Drawing.Point(9, 42);
            this.textBox_Gesamt_Staerke.Name = "textBox_Gesamt_Staerke";
            this.textBox_Gesamt_Staerke.Size = new System.Drawing.Size(40, 20);
            this.textBox_Gesamt_Staerke.TabIndex = 1;
            // 
            // label_UVC_Staerke
            // 
            this.label_UVC_Staerke.AutoSize = true;
            this.label_UVC_Staerke.Location = new System.Drawing.Point(199, 26);
            this.label_UVC_Staerke.Name = "label_UVC_Staerke";
            this.label_UVC_Staerke.Size = new System.Drawing.Size(29, 13);
            this.label_UVC_Staerke.TabIndex = 0;
            this.label_UVC_Staerke.Text = "UVC";
            // 
            // label_UVB_Staerke
            // 
            this.label_UVB_Staerke.AutoSize = true;
            this.label_UVB_Staerke.Location = new System.Drawing.Point(154, 26);
            this.label_UVB_Staerke.Name = "label_UVB_Staerke";
            this.label_UVB_Staerke.Size = new System.Drawing.Size(29, 13);
            this.label_UVB_Staerke.TabIndex = 0;
            this.label_UVB_Staerke.Text = "UVB";
            // 
            // label_UVA_Staerke
            // 
            this.label_UVA_Staerke.AutoSize = true;
            this.label_UVA_Staerke.Location = new System.Drawing.Point(107, 26);
            this.label_UVA_Staerke.Name = "label_UVA_Staerke";
            this.label_UVA_Staerke.Size = new System.Drawing.Size(29, 13);
            this.label_UVA_Staerke.TabIndex = 0;
            this.label_UVA_Staerke.Text = "UVA";
            // 
            // label_VIS_Staerke
            // 
            this.label_VIS_Staerke.AutoSize = true;
            this.label_VIS_Staerke.Location = new System.Drawing.Point(63, 26);
            this.label_VIS_Staerke.Name = "label_VIS_Staerke";
            this.label_VIS_Staerke.Size = new System.Drawing.Size(24, 13);
            this.label_VIS_Staerke.TabIndex = 0;
            this.label_VIS_Staerke.Text = "VIS";
            // 
            // label_Gesamt_Staerke
            // 
            this.label_Gesamt_Staerke.AutoSize = true;
            this.label_Gesamt_Staerke.Location = new System.Drawing.Point(7, 26);
            this.label_Gesamt_Staerke.Name = "label_Gesamt_Staerke";
            this.label_Gesamt_Staerke.Size = new System.Drawing.Size(43, 13);
            this.label_Gesamt_Staerke.TabIndex = 0;
            this.label_Gesamt_Staerke.Text = "Gesamt";
            // 
            // Rohdaten
            // 
            this.Rohdaten.Controls.Add(this.groupBox_logfile);
            this.Rohdaten.Controls.Add(this.btn_RAW_export);
            this.Rohdaten.Controls.Add(this.groupBox3);
            this.Rohdaten.Controls.Add(this.groupBox_Verstärkung);
            this.Rohdaten.Controls.Add(this.groupBox_ADC_Einstellungen);
            this.Rohdaten.Controls.Add(this.chart2);
            this.Rohdaten.Location = new System.Drawing.Point(4, 22);
            this.Rohdaten.Name = "Rohdaten";
            this.Rohdaten.Padding = new System.Windows.Forms.Padding(3);
            this.Rohdaten.Size = new System.Drawing.Size(996, 697);
            this.Rohdaten.TabIndex = 1;
            this.Rohdaten.Text = "Rohdaten";
            this.Rohdaten.UseVisualStyleBackColor = true;
            // 
            // groupBox_logfile
            // 
            this.groupBox_logfile.Controls.Add(this.textBox_logfile);
            this.groupBox_logfile.Location = new System.Drawing.Point(693, 599);
            this.groupBox_logfile.Name = "groupBox_logfile";
            this.groupBox_logfile.Size = new System.Drawing.Size(297, 57);
            this.groupBox_logfile.TabIndex = 5;
            this.groupBox_logfile.TabStop = false;
            this.groupBox_logfile.Text = "Logfile Pfad";
            // 
            // textBox_logfile
            // 
            this.textBox_logfile.Location = new System.Drawing.Point(6, 25);
            this.textBox_logfile.Name = "textBox_logfile";
            this.textBox_logfile.Size = new System.Drawing.Size(285, 20);
            this.textBox_logfile.TabIndex = 0;
            this.textBox_logfile.Text = "C:\\\\Users\\\\Evvizo\\\\Desktop\\\\scopeMessDaten_test.txt";
            // 
            // btn_RAW_export
            // 
            this.btn_RAW_export.Enabled = false;
            this.btn_RAW_export.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.btn_RAW_export.Location = new System.Drawing.Point(693, 660);
            this.btn_RAW_export.Name = "btn_RAW_export";
            this.btn_RAW_export.Size = new System.Drawing.Size(297, 28);
            this.btn_RAW_export.TabIndex = 4;
            this.btn_RAW_export.Text = "Export";
            this.btn_RAW_export.UseVisualStyleBackColor = true;
            this.btn_RAW_export.Click += new System.EventHandler(this.btn_RAW_export_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.axSpinButton2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBox_RAW_Integrationszeit);
            this.groupBox3.Controls.Add(this.btn_raw_Stop);
            this.groupBox3.Controls.Add(this.btn_raw_Start);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(298, 599);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(291, 92);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Integrationszeit";
            // 
            // axSpinButton2
            // 
            this.axSpinButton2.Location = new System.Drawing.Point(128, 44);
            this.axSpinButton2.Name = "axSpinButton2";
            this.axSpinButton2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSpinButton2.OcxState")));
            this.axSpinButton2.Size = new System.Drawing.Size(20, 28);
            this.axSpinButton2.TabIndex = 6;
            this.axSpinButton2.SpinUp += new System.EventHandler(this.btn_raw_t_int_plus_Click);
            this.axSpinButton2.SpinDown += new System.EventHandler(this.btn_raw_t_int_minus_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Änderungen werden bei nächster Messung übernommen!";
            // 
            // comboBox_RAW_Integrationszeit
            // 
            this.comboBox_RAW_Integrationszeit.Enabled = false;
            this.comboBox_RAW_Integrationszeit.FormattingEnabled = true;
            this.comboBox_RAW_Integrationszeit.Items.AddRange(new object[] {
            "10ms",
            "20ms",
            "30ms",
            "40ms",
            "50ms",
            "60ms",
            "80ms",
            "100ms",
            "120ms",
            "150ms",
            "200ms",
            "250ms",
            "330ms",
            "420ms",
            "500ms",
            "620ms",
            "770ms",
            "1000ms",
            "2000ms",
            "5000ms",
            "10000ms",
            "30000ms",
            "60000ms"});
            this.comboBox_RAW_Integrationszeit.Location = new System.Drawing.Point(6, 47);
            this.comboBox_RAW_Integrationszeit.Name = "comboBox_RAW_Integrationszeit";
            this.comboBox_RAW_Integrationszeit.Size = new System.Drawing.Size(116, 21);
            this.comboBox_RAW_Integrationszeit.TabIndex = 4;
            this.comboBox_RAW_Integrationszeit.SelectedIndexChanged += new System.EventHandler(this.comboBox_RAW_Integrationszeit_SelectedIndexChanged);
            // 
            // btn_raw_Stop
            // 
            this.btn_raw_Stop.BackColor = System.Drawing.Color.Red;
            this.btn_raw_Stop.Enabled = false;
            this.btn_raw_Stop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_raw_Stop.Location = new System.Drawing.Point(225, 40);
            this.btn_raw_Stop.Name = "btn_raw_Stop";
            this.btn_raw_Stop.Size = new System.Drawing.Size(58, 32);
            this.btn_raw_Stop.TabIndex = 1;
            this.btn_raw_Stop.Text = "STOP";
            this.btn_raw_Stop.UseVisualStyleBackColor = false;
            this.btn_raw_Stop.Click += new System.EventHandler(this.btn_raw_Stop_Click);
            // 
            // btn_raw_Start
            // 
            this.btn_raw_Start.BackColor = System.Drawing.Color.Lime;
            this.btn_raw_Start.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_raw_Start.Location = new System.Drawing.Point(154, 40);
            this.btn_raw_Start.Name = "btn_raw_Start";
            this.btn_raw_Start.Size = new System.Drawing.Size(65, 32);
            this.btn_raw_Start.TabIndex = 1;
            this.btn_raw_Start.Text = "START";
            this.btn_raw_Start.UseVisualStyleBackColor = false;
            this.btn_raw_Start.Click += new System.EventHandler(this.scope_Start_RAW_Click);
            // 
            // groupBox_Verstärkung
            // 
            this.groupBox_Verstärkung.Controls.Add(this.radioButton_RAW_gain_high);
            this.groupBox_Verstärkung.Controls.Add(this.radioButton_RAW_gain_low);
            this.groupBox_Verstärkung.Enabled = false;
            this.groupBox_Verstärkung.Location = new System.Drawing.Point(595, 599);
            this.groupBox_Verstärkung.Name = "groupBox_Verstärkung";
            this.groupBox_Verstärkung.Size = new System.Drawing.Size(92, 92);
            this.groupBox_Verstärkung.TabIndex = 3;
            this.groupBox_Verstärkung.TabStop = false;
            this.groupBox_Verstärkung.Text = "Verstärkung";
            // 
            // radioButton_RAW_gain_high
            // 
            this.radioButton_RAW_gain_high.AutoSize = true;
            this.radioButton_RAW_gain_high.Location = new System.Drawing.Point(6, 25);
            this.radioButton_RAW_gain_high.Name = "radioButton_RAW_gain_high";
            this.radioButton_RAW_gain_high.Size = new System.Drawing.Size(72, 17);
            this.radioButton_RAW_gain_high.TabIndex = 2;
            this.radioButton_RAW_gain_high.TabStop = true;
            this.radioButton_RAW_gain_high.Text = "High Gain";
            this.radioButton_RAW_gain_high.UseVisualStyleBackColor = true;
            this.radioButton_RAW_gain_high.Click += new System.EventHandler(this.radioButton_RAW_gain_high_CheckedChanged);
            // 
            // radioButton_RAW_gain_low
            // 
            this.radioButton_RAW_gain_low.AutoSize = true;
            this.radioButton_RAW_gain_low.Location = new System.Drawing.Point(6, 64);
            this.radioButton_RAW_gain_low.Name = "radioButton_RAW_gain_low";
            this.radioButton_RAW_gain_low.Size = new System.Drawing.Size(70, 17);
            this.radioButton_RAW_gain_low.TabIndex = 2;
            this.radioButton_RAW_gain_low.TabStop = true;
            this.radioButton_RAW_gain_low.Text = "Low Gain";
            this.radioButton_RAW_gain_low.UseVisualStyleBackColor = true;
            this.radioButton_RAW_gain_low.Click += new System.EventHandler(this.radioButton_RAW_gain_low_CheckedChanged);
            // 
            // groupBox_ADC_Einstellungen
            // 
            this.groupBox_ADC_Einstellungen.Controls.Add(this.checkedListBox_ADC_Einstellungen);
            this.groupBox_ADC_Einstellungen.Enabled = false;
            this.groupBox_ADC_Einstellungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox_ADC_Einstellungen.Location = new System.Drawing.Point(3, 599);
            this.groupBox_ADC_Einstellungen.Name = "groupBox_ADC_Einstellungen";
            this.groupBox_ADC_Einstellungen.Size = new System.Drawing.Size(289, 92);
            this.groupBox_ADC_Einstellungen.TabIndex = 3;
            this.groupBox_ADC_Einstellungen.TabStop = false;
            this.groupBox_ADC_Einstellungen.Text = "ADC Einstellungen";
            // 
            // checkedListBox_ADC_Einstellungen
            // 
            this.checkedListBox_ADC_Einstellungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox_ADC_Einstellungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkedListBox_ADC_Einstellungen.FormattingEnabled = true;
            this.checkedListBox_ADC_Einstellungen.HorizontalScrollbar = true;
            this.checkedListBox_ADC_Einstellungen.Items.AddRange(new object[] {
            "000 VR+ = AVCC and VR- = AVSS",
            "001 VR+ = VREF+ and VR- = AVSS",
            "010 VR+ = VeREF+ and VR- = AVSS",
            "011 VR+ = VeREF+ and VR- = AVSS",
            "100 VR+ = AVCC and VR- = VREF-/ VeREF-",
            "101 VR+ = VREF+ and VR- = VREF-/ VeREF-",
            "110 VR+ = VeREF+ and VR- = VREF-/ VeREF-",
            "111 VR+ = VeREF+ and VR- = VREF-/ VeREF"});
            this.checkedListBox_ADC_Einstellungen.Location = new System.Drawing.Point(6, 17);
            this.checkedListBox_ADC_Einstellungen.Name = "checkedListBox_ADC_Einstellungen";
            this.checkedListBox_ADC_Einstellungen.Size = new System.Drawing.Size(275, 60);
            this.checkedListBox_ADC_Einstellungen.TabIndex = 5;
            this.checkedListBox_ADC_Einstellungen.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_ADC_Einstellungen_SelectedIndexChanged);
            // 
            // chart2
            // 
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.Maximum = 512D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.Interval = 32D;
            chartArea2.AxisX.Title = "λ[nm]";
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.AxisY.Title = "Bestrahlungsstärke [mW/cm²/nm]";
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            this.chart2.Location = new System.Drawing.Point(-34, 6);
            this.chart2.Name = "chart2";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Name = "rohdaten_spektrum";
            this.chart2.Series.Add(series2);
            this.chart2.Size = new System.Drawing.Size(1037, 614);
            this.chart2.TabIndex = 1;
            this.chart2.Text = "chart_scope_Spektrum";
            // 
            // scope_Spektrum_GUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "scope_Spektrum_GUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scope Messung - SeldaLix UVpad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.scope_Spektrum_GUI_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.groupBox_scope_Integrationszeit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axSpinButton1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ScopeMessung.ResumeLayout(false);
            this.groupBox_Bestrahlungsdosis.ResumeLayout(false);
            this.groupBox_Bestrahlungsdosis.PerformLayout();
            this.groupBox_Bestrahlungsstaerke.ResumeLayout(false);
            this.groupBox_Bestrahlungsstaerke.PerformLayout();
            this.Rohdaten.ResumeLayout(false);
            this.groupBox_logfile.ResumeLayout(false);
            this.groupBox_logfile.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axSpinButton2)).EndInit();
            this.groupBox_Verstärkung.ResumeLayout(false);
            this.groupBox_Verstärkung.PerformLayout();
            this.groupBox_ADC_Einstellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ComboBox comboBox_scope_Integrationszeit;
        private System.Windows.Forms.GroupBox groupBox_scope_Integrationszeit;
        private System.Windows.Forms.Button btn_scope_Start;
        private System.Windows.Forms.Button btn_scope_Stop;
        private System.IO.Ports.SerialPort serialPort_scope;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ScopeMessung;
        private System.Windows.Forms.TabPage Rohdaten;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.GroupBox groupBox_Bestrahlungsstaerke;
        private System.Windows.Forms.TextBox textBox_UVC_Staerke;
        private System.Windows.Forms.TextBox textBox_UVB_Staerke;
        private System.Windows.Forms.TextBox textBox_UVA_Staerke;
        private System.Windows.Forms.TextBox textBox_VIS_Staerke;
        private System.Windows.Forms.TextBox textBox_Gesamt_Staerke;
        private System.Windows.Forms.Label label_UVC_Staerke;
        private System.Windows.Forms.Label label_UVB_Staerke;
        private System.Windows.Forms.Label label_UVA_Staerke;
        private System.Windows.Forms.Label label_VIS_Staerke;
        private System.Windows.Forms.Label label_Gesamt_Staerke;
        private System.Windows.Forms.GroupBox groupBox_Bestrahlungsdosis;
        private System.Windows.Forms.TextBox textBox_UVC_Dosis;
        private System.Windows.Forms.TextBox textBox_UVB_Dosis;
        private System.Windows.Forms.TextBox textBox_UVA_Dosis;
        private System.Windows.Forms.TextBox textBox_VIS_Dosis;
        private System.Windows.Forms.TextBox textBox_Gesamt_Dosis;
        private System.Windows.Forms.Label label_UVC_Dosis;
        private System.Windows.Forms.Label label_UVB_Dosis;
        private System.Windows.Forms.Label label_UVA_Dosis;
        private System.Windows.Forms.Label label_VIS_Dosis;
        private System.Windows.Forms.Label label_Gesamt_Dosis;
        private System.Windows.Forms.GroupBox groupBox_ADC_Einstellungen;
        private System.Windows.Forms.Button btn_RAW_export;
        private System.Windows.Forms.GroupBox groupBox_Verstärkung;
        private System.Windows.Forms.RadioButton radioButton_RAW_gain_high;
        private System.Windows.Forms.RadioButton radioButton_RAW_gain_low;
        private System.Windows.Forms.CheckedListBox checkedListBox_ADC_Einstellungen;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_raw_Stop;
        private System.Windows.Forms.Button btn_raw_Start;
        private System.Windows.Forms.ComboBox comboBox_RAW_Integrationszeit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_scope_export;
        private AxMicrosoft.Vbe.Interop.Forms.AxSpinButton axSpinButton1;
        private AxMicrosoft.Vbe.Interop.Forms.AxSpinButton axSpinButton2;
        private System.Windows.Forms.GroupBox groupBox_logfile;
        private System.Windows.Forms.TextBox textBox_logfile;
    }
}
