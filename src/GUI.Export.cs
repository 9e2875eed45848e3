 /*
  * Writes the form's measurements into a semicolon-separated CSV file the user picks. One click
  * handler serves both export buttons: the pressed button's name decides whether marked rows or
  * all filled slots become columns, a marked export with no marks stops with a message, and a save
  * dialog supplies the path. The file gets labelled sections in a fixed order: device and
  * calibration info, actinic functions, per-measurement metadata, band irradiance and dose,
  * integration, saturation and duration, a 512-row spectrum and five 480-row time profiles. Every
  * data row is a label cell plus one cell per selected measurement, so columns align.
  */
 using System;
using System.Windows.Forms;

using System.IO;
using System.Windows.Forms.DataVisualization.Charting;


namespace WindowsFormsApplication1
{
    /// <summary>@file GUI.cs 
    /// @brief File, welches bei der Zuordnung der GUI-Felder hilft.
    ///  </summary>
    /// <remarks>Version:  v1.2.3  - Datum: 15.03.2014</remarks>
    public partial class GUI : Form
    {

        /// <summary>
        /// Handles clicks on both export buttons. It reads the grid and the form's per-slot arrays
        /// for indices 0 to maximaleAnzahlMessungen - 1 with no bounds checks of its own, so the
        /// grid and every array must cover that whole range. If the save dialog is cancelled,
        /// nothing is written.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            /// @file        GUI.cs
            /// @brief      Programm um das UVpad Viewer-Feld 'btnExport' bzw. den Button 'btnExport' zuzuordnen.
            /// <remarks>Version:  v1.2.3  - Datum: 15.03.2014</remarks>

            // Arbeitsindikator
            this.Cursor = Cursors.WaitCursor;

            // Set by the pre-scan below. Only the marked export reads it, because the all export
            // goes on even when no row is marked.
            Boolean existiertMessungen_Markiert = false;
            // The direct cast throws InvalidCastException if sender is not a Button. That happens
            // before any cursor reset.
            Button button = (Button)sender;
            // Compared against exact control names throughout. A button with any other name still
            // reaches the dialog, but no row condition matches it, so only label cells and the
            // wavelength and time columns are written.
            string name = button.Name;

            // Wenn es keine markierten Messungen gibt, gebe eine Meldungsfenster aus, und mache den Arbeitsindikator normal.
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                // Reads the checkbox cell as text, where a Boolean true formats as "True". Each of
                // these rows must exist and hold a non-null value, otherwise ToString throws. The
                // scan stops at the first marked row because one is enough.
                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                {
                    existiertMessungen_Markiert = true;
                    break;
                }
            }

            // Only the marked export needs a selection. For the all export the check is skipped,
            // and slots are filtered later by their "Messung" text.
            if (!existiertMessungen_Markiert && name == "btnExport_Markiert")
            {
                // Message 3 reports the empty selection. The cursor is reset here because the
                // return below skips the reset at the end of the method.
                benutzerMeldungAusgeben(3);
                this.Cursor = Cursors.Default; // Arbeitsindikator                    
                return;
            }





            // Used only to test that the target can be opened for writing. The content goes
            // through a separate StreamWriter.
            System.IO.Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // The filter has a single entry, so the dialog offers only *.csv files.
            saveFileDialog1.Filter = "csv files (*.csv)|*.csv";
            saveFileDialog1.FilterIndex = 2;
            // RestoreDirectory makes the dialog put the process's current directory back after it
            // closes, so relative paths used elsewhere keep their base.
            saveFileDialog1.RestoreDirectory = true;

            // Cancelling or closing the dialog skips the whole export, falls through to the cursor
            // reset and leaves any existing file untouched.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // Declared outside the try and set to null so the finally block can tell whether
                // the writer was created before an exception.
                StreamWriter sw = null;
                // Everything from the open test to the last row runs inside this try. A caught IO
                // failure at any point ends the export with message 4, and the rows written up to
                // then stay in the file.
                try
                {
                    // Opening and closing the file right away makes a locked or unwritable target
                    // raise an IOException or UnauthorizedAccessException here, before any content
                    // is built. The catches below report that with message 4.
                    myStream = File.OpenWrite(saveFileDialog1.FileName);

                    // The StreamWriter below replaces the file's content. The finally below closes
                    // it, also when an exception is thrown while writing.
                    myStream.Close();
                    // **************************************************************************************************************
                    // ******************************************************** Export Informationen ********************************

                        //Creating a StreamWriter 
                        sw = new StreamWriter(@saveFileDialog1.FileName);

                        // Only the exact value "DE" selects German text. Any other value,
                        // including null, selects English. The same test repeats for every
                        // localized label below.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Informationen]" + Environment.NewLine);
                        else
                            sw.Write("[Information]" + Environment.NewLine);


                        // The label is prefixed with the device name. The same serial value is
                        // then repeated once per selected measurement, so this row has as many
                        // cells as the data rows below.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write(geraeteName + " Seriennummer:;");
                        else //EN
                            sw.Write(geraeteName + " Serial number:;");

                        // Row selection rule used by every block below. The marked export
                        // takes rows whose Export_Marker is "True". The all export takes rows
                        // whose "Messung" cell is not the " * Keine Messung * " placeholder, so
                        // empty slots are skipped.
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            // Example: three filled slots with slots 0 and 2 marked. The marked
                            // export writes two cells and the all export writes three.
                            if (name == "btnExport_Markiert")
                            {
                                // Each cell ends with ";", so every row ends with an empty
                                // trailing field before its line break.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(uvpad_Serienummer + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(uvpad_Serienummer + ";");
                        }


                        // Ends the serial row. The calibration label starts the next row.
                        sw.Write(Environment.NewLine);

                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Kalibrierdatum:;");
                        else //EN
                            sw.Write("Calibration:;");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            // Same selection as the serial row, so the calibration cells fall in
                            // the same columns.
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                {
                                    // The calibration text depends only on the language, not on
                                    // the slot. Every selected column gets the same value.
                                    if (ausgewaehlteSprache == "DE")
                                        sw.Write(uvpad_kali_am_de + ";");
                                    else
                                        sw.Write(uvpad_kali_am_en + ";");
                                }
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                            {
                                if (ausgewaehlteSprache == "DE")
                                    sw.Write(uvpad_kali_am_de + ";");
                                else
                                    sw.Write(uvpad_kali_am_en + ";");
                            }
                        }

                        // Ends the calibration date row.
                        sw.Write(Environment.NewLine);

                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Kalibrierung gueltig bis:;");
                        else //EN
                            sw.Write("Calibration valid until:;");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            // Third information row, built with the same selection, so it lines up
                            // under the two rows above.
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                {
                                    // As with the calibration date, one shared value is repeated
                                    // per column and only the language variant changes.
                                    if (ausgewaehlteSprache == "DE")
                                        sw.Write(uvpad_kali_bis_de + ";");
                                    else
                                        sw.Write(uvpad_kali_bis_en + ";");


                                }

                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                            {
                                if (ausgewaehlteSprache == "DE")
                                    sw.Write(uvpad_kali_bis_de + ";");
                                else
                                    sw.Write(uvpad_kali_bis_en + ";");
                            }

                        }

                        // Ends the last information row. The section header below carries its own
                        // line break.
                        sw.Write(Environment.NewLine);
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Vorhandene Wirkfunktionen]" + Environment.NewLine);
                        else //EN
                            sw.Write("[Actinic functions]" + Environment.NewLine);

                        // z runs in step with i and indexes wirkfunktionALLE. After the loop it
                        // holds the number of function rows written, which the padding below uses.
                        int z = 0;
                        // One row per available function. The label uses the zero-based index, so
                        // the first row reads "Wirkfunktion[0]:" in German and "Actinic
                        // function[0]:" in English.
                        for (int i = 0; i < anzahlVorhandeneWirkfunktionen; i++)
                        {
                            if (ausgewaehlteSprache == "DE")
                                sw.Write("Wirkfunktion[" + i + "]:;");
                            else
                                sw.Write("Actinic function[" + i + "]:;");

                            // Same row selection rule as the other blocks, so these rows are as
                            // wide as the data rows.
                            for (int j = 0; j < maximaleAnzahlMessungen; j++)
                            {
                                if (name == "btnExport_Markiert")
                                {
                                    // The same function name fills every selected column of its
                                    // row. It is not looked up per measurement here;
                                    // per-measurement functions come in their own row further
                                    // down.
                                    if (dataGridView1["Export_Marker", j].Value.ToString() == "True")
                                        sw.Write(wirkfunktionALLE[z] + ";");
                                }
                                else if ((name == "btnExport_Alle") && (dataGridView1["Messung", j].Value.ToString() != " * Keine Messung * "))
                                    sw.Write(wirkfunktionALLE[z] + ";");
                            }

                            sw.Write(Environment.NewLine);
                            // z must advance once per row so the next row reads the next entry of
                            // wirkfunktionALLE.
                            z++;
                        }

                        // Falls es weniger als 3(Werten im Programm) existierende Wirkfunktionen gibt:
                        if (z < 3)
                        {
                            // Example: with anzahlVorhandeneWirkfunktionen = 1, z is 1 after the
                            // loop, so two empty lines follow. That gives three lines in all, as
                            // with three functions. With three or more functions nothing is added.
                            for (; z < 3; z++)
                            {
                                sw.Write(Environment.NewLine); // Leere Zeile schreiben.   
                            }
                        }



                        // **************************************************************************************************************
                        // ******************************************************** Export Messwerte *******************************************

                        sw.Write(Environment.NewLine);

                        // Starts the per-measurement block. The blank line written just above
                        // separates it from the function section.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Messdatum:;");
                        else //EN
                            sw.Write("Measurement date:;");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                {
                                    // The date is the first 10 characters of the stored timestamp,
                                    // taken from the array for the chosen language. A timestamp
                                    // shorter than 10 characters makes Substring throw
                                    // ArgumentOutOfRangeException.
                                    if (ausgewaehlteSprache == "DE")
                                        sw.Write(timestamp_de[i, 0].Substring(0,10) + ";");
                                    else
                                        sw.Write(timestamp_en[i, 0].Substring(0, 10) + ";");
                                }
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                            {
                                if (ausgewaehlteSprache == "DE")
                                    sw.Write(timestamp_de[i, 0].Substring(0, 10) + ";");
                                else
                                    sw.Write(timestamp_en[i, 0].Substring(0, 10) + ";");
                            }

                        }


                        sw.Write(Environment.NewLine);

                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Messuhrzeit:;");
                        else //EN
                            sw.Write("Measurement time:;");

                        // Clock-time row. Unlike the date row, it has no language switch on the
                        // value.
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // Both languages take the time from timestamp_de, as the 9
                                // characters starting at index 12. Each stored string must
                                // therefore be at least 21 characters long.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(timestamp_de[i, 0].Substring(12, 9) + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(timestamp_de[i, 0].Substring(12, 9) + ";");
                        }

                        sw.Write(Environment.NewLine);
                        // Leaves an empty row before the function row, as the output layout
                        // expects.
                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.  

                        // Wirkfunktion einer Messung:

                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Wirkfunktion:;");
                        else //EN
                            sw.Write("Actinic function:;");


                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // The function used by each measurement comes from column 0 of
                                // wirkfunktionInMessung. It is indexed by slot, like the other
                                // per-measurement arrays.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(wirkfunktionInMessung[i, 0] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(wirkfunktionInMessung[i, 0] + ";");
                        }

                        sw.Write(Environment.NewLine);
                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.            


                        // Daten schreiben:

                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Bestrahlungsstaerke];");
                        else
                            sw.Write("[Irradiance];");

                        // Units row for the irradiance block. The first cell names the section and
                        // each selected column gets the unit, so each measurement's values sit
                        // under their unit.
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mW/cm^2];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mW/cm^2];");
                        }
                        sw.Write(Environment.NewLine);

                        // The band labels from here to the dose block are the same in both
                        // languages. Only section headers and descriptive labels are translated.
                        sw.Write("E(Ges):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // The total is the sum of the slot's columns 0 to 3. Example: VIS
                                // 1.5, UVA 2, UVB 0.5 and UVC 0 give 4 in the E(Ges) cell. These
                                // values use default formatting in both languages, with no comma
                                // replacement.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write((values_MaxBes_MaxDosis[i, 0] + values_MaxBes_MaxDosis[i, 1] + values_MaxBes_MaxDosis[i, 2] + values_MaxBes_MaxDosis[i, 3]) + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write((values_MaxBes_MaxDosis[i, 0] + values_MaxBes_MaxDosis[i, 1] + values_MaxBes_MaxDosis[i, 2] + values_MaxBes_MaxDosis[i, 3]) + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("E(VIS):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // Column 0 holds VIS, 1 UVA, 2 UVB and 3 UVC. The total row above
                                // relies on this layout, so changing an index here means changing
                                // the sum too.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 0] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 0] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("E(UVA):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // UVA irradiance comes from column 1 of the slot's row.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 1] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 1] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("E(UVB):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // UVB irradiance comes from column 2.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 2] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 2] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("E(UVC):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // UVC irradiance comes from column 3, the last of the four
                                // irradiance columns.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 3] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 3] + ";");
                        }
                        sw.Write(Environment.NewLine);
                        // An empty row separates the irradiance block from the dose block.
                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.            

                        // Daten schreiben:
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Bestrahlungsdosis];");
                        else
                            sw.Write("[Dose];");

                        // The dose block mirrors the irradiance block: a units row, then total,
                        // VIS, UVA, UVB and UVC rows, read from columns 4 to 7 of the same array.
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mJ/cm^2];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mJ/cm^2];");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("D(Ges):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // The dose total sums columns 4 to 7. Example: 10, 20, 5 and 0
                                // give 35 in the D(Ges) cell.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write((values_MaxBes_MaxDosis[i, 4] + values_MaxBes_MaxDosis[i, 5] + values_MaxBes_MaxDosis[i, 6] + values_MaxBes_MaxDosis[i, 7]) + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write((values_MaxBes_MaxDosis[i, 4] + values_MaxBes_MaxDosis[i, 5] + values_MaxBes_MaxDosis[i, 6] + values_MaxBes_MaxDosis[i, 7]) + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("D(VIS):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // Column 4 holds the VIS dose, matching the first term of the dose
                                // total.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 4] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 4] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("D(UVA):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // UVA dose comes from column 5.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 5] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 5] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("D(UVB):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // UVB dose comes from column 6.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 6] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 6] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        sw.Write("D(UVC):;");
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // UVC dose comes from column 7, the last column the export reads
                                // from values_MaxBes_MaxDosis.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(values_MaxBes_MaxDosis[i, 7] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(values_MaxBes_MaxDosis[i, 7] + ";");
                        }
                        sw.Write(Environment.NewLine);
                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.            


                        // Integrationszeit schreiben:
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Integrationszeit [ms]:;");
                        else
                            sw.Write("Sampling rate [ms]:;");

                        // The same column 0 of integrationszeit_t is written under both the German
                        // and English labels. Only the label text differs.
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(integrationszeit_t[i, 0] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(integrationszeit_t[i, 0] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        // Aussteuerung schreiben:
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Aussteuerung [%]:;");
                        else
                            sw.Write("Saturation [%]:;");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                // The percent value comes from column 0 of aussteuerungInProzent
                                // and is written with default formatting.
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write(aussteuerungInProzent[i, 0] + ";");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write(aussteuerungInProzent[i, 0] + ";");
                        }
                        sw.Write(Environment.NewLine);

                        // Messdauer schreiben:
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Messdauer [s]:;");
                        else
                            sw.Write("Measurement time [s]:;");

                        // Duration row. It is one of the few numeric rows whose English output
                        // gets the comma replaced with a point.
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                {
                                    // Duration in seconds is the stored count × 0.25 + 1.0.
                                    // Example: 8 gives 3 and 10 gives 3.5. With a German current
                                    // culture the DE branch writes "3,5", and the English branch
                                    // turns that comma into a point, giving "3.5".
                                    if (ausgewaehlteSprache == "DE")
                                        sw.Write((messdauer_t[i, 0] * 0.25 + 1.0) + ";");
                                    else
                                        sw.Write((messdauer_t[i, 0] * 0.25 + 1.0).ToString().Replace(",", ".") + ";");
                                }
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                            {
                                // Same formula and formatting as the marked branch, so both export
                                // modes produce identical duration cells for the same slot.
                                if (ausgewaehlteSprache == "DE")
                                    sw.Write((messdauer_t[i, 0] * 0.25 + 1.0) + ";");
                                else
                                    sw.Write((messdauer_t[i, 0] * 0.25 + 1.0).ToString().Replace(",", ".") + ";");
                            }
                        }
                        sw.Write(Environment.NewLine);

                        // Saettigung schreiben:
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("Saettigung:;");
                        else
                            sw.Write("Saturation flag:;");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                {
                                    // Only the value 1 counts as saturated; every other value
                                    // writes "NEIN". The JA/NEIN text is the same in both
                                    // languages, and only the row label changes.
                                    if (saettigung[i, 0] == 1)
                                        sw.Write("JA;");
                                    else
                                        sw.Write("NEIN;");
                                }
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                            {
                                if (saettigung[i, 0] == 1)
                                    sw.Write("JA;");
                                else
                                    sw.Write("NEIN;");
                            }
                        }
                        sw.Write(Environment.NewLine);

                        // Spektrum schreiben:

                        // Leere Zeile schreiben.   

                        sw.Write(Environment.NewLine);
                        // Starts the spectrum section. Its header line ends with a line break, so
                        // the units row starts fresh.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Spektrum]:" + Environment.NewLine);
                        else
                            sw.Write("[Spectrum]:" + Environment.NewLine);

                        // Beschriftung schreiben:

                        sw.Write("[nm];");

                        // Units row: "[nm]" heads the wavelength column, then one unit cell
                        // follows per selected measurement.
                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mW/cm^2/nm];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mW/cm^2/nm];");
                        }

                        sw.Write(Environment.NewLine);

                        // Fixed at 512 rows. wellenlaenge and the second dimension of
                        // spektrum_array_pos_messwerte must hold at least 512 entries.
                        for (int i = 0; i < 512; i++)
                        {
                            // The wavelength is the first cell of each row. In English any comma
                            // from the current culture becomes a point.
                            if (ausgewaehlteSprache == "DE")
                                sw.Write(wellenlaenge[i] + ";");
                            else
                                sw.Write(wellenlaenge[i].ToString().Replace(",", ".") + ";");
                            // Writes one value per selected measurement, so row i holds every
                            // measurement's value at wavelength index i. The array is indexed
                            // [slot, wavelength], the reverse of the loop nesting.
                            for (int j = 0; j < maximaleAnzahlMessungen; j++)
                            {
                                if (name == "btnExport_Markiert")
                                {
                                    if (dataGridView1["Export_Marker", j].Value.ToString() == "True")
                                    {
                                        // The English branch formats with the current culture and
                                        // then replaces commas, so "1,25" becomes "1.25". The DE
                                        // branch keeps the culture's form.
                                        if (ausgewaehlteSprache == "DE")
                                            sw.Write(spektrum_array_pos_messwerte[j, i] + ";");
                                        else
                                            sw.Write(spektrum_array_pos_messwerte[j, i].ToString().Replace(",", ".") + ";");
                                    }
                                }
                                else if ((name == "btnExport_Alle") && (dataGridView1["Messung", j].Value.ToString() != " * Keine Messung * "))
                                {
                                    if (ausgewaehlteSprache == "DE")
                                        sw.Write(spektrum_array_pos_messwerte[j, i] + ";");
                                    else
                                        sw.Write(spektrum_array_pos_messwerte[j, i].ToString().Replace(",", ".") + ";");
                                }
                            }
                            // Ends one wavelength row. Without it, all 512 rows would run together
                            // on one line.
                            sw.Write(Environment.NewLine);
                        }

                        // Zeitverlauf schreiben:
                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.   

                        // First of five time profiles. They follow in the order total, UVA, UVB,
                        // UVC, VIS, unlike the VIS-first order of the band rows above.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Zeitverlauf 'Gesamt']" + Environment.NewLine);
                        else
                            sw.Write("[Irradiance profile 'Total']" + Environment.NewLine);


                        // Header cell for the time column in seconds, followed by one unit cell
                        // per selected measurement.
                        sw.Write("[s];");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mW/cm^2];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mW/cm^2];");
                        }

                        sw.Write(Environment.NewLine);

                        // Time axis for the profile rows. It starts at 0 and advances 0.25 s per
                        // row.
                        double zeitstempel = 0;
                        // 480 rows at 0.25 s cover 0 to 119.75 s (479 × 0.25). The second
                        // dimension of each profile array must hold at least 480 entries.
                        for (int i = 0; i < 480; i++)
                        {
                            // In English, a value such as 0.25 formatted as "0,25" by a German
                            // culture is written as "0.25".
                            if (ausgewaehlteSprache == "DE")
                                sw.Write(zeitstempel + ";");
                            else
                                sw.Write(zeitstempel.ToString().Replace(",", ".") + ";");

                            for (int j = 0; j < maximaleAnzahlMessungen; j++)
                            {
                                if (name == "btnExport_Markiert")
                                {
                                    // Profile values use default formatting in both languages.
                                    // Only the time cell gets the comma replacement in English.
                                    if (dataGridView1["Export_Marker", j].Value.ToString() == "True")
                                        sw.Write(zeitverlauf_array_pos_messwerte_Gesamt[j, i] + ";");
                                }
                                else if ((name == "btnExport_Alle") && (dataGridView1["Messung", j].Value.ToString() != " * Keine Messung * "))
                                    sw.Write(zeitverlauf_array_pos_messwerte_Gesamt[j, i] + ";");
                            }

                            // 0.25 is exactly representable in binary, so repeated addition gives
                            // exact quarter-second steps with no drift over the 480 rows.
                            zeitstempel += 0.25;
                            sw.Write(Environment.NewLine);
                        }

                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.   

                        // The UVA profile has the same layout as the total profile, with its
                        // values from zeitverlauf_array_pos_messwerte_UVA.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Zeitverlauf 'UVA']" + Environment.NewLine);
                        else
                            sw.Write("[Irradiance profile 'UVA']" + Environment.NewLine);


                        sw.Write("[s];");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mW/cm^2];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mW/cm^2];");
                        }

                        sw.Write(Environment.NewLine);

                        // The reset makes the UVA profile start at 0 as well. Without it, the time
                        // column would continue from 120 s.
                        zeitstempel = 0;
                        for (int i = 0; i < 480; i++)
                        {
                            if (ausgewaehlteSprache == "DE")
                                sw.Write(zeitstempel + ";");
                            else
                                sw.Write(zeitstempel.ToString().Replace(",", ".") + ";");

                            for (int j = 0; j < maximaleAnzahlMessungen; j++)
                            {
                                if (name == "btnExport_Markiert")
                                {
                                    // Column order matches the header row written just above,
                                    // because both use the same selection rule.
                                    if (dataGridView1["Export_Marker", j].Value.ToString() == "True")
                                        sw.Write(zeitverlauf_array_pos_messwerte_UVA[j, i] + ";");
                                }
                                else if ((name == "btnExport_Alle") && (dataGridView1["Messung", j].Value.ToString() != " * Keine Messung * "))
                                    sw.Write(zeitverlauf_array_pos_messwerte_UVA[j, i] + ";");
                            }

                            zeitstempel += 0.25;
                            sw.Write(Environment.NewLine);
                        }

                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.   

                        // The UVB profile follows the same header, units and 480-row pattern.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Zeitverlauf 'UVB']" + Environment.NewLine);
                        else
                            sw.Write("[Irradiance profile 'UVB']" + Environment.NewLine);


                        sw.Write("[s];");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mW/cm^2];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mW/cm^2];");
                        }

                        sw.Write(Environment.NewLine);

                        // Reset again so the UVB time column restarts at 0.
                        zeitstempel = 0;
                        for (int i = 0; i < 480; i++)
                        {
                            if (ausgewaehlteSprache == "DE")
                                sw.Write(zeitstempel + ";");
                            else
                                sw.Write(zeitstempel.ToString().Replace(",", ".") + ";");

                            for (int j = 0; j < maximaleAnzahlMessungen; j++)
                            {
                                if (name == "btnExport_Markiert")
                                {
                                    // Values come from zeitverlauf_array_pos_messwerte_UVB,
                                    // indexed [slot, time step].
                                    if (dataGridView1["Export_Marker", j].Value.ToString() == "True")
                                        sw.Write(zeitverlauf_array_pos_messwerte_UVB[j, i] + ";");
                                }
                                else if ((name == "btnExport_Alle") && (dataGridView1["Messung", j].Value.ToString() != " * Keine Messung * "))
                                    sw.Write(zeitverlauf_array_pos_messwerte_UVB[j, i] + ";");
                            }

                            zeitstempel += 0.25;
                            sw.Write(Environment.NewLine);
                        }

                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.   

                        // The UVC profile follows the same pattern.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Zeitverlauf 'UVC']" + Environment.NewLine);
                        else
                            sw.Write("[Irradiance profile 'UVC']" + Environment.NewLine);


                        sw.Write("[s];");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mW/cm^2];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mW/cm^2];");
                        }

                        sw.Write(Environment.NewLine);

                        // Reset so the UVC time column restarts at 0.
                        zeitstempel = 0;
                        for (int i = 0; i < 480; i++)
                        {
                            if (ausgewaehlteSprache == "DE")
                                sw.Write(zeitstempel + ";");
                            else
                                sw.Write(zeitstempel.ToString().Replace(",", ".") + ";");

                            for (int j = 0; j < maximaleAnzahlMessungen; j++)
                            {
                                if (name == "btnExport_Markiert")
                                {
                                    // Values come from zeitverlauf_array_pos_messwerte_UVC,
                                    // indexed [slot, time step].
                                    if (dataGridView1["Export_Marker", j].Value.ToString() == "True")
                                        sw.Write(zeitverlauf_array_pos_messwerte_UVC[j, i] + ";");
                                }
                                else if ((name == "btnExport_Alle") && (dataGridView1["Messung", j].Value.ToString() != " * Keine Messung * "))
                                    sw.Write(zeitverlauf_array_pos_messwerte_UVC[j, i] + ";");
                            }

                            zeitstempel += 0.25;
                            sw.Write(Environment.NewLine);
                        }

                        sw.Write(Environment.NewLine); // Leere Zeile schreiben.   

                        // The last profile is VIS and is the final section of the file.
                        if (ausgewaehlteSprache == "DE")
                            sw.Write("[Zeitverlauf 'VIS']" + Environment.NewLine);
                        else
                            sw.Write("[Irradiance profile 'VIS']" + Environment.NewLine);


                        sw.Write("[s];");

                        for (int i = 0; i < maximaleAnzahlMessungen; i++)
                        {
                            if (name == "btnExport_Markiert")
                            {
                                if (dataGridView1["Export_Marker", i].Value.ToString() == "True")
                                    sw.Write("[mW/cm^2];");
                            }
                            else if ((name == "btnExport_Alle") && (dataGridView1["Messung", i].Value.ToString() != " * Keine Messung * "))
                                sw.Write("[mW/cm^2];");
                        }

                        sw.Write(Environment.NewLine);

                        // Reset so the VIS time column restarts at 0.
                        zeitstempel = 0;
                        for (int i = 0; i < 480; i++)
                        {
                            if (ausgewaehlteSprache == "DE")
                                sw.Write(zeitstempel + ";");
                            else
                                sw.Write(zeitstempel.ToString().Replace(",", ".") + ";");

                            for (int j = 0; j < maximaleAnzahlMessungen; j++)
                            {
                                if (name == "btnExport_Markiert")
                                {
                                    // Values come from zeitverlauf_array_pos_messwerte_VIS,
                                    // indexed [slot, time step].
                                    if (dataGridView1["Export_Marker", j].Value.ToString() == "True")
                                        sw.Write(zeitverlauf_array_pos_messwerte_VIS[j, i] + ";");
                                }
                                else if ((name == "btnExport_Alle") && (dataGridView1["Messung", j].Value.ToString() != " * Keine Messung * "))
                                    sw.Write(zeitverlauf_array_pos_messwerte_VIS[j, i] + ";");
                            }

                            zeitstempel += 0.25;
                            // Ends the last time row. No further content follows, so the file ends
                            // with a line break.
                            sw.Write(Environment.NewLine);
                        }



                        //Close the file 
                        sw.Close();


                        // Set only after the last row has been written and the writer closed.
                        // After a caught exception it keeps its earlier value.
                        export_ausgeführt = true;

                        // **************************************************************************************************************

                }
                catch (IOException)
                {
                    // Only IOException and UnauthorizedAccessException are caught. Other
                    // exceptions, such as a null grid cell or a timestamp that is too short, escape
                    // the handler and skip the cursor reset.
                    benutzerMeldungAusgeben(4);
                }
                catch (UnauthorizedAccessException) // schreibgeschützte Datei oder Ordner
                {
                    // A read-only file or folder gets the same message 4 as any other IO failure.
                    benutzerMeldungAusgeben(4);
                }
                finally
                {
                    // On success the writer is already closed above, and closing a StreamWriter
                    // again has no further effect. After a caught exception this closes the writer
                    // and flushes what was written up to then.
                    if (sw != null)
                        sw.Close();
                }

            }



            // Arbeitsindikator
            this.Cursor = Cursors.Default; // Arbeitsindikator
        }



    }

}
