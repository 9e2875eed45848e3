/*
 * Event handlers and helpers for the main form of a measuring-device client. Connecting resets all
 * shared state, picks a serial port name, and then runs the header and data receive and format
 * steps in sequence. Other handlers save the selected chart as an image, show device information,
 * clear the device memory, zoom the irradiance-over-time chart (chartSpectrum2), filter it by
 * spectral range, and switch the interface language. Form fields carry state between these
 * handlers: activ_chart records the selected tab for saving, and imSprachWechsel blocks the range
 * handler while the language switch rebuilds its combo box. The zoom and range handlers read the
 * rows marked in the Export_Marker column, up to maximaleAnzahlMessungen of them, and finish in
 * berechneMaxStaerkeUndMaxDosis, which fills the maximum and dose text boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using AxMicrosoft.Vbe.Interop.Forms;

namespace WindowsFormsApplication1
{
    public partial class GUI : Form
    {
        #region Diverse Funktionen
            
        /// <summary>
        /// Puts the form back into its "no measurement" state. It returns to the first tab, clears
        /// the charts and the table, hides all four charts, and leaves only the connect and scope
        /// buttons usable.
        /// </summary>
        private void gui_elemente_zuruecksetzten()
        {
            tabControl1.SelectedTab = tabPage1;
            // Passes false to loescheAlleCharts, the same argument btnVerbinden_Click uses when it
            // clears the charts before a new connect.
            loescheAlleCharts(false);
            dataGridView1.Rows.Clear();

            // deaktiviere alle Objekte
            btnVerbinden.Enabled = true;
            btnExport_Alle.Enabled = false;
            btnExport_Markiert.Enabled = false;
            btnFormatieren.Enabled = false;
            btnInfo.Enabled = false;
            btnCharts.Enabled = false;
            btnScope.Enabled = true;

            label_keineMessung.Visible = true;
            // Set to true because the charts were just cleared. The next btnVerbinden_Click then
            // skips its own call to loescheAlleCharts, which it makes only when this flag is
            // false.
            first_start_flag = true;

            chartSpectrum.Visible = false;
            chartSpectrum2.Visible = false;
            chartSpectrum3.Visible = false;
            chartSpectrum4.Visible = false;
        }

        /// <summary>
        /// Clears the device memory after up to two prompts. If no export has happened yet, message
        /// 9 is shown first, and a false weitermachen afterwards cancels everything. Message 10 is
        /// then shown, and only a true weitermachen continues. The wait cursor is set only after
        /// the prompts, so the early return does not need to restore it.
        /// </summary>
        private void speicherUvpadLoeschen(object sender, EventArgs e)
        {
            // export_ausgeführt starts false in ladeStartWerte, so after every new connect the
            // extra warning appears until an export sets this flag.
            if (export_ausgeführt == false)
            {
                benutzerMeldungAusgeben(9);
                if (weitermachen == false)
                {
                    return;
                }
            }
            benutzerMeldungAusgeben(10);
            if (weitermachen)
            {
                this.Cursor = Cursors.WaitCursor;
                // Blocks the UI thread for 1.5 seconds while the wait cursor is shown. No device
                // call happens in this method itself.
                Thread.Sleep(1500);
                loeschenErfolgreich = true;
                if (loeschenErfolgreich)
                {
                    // The GUI reset disables btnInfo, so it is enabled again on the next line,
                    // letting the user check the now-empty memory.
                    gui_elemente_zuruecksetzten();
                    btnInfo.Enabled = true;
                    // With zero measurements, every loop bounded by maximaleAnzahlMessungen in
                    // this form runs no iterations, and the info box shows "0/50".
                    maximaleAnzahlMessungen = 0;
                    updateStatusFußZeile(5);
                    benutzerMeldungAusgeben(5);
                }
                else
                {
                    benutzerMeldungAusgeben(6);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// FormClosing handler. It releases the serial port only when it is open, so closing the
        /// form without ever connecting does not touch the port.
        /// </summary>
        private void oberflaecheSchliessen(object sender, FormClosingEventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                serialPort1.Close();
            }
        }




        /// <summary>
        /// Resets every shared field to its start value for a new measurement session.
        /// btnVerbinden_Click calls this before receiving data, so the header and data steps that
        /// follow overwrite the "???" placeholders and the zero values with device data. Any field
        /// added to the session state needs a reset here, or values from the previous device stay
        /// visible.
        /// </summary>
        private void ladeStartWerte()
        {
            array_pos_messwert = 0;      // startwert 0 wird am Ende jeder Messung wieder auf 0 gesetzt
            maximaleAnzahlMessungen = 2; // maximale Anzahl an Messungen im Gerätespeicher wird initial auf 2 gesetzt
            bytesProMessung = 6350;      // In jeder Messung werden 6350 bytes abgespeichert
            messungenAngezeigtCounter = 0; // Anzahl der Anzeige in der Anzeigetabelle
            // -1 can never equal a row index (rows start at 0), so the first
            // berechneMaxStaerkeUndMaxDosis call after a connect always recomputes the correction
            // factor.
            abweichungBerechnetFurMessung = -1; // Speichert die Zeilennummer der letzten normierten Messung   
            anzahlVorhandeneWirkfunktionen = 0;

            rgb_rot_anteil = 0;     // Fester Startwert rot  wird überschrieben aus Messdatei
            rgb_gruen_anteil = 0;   // Fester Startwert gruen wird überschrieben aus Messdatei
            rgb_blau_anteil = 0;    // Fester Startwert blau wird überschrieben aus Messdatei
            pixel_200nm = 0;        // Spektrometer Pixel @ 200nm wird am Anfang der Messung auf 0 gesetzt und später überschrieben
            pixel_440nm = 0;        // Spektrometer Pixel @ 440nm wird am Anfang der Messung auf 0 gesetzt und später überschrieben
            delta_X = 200;          // Offsetcounts für Auflösung pro Messung wird am Anfang der Messung auf 200 gesetzt
            comPort_UV_pad = "";    // Com Port Name vom UV pad wird am Anfang gesetzt 
            uvpad_softwareversion = "1.1.0.0";  // Software Version von Pad         
            uvpad_Serienummer = "???";        // Wird beim Start des Programms gesetzt
            uvpad_kali_am_de = "???";           // Wird beim Start des Programms gesetzt
            uvpad_kali_bis_de = "???";          // Wird beim Start des Programms gesetzt
            KalibFaktor = "???";                 // Wird beim Start des Programms gesetzt
            delta_lambda = "???";                // Wird beim Start des Programms gesetzt
            dunkelkorrektur_addCounts = "???";   // Wird beim Start des Programms gesetzt
            gain_Faktor = "???"; // wird am Anfang der Messung gesetzt
            // "0" selects chartSpectrum in btnCharts_Click until the user changes tabs.
            activ_chart = "0";   //  Speichert den aktuellen Chart, der zur Aktiven Tabpage gehört
            geraeteName = "UVpad";
            geraeteVersion = "???"; // wird vom Pad übernommen und beim Empfang des Headers aus der Messdatei
            uv_offset = ""; // wird vom Pad übernommen und beim Empfang des Headers aus der Messdatei
            first_start_flag = true; // Flag wird bei erstmaligem Starten des Programms oder nach löschen des Speichers auf true gesetzt
            export_ausgeführt = false; // wird gesetzt, sobald ein Export erfolgt ist; es wird nochmals in der Lösch - Methode geprüft
            durchENTERaufgerufen = false; // Flag wird gesetzt, sobald ENTER bei den xy-Wertänderungen bestätigt werden muss
            spektralBereichGezeichnet = false; // wird gesetzt sobald der spektral Bereich im Chart zwei gezeichnet ist
            loeschenErfolgreich = false;
            // weitermachen is read by speicherUvpadLoeschen after each benutzerMeldungAusgeben
            // call. Starting at false means an unanswered prompt does not continue.
            weitermachen = false;
            // imSprachWechsel is true only while spracheWechseln runs; spektralBereichAuswahl
            // skips its work while it is set.
            imSprachWechsel = false;
            abweichungZuUVpad = 0; // Erweber für Delta Abweichung: Wird gesetzt, wenn Wert von Messgerät von dem des uvpad abweicht.
        }

        /* Verbindungsmethode */

        private void btnVerbinden_Click(object sender, EventArgs e)
        {
            // Takes geraeteName before ladeStartWerte resets it to "UVpad", so the title shows the
            // value from before this connect.
            this.Text = geraeteName;
            this.Cursor = Cursors.WaitCursor;
            // This check must run before ladeStartWerte, because that call sets first_start_flag
            // back to true.
            if (first_start_flag == false)
            {
                loescheAlleCharts(false);
            }
            // A spectral region drawn in chart 2 is removed, and its two group boxes are hidden,
            // before the new data arrives.
            if (spektralBereichGezeichnet == true)
            {
                loescheSpektralBereich();
                groupBox1.Visible = false;
                groupBox2.Visible = false;
            }
            dataGridView1.Rows.Clear(); // Anzeigetabelle wird für die erste/neue Messung gelöht

            // This reset must come after the chart checks above and before the receive steps
            // below, which fill the fields it resets.
            ladeStartWerte();   // lädt alle oben aufgeführ verwendeten Variablen mit Startwerten für eine neue Messung

            // deaktiviere alle Objekte, die während des Meßvorgangs ungültig sind
            btnVerbinden.Enabled = false;
            btnExport_Alle.Enabled = false;
            btnExport_Markiert.Enabled = false;
            btnFormatieren.Enabled = false;
            btnInfo.Enabled = false;
            btnCharts.Enabled = false;
            btnScope.Enabled = false;

            // suche alle COM-Ports die vom System erkannt werden
            comPort_UV_pad = SerialPort.GetPortNames().LastOrDefault() ?? "";
           
            // The four steps run in a fixed order: header reception, header formatting, data
            // reception, data formatting. Each step works on what the previous one stored in the
            // form's fields.
            empfangeHeader();
            formatiereHeaderDaten();
            btn_DatenEmpfangen_Click();
            formatiereMessdaten();
            progressBar1.Visible = false;
        }
        #endregion
        #region Deaktiviert aktuell Laden und schliessen von GUI
        private void GUI_Load(object sender, EventArgs e)
        { }
        #endregion
        #region Fuer Charts speichern. Wird momentan ausgelagert, da scope_Spektrum_GUI überschrieben werden soll
        /// <summary>
        /// Stores the selected tab index as a string, from "0" to "3", for btnCharts_Click. The
        /// spectral range selector and its label are visible only on tab index 1, the tab holding
        /// chartSpectrum2.
        /// </summary>
        private void aktiveTabpageMerken(object sender, EventArgs e)
        {
            activ_chart = tabControl1.SelectedIndex.ToString();
            // besonderer Fall: soll nur im Chart 2 angezeigt werden
            if (tabControl1.SelectedIndex == 1)
            {
                comboBox_Spektralbereich.Visible = true;
                lblSpektralbereich.Visible = true;
            }
            else
            {
                comboBox_Spektralbereich.Visible = false;
                lblSpektralbereich.Visible = false;
            }
        }

        /// <summary>
        /// Saves the chart of the tab stored in activ_chart as an image file. The one-based
        /// FilterIndex of the dialog picks the format: 1 is TIFF, 2 is WMF, 3 is JPEG and 4 is BMP.
        /// For example, with activ_chart "2" and the JPEG filter, chartSpectrum3 is written as a
        /// JPEG file. If the dialog is cancelled, nothing is written and only the cursor is
        /// restored.
        /// </summary>
        private void btnCharts_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string activ_chart_filter;
            Stream myStream;
            SaveFileDialog save_chart = new SaveFileDialog();
            save_chart.Filter = "(*.tiff)|*.tiff|(*.wmf)|*.wmf|(*.jpg)|*.jpg|(*.bmp)|*.bmp";
            // Preselects the third filter entry, JPEG, when the dialog opens.
            save_chart.FilterIndex = 3;
            save_chart.RestoreDirectory = true;
            if (save_chart.ShowDialog() == DialogResult.OK)
            {
                // OpenFile creates or overwrites the chosen file. The stream is closed right away
                // so that SaveImage can write to the same path by name.
                if ((myStream = save_chart.OpenFile()) != null)
                {
                    myStream.Close();
                    // finde heraus, welcher Diagrammtyp aktiv ist
                    activ_chart_filter = save_chart.FilterIndex.ToString();
                    // activ_chart holds a tab index set by aktiveTabpageMerken: "0" maps to
                    // chartSpectrum, "1" to chartSpectrum2, "2" to chartSpectrum3 and "3" to
                    // chartSpectrum4. Any other value saves nothing.
                    if (activ_chart == "0")
                    {
                        // speichere Diagramm Spektrum
                        
                        if (activ_chart_filter == "1")
                        {
                            chartSpectrum.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        else if (activ_chart_filter == "2")
                        {
                            chartSpectrum.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Wmf);
                        }
                        else if (activ_chart_filter == "3")
                        {
                            chartSpectrum.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (activ_chart_filter == "4")
                        {
                            chartSpectrum.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                    if (activ_chart == "1")
                    {
                        // speichere Diagramm Bestrahlungsverlauf
                        
                        if (activ_chart_filter == "1")
                        {
                            chartSpectrum2.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        else if (activ_chart_filter == "2")
                        {
                            chartSpectrum2.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Wmf);
                        }
                        else if (activ_chart_filter == "3")
                        {
                            chartSpectrum2.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (activ_chart_filter == "4")
                        {
                            chartSpectrum2.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                    if (activ_chart == "2")
                    {
                        // speichere Diagramm Bestrahlungsstärke
                        
                        if (activ_chart_filter == "1")
                        {
                            chartSpectrum3.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        else if (activ_chart_filter == "2")
                        {
                            chartSpectrum3.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Wmf);
                        }
                        else if (activ_chart_filter == "3")
                        {
                            chartSpectrum3.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (activ_chart_filter == "4")
                        {
                            chartSpectrum3.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                    if (activ_chart == "3")
                    {
                        // speichere Diagramm Bestrahlungsdosis
                        
                        if (activ_chart_filter == "1")
                        {
                            chartSpectrum4.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        else if (activ_chart_filter == "2")
                        {
                            chartSpectrum4.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Wmf);
                        }
                        else if (activ_chart_filter == "3")
                        {
                            chartSpectrum4.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (activ_chart_filter == "4")
                        {
                            chartSpectrum4.SaveImage(save_chart.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region scope_Spektrum_GUI steuern
        /// <summary>
        /// Opens the scope dialog modally, handing it the port name found at the last connect.
        /// Before any connect, that name is whatever the field already holds; ladeStartWerte sets
        /// it to an empty string.
        /// </summary>
        private void btnScope_Click(object sender, EventArgs e)
        {
            scope_Spektrum_GUI scope_Spektrum = new scope_Spektrum_GUI();
            scope_Spektrum.comPortUVpad = comPort_UV_pad;
            scope_Spektrum.ShowDialog();
        }
        #endregion
        #region InfoMessageBox ausgeben
        /// <summary>
        /// Shows a modal information box about the device in the selected language. The calibration
        /// dates come from the _de fields for "DE" and from the _en fields for any other language.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            // Wirkfunktionen zusammensammeln
            string wirkfunktionenAlle = "";
            // Appends each of the first anzahlVorhandeneWirkfunktionen entries, each followed by a
            // newline and three tabs, so that later names line up under the value column. A count
            // of 0 leaves the list empty.
            for (int i = 0; i < anzahlVorhandeneWirkfunktionen; i++)
            {
                wirkfunktionenAlle = wirkfunktionenAlle + wirkfunktionALLE[i] + "\n\t\t\t";
            }
            // Infoboxinhalte je nach Sprache
            if (ausgewaehlteSprache == "DE")
            {
                System.Windows.Forms.MessageBox.Show("Gerätename: \t\t" + geraeteName +
                                                     "\n\nSeriennummer: \t\t" + uvpad_Serienummer +
                                                     "\n\nGeräteversion: \t\t" + geraeteVersion +
                                                     "\n\nSoftwareversion: \t\t" + uvpad_softwareversion +
                                                     "\n\nKalibrierdatum: \t\t" + uvpad_kali_am_de +
                                                     "\n\nKalibrierdatum gültig bis: \t" + uvpad_kali_bis_de +
                                                     "\n\nSpeicherbelegung: \t\t" + maximaleAnzahlMessungen + "/" + 50 +
                                                     "\n\nWirkfunktionen: \t\t" + wirkfunktionenAlle,
                                                     geraeteName + " Informationen",

                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Asterisk);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Device name: \t\t" + geraeteName +
                                                     "\n\nSerial number: \t\t" + uvpad_Serienummer +
                                                     "\n\nDevice version: \t\t" + geraeteVersion +
                                                     "\n\nSoftware version: \t\t" + uvpad_softwareversion +
                                                     "\n\nCalibration: \t\t" + uvpad_kali_am_en +
                                                     "\n\nCalibration valid until: \t" + uvpad_kali_bis_en +
                                                     "\n\nMemory usage: \t\t" + maximaleAnzahlMessungen + "/" + 50 +
                                                     "\n\nActinic functions: \t\t" + wirkfunktionenAlle,
                                                     geraeteName + " Informationen",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region MaxWerte berechnen
        /// <summary>
        /// Fills the maximum-irradiance and dose boxes for the marked measurements within the X
        /// range from X_min to X_max. Each array index covers 0.25 X units, so the index range is
        /// X_min*4 to X_max*4, exclusive. For example, X_min 10 and X_max 30 scan indices 40 to
        /// 119. Maxima are taken over all marked rows together, while the doses are sums across
        /// those rows.
        /// </summary>
        private void berechneMaxStaerkeUndMaxDosis(int X_min, int X_max)
        {
            // The maxima start at 0, so if no row is marked, or all values are at most 0, the
            // boxes show 0.
            long maxWert_Gesamt = 0, maxWert_UVA = 0, maxWert_UVB = 0, maxWert_UVC = 0, maxWert_VIS = 0;
            
            // finde max. Werte für aktuellen Chart
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                // The Export_Marker cell is compared as text with "True", so only checked rows
                // count. The grid must have at least maximaleAnzahlMessungen rows for this
                // indexing to succeed.
                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                {
                    for (int j = System.Convert.ToInt32(X_min / 0.25); j < System.Convert.ToInt32(X_max / 0.25); j++)
                    {
                        if (zeitverlauf_array_pos_messwerte_Gesamt[i, j] > maxWert_Gesamt)
                        {
                            maxWert_Gesamt = zeitverlauf_array_pos_messwerte_Gesamt[i, j];
                        }
                        if (zeitverlauf_array_pos_messwerte_UVA[i, j] > maxWert_UVA)
                        {
                            maxWert_UVA = zeitverlauf_array_pos_messwerte_UVA[i, j];
                        }
                        if (zeitverlauf_array_pos_messwerte_UVB[i, j] > maxWert_UVB)
                        {
                            maxWert_UVB = zeitverlauf_array_pos_messwerte_UVB[i, j];
                        }
                        if (zeitverlauf_array_pos_messwerte_UVC[i, j] > maxWert_UVC)
                        {
                            maxWert_UVC = zeitverlauf_array_pos_messwerte_UVC[i, j];
                        }
                        if (zeitverlauf_array_pos_messwerte_VIS[i, j] > maxWert_VIS)
                        {
                            maxWert_VIS = zeitverlauf_array_pos_messwerte_VIS[i, j];
                        }
                    }
                }
            }
            double dosis_gesamt = 0, dosis_uva = 0, dosis_uvb = 0, dosis_uvc = 0, dosis_vis = 0;

            // Abweichung berechnen
            long deltaGesamtBestrahlung = 0;
            int merkerZeilennummerAbweichungErzeuget = 0;

            // ACHTUNG LUECKE WENN DIE MESSUNGEN NICHT HINTEREINANDER FOLGEN, Aktueller Fall: SEHR WAHRSCHEINLICH SEHR GERING
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                {
                    // Same index range as the maximum loop. Here each row also stops at its own
                    // duration in messdauer_t[i,0]; indices up to and including that value are
                    // summed.
                    for (int j = System.Convert.ToInt32(X_min / 0.25); j < System.Convert.ToInt32(X_max / 0.25); j++)
                    {
                        if (j > messdauer_t[i,0])
                        {
                            break;
                        }
                        // Dose is the sum of values times the 0.25 step width. For example, four
                        // samples of 8 give 4 × 8 × 0.25 = 8.
                        dosis_gesamt = dosis_gesamt + zeitverlauf_array_pos_messwerte_Gesamt[i, j] * 0.25;
                        dosis_uva = dosis_uva + zeitverlauf_array_pos_messwerte_UVA[i, j] * 0.25;
                        dosis_uvb = dosis_uvb + zeitverlauf_array_pos_messwerte_UVB[i, j] * 0.25;
                        dosis_uvc = dosis_uvc + zeitverlauf_array_pos_messwerte_UVC[i, j] * 0.25;
                        dosis_vis = dosis_vis + zeitverlauf_array_pos_messwerte_VIS[i, j] * 0.25;
                    }
                    // Overwritten for each marked row, so after the loop both fields describe the
                    // last marked row only. With no marked row, both stay 0.
                    merkerZeilennummerAbweichungErzeuget = i;
                    // The reference total is the sum of columns 4 to 7 of values_MaxBes_MaxDosis
                    // for that last marked row.
                    deltaGesamtBestrahlung = values_MaxBes_MaxDosis[i, 4] + values_MaxBes_MaxDosis[i, 5] + values_MaxBes_MaxDosis[i, 6] + values_MaxBes_MaxDosis[i, 7];   
                    
                }
            }
            // The factor is recomputed only when the last marked row differs from the one it was
            // computed for. Changing only the X range keeps the earlier factor, even though the
            // summed dose has changed.
            if (abweichungBerechnetFurMessung != merkerZeilennummerAbweichungErzeuget)
            {
                abweichungBerechnetFurMessung = merkerZeilennummerAbweichungErzeuget;
                // A long divided by a double gives a double ratio. For example, a reference of 500
                // against a summed dose of 250 gives a factor of 2, which doubles every dose
                // below.
                abweichungZuUVpad = (deltaGesamtBestrahlung / dosis_gesamt);
                // A summed dose of 0 yields NaN (0/0) or Infinity; then the factor falls back to
                // 1, so the doses stay unscaled.
                if (double.IsNaN(abweichungZuUVpad) || double.IsInfinity(abweichungZuUVpad))
                {
                    abweichungZuUVpad = 1;
                }
            }            
            
            // All five doses are scaled by the same factor, including the total that defined it.
            dosis_gesamt = dosis_gesamt * abweichungZuUVpad;
            dosis_uva = dosis_uva * abweichungZuUVpad;
            dosis_uvb = dosis_uvb * abweichungZuUVpad;
            dosis_uvc = dosis_uvc * abweichungZuUVpad;
            dosis_vis = dosis_vis * abweichungZuUVpad;

            textBox_Gesamt_Emax.Text = maxWert_Gesamt.ToString();
            textBox_UVA_Emax.Text = maxWert_UVA.ToString();
            textBox_UVB_Emax.Text = maxWert_UVB.ToString();
            textBox_UVC_Emax.Text = maxWert_UVC.ToString();
            textBox_VIS_Emax.Text = maxWert_VIS.ToString();
            
            // Doses are rounded to one decimal place for display, while maxima are shown as whole
            // numbers.
            textBox_Gesamt_Dosis.Text = Math.Round(dosis_gesamt, 1).ToString();
            textBox_UVA_Dosis.Text = Math.Round(dosis_uva, 1).ToString();
            textBox_UVB_Dosis.Text = Math.Round(dosis_uvb, 1).ToString();
            textBox_UVC_Dosis.Text = Math.Round(dosis_uvc, 1).ToString();
            textBox_VIS_Dosis.Text = Math.Round(dosis_vis, 1).ToString();
            
        }
        #endregion

        #region ZoomCharts 2,3,4
        /// <summary>
        /// KeyPress handler shared by the four axis boxes of chart 2. Only Enter is handled. For
        /// the box that raised the event, it applies the value as an axis limit if the value passes
        /// the range checks, then recomputes the maxima and doses. A value that fails the checks
        /// leaves the axes unchanged.
        /// </summary>
        private void CheckZoom(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            string textBoxName = textbox.Name;
            int eingabe;

            
            // fehlerhafte Einträge verwerfen
            if (e.KeyChar == (char)Keys.Enter)
            {
                // All four range boxes are checked, not only the sender.
                // Any non-digit, including a minus sign, empties that box and ends the handling;
                // an empty box ends it too, since the branches below parse the other boxes as well.
                if (System.Text.RegularExpressions.Regex.IsMatch(textBox_xmin.Text, "[^0-9]|^$"))
                {
                    textBox_xmin.Text = "";
                    return;
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(textBox_xmax.Text, "[^0-9]|^$"))
                {
                    textBox_xmax.Text = "";
                    return;
                    }
                else if (System.Text.RegularExpressions.Regex.IsMatch(textBox_ymin.Text, "[^0-9]|^$"))
                {
                    textBox_ymin.Text = "";
                    return;
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(textBox_ymax.Text, "[^0-9]|^$"))
                {
                    textBox_ymax.Text = "";
                    return;
                }
            }
            
            // The regex block above has returned unless all four boxes hold only digits, so from
            // here on every box contains a non-negative integer string.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (textbox.Text != "")
                {          
                    // Zahlen-Overflow abfangen  
                    try{
                        // Only the sender's text is parsed here. A value above int.MaxValue, for
                        // example "99999999999", throws OverflowException and resets that box to
                        // its default.
                        eingabe = Convert.ToInt32(textbox.Text);
                        }
                    catch
                    (System.OverflowException)
                    {          
                        // The default values are 0 and 120 for the X range, and 0 and 500 for the
                        // Y range.
                        if (textbox.Name == textBox_xmin.Name)
                        {
                            textBox_xmin.Text = "0";
                        }
                        else if (textbox.Name == textBox_xmax.Name)
                        {
                            textBox_xmax.Text = "120";
                        }
                        else if (textbox.Name == textBox_ymin.Name)
                        {
                            textBox_ymin.Text = "0";
                        }
                        else if (textbox.Name == textBox_ymax.Name)
                        {
                            textBox_ymax.Text = "500";
                        }
                        return;
                    }
                    // X minimum must be from 0 to 119 and below the current axis maximum. For
                    // example, with the maximum at 60, an entry of 70 is ignored. The & operator
                    // evaluates every operand, and that is possible here only because all boxes
                    // passed the digit check.
                    if (textBoxName == textBox_xmin.Name & Convert.ToInt32(textBox_xmin.Text) >= 0 & Convert.ToInt32(textBox_xmin.Text) < 120 &
                        Convert.ToInt32(textBox_xmin.Text) < chartSpectrum2.ChartAreas[0].AxisX.Maximum)
                    {
                        // Set before set_max_X_Value_Chart_Zeitverlauf is called, so that method
                        // runs with the flag already true.
                        durchENTERaufgerufen = true;
                        chartSpectrum2.ChartAreas[0].AxisX.Minimum = Convert.ToInt32(textBox_xmin.Text);
                        set_max_X_Value_Chart_Zeitverlauf();
                        // Berechne max. Werte
                        berechneMaxStaerkeUndMaxDosis(Convert.ToInt32(textBox_xmin.Text), Convert.ToInt32(textBox_xmax.Text));
                        return;
                    }
                    else if (textBoxName == textBox_xmax.Name & Convert.ToInt32(textBox_xmax.Text) > 0 & Convert.ToInt32(textBox_xmax.Text) <= 120 &
                        Convert.ToInt32(textBox_xmax.Text) > chartSpectrum2.ChartAreas[0].AxisX.Minimum)
                    {
                        durchENTERaufgerufen = true;
                        chartSpectrum2.ChartAreas[0].AxisX.Maximum = Convert.ToInt32(textBox_xmax.Text);
                        set_max_X_Value_Chart_Zeitverlauf();
                        // Berechne max. Werte
                        berechneMaxStaerkeUndMaxDosis(Convert.ToInt32(textBox_xmin.Text), Convert.ToInt32(textBox_xmax.Text));
                        return;
                    }
                    else if (textBoxName == textBox_ymin.Name & Convert.ToInt32(textBox_ymin.Text) < chartSpectrum2.ChartAreas[0].AxisY.Maximum)
                    {
                        chartSpectrum2.ChartAreas[0].AxisY.Minimum = Convert.ToInt32(textBox_ymin.Text);
                        // Berechne max. Werte
                        berechneMaxStaerkeUndMaxDosis(Convert.ToInt32(textBox_xmin.Text), Convert.ToInt32(textBox_xmax.Text));
                        return;
                    }
                    else if (textBoxName == textBox_ymax.Name & Convert.ToInt32(textBox_ymax.Text) > chartSpectrum2.ChartAreas[0].AxisY.Minimum)
                    {
                        chartSpectrum2.ChartAreas[0].AxisY.Maximum = Convert.ToInt32(textBox_ymax.Text);
                        // Berechne max. Werte
                        berechneMaxStaerkeUndMaxDosis(Convert.ToInt32(textBox_xmin.Text), Convert.ToInt32(textBox_xmax.Text));
                    }
                }
            } 
        }

        /// <summary>
        /// Restores the full axis ranges of chart 2 through the two helper methods, then recomputes
        /// the values from the X boxes. Both X boxes must hold integers for the conversions on the
        /// last line to succeed.
        /// </summary>
        private void zoomFitChart2(System.Object sender, System.EventArgs e)
        {
            set_max_X_Value_Chart_Zeitverlauf();
            set_max_Y_Value_Chart_Zeitverlauf(false, 0);
            // Berechne max. Werte
            berechneMaxStaerkeUndMaxDosis(Convert.ToInt32(textBox_xmin.Text), Convert.ToInt32(textBox_xmax.Text));
        }
        #endregion
        #region SpektralBereich in Chart 2 einzeichnen
        /// <summary>
        /// Redraws chart 2 for the spectral range chosen in the combo box. Index 0 ("Alle" or
        /// "All") shows all ranges and the total together. Any other index draws the time series of
        /// each marked row, one at a time.
        /// </summary>
        private void spektralBereichAuswahl(System.Object sender, System.EventArgs e)
        {
            // guiSpracheAendern clears and refills the combo box items, which raises this handler.
            // Skipping it during the switch stops the points from being plotted twice.
            if (!imSprachWechsel) // beim Sprachwechsel feuert diese Fkt, Folge: Double Plotting von Punkten
            {
                if (spektralBereichGezeichnet)
                {
                    loescheSpektralBereich();
                }

                // Clears the points of series 0 to 13, all fourteen series of chart 2, before
                // anything is drawn again.
                for (int i = 0; i <= 13; i++)
                {
                    chartSpectrum2.Series[i].Points.Clear();
                }

                if (comboBox_Spektralbereich.SelectedIndex == 0)
                {
                    alleSprktralbereicheUndGesamtInChart2anzeigen();
                }
                else
                {
                    int messungenInTable = 0;
                    // finde Zeilenwert
                    for (int i = 0; i < maximaleAnzahlMessungen; i++)
                    {
                        if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                        {
                            // Looks up which of the ten display slots holds grid row i through
                            // verknuepfungNummerMessungUndZeilennummer[j,1]. If no slot matches,
                            // messungenInTable keeps the value from the previous row, which is 0
                            // at first.
                            for (int j = 0; j < 10; j++)
                            {
                                if (verknuepfungNummerMessungUndZeilennummer[j, 1] == i)
                                {
                                    messungenInTable = j;
                                    break;
                                }
                            }
                            zeichneZeitverlauf(messungenInTable, i);
                        }
                    }
                    // setze Legendenüberschrift in Chart2
                    if (ausgewaehlteSprache == "DE")
                    {
                        // SelectedItem is not null here because the else branch runs only for an
                        // index other than 0 (the item 0 branch above is taken first) and the
                        // selection is read after an item was chosen.
                        chartSpectrum2.Legends[0].Title = "Bestrahlungsstärke für " + comboBox_Spektralbereich.SelectedItem.ToString();
                    }
                    else
                    {
                        chartSpectrum2.Legends[0].Title = "Irradiance for " + comboBox_Spektralbereich.SelectedItem.ToString();
                    }
                }
            }
        }
#endregion

        #region GoTo Website
        /// <summary>
        /// Starts an external process with a fixed executable and web address. EnableRaisingEvents
        /// is false, so no Exited event is raised. Close and Dispose release only this Process
        /// object; the started program keeps running.
        /// </summary>
        private void geheAufHomepage(System.Object sender, System.EventArgs e)
        {
            System.Diagnostics.Process Proc = new System.Diagnostics.Process();

                 Proc.EnableRaisingEvents=false;
                 Proc.StartInfo.FileName="iexplore.exe";
                 Proc.StartInfo.Arguments="http://www.uv-vendor.example/";
                 Proc.Start();

                 Proc.Close();
                 Proc.Dispose();
        }
#endregion

        /// <summary>
        /// Sets every visible text to German for "DE" and to English for any other value. Label
        /// positions and column widths are changed as well, so that the texts of different length
        /// still fit. The combo box is rebuilt with translated items while trying to keep the
        /// user's selection.
        /// </summary>
        private void guiSpracheAendern(string sprache)
        {
            if (sprache=="DE")
            {
                	btnCharts.Text = "Diagram speichern";
	                btnExport_Alle.Text = "Alle Messungen exportieren";
	                btnExport_Markiert.Text = "Markierte Messungen exportieren";
	                btnFormatieren.Text = "Speicher löschen";
	                btnVerbinden.Text = "Verbinden";
	                lblBesStaerke.Text = "Bestrahlungsstärke [mW/cm²]";
	                lblBesDosis.Text = "Bestrahlungsdosis [mJ/cm²]";
	                label_keineMessung.Text = "* * * Keine Messung vorhanden * * *";
	                lblSpektralbereich.Text = "Spektralbereich:";
			// Each label moves along with its new text; the English branch uses different
			// coordinates for the same labels.
			lblSpektralbereich.Location = new System.Drawing.Point(685, 233);
	                lblGesamt.Text = "Ges:";
			lblGesamt.Location = new System.Drawing.Point(37, 49);
	                lbl_xAchse.Text = "X-Achse:";
			lbl_xAchse.Location = new System.Drawing.Point(7, 34);
	                lbl_yAchse.Text = "Y-Achse:";
		    	lbl_yAchse.Location = new System.Drawing.Point(7, 60);
                    Aussteuerung.Width = 99;
                    Messdauer.Width = 81;
                    Integrationszeit.Width = 100;
	                this.Messung.HeaderText = "Messung";
	                this.Gesamt_BesSt.HeaderText = "Gesamt";
	                this.Gesamt_BesDo.HeaderText = "Gesamt";
	                this.Integrationszeit.HeaderText = "Integrationszeit";
	                this.Aussteuerung.HeaderText = "Aussteuerung";
	                this.Messdauer.HeaderText = "Messdauer";
	                tabPage1.Text = "Spektrum";
	                tabPage2.Text = "Bestrahlungsverlauf";
	                tabPage3.Text = "Bestrahlungsstärke";
	                tabPage4.Text = "Bestrahlungsdosis";
                    // The index is saved before Items.Clear empties the list, so it can be
                    // restored after the six items are added again in the same order.
                    merkerComboboxSelectedItem = comboBox_Spektralbereich.SelectedIndex;
	                comboBox_Spektralbereich.Items.Clear();
	                comboBox_Spektralbereich.Items.Add("Alle");
	                comboBox_Spektralbereich.Items.Add("Gesamt");
	                comboBox_Spektralbereich.Items.Add("UVA");
			comboBox_Spektralbereich.Items.Add("UVB");
	                comboBox_Spektralbereich.Items.Add("UVC");
	                comboBox_Spektralbereich.Items.Add("VIS");
                    if (comboBox_Spektralbereich.Enabled)
                    {
                        // The saved index is restored only when more than one measurement is
                        // shown; otherwise the selection falls back to 0, "Alle".
                        if (messungenAngezeigtCounter > 1)
                        {
                            comboBox_Spektralbereich.SelectedIndex = merkerComboboxSelectedItem;
                        }
                        else
                        {
                            comboBox_Spektralbereich.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // When the box is disabled, no item is selected and the shown text is
                        // cleared.
                        comboBox_Spektralbereich.ResetText();
                    }
					// setze Legendenüberschrift in Chart2
                    if (comboBox_Spektralbereich.Enabled)
                    {
                        // This runs only when the box is enabled, and in that case the branch just
                        // above always selected an item, so SelectedItem is set.
                        chartSpectrum2.Legends[0].Title = "Bestrahlungsstärke für " + comboBox_Spektralbereich.SelectedItem.ToString();
                    }
                
                    // aendere Balkenbeschriftungen
                    mess1_Ges_Staerke.AxisLabel = "Gesamt";
                    mess2_Ges_Staerke.AxisLabel = "Gesamt";
                    mess3_Ges_Staerke.AxisLabel = "Gesamt";
                    mess4_Ges_Staerke.AxisLabel = "Gesamt";
                    mess5_Ges_Staerke.AxisLabel = "Gesamt";
                    mess6_Ges_Staerke.AxisLabel = "Gesamt";
                    mess7_Ges_Staerke.AxisLabel = "Gesamt";
                    mess8_Ges_Staerke.AxisLabel = "Gesamt";
                    mess9_Ges_Staerke.AxisLabel = "Gesamt";
                    mess10_Ges_Staerke.AxisLabel = "Gesamt";
                    // Dosisänderung
                    mess1_Ges_Dosis.AxisLabel = "Gesamt";
                    mess2_Ges_Dosis.AxisLabel = "Gesamt";
                    mess3_Ges_Dosis.AxisLabel = "Gesamt";
                    mess4_Ges_Dosis.AxisLabel = "Gesamt";
                    mess5_Ges_Dosis.AxisLabel = "Gesamt";
                    mess6_Ges_Dosis.AxisLabel = "Gesamt";
                    mess7_Ges_Dosis.AxisLabel = "Gesamt";
                    mess8_Ges_Dosis.AxisLabel = "Gesamt";
                    mess9_Ges_Dosis.AxisLabel = "Gesamt";
                mess10_Ges_Dosis.AxisLabel = "Gesamt";
            }
            else
            {
                	btnCharts.Text = "Save chart";
	                btnExport_Alle.Text = "Export all measurements";
	                btnExport_Markiert.Text = "Export selected measurements";
	                btnFormatieren.Text = "Clear memory";
	                btnVerbinden.Text = "Connect";
	                lblBesStaerke.Text = "Irradiance [mW/cm²]";
	                lblBesDosis.Text = "Dose [mJ/cm²]";
	                label_keineMessung.Text = "* * * No measurements available * * *";
	                lblSpektralbereich.Text = "Spectral range:";
		    	lblSpektralbereich.Location = new System.Drawing.Point(688, 233);
	                lblGesamt.Text = "Total:";
			lblGesamt.Location = new System.Drawing.Point(31, 49);
	                lbl_xAchse.Text = " X axis:";
			lbl_xAchse.Location = new System.Drawing.Point(20, 34);
	                lbl_yAchse.Text = " Y axis:";
		    	lbl_yAchse.Location = new System.Drawing.Point(20, 60);
                    Aussteuerung.Width = 70;
                    Messdauer.Width = 125;
                    Integrationszeit.Width = 96;
	                this.Messung.HeaderText = "Measurement";
	                this.Gesamt_BesSt.HeaderText = "Total";
	                this.Gesamt_BesDo.HeaderText = "Total";
	                this.Integrationszeit.HeaderText = "Sampling rate";
	                this.Aussteuerung.HeaderText = "Saturation";
	                this.Messdauer.HeaderText = "Measurement time";
	                tabPage1.Text = "Spectrum";
	                tabPage2.Text = "Irradiance profile";
	                tabPage3.Text = "Irradiance";
	                tabPage4.Text = "Dose";

                    // Same save-and-restore of the selected index as in the German branch, with
                    // English item texts.
                    merkerComboboxSelectedItem = comboBox_Spektralbereich.SelectedIndex;
	                comboBox_Spektralbereich.Items.Clear();
	                comboBox_Spektralbereich.Items.Add("All");
	                comboBox_Spektralbereich.Items.Add("Total");
	                comboBox_Spektralbereich.Items.Add("UVA");
			comboBox_Spektralbereich.Items.Add("UVB");
	                comboBox_Spektralbereich.Items.Add("UVC");
	                comboBox_Spektralbereich.Items.Add("VIS");
                    if (comboBox_Spektralbereich.Enabled)
                    {
                        if (messungenAngezeigtCounter > 1)
                        {
                            // Restores the earlier range only when more than one measurement is
                            // shown, as in the German branch.
                            comboBox_Spektralbereich.SelectedIndex = merkerComboboxSelectedItem;
                        }
                        else
                        {
                            comboBox_Spektralbereich.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        comboBox_Spektralbereich.ResetText();
                    }
					// setze Legendenüberschrift in Chart2
                    if (comboBox_Spektralbereich.Enabled)
                    {
                        chartSpectrum2.Legends[0].Title = "Irradiance for " + comboBox_Spektralbereich.SelectedItem.ToString();
                    }
                
                    // aendere Balkenbeschriftungen
                    mess1_Ges_Staerke.AxisLabel = "Total";
                    mess2_Ges_Staerke.AxisLabel = "Total";
                    mess3_Ges_Staerke.AxisLabel = "Total";
                    mess4_Ges_Staerke.AxisLabel = "Total";
                    mess5_Ges_Staerke.AxisLabel = "Total";
                    mess6_Ges_Staerke.AxisLabel = "Total";
                    mess7_Ges_Staerke.AxisLabel = "Total";
                    mess8_Ges_Staerke.AxisLabel = "Total";
                    mess9_Ges_Staerke.AxisLabel = "Total";
                    mess10_Ges_Staerke.AxisLabel = "Total";
                    // Dosisänderung
                    mess1_Ges_Dosis.AxisLabel = "Total";
                    mess2_Ges_Dosis.AxisLabel = "Total";
                    mess3_Ges_Dosis.AxisLabel = "Total";
                    mess4_Ges_Dosis.AxisLabel = "Total";
                    mess5_Ges_Dosis.AxisLabel = "Total";
                    mess6_Ges_Dosis.AxisLabel = "Total";
                    mess7_Ges_Dosis.AxisLabel = "Total";
                    mess8_Ges_Dosis.AxisLabel = "Total";
                    mess9_Ges_Dosis.AxisLabel = "Total";
                mess10_Ges_Dosis.AxisLabel = "Total";
            }
        }

        /// <summary>
        /// Click handler for both language buttons. The button text ("DE" or the other code)
        /// becomes ausgewaehlteSprache. The button for the current language is disabled, so only
        /// the other one can be clicked. The status bar is redrawn with its last command so that it
        /// picks up the new language.
        /// </summary>
        private void spracheWechseln(System.Object sender, System.EventArgs e)
        {
            // The flag stays true for the whole switch, so spektralBereichAuswahl ignores the
            // combo box events raised while guiSpracheAendern rebuilds it.
            imSprachWechsel = true;
            Button btnt = (Button)sender;
            ausgewaehlteSprache = btnt.Text;
            if (ausgewaehlteSprache == "DE")
            {
                            btn_DE.Enabled = false;
                            btn_EN.Enabled = true;
                            updateStatusFußZeile(letzerStatusBalkenBefehl);
                guiSpracheAendern(ausgewaehlteSprache);
            }
            else
            {
                            btn_DE.Enabled = true;
                            btn_EN.Enabled = false;
                            updateStatusFußZeile(letzerStatusBalkenBefehl);
                guiSpracheAendern(ausgewaehlteSprache);
            }
            imSprachWechsel = false;
        }

        /// <summary>
        /// Standard form disposal. It releases the designer's component container when disposing,
        /// then lets the base Form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }    
}
