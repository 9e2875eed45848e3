/*
 * Decodes a buffer of measurement records into per-measurement arrays and plots them on two
 * charts. The buffer is an array of hex-text byte strings, and record i starts at element i *
 * bytesProMessung. formatiereMessdaten fills the shared fields: timestamps, a 512-value spectrum,
 * four 480-sample band time courses plus their sum, and several scalar fields. It then invokes
 * DisplayText on the UI thread. The drawing methods only read those arrays and append chart
 * points, so they give meaningful output only after decoding has run.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace WindowsFormsApplication1
{
    public partial class GUI : Form
    {
        /// <summary>
        /// Every element of wholeString is parsed as hex text, so a non-hex element throws
        /// FormatException. Reads reach offset 6349 inside each record, so wholeString must hold at
        /// least (maximaleAnzahlMessungen - 1) * bytesProMessung + 6350 elements. A shorter buffer
        /// throws IndexOutOfRangeException.
        /// </summary>
        void formatiereMessdaten()
        //Hier werden die Messdaten aufbereitet
        {
            //Array für Timestamps anlegen und füllen wichtig hierbei:
            //wholeString ist der Daten-String aus der txt Datei
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                // Record elements 0 and 1 are joined as one group, then elements 2 to 6 follow,
                // separated by underscores. The pieces stay as the raw hex text; nothing is
                // converted to decimal here.
                timestamp_zumWeiterVerarbeiten[i, 0] = wholeString[i * bytesProMessung] + wholeString[1 + i * bytesProMessung] + "_" +
                     wholeString[2 + i * bytesProMessung] + "_" +
                     wholeString[3 + i * bytesProMessung] + "_" +
                     wholeString[4 + i * bytesProMessung] + "_" +
                     wholeString[5 + i * bytesProMessung] + "_" +
                     wholeString[6 + i * bytesProMessung];

                // Uses the same elements as the line above, but orders them element 3, element 2,
                // elements 0+1, then 4:5:6.
                timestamp_de[i, 0] = wholeString[3 + i * bytesProMessung] + "." +
                    wholeString[2 + i * bytesProMessung] + "." +
                    wholeString[i * bytesProMessung] + wholeString[1 + i * bytesProMessung] + " - " +
                    wholeString[4 + i * bytesProMessung] + ":" +
                    wholeString[5 + i * bytesProMessung] + ":" +
                    wholeString[6 + i * bytesProMessung];

                // Differs from the German form only by swapping elements 2 and 3 and using
                // slashes.
                timestamp_en[i, 0] = wholeString[2 + i * bytesProMessung] + "/" +
                    wholeString[3 + i * bytesProMessung] + "/" +
                    wholeString[i * bytesProMessung] + wholeString[1 + i * bytesProMessung] + " - " +
                    wholeString[4 + i * bytesProMessung] + ":" +
                    wholeString[5 + i * bytesProMessung] + ":" +
                    wholeString[6 + i * bytesProMessung];
            }

            //Spektrum formatieren und in delegate 'DisplayText' übergeben
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                array_pos_messwert = 0;
                // The spectrum starts at record offset 7 and uses 4 elements per value. Its 512
                // values occupy offsets 7 to 2054, which is why the UVA block below begins at
                // 2055.
                for (int j = 7; array_pos_messwert < 512; j += 4)
                {
		            // The four elements are joined in reverse order (j+3, j+2, j+1, j), so the
		            // value is read little-endian. For elements "01","00","00","00" the text
		            // "00000001" parses to 1.
		            spektrum_array_pos_messwerte[i, array_pos_messwert] = Convert.ToInt64(uint.Parse((wholeString[j + i * bytesProMessung+3])
                    + (wholeString[j + i * bytesProMessung + 2])
                    + (wholeString[j + i * bytesProMessung + 1])
                    + (wholeString[j + i * bytesProMessung]), System.Globalization.NumberStyles.HexNumber));
		  
                    // The average uses the previous entry after it has already been averaged, so
                    // each value is smoothed against the whole history before it. For example, raw
                    // 10, 20, 30 becomes 10, 15, 22.5, since the array holds doubles (it receives
                    // the double scaling result below).
                    if (array_pos_messwert >= 1)
		            {
                         //Interpolation zwischen den Daten auf den Kanälen
		                 spektrum_array_pos_messwerte[i, array_pos_messwert] = (spektrum_array_pos_messwerte[i, array_pos_messwert-1] 
                                 + spektrum_array_pos_messwerte[i, array_pos_messwert]) / 2;
		            }
		            array_pos_messwert = array_pos_messwert + 1;
                }
		    }

            //Zeitverlaufsscan formatieren
            //in UVA
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                int datenpos = 2055;
                for (int j = 0; arraypos < 480; j++)
                {
                    // Each time-course sample is two elements read little-endian (datenpos+1
                    // before datenpos), giving a value from 0 to 65535 for two-digit hex elements.
                    zeitverlauf_array_pos_messwerte_UVA[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[datenpos + i * bytesProMessung + 1]) + (wholeString[datenpos + i * bytesProMessung]), System.Globalization.NumberStyles.HexNumber));
                    arraypos = arraypos + 1;
                    datenpos = datenpos + 2;
                }
            }

            //in UVB
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                // The band blocks start 1056 elements apart (2055, 3111, 4167, 5223). Only 480
                // two-element samples, 960 elements, are read from each, so the last 96 elements
                // of every block are skipped.
                int datenpos = 3111;
                for (int j = 0; arraypos < 480; j++)
                {
                    zeitverlauf_array_pos_messwerte_UVB[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[datenpos + i * bytesProMessung + 1]) + (wholeString[datenpos + i * bytesProMessung]), System.Globalization.NumberStyles.HexNumber));
                    arraypos = arraypos + 1;
                    datenpos = datenpos + 2;
                }
            }

            //in UVC
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                int datenpos = 4167;
                for (int j = 0; arraypos < 480; j++)
                {
                    zeitverlauf_array_pos_messwerte_UVC[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[datenpos + i * bytesProMessung + 1]) + (wholeString[datenpos + i * bytesProMessung]), System.Globalization.NumberStyles.HexNumber));
                    arraypos = arraypos + 1;
                    datenpos = datenpos + 2;
                }
            }

            //in VIS
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                int datenpos = 5223;
                for (int j = 0; arraypos < 480; j++)
                {
                    zeitverlauf_array_pos_messwerte_VIS[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[datenpos + i * bytesProMessung + 1]) + (wholeString[datenpos + i * bytesProMessung]), System.Globalization.NumberStyles.HexNumber));
                    arraypos = arraypos + 1;
                    datenpos = datenpos + 2;
                }
            }

            //Alle Zeitverläufe innerhalb der 4 Bereiche aufaddieren
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
                for (int j = 0; j < 480; j++)
                    zeitverlauf_array_pos_messwerte_Gesamt[i, j] = zeitverlauf_array_pos_messwerte_UVA[i, j] + zeitverlauf_array_pos_messwerte_UVB[i, j] + zeitverlauf_array_pos_messwerte_UVC[i, j] + zeitverlauf_array_pos_messwerte_VIS[i, j];


            //'wholestring' Werte für Max_Bes, Max_Dos ausfiltern
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                // Follows the VIS block (5223 + 1056 = 6279). The loop reads two 32-bit
                // little-endian values, at offsets 6279 and 6283.
                int datenpos = 6279;
                for (int j = 0; arraypos < 8; j += 4)
                {
                    values_MaxBes_MaxDosis[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[j + i * bytesProMessung + 3 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 2 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 1 + datenpos])
                    + (wholeString[j + i * bytesProMessung+ datenpos]), System.Globalization.NumberStyles.HexNumber));
                    arraypos = arraypos + 1;
                }
            }

            int datenpos2 = 0;
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                // Offsets 6287 to 6310 are not read. From here on the scalar fields are
                // consecutive 4-element little-endian values at 6311, 6315, 6319, 6323 and 6327.
                datenpos2 = 6311;
                messdauer_t[i, 0] = Convert.ToInt64(uint.Parse((wholeString[3 + datenpos2 + i * bytesProMessung])
                + (wholeString[2 + datenpos2 + i * bytesProMessung])
                + (wholeString[1 + datenpos2 + i * bytesProMessung])
                + (wholeString[datenpos2 + i * bytesProMessung]), System.Globalization.NumberStyles.HexNumber));
                
            }

            //integrationszeit
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                int datenpos = 6315;
                // The arraypos < 1 condition makes this loop run exactly once, so j stays 0 and
                // only column 0 is filled. The next three blocks use the same pattern.
                for (int j = 0; arraypos < 1; j += 4)
                {
                    integrationszeit_t[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[j + i * bytesProMessung + 3 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 2 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 1 + datenpos])
                    + (wholeString[j + i * bytesProMessung + datenpos]), System.Globalization.NumberStyles.HexNumber));

                    arraypos = arraypos + 1;
                }
            }

            //aussteuerung
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                int datenpos = 6319;
                for (int j = 0; arraypos < 1; j += 4)
                {
                    aussteuerungInProzent[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[j + i * bytesProMessung + 3 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 2 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 1 + datenpos])
                    + (wholeString[j + i * bytesProMessung + datenpos]), System.Globalization.NumberStyles.HexNumber));

                    arraypos = arraypos + 1;
                }
            }

            //Messergebnisvertrauen
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                int datenpos = 6323;
                for (int j = 0; arraypos < 1; j += 4)
                {
                    messungVertrauen[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[j + i * bytesProMessung + 3 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 2 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 1 + datenpos])
                    + (wholeString[j + i * bytesProMessung + datenpos]), System.Globalization.NumberStyles.HexNumber));

                    arraypos = arraypos + 1;
                }
            }

            //Saettigung
            for (int i = 0; i < maximaleAnzahlMessungen; i++)
            {
                int arraypos = 0;
                int datenpos = 6327;
                for (int j = 0; arraypos < 1; j += 4)
                {
                    saettigung[i, arraypos] = Convert.ToInt64(uint.Parse((wholeString[j + i * bytesProMessung + 3 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 2 + datenpos])
                    + (wholeString[j + i * bytesProMessung + 1 + datenpos])
                    + (wholeString[j + i * bytesProMessung + datenpos]), System.Globalization.NumberStyles.HexNumber));

                    arraypos = arraypos + 1;
                }
            }

            //Wirkfunktion
            string wirkfunktion;
            // Reads 19 elements starting at offset 6331. Each element's hex value becomes one
            // character code, so the field ends at offset 6349.
            for (int j = 0; j < maximaleAnzahlMessungen; j++)
            {
                wirkfunktion = "";
                int datenpos = 6331;
                    for (int i = 0; i < 19; i++)
                        wirkfunktion = wirkfunktion + (System.Convert.ToString((char)System.Convert.ToInt32(wholeString[i + datenpos + j * bytesProMessung], 16)));
                // The string is rebuilt from empty for every measurement, so no text carries over
                // between records.
                wirkfunktionInMessung[j, 0] = wirkfunktion;
            }

            //Ergebnisse durch Integrationszeit teilen und mit Kalibrierfaktor multiplizieren

            for(int j=0;j<maximaleAnzahlMessungen;j++)

                for (int i = 0; i < 512; i++)
                    spektrum_array_pos_messwerte[j, i] = (spektrum_array_pos_messwerte[j, i] * System.Convert.ToDouble(KalibFaktor) * 2 / integrationszeit_t[j, 0]);

            // Before this call, the unnumbered loop above scales every spectrum value by
            // KalibFaktor * 2 / integrationszeit_t[j, 0]. The numerator is already a double, so a
            // zero integration time gives infinity or NaN rather than an exception. Invoke runs
            // DisplayText on the form's UI thread and blocks until it returns, so all arrays are
            // complete before display code reads them.
            this.Invoke(new EventHandler(DisplayText));
        }

        /// <summary>
        /// nummerMessung selects the chart series and datenPosition selects the decoded record.
        /// Points are appended to whatever the series already holds.
        /// </summary>
        private void zeichneSpektrum(int nummerMessung, int datenPosition)
        {
            //Delta_X anhand der Kalibrierung angleichen
            delta_X=200;

            // i runs from 0 to 510, so 511 points are plotted, from indices 0 through 510 of both
            // wellenlaenge and the spectrum row.
            for (int i = 0; i < 511; i++)
            {
                // The x value comes from the wellenlaenge table, not from delta_X, so wellenlaenge
                // needs at least 511 entries.
                chartSpectrum.Series[nummerMessung].Points.AddXY(wellenlaenge[i], spektrum_array_pos_messwerte[datenPosition, i]);
                // After the loop, delta_X equals 200 + 511 * delta_lambda. For example, with
                // delta_lambda 0.5 it ends at 455.5.
                delta_X=delta_X+System.Convert.ToDouble(delta_lambda);
            }
        }

        private void zeichneZeitverlauf(int nummerMessung, int datenPosition)
        {
            // n is the x coordinate and advances 0.25 per sample, so 480 samples span x = 0 to
            // 119.75.
            double n = 0;
            for (int i = 0; i < 480; i++)
            {
                // The selected index picks the source row. Indices 0 and 1 both plot the summed
                // time course, and 2 to 5 plot UVA, UVB, UVC and VIS. Any other index, including
                // -1 when nothing is selected, adds no points, while n still advances.
                if (comboBox_Spektralbereich.SelectedIndex == 0)
                {
                    // The first sample is always drawn as (0, 0) instead of its measured value, so
                    // every curve starts at the origin.
                    if (i == 0)
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(0, 0);
                    else
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(n, zeitverlauf_array_pos_messwerte_Gesamt[datenPosition, i]);
                }
                else if (comboBox_Spektralbereich.SelectedIndex == 1)
                {
                    if (i == 0)
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(0, 0);
                    else
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(n, zeitverlauf_array_pos_messwerte_Gesamt[datenPosition, i]);
                }
                else if (comboBox_Spektralbereich.SelectedIndex == 2)
                {
                    if (i == 0)
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(0, 0);
                    else
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(n, zeitverlauf_array_pos_messwerte_UVA[datenPosition, i]);
                }
                else if (comboBox_Spektralbereich.SelectedIndex == 3)
                {
                    if (i == 0)
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(0, 0);
                    else
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(n, zeitverlauf_array_pos_messwerte_UVB[datenPosition, i]);
                }
                else if (comboBox_Spektralbereich.SelectedIndex == 4)
                {
                    if (i == 0)
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(0, 0);
                    else
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(n, zeitverlauf_array_pos_messwerte_UVC[datenPosition, i]);
                }
                else if (comboBox_Spektralbereich.SelectedIndex == 5)
                {
                    if (i == 0)
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(0, 0);
                    else
                        chartSpectrum2.Series[nummerMessung].Points.AddXY(n, zeitverlauf_array_pos_messwerte_VIS[datenPosition, i]);
                }
                // n is advanced outside the branches, so x spacing stays uniform whichever range
                // is selected.
                n = n + 0.25;
            }
        }

        /// <summary>
        /// Draws all four bands of one record into fixed series 10 to 13 of chartSpectrum2, so the
        /// chart must contain at least 14 series.
        /// </summary>
        private void zeichneSpektralBereich(int Datenposition)
        {
            // The flag is set before any points are added, so it is already true even if a later
            // AddXY call throws.
            spektralBereichGezeichnet = true;
            double n = 0;
            for (int i = 0; i < 480; i++)
            {
                // Unlike zeichneZeitverlauf, sample 0 is plotted with its measured value here, not
                // forced to zero.
                chartSpectrum2.Series[10].Points.AddXY(n, zeitverlauf_array_pos_messwerte_UVA[Datenposition, i]);
                chartSpectrum2.Series[11].Points.AddXY(n, zeitverlauf_array_pos_messwerte_UVB[Datenposition, i]);
                chartSpectrum2.Series[12].Points.AddXY(n, zeitverlauf_array_pos_messwerte_UVC[Datenposition, i]);
                chartSpectrum2.Series[13].Points.AddXY(n, zeitverlauf_array_pos_messwerte_VIS[Datenposition, i]);

                n = n + 0.25;
            }
            // The legend text and visibility are set on every call, so repeated calls leave the
            // same four legend entries while the points keep accumulating.
            chartSpectrum2.Series[10].LegendText = "UVA";
            chartSpectrum2.Series[10].IsVisibleInLegend = true;
            chartSpectrum2.Series[11].LegendText = "UVB";
            chartSpectrum2.Series[11].IsVisibleInLegend = true;
            chartSpectrum2.Series[12].LegendText = "UVC";
            chartSpectrum2.Series[12].IsVisibleInLegend = true;
            chartSpectrum2.Series[13].LegendText = "VIS";
            chartSpectrum2.Series[13].IsVisibleInLegend = true;
        }
    }
}
