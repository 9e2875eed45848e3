/*
 * Reads two text files from the executable's folder into the shared string array wholeString and
 * turns the header part into device fields such as serial number, calibration dates, two floats
 * and several text fields. empfangeHeader fills wholeString from config.ost, and
 * formatiereHeaderDaten then decodes slots 0 to 268 of that array, treating each slot as the hex
 * text of one byte. btn_DatenEmpfangen_Click reads example_measurements.ost into the same array
 * starting at slot 0, after taking a count from its first line. It therefore overwrites the header
 * bytes and has to run after the decoding. The class also declares the form's controls, four
 * charts and one hundred DataPoint fields.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;      //damit ChartArea angesprochen werden kann
using System.IO;           //damit StreamReader benutzt werden kann
using System.Linq;         //für Reverse in Byte Array beim Float (IEEE 754) konvertieren
using System.IO.Ports;     //für Serielle Schnittstelle (RS-232)
using System.Threading;    //für delay-Funktion
using System.Resources;    //für ersetzen von Bildern zur Laufzeit
using System.Reflection;   //für ersetzen von Bildern zur Laufzeit



namespace WindowsFormsApplication1
{
    public partial class GUI : Form
    {

        /// <summary>
        /// Number of non-empty entries in wirkfunktionALLE. It starts at 0 from this initializer,
        /// and formatiereHeaderDaten adds to it without setting it back to zero first.
        /// </summary>
        int anzahlVorhandeneWirkfunktionen = 0; 



        bool export_ausgeführt;
        bool durchENTERaufgerufen;
        bool spektralBereichGezeichnet;
        bool loeschenErfolgreich;
        bool weitermachen;
        bool imSprachWechsel;

        double abweichungZuUVpad = 0.0;     //ist die Abweichung vom UVpad Messgerät in Prozent 

        int array_pos_messwert;     //in welchem Array Slot der Wert gespeichert werden soll
        int messungenAngezeigtCounter;

        int abweichungBerechnetFurMessung;   //hierüber weiß ich bei welcher Messung ich aktuell bin
        int rgb_rot_anteil, rgb_gruen_anteil, rgb_blau_anteil;  //für die RGB Anteile
        int pixel_200nm, pixel_440nm;
        int letzerStatusBalkenBefehl;

        int merkerComboboxSelectedItem;


        private System.ComponentModel.IContainer components;
        private Button btnFormatieren;
        private Button btnVerbinden;
        private Button btnScope;
        private Button btnExport_Alle;
        private Button btnExport_Markiert;
        private Button btnCharts;
        private Button btn_fitZoom;
        private Button btn_EN;
        private Button btn_DE;
        private Button btnInfo;
        private Chart chartSpectrum;
        private Chart chartSpectrum2;
        private Chart chartSpectrum3;
        private Chart chartSpectrum4;
        /// <summary>
        /// One public DataPoint for each measurement 1 to 10 and each band Ges, VIS, UVA, UVB and
        /// UVC, five per measurement, for the dose values.
        /// </summary>
        public DataPoint mess1_Ges_Dosis;
        public DataPoint mess1_VIS_Dosis;
        public DataPoint mess1_UVA_Dosis;
        public DataPoint mess1_UVB_Dosis;
        public DataPoint mess1_UVC_Dosis;
        public DataPoint mess2_Ges_Dosis;
        public DataPoint mess2_VIS_Dosis;
        public DataPoint mess2_UVA_Dosis;
        public DataPoint mess2_UVB_Dosis;
        public DataPoint mess2_UVC_Dosis;
        public DataPoint mess3_Ges_Dosis;
        public DataPoint mess3_VIS_Dosis;
        public DataPoint mess3_UVA_Dosis;
        public DataPoint mess3_UVB_Dosis;
        public DataPoint mess3_UVC_Dosis;
        public DataPoint mess4_Ges_Dosis;
        public DataPoint mess4_VIS_Dosis;
        public DataPoint mess4_UVA_Dosis;
        public DataPoint mess4_UVB_Dosis;
        public DataPoint mess4_UVC_Dosis;
        public DataPoint mess5_Ges_Dosis;
        public DataPoint mess5_VIS_Dosis;
        public DataPoint mess5_UVA_Dosis;
        public DataPoint mess5_UVB_Dosis;
        public DataPoint mess5_UVC_Dosis;
        public DataPoint mess6_Ges_Dosis;
        public DataPoint mess6_VIS_Dosis;
        public DataPoint mess6_UVA_Dosis;
        public DataPoint mess6_UVB_Dosis;
        public DataPoint mess6_UVC_Dosis;
        public DataPoint mess7_Ges_Dosis;
        public DataPoint mess7_VIS_Dosis;
        public DataPoint mess7_UVA_Dosis;
        public DataPoint mess7_UVB_Dosis;
        public DataPoint mess7_UVC_Dosis;
        public DataPoint mess8_Ges_Dosis;
        public DataPoint mess8_VIS_Dosis;
        public DataPoint mess8_UVA_Dosis;
        public DataPoint mess8_UVB_Dosis;
        public DataPoint mess8_UVC_Dosis;
        public DataPoint mess9_Ges_Dosis;
        public DataPoint mess9_VIS_Dosis;
        public DataPoint mess9_UVA_Dosis;
        public DataPoint mess9_UVB_Dosis;
        public DataPoint mess9_UVC_Dosis;
        public DataPoint mess10_Ges_Dosis;
        public DataPoint mess10_VIS_Dosis;
        public DataPoint mess10_UVA_Dosis;
        public DataPoint mess10_UVB_Dosis;
        public DataPoint mess10_UVC_Dosis;
        /// <summary>
        /// Same ten-by-five layout as the dose block above, here for the Staerke values.
        /// </summary>
        public DataPoint mess1_Ges_Staerke;
        public DataPoint mess1_VIS_Staerke;
        public DataPoint mess1_UVA_Staerke;
        public DataPoint mess1_UVB_Staerke;
        public DataPoint mess1_UVC_Staerke;
        public DataPoint mess2_Ges_Staerke;
        public DataPoint mess2_VIS_Staerke;
        public DataPoint mess2_UVA_Staerke;
        public DataPoint mess2_UVB_Staerke;
        public DataPoint mess2_UVC_Staerke;
        public DataPoint mess3_Ges_Staerke;
        public DataPoint mess3_VIS_Staerke;
        public DataPoint mess3_UVA_Staerke;
        public DataPoint mess3_UVB_Staerke;
        public DataPoint mess3_UVC_Staerke;
        public DataPoint mess4_Ges_Staerke;
        public DataPoint mess4_VIS_Staerke;
        public DataPoint mess4_UVA_Staerke;
        public DataPoint mess4_UVB_Staerke;
        public DataPoint mess4_UVC_Staerke;
        public DataPoint mess5_Ges_Staerke;
        public DataPoint mess5_VIS_Staerke;
        public DataPoint mess5_UVA_Staerke;
        public DataPoint mess5_UVB_Staerke;
        public DataPoint mess5_UVC_Staerke;
        public DataPoint mess6_Ges_Staerke;
        public DataPoint mess6_VIS_Staerke;
        public DataPoint mess6_UVA_Staerke;
        public DataPoint mess6_UVB_Staerke;
        public DataPoint mess6_UVC_Staerke;
        public DataPoint mess7_Ges_Staerke;
        public DataPoint mess7_VIS_Staerke;
        public DataPoint mess7_UVA_Staerke;
        public DataPoint mess7_UVB_Staerke;
        public DataPoint mess7_UVC_Staerke;
        public DataPoint mess8_Ges_Staerke;
        public DataPoint mess8_VIS_Staerke;
        public DataPoint mess8_UVA_Staerke;
        public DataPoint mess8_UVB_Staerke;
        public DataPoint mess8_UVC_Staerke;
        public DataPoint mess9_Ges_Staerke;
        public DataPoint mess9_VIS_Staerke;
        public DataPoint mess9_UVA_Staerke;
        public DataPoint mess9_UVB_Staerke;
        public DataPoint mess9_UVC_Staerke;
        public DataPoint mess10_Ges_Staerke;
        public DataPoint mess10_VIS_Staerke;
        public DataPoint mess10_UVA_Staerke;
        public DataPoint mess10_UVB_Staerke;
        public DataPoint mess10_UVC_Staerke;
        private ComboBox comboBox_Spektralbereich;
        private Label lblBesStaerke;
        private Label lblBesDosis;
        private Label lbl_yAchse;
        private Label lbl_max_chart2;
        private Label lbl_min_chart2;
        private Label lbl_xAchse;
        private Label lblSpektralbereich;
        private Label label_keineMessung;
        private Label lblDosis;
        private Label lblEmax;
        private Label lblVIS;
        private Label lblUVC;
        private Label lblUVB;
        private Label lblUVA;
        private Label lblGesamt;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox textBox_ymax;
        private TextBox textBox_ymin;
        private TextBox textBox_xmax;
        private TextBox textBox_xmin;
        private TextBox textBox_VIS_Dosis;
        private TextBox textBox_UVC_Dosis;
        private TextBox textBox_UVB_Dosis;
        private TextBox textBox_UVA_Dosis;
        private TextBox textBox_Gesamt_Dosis;
        private TextBox textBox_VIS_Emax;
        private TextBox textBox_UVC_Emax;
        private TextBox textBox_UVB_Emax;
        private TextBox textBox_UVA_Emax;
        private TextBox textBox_Gesamt_Emax;
        private ProgressBar progressBar1;
        private PictureBox pictureBox1;
        private DataGridView dataGridView1;
        private DataGridViewCheckBoxColumn Export_Marker;
        private DataGridViewTextBoxColumn Messung;
        private DataGridViewTextBoxColumn Gesamt_BesSt;
        private DataGridViewTextBoxColumn VIS_GesBesSt;
        private DataGridViewTextBoxColumn UVA_BesSt;
        private DataGridViewTextBoxColumn UVB_BesSt;
        private DataGridViewTextBoxColumn UVC_GesSt;
        private DataGridViewTextBoxColumn Gesamt_BesDo;
        private DataGridViewTextBoxColumn VIS_BesDo;
        private DataGridViewTextBoxColumn UVA_BesDo;
        private DataGridViewTextBoxColumn UVB_GesDo;
        private DataGridViewTextBoxColumn UVC_GesDo;
        private DataGridViewTextBoxColumn Integrationszeit;
        private DataGridViewTextBoxColumn Aussteuerung;
        private DataGridViewTextBoxColumn Messdauer;
        public TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private SerialPort serialPort1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatuslbl_Status;


        //==================================================================================================================
        //Funktion empfangeHeader(). Es werden die Header Infos, welche nach einem Input Befehl des PCs folgt, ausgewertet.
        //==================================================================================================================
        void empfangeHeader()
        {
            // Both readers build the path by adding a backslash to the executable's folder, so the
            // files must sit next to it. A missing file makes the StreamReader constructor throw
            // FileNotFoundException.
            String pfad = System.Windows.Forms.Application.StartupPath + "\\";
            string Zeile;

            // Liest jede Zeile von config.ost
            System.IO.StreamReader pfadInput = new System.IO.StreamReader(pfad + "config.ost");     //für VS Debuging

            // Lines are stored from slot 0 upward, so line n of config.ost becomes header byte n
            // for formatiereHeaderDaten.
            int count_Zeile = 0;

            // The index is never compared with the array length. A file with more lines than
            // wholeString holds throws IndexOutOfRangeException, and slots past the last line keep
            // whatever they held before.
            while ((Zeile = pfadInput.ReadLine()) != null)
            {
                // Each line is stored exactly as read, without trimming or parsing. All parsing
                // happens later in formatiereHeaderDaten.
                wholeString[count_Zeile] = Zeile;
                count_Zeile++;
            }

            // Closing releases the file handle so the file can be opened again on a later call.
            pfadInput.Close();
            //============================================================================================================
        }



        //===================================================================================
        //Funktion btn_DatenEmpfangen(). Es werden die Daten empfangen, welche im PC gespeichert sind.
        //===================================================================================
        void btn_DatenEmpfangen_Click()
        {
            String pfad = System.Windows.Forms.Application.StartupPath + "\\";
            string Zeile;
            

            // Liest jede Zeile von example_measurements.ost
            System.IO.StreamReader pfadInput = new System.IO.StreamReader(pfad + "example_measurements.ost");    //für VS Debuging

            int count_Zeile = -1;

            while ((Zeile = pfadInput.ReadLine()) != null)
            {
                if (count_Zeile == -1)
                {
                    // Convert.ToInt32 parses decimal text here, unlike the hex values of the
                    // header, and throws FormatException on a non-numeric first line. The count
                    // does not limit how many further lines are read.
                    maximaleAnzahlMessungen = Convert.ToInt32(Zeile);

                    count_Zeile++;
                }
                else   //nachdem die erste Zeile eingelesen ist, muss folgendes ausgeführt werden
                {
                    // Writes from slot 0, the same slots empfangeHeader fills, so the header bytes
                    // are replaced by measurement lines. formatiereHeaderDaten has to run before
                    // this if both rely on the array.
                    wholeString[count_Zeile] = Zeile;
                    count_Zeile++;
                }
            }

           pfadInput.Close();
        }




      //====================================================================================================
      //formation der Header Daten: zahlen (in HEX) sind String, floats sind byte der Länge 8, Strings sind string
      //====================================================================================================

        void formatiereHeaderDaten()
        { 
            //UVpad Seriennummer muss derzeit hier aufgrund des Typcasts gelesen werden
            uvpad_Serienummer = Convert.ToString((char)Convert.ToInt32(wholeString[0], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[1], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[2], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[3], 16));

            //Wir brauchen hier nicht vorzeichenbehaftete integers, deswegen ToInt. ToInt32 benutzt Two's complement representations und ist signed.
            //Ich kann also entweder ToUInt benutzen, oder einfach "NumberStyles.HexNumber" bei ToInt schreiben. Ich benutze das 2.te
            uvpad_kali_am_de = int.Parse(wholeString[4], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "." + int.Parse(wholeString[5], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "." + int.Parse(wholeString[7] + wholeString[6], System.Globalization.NumberStyles.HexNumber).ToString();
            // Each slot is parsed as hex and zero-padded to two digits, so 5 becomes 05. The
            // German form puts [4] first with dots, while the English form swaps [4] and [5] and
            // uses slashes. The year joins [7] and [6] as text, so [7] is the high byte: 01 and 02
            // give 0x0102 = 258.
            uvpad_kali_am_en = int.Parse(wholeString[5], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "/" + int.Parse(wholeString[4], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "/" + int.Parse(wholeString[7] + wholeString[6], System.Globalization.NumberStyles.HexNumber).ToString();
            //Die Kalibrierung ist gültig von dem Datum aus Byte5 bis Datum aus Byte5 + TTL in Byte8
            uvpad_kali_bis_de = int.Parse(wholeString[4], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "." + int.Parse(wholeString[5], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "." + (int.Parse(wholeString[7] + wholeString[6], System.Globalization.NumberStyles.HexNumber) + int.Parse(wholeString[8], System.Globalization.NumberStyles.HexNumber)).ToString();
            // Only the year is shifted: the value of [8] is added to the year, and the first two
            // fields are copied unchanged. With year 258 and [8] = 03, the end year is 261.
            uvpad_kali_bis_en = int.Parse(wholeString[5], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "/" + int.Parse(wholeString[4], System.Globalization.NumberStyles.HexNumber).ToString().PadLeft(2, '0') + "/" + (int.Parse(wholeString[7] + wholeString[6], System.Globalization.NumberStyles.HexNumber) + int.Parse(wholeString[8], System.Globalization.NumberStyles.HexNumber)).ToString();

            //------ Wir haben einige Floats zu konvertieren ------
            Byte[] bytes;            
            //Beginne mit dem Kalibrierfaktor (Byte10-13)
            bytes = BitConverter.GetBytes(int.Parse((wholeString[9] + wholeString[10] + wholeString[11] + wholeString[12]), System.Globalization.NumberStyles.HexNumber));
                // GetBytes, Reverse and then ToSingle read the four slots as a little-endian
                // float, so wholeString[9] is the lowest byte. Example: 00, 00, 80, 3F give the
                // IEEE 754 pattern 0x3F800000, which is 1.0. int.Parse with HexNumber keeps all 32
                // bits even when the top bit makes the int negative.
                if (BitConverter.IsLittleEndian)
                {
                    bytes = bytes.Reverse().ToArray();
                }
            // ToString uses the current culture, so the decimal separator in KalibFaktor can be a
            // comma or a point.
            KalibFaktor = BitConverter.ToSingle(bytes, 0).ToString();

            //Dann die Wellenlängenverschiebung (Byte14-17)
            bytes = BitConverter.GetBytes(int.Parse((wholeString[13] + wholeString[14] + wholeString[15] + wholeString[16]), System.Globalization.NumberStyles.HexNumber));
                if (BitConverter.IsLittleEndian)
                {
                    bytes = bytes.Reverse().ToArray();
                }
            // Same decoding for slots 13 to 16, with [13] as the lowest byte. The dark correction
            // below joins [18] and [17] as text, so [18] is its high byte, as with the year.
            delta_lambda = BitConverter.ToSingle(bytes, 0).ToString();
            //------ Floats ende ------

            dunkelkorrektur_addCounts = int.Parse(wholeString[18] + wholeString[17], System.Globalization.NumberStyles.HexNumber).ToString();       //Dunkelkorrektur (Byte18-19)

            //------ Wir haben Strings zu konvertieren ------
            String ausgabeString;
            //gain_Faktor char 20-29
            ausgabeString = "";
            // Each of slots 19 to 28 becomes one char by its hex value, giving a 10-char field
            // before it is cut.
            gain_Faktor = Convert.ToString((char)Convert.ToInt32(wholeString[19], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[20], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[21], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[22], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[23], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[24], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[25], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[26], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[27], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[28], 16));
            // Copying stops at the first space, so everything after it is dropped even if more
            // text follows: A, B, space, C gives AB. A field with no space keeps all its chars.
            // Only a space ends the copy, so a 00 byte stays in as char 0.
            foreach (char ch in gain_Faktor)
            {
                if(ch == ' ')          //da wir für gain_Faktor 10 Bytes zur Verfügung haben, aber nur weniger benötigt werden, wird bei SPACE aufgehört
                {
                    break;
                }
                ausgabeString += ch.ToString();
            }
            gain_Faktor = ausgabeString;


            //geraeteName char 30-49
            ausgabeString = "";
            // Twenty slots, 29 to 48, form the device name, which is cut at the first space the
            // same way as gain_Faktor.
            geraeteName = Convert.ToString((char)Convert.ToInt32(wholeString[29], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[30], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[31], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[32], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[33], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[34], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[35], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[36], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[37], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[38], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[39], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[40], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[41], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[42], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[43], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[44], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[45], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[46], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[47], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[48], 16));
            foreach (char ch in geraeteName)
            {
                if(ch == ' ')          //da wir für den Namen 20 Bytes zur Verfügung haben, aber nur weniger für den Namen benötigt werden, wird bei SPACE aufgehört
                {
                    break;
                }
                ausgabeString += ch.ToString();
            }
            geraeteName = ausgabeString;


            //geraeteVersion char 50-69
            ausgabeString = "";
            // Slots 49 to 68 hold the version, again twenty chars cut at the first space.
            geraeteVersion = Convert.ToString((char)Convert.ToInt32(wholeString[49], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[50], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[51], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[52], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[53], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[54], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[55], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[56], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[57], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[58], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[59], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[60], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[61], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[62], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[63], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[64], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[65], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[66], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[67], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[68], 16));
            foreach (char ch in geraeteVersion)
            {
                if(ch == ' ')          //da wir für die Version 20 Bytes zur Verfügung haben, aber nur weniger für Version benötigt werden, wird bei SPACE aufgehört
                {
                    break;
                }
                ausgabeString += ch.ToString();
            }
            geraeteVersion = ausgabeString;

            //uv_offset char 70-79
            ausgabeString = "";
            // Slots 69 to 78 give uv_offset, a 10-char field cut at the first space like the
            // others.
            uv_offset = Convert.ToString((char)Convert.ToInt32(wholeString[69], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[70], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[71], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[72], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[73], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[74], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[75], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[76], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[77], 16)) + Convert.ToString((char)Convert.ToInt32(wholeString[78], 16));
            foreach (char ch in uv_offset)
            {
                if(ch == ' ')          //da wir für uv_offset 10 Bytes zur Verfügung haben, aber nur weniger benötigt werden, wird bei SPACE aufgehört
                {
                    break;
                }
                ausgabeString += ch.ToString();
            }
            uv_offset = ausgabeString;
            //------ Strings ende ------



            //wirkfunktionALLE char 80-269:
            String results = "";
            // Slots 79 to 268 inclusive are 190 chars, exactly ten blocks of 19 for the split
            // below.
            for (int i = 79; i <= 268; i++)
                results += Convert.ToString((char)Convert.ToInt32(wholeString[i], 16));

            //hier wird der String ohne Leerzeichen in Abschnitte zu je 19 Zeichen aufgeteilt
            int c2 = 0;
            // Position in results, spaces included. c2 is the index of the next wirkfunktionALLE
            // slot to fill.
            int stringCounter = 0;
            // Collects the non-space chars of the current block until its last position is
            // reached.
            String ergebnis = "";

            // Spaces are dropped, but stringCounter still counts them, so each chunk is cut by
            // position in the raw text, not by the number of kept characters. A chunk is stored
            // whenever the position reaches 18, 37, 56 and so on up to 189, which gives ten
            // entries of 19 positions each.
            foreach (char ch in results)
            {
                if(ch != ' ')
                {
                    ergebnis += ch.ToString();
                }

                // The check comes after the char is added, so the char at position 18 still
                // belongs to the first block and position 19 starts the second.
                if(stringCounter == 19 * (c2+1) - 1)
                {
                    // wirkfunktionALLE needs at least ten slots, since c2 runs from 0 to 9. A
                    // block made only of spaces stores an empty string.
                    wirkfunktionALLE[c2] = ergebnis;
                    ergebnis = "";
                    // Raising c2 also moves the next cut 19 positions further, because the
                    // condition uses c2+1.
                    c2++;
                }
                // Incremented last, so the first char of results is position 0.
                stringCounter++;
            }

            //Bestimme wie viele Wirkfunktionen gefüllt sind: 
            for(int i = 0; i < 10; i++)
            {
                // Only non-empty blocks are counted, wherever they sit. Example: blocks 0 and 5
                // filled and the rest all spaces gives 2, which is added to the field's current
                // value.
                if(wirkfunktionALLE[i] != "")
                {
                    anzahlVorhandeneWirkfunktionen++;
                }
            }

        }


        
    } //public partial class GUI : Form form ende
}
