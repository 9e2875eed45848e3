using System;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public partial class GUI : System.Windows.Forms.Form
    {

        /// <summary>
        /// Not read anywhere in this file.
        /// </summary>
        private bool first_start_flag = true;
        private double delta_X = 200;
        /// <summary>
        /// Wavelength for each of the 512 spectrum points. The export writes it as the first column
        /// of the spectrum table, so index i here belongs to index i of
        /// spektrum_array_pos_messwerte.
        /// </summary>
        private double[] wellenlaenge = new double[512];
        /// <summary>
        /// One row per measurement slot, with the same numbers as the grid rows, and 512 spectral
        /// values per row. Values at or below 0 never raise the spectrum axis maximum.
        /// </summary>
        private double[,] spektrum_array_pos_messwerte = new double[50, 512];
        /// <summary>
        /// Upper bound for every loop over grid rows and for the first dimension of the
        /// per-measurement arrays, which are sized 50 to match. Those loops index the grid
        /// directly, so it must hold at least this many rows.
        /// </summary>
        private int maximaleAnzahlMessungen = 50;
        private int bytesProMessung = 6350;
        /// <summary>
        /// Column 0 is 1 while the row's measurement is drawn. set_max_X_Value_Chart_Zeitverlauf
        /// only counts rows with 1.
        /// </summary>
        private int[,] messungGezeichnetFlag = new int[50, 1];
        /// <summary>
        /// Ten chart colors. Column 1 is 1 while a color is taken and 0 while it is free. Column 0
        /// holds the grid row that took it.
        /// </summary>
        private int[,] farbeVergeben = new int[10, 2];
        /// <summary>
        /// Links chart series i (0 to 9) to a grid row, stored in column 1. The value 1000 marks a
        /// series with no row, because it can never equal a row index below 50.
        /// </summary>
        private int[,] verknuepfungNummerMessungUndZeilennummer = new int[10, 2];
        /// <summary>
        /// Stored as a count of samples. The export turns it into seconds as count × 0.25 + 1, and
        /// the time axis uses count × 0.25.
        /// </summary>
        private long[,] messdauer_t = new long[50, 1];
        private long[,] integrationszeit_t = new long[50, 1];
        private long[,] aussteuerungInProzent = new long[50, 1];
        private long[,] messungVertrauen = new long[50, 1];
        private long[,] saettigung = new long[50, 1];
        /// <summary>
        /// Columns 0 to 3 hold the VIS, UVA, UVB and UVC irradiance. Columns 4 to 7 hold the dose
        /// in the same order, as the export reads them.
        /// </summary>
        private long[,] values_MaxBes_MaxDosis = new long[50, 8];
        /// <summary>
        /// 480 time samples per measurement in each of these profiles. The export labels sample i
        /// with i × 0.25 s.
        /// </summary>
        private long[,] zeitverlauf_array_pos_messwerte_Gesamt = new long[50, 480];
        private long[,] zeitverlauf_array_pos_messwerte_UVA = new long[50, 480];
        private long[,] zeitverlauf_array_pos_messwerte_UVB = new long[50, 480];
        private long[,] zeitverlauf_array_pos_messwerte_UVC = new long[50, 480];
        private long[,] zeitverlauf_array_pos_messwerte_VIS = new long[50, 480];
        private string[] split = new string[317502];  
        private string[] wholeString = new string[317502];
        private string[] wirkfunktionALLE = new string[10];
        private string[,] timestamp_zumWeiterVerarbeiten = new string[50, 1];
        private string[,] timestamp_de = new string[50, 1];
        private string[,] timestamp_en = new string[50, 1];
        private string[,] wirkfunktionInMessung = new string[50, 1];

        private string comPort_UV_pad="";
        private string uvpad_softwareversion = "1.1.0.0";
        private string uvpad_Serienummer = "???";
        private string uvpad_kali_am_de = "???";
        private string uvpad_kali_am_en = "???";
        private string uvpad_kali_bis_de = "???";
        private string uvpad_kali_bis_en = "???";
        private string KalibFaktor = "???";
        private string delta_lambda = "???";
        private string dunkelkorrektur_addCounts = "???";
        private string gain_Faktor = "???";
        private string activ_chart = "0";
        private string geraeteName = "UVpad";
        private string geraeteVersion = "???";
        private string uv_offset = "";
        private string ausgewaehlteSprache = "DE";

        public GUI()
        {
            // Marks all ten series as unlinked. Left at the default 0, every series would look
            // linked to grid row 0 in the lookup in loescheAlleCharts.
            for (int i = 0; i < 10; i++)
            {
                verknuepfungNummerMessungUndZeilennummer[i, 1] = 1000;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Shows series nummerMessung in the legend of all four charts, labelled with the row's
        /// "Messung" cell. The color comes from rgb_rot_anteil, rgb_gruen_anteil and
        /// rgb_blau_anteil, so berechneZeilenFarbe must run first for the same row. nummerMessung
        /// must be a series index that exists in every chart, and the cell value must not be null.
        /// </summary>
        private void fuegeLegendeInChartsEin(int nummerMessung, int zeilennummer)
        {
            chartSpectrum.Series[nummerMessung].LegendText = dataGridView1.Rows[zeilennummer].Cells["Messung"].Value.ToString();
            chartSpectrum.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
            chartSpectrum.Series[nummerMessung].IsVisibleInLegend = true;           

            chartSpectrum2.Series[nummerMessung].LegendText = dataGridView1.Rows[zeilennummer].Cells["Messung"].Value.ToString();
            chartSpectrum2.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
            chartSpectrum2.Series[nummerMessung].IsVisibleInLegend = true;

            chartSpectrum3.Series[nummerMessung].LegendText = dataGridView1.Rows[zeilennummer].Cells["Messung"].Value.ToString();
            chartSpectrum3.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
            chartSpectrum3.Series[nummerMessung].IsVisibleInLegend = true;

            chartSpectrum4.Series[nummerMessung].LegendText = dataGridView1.Rows[zeilennummer].Cells["Messung"].Value.ToString();
            chartSpectrum4.Series[nummerMessung].Color = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil);
            chartSpectrum4.Series[nummerMessung].IsVisibleInLegend = true;
        }

        /// <summary>
        /// Series 10 to 13 of chartSpectrum2 carry the UVA, UVB, UVC and VIS bands, after the
        /// measurement series 0 to 9. loescheSpektralBereich clears the same four indices.
        /// </summary>
        private void fuegeSpektrallegendeEin()
        {
            chartSpectrum2.Series[10].LegendText = "UVA";
            chartSpectrum2.Series[10].IsVisibleInLegend = true;

            chartSpectrum2.Series[11].LegendText = "UVB";
            chartSpectrum2.Series[11].IsVisibleInLegend = true;

            chartSpectrum2.Series[12].LegendText = "UVC";
            chartSpectrum2.Series[12].IsVisibleInLegend = true;

            chartSpectrum2.Series[13].LegendText = "VIS";
            chartSpectrum2.Series[13].IsVisibleInLegend = true;
        }

        /// <summary>
        /// Sets rgb_rot_anteil, rgb_gruen_anteil and rgb_blau_anteil to one of ten colors. With
        /// spektral false, the row takes the first free slot in farbeVergeben, and the slot index
        /// picks the color. For example, with slots 0 and 1 taken, slot 2 gives (65, 105, 255).
        /// With spektral true, Zeilennummer itself is the color index. An index outside 0 to 9
        /// leaves white.
        /// </summary>
        private void berechneZeilenFarbe(int Zeilennummer, bool spektral)
        {
            // White is the result when no branch below matches.
            rgb_rot_anteil = 255; rgb_gruen_anteil = 255; rgb_blau_anteil = 255;

            if (spektral == false)
            {
                // Each call with spektral false takes a new slot, even for a row that already
                // holds one. When all ten slots are taken, Zeilennummer stays the row number, so
                // only rows 0 to 9 still get a color.
                for (int i = 0; i < 10; i++)
                {
                    if (farbeVergeben[i, 1] == 0) //Farbe i noch nicht vergeben
                    {
                        farbeVergeben[i, 1] = 1;    //Farbe i vergeben
                        farbeVergeben[i, 0] = Zeilennummer;     //Markiere, für welche Zeile Farbe vergeben wurde
                        Zeilennummer = i;   //Diese beiden Schritte sorgen dafür, dass immer die erste freie Farbe angenommen wird. Es kann vorkommen, dass Messung 2 gelöscht wird und dann war Farbe 2 frei. Ist nun Messung 3 ge/entmarkiert, wird einfach Farbe 2 für Messung 3 genommen.
                        break;
                    }
                }
            }            

            // These checks must stay after the slot search, because by now Zeilennummer holds the
            // slot index and not the row.
            if (Zeilennummer == 0)
            { rgb_rot_anteil = 0; rgb_gruen_anteil = 0; rgb_blau_anteil = 128; }

            if (Zeilennummer == 1)
            { rgb_rot_anteil = 0; rgb_gruen_anteil = 0; rgb_blau_anteil = 255; }

            if (Zeilennummer == 2)
            { rgb_rot_anteil = 65; rgb_gruen_anteil = 105; rgb_blau_anteil = 255; }

            if (Zeilennummer == 3)
            { rgb_rot_anteil = 30; rgb_gruen_anteil = 144; rgb_blau_anteil = 255; }

            if (Zeilennummer == 4)
            { rgb_rot_anteil = 135; rgb_gruen_anteil = 206; rgb_blau_anteil = 235; }

            if (Zeilennummer == 5)
            { rgb_rot_anteil = 0; rgb_gruen_anteil = 191; rgb_blau_anteil = 255; }

            if (Zeilennummer == 6)
            { rgb_rot_anteil = 70; rgb_gruen_anteil = 130; rgb_blau_anteil = 180; }

            if (Zeilennummer == 7)
            { rgb_rot_anteil = 0; rgb_gruen_anteil = 139; rgb_blau_anteil = 139; }

            if (Zeilennummer == 8)
            { rgb_rot_anteil = 106; rgb_gruen_anteil = 90; rgb_blau_anteil = 205; }

            if (Zeilennummer == 9)
            { rgb_rot_anteil = 0; rgb_gruen_anteil = 255; rgb_blau_anteil = 255; }
        }

        /// <summary>
        /// Clears the four band series, hides them from the legend and resets
        /// spektralBereichGezeichnet, so the bands count as not drawn.
        /// </summary>
        private void loescheSpektralBereich()
        {
            spektralBereichGezeichnet = false;
            chartSpectrum2.Series[10].Points.Clear();
            chartSpectrum2.Series[11].Points.Clear();
            chartSpectrum2.Series[12].Points.Clear();
            chartSpectrum2.Series[13].Points.Clear();
            chartSpectrum2.Series[10].IsVisibleInLegend = false;
            chartSpectrum2.Series[11].IsVisibleInLegend = false;
            chartSpectrum2.Series[12].IsVisibleInLegend = false;
            chartSpectrum2.Series[13].IsVisibleInLegend = false;
        }

        /// <summary>
        /// Removes every marked measurement from the charts, unmarks its row and paints its first
        /// cell white. It then unlinks all series and color slots. Nothing happens on an empty
        /// grid.
        /// </summary>
        private void loescheAlleCharts(bool spektralZeichnen)
        {
            int nummerMessung=0;
            if (dataGridView1.RowCount != 0)
            {

                for (int zeilennummerSchleife = 0; zeilennummerSchleife < maximaleAnzahlMessungen; zeilennummerSchleife++)
                {
                    // Reads rows up to maximaleAnzahlMessungen, so each of those rows must exist
                    // and have a non-null Export_Marker value.
                    if (dataGridView1["Export_Marker", zeilennummerSchleife].Value.ToString() == "True")
                    {
                        // Finds the series linked to this row. The first match wins.
                        for (int i = 0; i < 10; i++)
                        {
                            if (verknuepfungNummerMessungUndZeilennummer[i, 1] == zeilennummerSchleife)
                            {
                                nummerMessung = i;
                                break;
                            }
                        }

                        // loescheMessungAusCharts also frees the row's color slot.
                        loescheMessungAusCharts(nummerMessung, zeilennummerSchleife);
                        loescheLegendeAusCharts(nummerMessung, zeilennummerSchleife);

                        messungGezeichnetFlag[zeilennummerSchleife, 0] = 0;
                        dataGridView1["Export_Marker", zeilennummerSchleife].Value = false;
                        dataGridView1[0, zeilennummerSchleife].Style.BackColor = Color.White;
                    }
                }
                // The loop below runs ten times, so both of its checks always hold. Drawn flags of
                // rows 10 and above are reset only in the loop above, and only for rows that were
                // marked. Column 1 of farbeVergeben is freed by loescheMessungAusCharts, not here.
                messungenAngezeigtCounter=0;
                for (int i = 0; i < 10; i++) {
                    if(i<50)
                        messungGezeichnetFlag[i, 0] = 0;
                    if (i < 10)
                    {
                        farbeVergeben[i, 0] = 0;
                        verknuepfungNummerMessungUndZeilennummer[i, 1] = 1000;
                    }
                }
            }
        }

        /// <summary>
        /// Empties series nummerMessung in all four charts and frees the color slot recorded for
        /// Zeilennummer.
        /// </summary>
        private void loescheMessungAusCharts(int nummerMessung, int Zeilennummer)
        {
            chartSpectrum.Series[nummerMessung].Points.Clear();
            // After clearing, chartSpectrum and chartSpectrum2 keep a single point at (0, 0).
            // chartSpectrum3 and chartSpectrum4 are left empty.
            chartSpectrum.Series[nummerMessung].Points.AddXY(0,0);

            chartSpectrum2.Series[nummerMessung].Points.Clear();
            chartSpectrum2.Series[nummerMessung].Points.AddXY(0, 0);

            chartSpectrum3.Series[nummerMessung].Points.Clear();            

            chartSpectrum4.Series[nummerMessung].Points.Clear();
            
            // Only the first slot whose recorded row equals Zeilennummer is freed. Column 0 stays
            // set until loescheAlleCharts resets it.
            for (int i = 0; i < 10; i++)
            {
                if (farbeVergeben[i, 0] == Zeilennummer)
                {
                    farbeVergeben[i, 1] = 0; //Damit ist diese Farbe wieder frei
                    break;
                }
            }
        }

        private void loescheLegendeAusCharts(int nummerMessung, int zeilennummer)
        {
            chartSpectrum.Series[nummerMessung].IsVisibleInLegend = false;
            chartSpectrum2.Series[nummerMessung].IsVisibleInLegend = false;
            chartSpectrum3.Series[nummerMessung].IsVisibleInLegend = false;
            chartSpectrum4.Series[nummerMessung].IsVisibleInLegend = false;
        }

        /// <summary>
        /// Scales the spectrum Y axis to the largest value of any marked row. The axis maximum is
        /// that value × 1.2, rounded to two decimals. For example, 12.345 gives 14.81 with interval
        /// 1, and 140 gives 168 with interval 15.
        /// </summary>
        private void set_max_Y_Value_Chart_Spektrum()
        {

            double max_value=0;
            double temp=0;
            for (int messung = 0; messung < maximaleAnzahlMessungen; messung++)
            {
                if (dataGridView1["Export_Marker", messung].Value.ToString() == "True")
                {
                    for (int wellenlaenge = 0; wellenlaenge < 512; wellenlaenge++)
                    {
                        // temp starts at 0 for each row, so a row with no positive value adds
                        // nothing.
                        if (spektrum_array_pos_messwerte[messung, wellenlaenge] > temp)
                        { temp = spektrum_array_pos_messwerte[messung, wellenlaenge]; }
                    }

                    if (temp > max_value)
                    {
                        max_value = temp;
                        temp = 0;
                    }
                    else
                        temp = 0;
                }
            }

            // With no positive value at all, the axis falls back to a maximum of 1.2 instead of 0.
            if (max_value == 0)
                max_value = 1;

            chartSpectrum.ChartAreas[0].AxisY.Maximum = Math.Round(max_value * 1.2, 2);

            // The interval is picked from the unscaled maximum. From 700 up it is a tenth of that
            // maximum, so 850 gives 85.
            if (max_value < 20)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 1; }
            else if (max_value < 40)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 2; }
            else if (max_value < 60)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 5; }
            else if (max_value < 150)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 15; }
            else if (max_value < 200)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 20; }
            else if (max_value < 250)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 25; }
            else if (max_value < 300)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 30; }
            else if (max_value < 350)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 35; }
            else if (max_value < 400)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 40; }
            else if (max_value < 450)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 45; }
            else if (max_value < 500)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 50; }
            else if (max_value < 550)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 55; }
            else if (max_value < 600)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 60; }
            else if (max_value < 650)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 65; }
            else if (max_value < 700)
                { chartSpectrum.ChartAreas[0].AxisY.Interval = 70; }
            else
                { chartSpectrum.ChartAreas[0].AxisY.Interval = Math.Round(max_value / 10, 0); }
        }

        /// <summary>
        /// Scales the time-profile Y axis of chartSpectrum2. With spektral false, the peak is the
        /// largest total-profile value of any marked row. With spektral true, YWert is the peak.
        /// The peak is raised to at least 1, multiplied by 1.1 and rounded to a whole number. For
        /// example, 100 gives a maximum of 110 with interval 15.
        /// </summary>
        private void set_max_Y_Value_Chart_Zeitverlauf(bool spektral, long YWert)
        {
            long max_value=0, temp=0;
            if (spektral == false)
            {
                for (int messung = 0; messung < maximaleAnzahlMessungen; messung++)
                {
                    if (dataGridView1["Export_Marker", messung].Value.ToString() == "True")  //Nur belegte Messungen (über CheckBox markiert) berücksichtigen
                    {
                        for (int wellenlaenge = 0; wellenlaenge < 480; wellenlaenge++)
                        {
                            if (zeitverlauf_array_pos_messwerte_Gesamt[messung, wellenlaenge] > temp)
                            { temp = zeitverlauf_array_pos_messwerte_Gesamt[messung, wellenlaenge]; }
                        }

                        if (temp > max_value)
                        {
                            max_value = temp;
                            temp = 0;
                        }
                        else
                            temp = 0;
                    }
                }
            }
            else
                max_value = YWert; //Spektral

            // Keeps the axis from collapsing to 0 when nothing is marked or YWert is 0 or
            // negative.
            if (max_value < 1)
                max_value = 1;

            max_value = Convert.ToInt64(Math.Round(max_value * 1.10, 0));

            chartSpectrum2.ChartAreas[0].AxisY.Maximum = max_value;
            chartSpectrum2.ChartAreas[0].AxisY.Minimum = 0;

            // Unlike on the spectrum axis, the interval here is picked from the scaled maximum.
            // From 700 up, max_value / 10 is integer division, so 1357 gives 135.
            if (max_value < 20)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 1;
            else if (max_value < 40)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 2;
            else if (max_value < 60)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 5;
            else if (max_value < 150)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 15;
            else if (max_value < 200)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 20;
            else if (max_value < 250)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 25;
            else if (max_value < 300)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 30;
            else if (max_value < 350)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 35;
            else if (max_value < 400)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 40;
            else if (max_value < 450)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 45;
            else if (max_value < 500)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 50;
            else if (max_value < 550)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 55;
            else if (max_value < 600)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 60;
            else if (max_value < 650)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 65;
            else if (max_value < 700)
                chartSpectrum2.ChartAreas[0].AxisY.Interval = 70;
            else
                chartSpectrum2.ChartAreas[0].AxisY.Interval = max_value / 10;

            // The text boxes mirror the axis range, so the user sees the values that were applied.
            textBox_ymin.Text = chartSpectrum2.ChartAreas[0].AxisY.Minimum.ToString();
            textBox_ymax.Text = chartSpectrum2.ChartAreas[0].AxisY.Maximum.ToString();
        }

        private void set_max_Y_Value_Chart3()
        {
        }

        private void set_max_Y_Value_Chart4()
        {
        }

        /// <summary>
        /// Sets the X axis of chartSpectrum2 from the longest duration among drawn rows. A normal
        /// call shows 0 to duration × 0.25, rounded. For example, a count of 80 gives 0 to 20 with
        /// interval 2.
        /// </summary>
        private void set_max_X_Value_Chart_Zeitverlauf()
        {
            long xwert=0;
            for (int messung = 0; messung < maximaleAnzahlMessungen; messung++)
            {
                if (messungGezeichnetFlag[messung, 0] == 1) //Nur gezeichnete Messungen berücksichtigen
                {
                    if (messdauer_t[messung, 0] > xwert)
                        xwert = messdauer_t[messung, 0];
                }
            }
            double intervall = 0;
            // durchENTERaufgerufen is a one-shot flag and is cleared here. On that path the axis
            // range is not set. The interval comes from the span typed into the text boxes
            // instead.
            if (durchENTERaufgerufen == false)
            {
                chartSpectrum2.ChartAreas[0].AxisX.Minimum = 0;
                // Math.Round rounds halves to even, so a count of 10 gives 2.5 and then 2.
                intervall = Math.Round(xwert * 0.25, 0);
                chartSpectrum2.ChartAreas[0].AxisX.Maximum = intervall;
            }
            else
            {
                durchENTERaufgerufen = false;
                // Both text boxes must hold whole numbers, or Convert.ToInt32 throws. A span below
                // 20 gives interval 1, below 40 gives 2, below 100 gives 5, and from 100 up gives
                // 10.
                if ((Convert.ToInt32(textBox_xmax.Text) - Convert.ToInt32(textBox_xmin.Text)) < 20)
                    intervall = 19;
                else if ((Convert.ToInt32(textBox_xmax.Text) - Convert.ToInt32(textBox_xmin.Text)) < 40)
                    intervall = 39;
                else if ((Convert.ToInt32(textBox_xmax.Text) - Convert.ToInt32(textBox_xmin.Text)) < 100)
                    intervall = 99;
                else if ((Convert.ToInt32(textBox_xmax.Text) - Convert.ToInt32(textBox_xmin.Text)) >= 100)
                    intervall = 100;
            }

            if(intervall<20)
                chartSpectrum2.ChartAreas[0].AxisX.Interval = 1;
            else if (intervall < 40)
                chartSpectrum2.ChartAreas[0].AxisX.Interval = 2;
            else if (intervall < 100)
                chartSpectrum2.ChartAreas[0].AxisX.Interval = 5;
            else if (intervall >= 100)
                chartSpectrum2.ChartAreas[0].AxisX.Interval = 10;

            // On both paths the text boxes are overwritten with the axis' current range.
            textBox_xmin.Text = chartSpectrum2.ChartAreas[0].AxisX.Minimum.ToString();
            textBox_xmax.Text = chartSpectrum2.ChartAreas[0].AxisX.Maximum.ToString();
        }
    }
}
