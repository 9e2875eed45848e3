/*
 * Drives a spectrometer over a serial port: a 500 ms WinForms timer sends a request of five single
 * bytes, the port's DataReceived handler turns incoming bytes into hex tokens, and once 2050
 * tokens have arrived they are packed into 512 32-bit values and plotted on both charts. Two flags
 * hand work between the receive thread and the timer: formatData sets werteFormatiert, the next
 * tick draws and sets gezeichnet, and only then is another spectrum requested. The raw tab's
 * controls change the ADC, integration-time and gain bytes that every request carries. The stop
 * buttons set stop_gedrueckt, and the timer closes the port on a later tick.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class scope_Spektrum_GUI : Form
    {

        /// <summary>
        /// Index of the next 32-bit value that formatData writes into y_scope_messung.
        /// </summary>
        int messwert = 0;
        /// <summary>
        /// Index of the last hex token stored in wholeString; -1 means the next token lands at
        /// index 0 and starts a new frame.
        /// </summary>
        int countBytesReceived = -1;
        /// <summary>
        /// X position of the next point on chart1; drawSpektrum resets it to 200 before each plot.
        /// </summary>
        double deltaX_spektrum = 200;
        double deltaX_rohdaten = 0;
        public string comPortUVpad = "";
        bool stop_gedrueckt = false;
        bool werteFormatiert = false;
        /// <summary>
        /// Holds the tokens of the most recent DataReceived chunk only; it is replaced on every
        /// call.
        /// </summary>
        string[] split = new string[2051];
        /// <summary>
        /// Token buffer for one frame: indices 0 to 2049 are filled, and formatData reads 0 to
        /// 2047.
        /// </summary>
        string[] wholeString = new string[2051];
        /// <summary>
        /// Request bytes are kept as decimal strings and sent through Convert.ToByte; "223" is 220
        /// plus list index 3, the ADC entry that raw start checks, and "7" is integration-time
        /// index 7.
        /// </summary>
        string ADC_Einstellung = "223";
        string t_Int = "7";
        string gain = "50"; //high: "50", low: "51"
        bool raw = false;
        /// <summary>
        /// Only the first 512 entries are written, drawn and exported.
        /// </summary>
        long[] y_scope_messung = new long[600];

        /// <summary>
        /// Starts true so the first timer tick sends a request without waiting for a frame.
        /// </summary>
        bool gezeichnet = true;

        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();

        public scope_Spektrum_GUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enables the measurement controls, opens the fixed port COM7 at 115200 baud and starts
        /// the request timer; if the open fails, a message box is shown and the method returns with
        /// the port closed.
        /// </summary>
        private void scope_Start_Click(object sender, EventArgs e) //Scope Messung starten
        {
            btn_scope_Start.Enabled = false;
            btn_scope_Stop.Enabled = true;
            axSpinButton1.Enabled = true;
            comboBox_scope_Integrationszeit.Enabled = true;
            groupBox_Bestrahlungsdosis.Enabled = true;
            groupBox_Bestrahlungsstaerke.Enabled = true;

            try
            {
                serialPort_scope.PortName = "COM7";
                serialPort_scope.BaudRate = 115200;

                try
                {
                    serialPort_scope.Open();

                    if (serialPort_scope.IsOpen)
                    {

                        InitializeMyTimer();
                        
                    }

                    else
                    {
                        MessageBox.Show("Can not open COM-Port: ", "Important Note",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                catch (SystemException ex)
                {
                    MessageBox.Show("Can not open COM-Port. Choose an other COM-Port.", "Important Note",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            catch (NullReferenceException exc)
            {
                MessageBox.Show("Please select one COM-Port.", "Important Note",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


        }

        /// <summary>
        /// Sets raw mode and the default request settings before opening the port named in
        /// comPortUVpad: SelectedIndex 7 fires the combo box handler so t_Int becomes "7", and the
        /// checked ADC entry 3 matches the default "223".
        /// </summary>
        private void scope_Start_RAW_Click(object sender, EventArgs e) //Scope Rohdaten langer nehmen
        {

            raw = true;
            checkedListBox_ADC_Einstellungen.SetItemChecked(3, true);
            comboBox_RAW_Integrationszeit.SelectedIndex = 7;
            radioButton_RAW_gain_high.Checked = true;
            btn_RAW_export.Enabled = true;
            textBox_logfile.Enabled = false;
            btn_raw_Start.Enabled = false;
            btn_raw_Stop.Enabled = true;
            groupBox_ADC_Einstellungen.Enabled = true;
            groupBox_Verstärkung.Enabled = true;
            axSpinButton2.Enabled = true;
            comboBox_RAW_Integrationszeit.Enabled = true;
            btn_RAW_export.Enabled = true;

            try
            {
                serialPort_scope.PortName = comPortUVpad;
                serialPort_scope.BaudRate = 115200;

                try
                {
                    serialPort_scope.Open();

                    if (serialPort_scope.IsOpen)
                    {

                        InitializeMyTimer();

                    }

                    else
                    {
                        MessageBox.Show("Can not open COM-Port: ", "Important Note",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                catch (SystemException ex)
                {
                    MessageBox.Show("Can not open COM-Port. Choose an other COM-Port.", "Important Note",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            catch (ArgumentException exc)
            {
                // Reached when the PortName setter rejects comPortUVpad, for example while it is
                // still the empty string.
                MessageBox.Show("Please select one COM-Port.", "Important Note",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        /// <summary>
        /// Only flags the stop and resets the controls; the port stays open until a timer tick with
        /// gezeichnet true sees the flag, closes the port and stops the timer, so a request already
        /// sent is still received and drawn.
        /// </summary>
        private void scope_Stop_Click(object sender, EventArgs e)   //Scope Messung beenden
        {

            textBox_logfile.Enabled = true;
            stop_gedrueckt = true;
            btn_scope_Start.Enabled = true;
            btn_scope_Stop.Enabled = false;
            groupBox_Bestrahlungsdosis.Enabled = false;
            groupBox_Bestrahlungsstaerke.Enabled = false;
            groupBox_scope_Integrationszeit.Enabled = false;
            axSpinButton1.Enabled = false;
        }

        /// <summary>
        /// Ticks run on the UI thread every 500 ms; the tick handler, not this method, decides
        /// whether a request is actually sent.
        /// </summary>
        private void InitializeMyTimer()
        {
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(hole_scope_spektrum);
            timer1.Start();
        }

        /// <summary>
        /// Converts a decimal string such as "210" to the single byte 210 and writes only that
        /// byte; a string that is not numeric or lies outside 0 to 255 throws before anything is
        /// written.
        /// </summary>
        private void sendStringAnComPort(string TX_string)      //String an COM-Port bzw. das UVpad schicken
        {
            byte[] single = new byte[] { Convert.ToByte(TX_string) };
            serialPort_scope.Write(single, 0, 1);

        }

        /// <summary>
        /// On each tick, first draws a frame that formatData has finished; then, if drawing has
        /// happened since the last request, it either sends the next request or completes a pending
        /// stop.
        /// </summary>
        private void hole_scope_spektrum(object sender, EventArgs e)   //Wenn ein Messwert empfangen wurde, werden neue Messwerte von ADC geholt
        {

            if (werteFormatiert == true)
            {
                werteFormatiert = false;
                drawSpektrum();

                gezeichnet = true;  //Nur wenn das Spektrum gezeichnet wurde, dürfen neue Messwerte angefordert werden
            }

            try
            {
                if (gezeichnet == true)
                {
                    if (serialPort_scope.IsOpen == true && stop_gedrueckt == false)
                    {
                        string TX_string = "";

                        if (raw == true)
                        {
                            TX_string = "210";
                        }
                        else
                        {
                            TX_string = "101";
                        }

                        // Request order is the command byte (210 in raw mode, 101 otherwise), the
                        // ADC byte, the integration-time byte, the gain byte, then 212; the sleeps
                        // add up to about 130 ms and block the UI thread during the tick.
                        sendStringAnComPort(TX_string);
                        Thread.Sleep(50);
                        sendStringAnComPort(ADC_Einstellung);
                        Thread.Sleep(20);
                        sendStringAnComPort(t_Int);
                        Thread.Sleep(20);
                        sendStringAnComPort(gain);
                        Thread.Sleep(20);
                        sendStringAnComPort("212");
                        Thread.Sleep(20);
                       
                        // Blocks further requests until werteFormatiert reports a complete frame
                        // and that frame has been drawn.
                        gezeichnet = false;
                    }

                    else if (stop_gedrueckt == true)
                    {

                        // Closes the port on the UI thread to complete a stop flagged by either
                        // stop button; resetting the flag lets the next start send requests again.
                        timer1.Stop();
                        serialPort_scope.Close();
                        stop_gedrueckt = false;

                    }
                }
            }
            catch (SystemException se)
            {
                // A write to a lost port ends up here; the raw stop handler runs to close the port
                // and reset state before the warning is shown.
                this.Invoke((EventHandler)btn_raw_Stop_Click);
                MessageBox.Show("Das UVpad ist nicht mehr mit dem PC verbunden.\nBitte überprüfen sie den Status des UVpads.", "Zugriffsfehler",
                                 MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            

        }
        /// <summary>
        /// Turns each byte into two upper-case hex digits followed by ';', e.g. byte 10 becomes
        /// "a", then "0a", then "0a;", and "0A;" after ToUpper.
        /// </summary>
        private string ByteToHex(byte[] comByte){

            StringBuilder hex = new StringBuilder(comByte.Length * 3); //Array mit 2049*3, da Bytes in Hex und mit ';' umgewandelt werden (766161;)
            foreach (byte b in comByte)
                hex.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ';'));
            return hex.ToString().ToUpper();
        }

        /// <summary>
        /// Plots the same 512 values twice: on chart1 at x = 200 + i × 0.46875, so index 511 lands
        /// at 439.53125 inside the 200 to 440 axis, and on chart2 at x = i.
        /// </summary>
        private void drawSpektrum()     //Funktion zum zeichnen des empfangenen Spektrums
        {

            chart1.Series["scope_spektrum"].Points.Clear();
            chart2.Series["rohdaten_spektrum"].Points.Clear();      //Rohdaten Spektrum
            deltaX_spektrum = 200;
            deltaX_rohdaten = 0;

            for (int i = 0; i < 512; i++)
            {
                chart1.Series["scope_spektrum"].Points.AddXY(deltaX_spektrum, y_scope_messung[i]);
                chart2.Series["rohdaten_spektrum"].Points.AddXY(deltaX_rohdaten, y_scope_messung[i]);   // RAW-Chart
                deltaX_spektrum += 0.46875;
                deltaX_rohdaten++;
                               
            }
        }

        /// <summary>
        /// Reads the frame little-endian: tokens s to s+3 are joined highest first, so
        /// "10","00","00","00" gives "00000010", which parses as hex to 16.
        /// </summary>
        private void formatData()    //Funktion zum wandeln des Arrays von 4 8-Bit Hex Werten in eine 32-Bit Dezimalzahl
        {
            messwert = 0;
            int s = 0;

            while (messwert <= 511)
            {
                {
                    // uint.Parse accepts up to eight hex digits, so each value is 0 to 4294967295
                    // and fits the long array.
                    y_scope_messung[messwert] = Convert.ToInt64(uint.Parse((wholeString[s + 3] + wholeString[s + 2] + wholeString[s + 1] + wholeString[s]), System.Globalization.NumberStyles.HexNumber));
                }

                messwert++;
                s = s + 4;
            }
            // Runs on the serial receive thread; the flag hands the finished array to the next
            // timer tick for drawing.
            werteFormatiert = true;     //Bool -> In Timer Callback Methode überprüfen, ob Werte Formatiert wurden und wenn ja, Spektrum zeichen

        }
        /// <summary>
        /// Tokens can arrive split across several DataReceived calls, so the counter persists
        /// between calls; when index 2049 is reached (2050 tokens), the frame is formatted and
        /// counting restarts, and any further tokens in the same chunk begin the next frame.
        /// </summary>
        private void collectByteFromBoard(string inputString)      //Alle vom Uno empfangenen Bytes werden in Array gepackt
        {

            split = inputString.Split(new Char[] { ';', ' ', ',', '.', ':', '\t', '\n' });

            foreach (string s in split)
            {
                // Empty pieces from adjacent separators, such as the one after the trailing ';' of
                // every chunk, are skipped and not counted.
                if (s.Trim() != "")
                {
                    countBytesReceived++;

                    wholeString[countBytesReceived] = s;

                    if (countBytesReceived == 2049)
                    {
                        formatData();

                        countBytesReceived = -1;
                    }
                }
            }

        }

        /// <summary>
        /// Called by SerialPort on a secondary thread when bytes are available; reads exactly what
        /// is buffered now, which may be less or more than one frame.
        /// </summary>
        private void serialPort_scope_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            int receiveCount = serialPort_scope.BytesToRead;
            byte[] ReceiveByte = new byte[receiveCount];

            serialPort_scope.Read(ReceiveByte, 0, receiveCount);

            collectByteFromBoard(ByteToHex(ReceiveByte));
          
        }

        /// <summary>
        /// Sends byte 201 before closing the port if it is open when the window closes.
        /// </summary>
        private void scope_Spektrum_GUI_FormClosing(object sender, FormClosingEventArgs e) //Fenster wird mit X geschlossen
        {
            if (serialPort_scope.IsOpen == true)
            {
                sendStringAnComPort("201");
                serialPort_scope.Close();
            }
        }

        /// <summary>
        /// Writes the 512 values of y_scope_messung, one per line, to the path in textBox_logfile,
        /// replacing any existing file; the values are whatever the last formatted frame left
        /// there.
        /// </summary>
        private void btn_RAW_export_Click(object sender, EventArgs e)       //Gemessene Daten in Textdoc exportieren
        {

            StreamWriter writer = new StreamWriter(textBox_logfile.Text);

            for (int i = 0; i < 512; i++)
            {
                writer.Write(y_scope_messung[i].ToString());
                writer.Write(Environment.NewLine);
            }

            writer.Close();
            MessageBox.Show("Export ausgeführt.");
        }

        /// <summary>
        /// Only shows a fixed message box.
        /// </summary>
        private void btn_scope_export_Click(object sender, EventArgs e)
        {
            MessageBox.Show("NOCH MACHEN");
        }

        //Integrationszeit
        private void btn_inc_t_Int2_Click(object sender, EventArgs e)
        {
            // Index 22 is the last of the 23 entries; from -1 (nothing selected), one step up
            // selects index 0.
            if (comboBox_scope_Integrationszeit.SelectedIndex < 22)
            {
                comboBox_scope_Integrationszeit.SelectedIndex = comboBox_scope_Integrationszeit.SelectedIndex + 1;
            }
        }
        private void btn_dec_t_Int2_Click(object sender, EventArgs e)
        {
            // Stops at index 0; with nothing selected (-1), the step down does nothing.
            if (comboBox_scope_Integrationszeit.SelectedIndex > 0)
            {
                comboBox_scope_Integrationszeit.SelectedIndex = comboBox_scope_Integrationszeit.SelectedIndex - 1;
            }
        }
        private void btn_raw_t_int_plus_Click(object sender, EventArgs e)
        {
            if (comboBox_RAW_Integrationszeit.SelectedIndex < 22)
            {
                comboBox_RAW_Integrationszeit.SelectedIndex = comboBox_RAW_Integrationszeit.SelectedIndex + 1;
            }
        }

        private void btn_raw_t_int_minus_Click(object sender, EventArgs e)
        {
            if (comboBox_RAW_Integrationszeit.SelectedIndex > 0)
            {
                comboBox_RAW_Integrationszeit.SelectedIndex = comboBox_RAW_Integrationszeit.SelectedIndex - 1;

            }
        }

        private void comboBox_RAW_Integrationszeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index itself is the integration-time byte: index 7 ("100ms") becomes
            // "7", which Convert.ToByte sends as 7 with the next request.
            t_Int = Convert.ToString(comboBox_RAW_Integrationszeit.SelectedIndex);
        }

        private void comboBox_scope_Integrationszeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wie beim RAW-Reiter ist der Index das Byte der Integrationszeit.
            t_Int = Convert.ToString(comboBox_scope_Integrationszeit.SelectedIndex);
        }

        //Verstärkung
        private void radioButton_RAW_gain_high_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to Click rather than CheckedChanged, so it runs only on a user click; setting
            // Checked in scope_Start_RAW_Click leaves gain at its current value.
            gain = "50";
        }

        private void radioButton_RAW_gain_low_CheckedChanged(object sender, EventArgs e)
        {
            // 51 is the low-gain byte sent with each following request.
            gain = "51";
        }

        //RAW Messung stoppen
        private void btn_raw_Stop_Click(object sender, EventArgs e)
        {
            // The stop byte 201 must be written before Close. On a port that is already closed or
            // broken the write throws; the stop then goes on without the byte.
            try
            {
                sendStringAnComPort("201");
            }
            catch (SystemException)
            {
            }
            serialPort_scope.Close();
            raw = false;
            stop_gedrueckt = true;
            // Ein halb empfangenes Spektrum wird verworfen, damit der nächste Start wieder anfordert.
            gezeichnet = true;
            // Resetting the counter makes the next start fill wholeString from index 0 instead of
            // continuing a partial frame.
            countBytesReceived = -1;
            btn_raw_Start.Enabled = true;
            btn_raw_Stop.Enabled = false;
            groupBox_ADC_Einstellungen.Enabled = false;
            groupBox_Verstärkung.Enabled = false;
            axSpinButton2.Enabled = false;
            comboBox_RAW_Integrationszeit.Enabled = false;
            btn_RAW_export.Enabled = false;
        }

        /// <summary>
        /// Makes the list act as a single choice: every entry is unchecked, the selected one is
        /// checked, and its index plus 220 becomes the ADC byte, e.g. index 5 gives "225", so bytes
        /// range from 220 to 227.
        /// </summary>
        private void checkedListBox_ADC_Einstellungen_SelectedIndexChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < checkedListBox_ADC_Einstellungen.Items.Count; i++)
            {
                checkedListBox_ADC_Einstellungen.SetItemChecked(i, false);
            }

            checkedListBox_ADC_Einstellungen.SetItemChecked(checkedListBox_ADC_Einstellungen.SelectedIndex, true);

            ADC_Einstellung = Convert.ToString(checkedListBox_ADC_Einstellungen.SelectedIndex + 220);

        }
    }
}
