/*
 * Shows localized user messages and status-bar texts, fills the measurement table from imported
 * data, and draws or removes measurements in the charts when table rows are clicked. Every text is
 * picked by comparing ausgewaehlteSprache with "DE", and any other value gives English.
 * PopulateDataGridView computes the wavelength axis first, then writes one row per storage slot,
 * then sets the status line and button states. A click on a row either links it to a free one of
 * ten chart slots in verknuepfungNummerMessungUndZeilennummer and draws it, or unlinks and erases
 * it. messungenAngezeigtCounter, messungGezeichnetFlag and that link table must change together.
 * The Yes/No dialogs report their answer only through the weitermachen field.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

#endregion

namespace WindowsFormsApplication1
{
    public partial class GUI : System.Windows.Forms.Form
    {
        //                        BENUTZER-MELDUNG AUSGEBEN
        //
        public void benutzerMeldungAusgeben(int id_Message) // Benutzermeldung anzeigen.
        {
            // The message is chosen by a numeric id; ids outside 0 to 10 match no branch, show
            // nothing and leave weitermachen unchanged.
            if (id_Message == 0) // Keine Messungen auf dem Gerät vorhanden.
            {
                // geraeteName is joined into the text; if it is null, string concatenation treats
                // it as empty, so the sentence still shows without a device name.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Keine Messungen auf " + geraeteName + " vorhanden.", "Import-Fehler");
                else
                    MessageBox.Show("No measurements on " + geraeteName + " available.", "Import Error");
            }
            else if (id_Message == 1) // Timeoutfehler
            {
                // Timeout message with a warning icon; it asks the user to check the cable and
                // restart both the software and the device.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Ein Fehler ist aufgetreten. \n\nBitte überprüfen sie die USB-Verbindung, " + "" +
                                    "starten sie die Software und das " + geraeteName + " erneut. ",
                                    "Timeout-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("An error has occurred. \n\nPlease check the USB connection, " + "" +
                                    "then restart software and " + geraeteName + ". ",
                                    "Timeout Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (id_Message == 2) // maximale Anzahl an ausgewählten Messungen ist ins DGR angezeigt worden.
            {
                // The limit of 10 in this text matches the check messungenAngezeigtCounter < 10 in
                // ermittleZeilennummerInDataGridView, which shows this id when a further row is
                // clicked at the limit.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Maximal 10 Messungen können gleichzeitig dargestellt werden.", 
                                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("More than 10 measurement can't be displayed at the same time.", 
                                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (id_Message == 3) // Keine Messung ausgewählt
            {
                // Export refused because no row was chosen; the Hand icon marks it as an error.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Bitte wählen sie mindestens eine Messung aus.", "Export-Fehler", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    MessageBox.Show("Please choose at least one measurement.", "Export Error", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (id_Message == 4) // Export nicht möglich, Datei wird noch verwendet.
            {
                // Shown when the export target file cannot be written because it is in use.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Export konnte nicht ausgeführt werden.\n\nDie Datei wird bereits verwendet.", "Export-Fehler", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    MessageBox.Show("Export could not be executed.\n\nFile is already in use.", "Export Error", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (id_Message == 5) // Löschvorgang ist geglückt                  
            {
                // Plain confirmation without caption or icon after a successful delete.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Alle Messungen wurden gelöscht.");
                else
                    MessageBox.Show("All measurements have been deleted.");
            }
            else if (id_Message == 6) // Löschvorgang ist gescheitert.
            {
                // Failed delete; the user is asked to check the connection and then repeat the
                // delete.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Speicher konnte nicht gelöscht werden. Überprüfen sie ob das " + geraeteName + " verbunden ist.\n\n"
                                    + "Wiederholen sie anschließend den Löschvorgang.", "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("Memory couldn't be deleted. Please check the " + geraeteName + " USB connection.\n\n"
                                    + "Afterwards repeat the deletion process.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (id_Message == 7) // UVpad nicht verbunden, als der Datenimport gestartet werden soll.
            {
                // Connection failure when an import is started.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Messgerät konnte nicht verbunden werden!\n\n"
                                                + "Bitte schalten sie das Messgerät ein und überprüfen sie das USB-Kabel.", 
                                    "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("Measuring instrument could not be connected!\n\n"
                                                + "Please turn on the measuring instrument and check the USB connection.", 
                                    "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (id_Message == 8) // UVpad nicht verbunden bei btn_scope.
            {
                // Same advice as id 7, but worded as an import error for the scope path.
                if (ausgewaehlteSprache == "DE")
                    MessageBox.Show("Fehler beim Datenimport. Ist das Messgerät eingeschalten?\n\n"
                                                + "Bitte schalten sie das Messgerät ein und überprüfen sie das USB-Kabel.", 
                                    "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("An error has occurred during data import. "
                                                + "Please turn on the measuring instrument and check the USB connection.", 
                                    "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (id_Message == 9) // Daten noch nicht exportiert.
            {
                // Ids 9 and 10 are the only questions; the answer is not returned but stored in
                // weitermachen, so a caller must read that field right after this call.
                DialogResult result = DialogResult.None;

                if (ausgewaehlteSprache == "DE")
                {
                    result = MessageBox.Show("Bisher wurde noch kein Daten-Export durchgeführt.\n\nFortfahren?",
                                            "Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // Only Yes sets weitermachen to true; No sets it to false, so the previous
                    // value never survives a shown dialog.
                    if (result == DialogResult.Yes)
                        weitermachen = true;
                    else
                        weitermachen = false;
                }
                else
                {
                    result = MessageBox.Show("No data export was done.\n\nContinue?",
                                            "Notice", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Same Yes/No mapping as the German branch, so the language does not change
                    // the outcome.
                    if (result == DialogResult.Yes)
                        weitermachen = true;
                    else                                       
                        weitermachen = false;
                }
            }
            else if (id_Message == 10) // Sicherheitshinweis beim Löschvorgang
            {
                // Confirmation before deleting all measurements, with a warning icon; the answer
                // goes into weitermachen just as for id 9.
                DialogResult result = DialogResult.None;
                if (ausgewaehlteSprache == "DE")
                {
                    result = MessageBox.Show("Achtung, alle Messungen werden gelöscht!\n\nAlle Messungen löschen?",
                                "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    // Yes allows the delete to go on, and any other answer sets weitermachen to
                    // false.
                    if (result == DialogResult.Yes)
                        weitermachen = true;
                    else
                        weitermachen = false;
                }
                else
                {
                    result = MessageBox.Show("Attention, all measurements will be deleted!\n\nDelete all measurements?",
                                "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                        weitermachen = true;
                    else
                        weitermachen = false;
                }
            }
        }

        //                        STATUSFUSSZEILE UPDATEN
        //
        // -------------------------------------------------------------
        public void updateStatusFußZeile(int id_Status)
        {
            // The id is stored before any text is set, so an id matching no branch is still
            // remembered even though the label keeps its old text.
            letzerStatusBalkenBefehl = id_Status; // Für die Sprachumschaltung
            if (id_Status == 1)
            {
                // Ids 1 to 5 put the device name and serial number in brackets before the text,
                // e.g. name "X" and serial "123" give "X[123]: Importing measurements...".
                if (ausgewaehlteSprache == "DE")
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "]: Messungen werden importiert...";
                else
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "]: Importing measurements...";
            }
            else if (id_Status == 2)
            {
                if (ausgewaehlteSprache == "DE")
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "] verbunden: Ein Fehler ist aufgetreten. Starten sie die Software erneut.";
                else
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "] connected: An error has occurred. Restart the software.";
            }
            else if (id_Status == 3)
            {
                if (ausgewaehlteSprache == "DE")
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "] verbunden";
                else
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "] connected";
            }
            else if (id_Status == 4)
            {
                if (ausgewaehlteSprache == "DE")
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "]: Keine Messungen verfügbar.";
                else
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "]: No measurements available.";
            }
            else if (id_Status == 5)
            {
                if (ausgewaehlteSprache == "DE")
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "] nicht verbunden.";
                else
                    toolStripStatuslbl_Status.Text = geraeteName + "[" + uvpad_Serienummer + "] not connected.";
            }
            else if (id_Status == 6) // Für den Scope Modus
            {
                // Id 6 uses neither the device name nor the serial number, so it does not depend
                // on either field.
                if (ausgewaehlteSprache == "DE")
                    toolStripStatuslbl_Status.Text = "Messgerät nicht verbunden.";
                else
                    toolStripStatuslbl_Status.Text = "Measuring instrument not connected.";
            }
        }

        //                        Zeit (horizontale Richtung) ändern in Wellenlänge
        //
        private void berechneWellenlaenge()
        {
            // Fills the 512 entries of wellenlaenge with the linear map wavelength = delta_lambda
            // * pixel + uv_offset; for example, delta_lambda 1 and uv_offset 180 give 180 for
            // pixel 0 and 691 for pixel 511.
            for (int i = 0; i < 512; i++)
                    wellenlaenge[i] = Convert.ToDouble(delta_lambda) * i + Convert.ToDouble(uv_offset);

            // Inverts the same map and rounds to the nearest pixel: with uv_offset 180 and
            // delta_lambda 1 this gives (200 - 180) / 1 = 20. Math.Round rounds exact halves to
            // even, and a delta_lambda of zero yields infinity or NaN, for which Convert.ToInt32
            // throws OverflowException.
            pixel_200nm = Convert.ToInt32(Math.Round((200 - Convert.ToDouble(this.uv_offset))/(Convert.ToDouble(delta_lambda)),0));
            // Same formula for 440; with the numbers above, pixel_440nm becomes 260.
            pixel_440nm = Convert.ToInt32(Math.Round((440 - Convert.ToDouble(this.uv_offset))/(Convert.ToDouble(delta_lambda)),0));
        }

        //                            Text-Anzeige
        //
        // ----------------------------------------------------------------
        private void DisplayText(object sender, EventArgs e)
        {
            // Without the new-row placeholder, Rows.Count equals the number of rows added, which
            // the padding loop in PopulateDataGridView uses to keep the row index equal to the
            // slot index.
            dataGridView1.AllowUserToAddRows = false;
            // The table is rebuilt completely on each call, since PopulateDataGridView clears all
            // rows first.
            PopulateDataGridView();
        }

        //                            Tabelle einblenden
        //
        // ----------------------------------------------------------------
        void PopulateDataGridView()
        {
            // The Messdauer column is set to width 81 only when there are more than 6 slots;
            // otherwise its width is left as it is.
            if( maximaleAnzahlMessungen > 6)
                Messdauer.Width = 81;
            // Wellenlängen für vertikale Pixel berechnen
            berechneWellenlaenge();

            // Einzelne Werte ins DGV einfügen.
            dataGridView1.Rows.Clear();           
            // Rebuilding the table resets export_ausgeführt to false, whatever was exported
            // before.
            export_ausgeführt = false;

            // Filler row for an empty slot: "false" goes into the first column, a placeholder
            // label into the second, and "*" into the rest, in column order.
            string[] noMeasurements = { "false", " * Keine Messung * ", "*", "*", "*", "*", "*", "*", "*", "*", "*", "*", "*", "*", "*" };
            // dgvRow counts filled slots, not grid rows; it decides whether later empty slots get
            // filler rows and which status is shown at the end.
            int dgvRow = 0; // DataGridViewZeilenzähler

            // Each slot takes bytesProMessung entries of wholeString, and a first entry of "FF"
            // marks it unused; for example, with bytesProMessung 100, slot 3 is checked at
            // wholeString[300].
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                // Nur belegte Speicherplätze werden eingetragen.
                    if (wholeString[i*bytesProMessung] != "FF") {

                    
                    // Leere Speicherplätze vor der ersten Messung bekommen ebenfalls eine Leerzeile.
                    while (dataGridView1.Rows.Count < i)
                        dataGridView1.Rows.Add(noMeasurements);
                    // The padding loop above makes Rows.Count equal i, so the row added here has
                    // index i and Rows[i] addresses it. If slots 0 and 1 are empty and slot 2 is
                    // filled, two filler rows come first.
                    dataGridView1.Rows.Add(1);
                    // The marker starts as the string "false";
                    // alleSprktralbereicheUndGesamtInChart2anzeigen later looks for the text
                    // "True".
                    dataGridView1.Rows[i].Cells["Export_Marker"].Value = "false";
                    dataGridView1.Rows[i].Cells["Messung"].Value = timestamp_de[i, 0];
                    // The total is the sum of entries 0 to 3 (VIS, UVA, UVB, UVC by the column
                    // names); for example, 1, 2, 3 and 4 give "10".
                    dataGridView1.Rows[i].Cells["Gesamt_BesSt"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 0] + values_MaxBes_MaxDosis[i, 1] + 
                                                                                            values_MaxBes_MaxDosis[i, 2] + values_MaxBes_MaxDosis[i, 3]);
                    dataGridView1.Rows[i].Cells["VIS_GesBesSt"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 0]);
                    dataGridView1.Rows[i].Cells["UVA_BesSt"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 1]);
                    dataGridView1.Rows[i].Cells["UVB_BesSt"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 2]);
                    dataGridView1.Rows[i].Cells["UVC_GesSt"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 3]);
                    // Same sum for entries 4 to 7, which fill the four single dose columns below.
                    dataGridView1.Rows[i].Cells["Gesamt_BesDo"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 4] + values_MaxBes_MaxDosis[i, 5] +
                                                                                            values_MaxBes_MaxDosis[i, 6] + values_MaxBes_MaxDosis[i, 7]);
                    dataGridView1.Rows[i].Cells["VIS_BesDo"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 4]);
                    dataGridView1.Rows[i].Cells["UVA_BesDo"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 5]);
                    dataGridView1.Rows[i].Cells["UVB_GesDo"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 6]);
                    dataGridView1.Rows[i].Cells["UVC_GesDo"].Value = Convert.ToString(values_MaxBes_MaxDosis[i, 7]);
                    // Units are added as text, so these cells hold strings rather than numbers.
                    dataGridView1.Rows[i].Cells["Integrationszeit"].Value = Convert.ToString(integrationszeit_t[i, 0]) + " ms";
                    dataGridView1.Rows[i].Cells["Aussteuerung"].Value = Convert.ToString(aussteuerungInProzent[i, 0]) + " %";
                    // messdauer_t is multiplied by 0.25 and rounded to whole seconds; 10 gives
                    // 2.5, which rounds to even and shows "2 s", while 14 gives "4 s".
                    dataGridView1.Rows[i].Cells["Messdauer"].Value = Convert.ToString(Math.Round(messdauer_t[i, 0] * 0.25, 0)) + " s";
                    dgvRow++;
                }
                // Leere Speicherplätze nach der ersten Messung werden als formatierte Leerzeile eingefügt.
                else if (dgvRow != 0)
                {
                    // After the first filled slot, each empty slot adds a filler row so that rows
                    // stay aligned with slots. Empty slots before it are padded by the while loop
                    // only once a filled slot follows, so if all slots are empty, the table stays
                    // empty.
                    dataGridView1.Rows.Add(noMeasurements);
                }
            }

            // With at least one measurement, status 3 is shown, the controls are enabled and
            // first_start_flag is cleared.
            if (dgvRow != 0)
            {
                updateStatusFußZeile(3);
                label_keineMessung.Visible = false;
                btnVerbinden.Enabled = true;
                btnExport_Alle.Enabled = true;
                btnExport_Markiert.Enabled = true;
                btnFormatieren.Enabled = true;
                btnInfo.Enabled = true;
                btnCharts.Enabled = true;
                btnScope.Enabled = true;
                comboBox_Spektralbereich.Enabled = true;
                first_start_flag = false;
                comboBox_Spektralbereich.Enabled = true;
            }
            else
            {
                // With no measurement, status 4 is shown and only the export and chart buttons are
                // disabled; the other controls keep their earlier state.
                updateStatusFußZeile(4);
                btnExport_Alle.Enabled = false;
                btnExport_Markiert.Enabled = false;
                btnCharts.Enabled = false;
            }

            // These lines restore the progress bar, the charts and the cursor, which were changed
            // while the import ran.
            progressBar1.Visible = false;

            // Nach der Neueingabe sollten keine Zeilen ausgewählt / hervorgehoben sein.
            dataGridView1.ClearSelection();
            // Alle Charts anzeigen (waren zuvor während der ProggressBar aus)
            chartSpectrum.Visible = true;
            chartSpectrum2.Visible = true;
            chartSpectrum3.Visible = true;
            chartSpectrum4.Visible = true;
            // The default cursor is restored as the last step, after the table and charts are
            // visible again.
            this.Cursor = System.Windows.Forms.Cursors.Default; // Objektmauszeiger angezeigt werden.
            return;
        }

        //                              CHARTS EINZEICHNEN
        //                              ------------------
        //
        //                   In den Chart einzeichnen
        // ----------------------------------------------------------------
        private void alleSprktralbereicheUndGesamtInChart2anzeigen()
        {
            // Setting SelectedIndex raises SelectedIndexChanged when the value changes, so any
            // handler for that event runs before the drawing below.
            comboBox_Spektralbereich.SelectedIndex = 0; // Messungen zeichnen für den Gesamtbereich im ersten Spektrum ein.
            chartSpectrum2.Legends[0].Title = "";       // Message im Chart2 wird bei komplettem Bereich nicht benötigt.

            // Scans the slots for the first row whose Export_Marker reads "True". A bool true
            // gives "True" via ToString, while filler rows hold the string "false".
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                // Der erste markierte Datensatz wird im Spektral- und im Intensitätsverlauf angezeigt.
                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                {
                    // Finds the chart slot linked to row i; if no entry matches, u stays 0.
                    int u = 0; // Nummer des Ziel-ComboBoxes ermitteln
                    for (int y = 0; y < 10; y++)
                    {
                        if (verknuepfungNummerMessungUndZeilennummer[y, 1] == i) // Zeilennummer ist gefunden worden.
                        {
                            u = y;
                            break;
                        }
                    }

                    // Series u is emptied first, so zeichneZeitverlauf does not add its points to
                    // an old curve.
                    chartSpectrum2.Series[u].Points.Clear(); // Kurven leeren, damit sie nicht doppelt gezeichnet werden.
                    // The order is: remove the old spectral range, draw the time curve, draw the
                    // new range for row i, then add its legend.
                    loescheSpektralBereich();
                    zeichneZeitverlauf(u, i);
                    zeichneSpektralBereich(i);
                    fuegeSpektrallegendeEin();
                    // The legend title names the selected range only when the combo box is
                    // enabled; otherwise it keeps the empty title set above.
                    if (comboBox_Spektralbereich.Enabled)
                    {
                        if (ausgewaehlteSprache == "DE")
                            chartSpectrum2.Legends[0].Title = "Bestrahlungsstärke für " + comboBox_Spektralbereich.SelectedItem.ToString();
                        else
                            chartSpectrum2.Legends[0].Title = "Irradiance for " + comboBox_Spektralbereich.SelectedItem.ToString();
                    }
                    set_max_X_Value_Chart_Zeitverlauf();
                    groupBox2.Visible = true;
                    // Both text boxes are parsed with Convert.ToInt32, which throws
                    // FormatException on non-numeric text.
                    berechneMaxStaerkeUndMaxDosis(Convert.ToInt32(textBox_xmin.Text), Convert.ToInt32(textBox_xmax.Text));
                    // Returning here means only the first marked row is processed, even if several
                    // are marked.
                    return;
                }
            }
        }

        //                              KLICKEN IN DGV
        //                              --------------
        //                      Alle erforderlichen Chart-Aktionen
        // ----------------------------------------------------------------
        private void ermittleZeilennummerInDataGridView(object sender, DataGridViewCellMouseEventArgs e)
        {
            // u is the chart slot (0 to 9) that the clicked row uses in every chart series.
            int u = 0; // Nummer des Ziel-ComboBoxes ermitteln

            // The header row has index -1 and is ignored.
            if (e.RowIndex >= 0) // Wenn der Nutzer nicht auf den Tabellenkopf (Zeile "-1") geklick hat.
            {
                // Nur belegte Speicherplätze können angeklickt werden.
                if (wholeString[e.RowIndex * bytesProMessung] != "FF")
                {
                    // messungGezeichnetFlag[row, 0] is 0 or 1 and decides whether this click draws
                    // or removes the row.
                    if (messungGezeichnetFlag[e.RowIndex, 0] == 0) // Messung ist noch nicht gezeichnet worden.
                    {
                        if (messungenAngezeigtCounter < 10)
                        {
                            // While messungenAngezeigtCounter equals the number of linked entries,
                            // a counter below 10 ensures at least one entry still holds the free
                            // marker 1000.
                            for (int y = 0; y < 10; y++)
                            {
                                if (verknuepfungNummerMessungUndZeilennummer[y, 1] == 1000) // freier Platz, Zeilennummer ist 1000.
                                {
                                    u = y; // y ist die richtige Stelle für's Speichern der Zeile, u ändert sich nun nicht mehr.
                                    break;
                                }
                            }
                            verknuepfungNummerMessungUndZeilennummer[u, 1] = e.RowIndex; // Verknüpfung wird gespeichert.
                            // berechneZeilenFarbe sets rgb_rot_anteil, rgb_gruen_anteil and
                            // rgb_blau_anteil, which the row colour below uses, so it must run
                            // first.
                            berechneZeilenFarbe(e.RowIndex, false);
                            // Die Messungen werden per Mouseclick gezeichnet:
                            zeichneSpektrum(u, e.RowIndex);
                            zeichneZeitverlauf(u, e.RowIndex);
                            zeichneBesStaerke(u, e.RowIndex);
                            zeichneBesDosis(u, e.RowIndex);
                            fuegeLegendeInChartsEin(u, e.RowIndex);
                            // The flag, the link entry, the marker, the colour and the counter are
                            // set together; the remove branch resets exactly these five.
                            messungGezeichnetFlag[e.RowIndex, 0] = 1; // Die angeklickte Messung hat die gleiche Zeilennummer wie die im Marker-Array.
                            dataGridView1["Export_Marker", e.RowIndex].Value = true; // zum Export markieren.
                            dataGridView1[0, e.RowIndex].Style.BackColor = Color.FromArgb(rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil); // Farbe ist zuvor berechnet worden.
                            messungenAngezeigtCounter++; //Anzahl der bisher angezeigten Messungen
                        }
                        else
                        {
                            // maximale Anzahl an markierten Messungen ist überschritten worden.
                            benutzerMeldungAusgeben(2);
                            // Returning skips the chart rescaling below, so the display stays
                            // unchanged when the limit is reached.
                            return;

                        }
                    }
                    else  // Wenn in der Tabelle erneut geklickt wird, dann rechne die Tabelle aus dem Diagramm raus.
                    {
                        // Finds the link entry of the clicked row; its index u is the series to
                        // erase.
                        for (int y = 0; y < 10; y++)
                        {
                            if (verknuepfungNummerMessungUndZeilennummer[y, 1] == e.RowIndex)
                            {
                                u = y; // Wir benötigen nur die Nummer der Verknüpfung, die gelöscht werden muss.
                                break;
                            }
                        }
                        // Alle Werte der Legende löschen und "Messung" in der Legende zurücksetzen.
                        loescheMessungAusCharts(u, e.RowIndex);
                        // The curves are removed first, then the legend entries, both by the same
                        // slot u.
                        loescheLegendeAusCharts(u, e.RowIndex);

                        messungGezeichnetFlag[e.RowIndex, 0] = 0;
                        // Writing 1000 frees the slot for the next click.
                        verknuepfungNummerMessungUndZeilennummer[u, 1] = 1000; // Platz im Array wieder als frei kennzeichnen.
                        dataGridView1["Export_Marker", e.RowIndex].Value = false; // Nicht zum Export markieren.
                        // The row colour goes back to white, and the row is unmarked so it is no
                        // longer exported.
                        dataGridView1[0, e.RowIndex].Style.BackColor = Color.White; // zurücksetzen
                        messungenAngezeigtCounter--; //Anzahl der bisher angezeigten Messungen
                    }

                    // Besondere Settings bei Anzahl der Anzeigung
                    if (messungenAngezeigtCounter == 1)   // Hier muss alle Spektralbereiche einzeln gezeichnet werden kann.
                    {
                        // With exactly one measurement shown, the spectral breakdown is drawn
                        // again for the first marked row.
                        alleSprktralbereicheUndGesamtInChart2anzeigen();
                    }
                    else
                    {
                        // With none or several shown, the combo box switches to index 1, the
                        // spectral range is cleared and groupBox2 is hidden.
                        comboBox_Spektralbereich.SelectedIndex = 1; // Messungen zeichnen für den UV-Bereich im ersten Spektrum ein.
                        if (comboBox_Spektralbereich.Enabled)
                        {
                            if (ausgewaehlteSprache == "DE")
                                chartSpectrum2.Legends[0].Title = "Bestrahlungsstärke für " + comboBox_Spektralbereich.SelectedItem.ToString();
                            else
                                chartSpectrum2.Legends[0].Title = "Irradiance for " + comboBox_Spektralbereich.SelectedItem.ToString();
                        }
                        loescheSpektralBereich();
                        groupBox2.Visible = false; // Bestrahlungsdosis un -stärke nicht bei Mehrfachmessungen anzeigen
                    }

                    // The axes are rescaled only while at least one measurement is still shown.
                    if (messungenAngezeigtCounter != 0)
                    {
                        set_max_Y_Value_Chart_Spektrum();
                        set_max_X_Value_Chart_Zeitverlauf();
                        set_max_Y_Value_Chart_Zeitverlauf(false, 0);


                        groupBox1.Visible = true; // Bestrahlungsdosis anzeigen
                    }
                    else
                    {
                        // The bound includes 13, so series 0 to 13 of chartSpectrum2 are cleared
                        // when the last measurement is removed.
                        for (int z = 0; z <= 13; z++) // X-Werte: Zeichnungsbereich für das Array aufteilen.
                            chartSpectrum2.Series[z].Points.Clear();
                        groupBox1.Visible = false; // Bestrahlungsdosis ausblenden
                        groupBox2.Visible = false; // Bestrahlungsdosis bzw. -stärke ausblenden.
                    }
                }
            }// Beenden von: ist es nicht der Tabellenkopf?
        }
    }
}
