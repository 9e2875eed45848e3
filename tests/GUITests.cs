/*
 * Drives the main window as a user would, in-process: private fields are read by reflection, and
 * protected On… methods are called to raise mouse, key and click events, so the window's own
 * handlers run synchronously. Modal message boxes and file dialogs opened by a step are answered
 * by Bediene, which also collects the message texts for checks. MitDatei edits one of the example
 * files next to the program before a step and restores it afterwards, so connecting reads the
 * changed data. Results are checked on table cells, chart series points, text boxes, button states
 * and the status strip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApplication1;
using Xunit;

// Each test drives the main window through its own controls and handlers on the shipped example
// data; modal dialogs are answered from a timer on the UI thread.
public class GUITests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance of the class for each test, so every test gets a fresh window
    /// and an empty meldungen list; the constructor shows the window and Dispose releases it.
    /// </summary>
    readonly GUI gui = new GUI();
    /// <summary>
    /// Filled by Bediene with the msgbox_text of each message box it answers, in the order they
    /// were answered.
    /// </summary>
    readonly List<string> meldungen = new List<string>();

    public GUITests()
    {
        gui.Show();
    }

    public void Dispose()
    {
        gui.Dispose();
    }

    /// <summary>
    /// Looks the field up on the object's runtime type, public or private. A name that is not found
    /// gives a null FieldInfo, so GetValue throws NullReferenceException, and a wrong T throws
    /// InvalidCastException.
    /// </summary>
    T Feld<T>(object objekt, string name)
    {
        return (T)objekt.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objekt);
    }

    T Feld<T>(string name)
    {
        return Feld<T>(gui, name);
    }

    /// <summary>
    /// Finds the protected On&lt;name&gt; method taking the runtime type of e and calls it, just as
    /// the control raises its own event, so the window's handlers run before this returns. For
    /// example, "KeyPress" with a KeyPressEventArgs calls OnKeyPress.
    /// </summary>
    static void Ereignis(Control control, string name, EventArgs e)
    {
        control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    void Klicke(string knopf)
    {
        Feld<Button>(knopf).PerformClick();
    }

    /// <summary>
    /// Sends a left mouse press at 5,5 inside the cell in column 1 of the given row. The window
    /// toggles a measurement on CellMouseDown, so a second call on the same row removes it again.
    /// </summary>
    void KlickeZeile(int zeile)
    {
        Ereignis(Feld<DataGridView>("dataGridView1"), "CellMouseDown", new DataGridViewCellMouseEventArgs(1, zeile, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
    }

    void Verbinde()
    {
        Klicke("btnVerbinden");
    }

    // Runs the action and answers each dialog it opens with the next answer: a message box with
    // the button of that text, a file dialog with "file name|filter index", any other form with an
    // Action<Form>. The text of each message box is kept in meldungen.
    void Bediene(Action aktion, params object[] antworten)
    {
        // Answers are used strictly in the given order, one per dialog found.
        Queue<object> offen = new Queue<object>(antworten);
        // Each dialog is answered only once, so a dialog that is still closing after its button
        // click does not consume the next answer.
        HashSet<Form> erledigt = new HashSet<Form>();
        // A Forms timer ticks on the UI thread and keeps ticking inside the nested message loop of
        // a modal dialog. That is why dialogs can be answered while aktion is blocked in
        // ShowDialog.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Takes the last open form that is modal, visible and not yet answered, which is the
            // innermost dialog when dialogs are nested.
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !erledigt.Contains(f));
            // With no dialog open yet, or no answers left, the tick does nothing and the next tick
            // tries again.
            if (dialog == null || offen.Count == 0)
                return;
            erledigt.Add(dialog);
            object antwort = offen.Dequeue();
            if (antwort is Action<Form>)
            {
                // Runs the Action through BeginInvoke so this tick returns first. The Action can
                // then open further message boxes itself, and later ticks answer those from the
                // remaining queue, as the scope test does with its two "OK" answers.
                dialog.BeginInvoke((Action<Form>)antwort, dialog);
                return;
            }
            // "name.csv|4" splits into a file name and a filter number; a plain "OK" gives one
            // part.
            string[] teile = ((string)antwort).Split('|');
            // File dialogs are recognised by the type name DialogForm. The first combo box holds
            // the filter and the second the file name, and the filter number is 1-based, so "|4"
            // selects index 3.
            if (dialog.GetType().Name == "DialogForm")
            {
                List<ComboBox> boxen = dialog.Controls.OfType<ComboBox>().ToList();
                if (teile.Length > 1)
                    boxen[0].SelectedIndex = int.Parse(teile[1]) - 1;
                boxen[1].Text = teile[0];
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                return;
            }
            // Any other modal form is handled as a message box: its text is recorded, then the
            // button whose text equals the answer is clicked. First throws if no button has that
            // text.
            meldungen.Add(Feld<string>(dialog, "msgbox_text"));
            dialog.Controls.OfType<Button>().First(b => b.Text == teile[0]).PerformClick();
        };
        timer.Start();
        try
        {
            aktion();
        }
        finally
        {
            // Disposed even when aktion throws, so the timer cannot answer dialogs opened after
            // this call.
            timer.Dispose();
        }
        // A leftover answer means a dialog the test expected never appeared.
        Assert.Empty(offen);
    }

    /// <summary>
    /// Gives a fresh path in the temp folder with the given extension; the file itself is not
    /// created here.
    /// </summary>
    static string NeueDatei(string endung)
    {
        return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + endung);
    }

    // Runs the action with one of the example files in the program folder changed line by line,
    // then puts the file back.
    static void MitDatei(string name, Func<List<string>, IEnumerable<string>> aendern, Action aktion)
    {
        // The whole text is kept so it can be restored byte for byte; the lines are read again for
        // editing.
        string datei = Path.Combine(Application.StartupPath, name), vorher = File.ReadAllText(datei);
        File.WriteAllLines(datei, aendern(File.ReadAllLines(datei).ToList()).ToArray());
        try
        {
            aktion();
        }
        finally
        {
            // Restored in finally so later tests read the original data even when the action
            // throws.
            File.WriteAllText(datei, vorher);
        }
    }

    [Fact]
    public void Start_zeigt_leeres_Fenster()
    {
        Assert.True(Feld<Button>("btnVerbinden").Enabled);
        foreach (string knopf in new[] { "btnExport_Alle", "btnExport_Markiert", "btnInfo", "btnCharts", "btnFormatieren" })
            Assert.False(Feld<Button>(knopf).Enabled, knopf);
        Assert.Equal("* * * Keine Messung vorhanden * * *", Feld<Label>("label_keineMessung").Text);
        Assert.True(Feld<Label>("label_keineMessung").Visible);
    }

    [Fact]
    public void Verbinden_listet_die_gespeicherten_Messungen()
    {
        Verbinde();

        DataGridView tabelle = Feld<DataGridView>("dataGridView1");
        // The example file has three slots. The middle one is empty and shows " * Keine Messung *
        // " instead of a date.
        Assert.Equal(3, tabelle.RowCount);
        Assert.Equal("31.05.2024 - 12:00:07", tabelle["Messung", 0].Value);
        Assert.Equal("75", tabelle["Gesamt_BesSt", 0].Value);
        Assert.Equal("45", tabelle["UVA_BesSt", 0].Value);
        Assert.Equal("3778", tabelle["Gesamt_BesDo", 0].Value);
        Assert.Equal("2290", tabelle["UVA_BesDo", 0].Value);
        Assert.Equal("100 ms", tabelle["Integrationszeit", 0].Value);
        Assert.Equal("85 %", tabelle["Aussteuerung", 0].Value);
        Assert.Equal("60 s", tabelle["Messdauer", 0].Value);
        Assert.Equal(" * Keine Messung * ", tabelle["Messung", 1].Value);
        Assert.Equal("02.06.2024 - 09:30:45", tabelle["Messung", 2].Value);
        Assert.Equal("120 s", tabelle["Messdauer", 2].Value);
        Assert.Equal("UVpad[1234] verbunden", Feld<StatusStrip>("statusStrip1").Items[0].Text);
        foreach (string knopf in new[] { "btnExport_Alle", "btnExport_Markiert", "btnInfo", "btnCharts", "btnFormatieren" })
            Assert.True(Feld<Button>(knopf).Enabled, knopf);
        // The window picks the last name in SerialPort.GetPortNames, or "" when the machine has no
        // ports.
        Assert.Equal(SerialPort.GetPortNames().LastOrDefault() ?? "", Feld<string>("comPort_UV_pad"));

        // Ist der erste Speicherplatz leer, steht jede Messung trotzdem in der Zeile ihres Platzes.
        MitDatei("example_measurements.ost", z => z.Take(1).Concat(z.Skip(1 + 6350).Take(6350)).Concat(z.Skip(1).Take(6350)).Concat(z.Skip(1 + 2 * 6350)), Verbinde);
        Assert.Equal(new[] { " * Keine Messung * ", "31.05.2024 - 12:00:07", "02.06.2024 - 09:30:45" }, tabelle.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Messung"].Value));
        // Row 1 now holds the measurement that was in row 0. It is drawn with its first total
        // irradiance of 75, the same value the table showed before the swap.
        KlickeZeile(1);
        Assert.Equal(75, Feld<Chart>("chartSpectrum3").Series[0].Points[0].YValues[0]);
    }

    [Fact]
    public void Zeile_anklicken_zeichnet_die_Messung_und_nimmt_sie_wieder_heraus()
    {
        Verbinde();
        KlickeZeile(0);

        // The series keeps one point when nothing is drawn (see the Single check after the second
        // click), so a drawn measurement adds its 511 points to it.
        Assert.Equal(1 + 511, Feld<Chart>("chartSpectrum").Series[0].Points.Count);
        Assert.Equal(74, Feld<Chart>("chartSpectrum2").Series[0].Points.Max(p => p.YValues[0]));
        Assert.Equal(119.75, Feld<Chart>("chartSpectrum2").Series[0].Points.Last().XValue);
        // The first and third values, 75 and 45, match the table's Gesamt_BesSt and UVA_BesSt for
        // this row. The dose chart below likewise matches 3778 and 2290.
        Assert.Equal(new double[] { 75, 20, 45, 8, 2 }, Feld<Chart>("chartSpectrum3").Series[0].Points.Select(p => p.YValues[0]));
        Assert.Equal(new double[] { 3778, 1016, 2290, 412, 60 }, Feld<Chart>("chartSpectrum4").Series[0].Points.Select(p => p.YValues[0]));
        Assert.Equal("31.05.2024 - 12:00:07", Feld<Chart>("chartSpectrum").Series[0].LegendText);
        Assert.True(Feld<Chart>("chartSpectrum4").Series[0].IsVisibleInLegend);
        // Drawing a row also ticks its Export_Marker cell, which the marked export uses.
        Assert.Equal(true, Feld<DataGridView>("dataGridView1")["Export_Marker", 0].Value);

        KlickeZeile(0);

        Assert.Single(Feld<Chart>("chartSpectrum").Series[0].Points);
        Assert.Empty(Feld<Chart>("chartSpectrum3").Series[0].Points);
        Assert.Empty(Feld<Chart>("chartSpectrum4").Series[0].Points);
        Assert.False(Feld<Chart>("chartSpectrum").Series[0].IsVisibleInLegend);
        Assert.Equal(false, Feld<DataGridView>("dataGridView1")["Export_Marker", 0].Value);

        // Zehn Messungen sind schon gezeichnet: die elfte zeigt Meldung 2 und bleibt ungezeichnet.
        typeof(GUI).GetField("messungenAngezeigtCounter", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(gui, 10);
        // The counter was set to 10 by reflection just above, so the limit is reached without
        // drawing ten rows. The message box is answered with OK and its text checked.
        Bediene(() => KlickeZeile(2), "OK");
        Assert.Equal("Maximal 10 Messungen können gleichzeitig dargestellt werden.", meldungen.Single());
        Assert.Empty(Feld<Chart>("chartSpectrum3").Series[0].Points);
    }

    [Fact]
    public void Eine_Messung_zeigt_ihre_Baender_Spitzen_und_Dosen()
    {
        // Von zwei gezeichneten Messungen zurück zu einer: jede Kurve steht nur einmal im Chart.
        Verbinde();
        // Row 0 on, row 2 on, row 2 off: one measurement is left drawn.
        KlickeZeile(0);
        KlickeZeile(2);
        KlickeZeile(2);
        Feld<TabControl>("tabControl1").SelectedIndex = 1;

        Chart verlauf = Feld<Chart>("chartSpectrum2");
        // The band curves start at series index 10, after the ten series used for measurements.
        Assert.Equal(new[] { "UVA", "UVB", "UVC", "VIS" }, verlauf.Series.Skip(10).Select(s => s.LegendText));
        Assert.All(verlauf.Series.Skip(10).Prepend(verlauf.Series[0]), s => Assert.Equal(480, s.Points.Count));
        // The UVA curve peaks at 45, the UVA irradiance shown in the table for this row.
        Assert.Equal(45, verlauf.Series[10].Points.Max(p => p.YValues[0]));
        Assert.True(Feld<GroupBox>("groupBox2").Visible);
        Assert.Equal("74", Feld<TextBox>("textBox_Gesamt_Emax").Text);
        Assert.Equal("45", Feld<TextBox>("textBox_UVA_Emax").Text);
        Assert.Equal("3778", Feld<TextBox>("textBox_Gesamt_Dosis").Text);
        Assert.Equal("2290", Feld<TextBox>("textBox_UVA_Dosis").Text);
        Assert.Equal("60", Feld<TextBox>("textBox_UVC_Dosis").Text);

        // Ohne Zeitverlauf ist die Summe 0: der Abweichungsfaktor fällt auf 1, die Dosen bleiben 0.
        MitDatei("example_measurements.ost", z => z.Select((zeile, i) => i > 2055 && i < 6280 ? "00" : zeile), () => { Verbinde(); KlickeZeile(0); });
        Assert.Equal("0", Feld<TextBox>("textBox_Gesamt_Dosis").Text);
        Assert.Equal("0", Feld<TextBox>("textBox_UVA_Dosis").Text);
    }

    [Fact]
    public void Spektralbereich_zeichnet_das_gewaehlte_Band_jeder_Messung()
    {
        Verbinde();
        KlickeZeile(0);
        KlickeZeile(2);
        Chart verlauf = Feld<Chart>("chartSpectrum2");
        // With the first range entry, the two drawn measurements peak at 74 and 55.
        Assert.Equal(new double[] { 74, 55 }, verlauf.Series.Take(2).Select(s => s.Points.Max(p => p.YValues[0])));

        Feld<ComboBox>("comboBox_Spektralbereich").SelectedIndex = 2;

        // 45 and 12 are the UVA irradiances of the two measurements, the same pair the export
        // writes as E(UVA).
        Assert.Equal(new double[] { 45, 12 }, verlauf.Series.Take(2).Select(s => s.Points.Max(p => p.YValues[0])));
        Assert.Equal("Bestrahlungsstärke für UVA", verlauf.Legends[0].Title);
    }

    [Fact]
    public void Zoom_setzt_die_Achse_und_rechnet_neu()
    {
        Verbinde();
        KlickeZeile(0);
        Feld<TabControl>("tabControl1").SelectedIndex = 1;
        TextBox xmin = Feld<TextBox>("textBox_xmin"), xmax = Feld<TextBox>("textBox_xmax");
        Axis achseX = Feld<Chart>("chartSpectrum2").ChartAreas[0].AxisX;
        // The default upper bound of the time axis is 60.
        Assert.Equal("60", xmax.Text);

        xmin.Text = "10";
        // Enter ('\r') applies the typed bound; the peaks and doses are then recomputed for the
        // range from 10 to 60.
        Ereignis(xmin, "KeyPress", new KeyPressEventArgs('\r'));
        Assert.Equal(10, achseX.Minimum);
        Assert.Equal("1", Feld<TextBox>("textBox_UVC_Emax").Text);
        Assert.Equal("1970", Feld<TextBox>("textBox_UVA_Dosis").Text);

        xmax.Text = "6x";
        Ereignis(xmax, "KeyPress", new KeyPressEventArgs('\r'));
        // Text that is not a number is cleared instead of applied.
        Assert.Equal("", xmax.Text);

        Klicke("btn_fitZoom");
        Assert.Equal(0, achseX.Minimum);
        Assert.Equal(60, achseX.Maximum);
        Assert.Equal("0", xmin.Text);
        // Fit returns to 0 to 60, and the UVA dose goes back to 2290, its full-range value from
        // the table.
        Assert.Equal("2290", Feld<TextBox>("textBox_UVA_Dosis").Text);

        // Ist ein anderes Feld leer, bleibt Enter ohne Wirkung.
        xmin.Text = "";
        Ereignis(xmax, "KeyPress", new KeyPressEventArgs('\r'));
        Assert.Equal(60, achseX.Maximum);
        xmin.Text = "0";

        // Ein Überlauf setzt das Feld auf seinen Vorgabewert zurück und lässt die Achse stehen.
        xmax.Text = "99999999999";
        // 99999999999 is larger than Int32.MaxValue (2147483647).
        Ereignis(xmax, "KeyPress", new KeyPressEventArgs('\r'));
        Assert.Equal("120", xmax.Text);
        Assert.Equal(60, achseX.Maximum);
    }

    [Fact]
    public void Info_zeigt_die_Geraetedaten()
    {
        Verbinde();
        // The device info appears in a message box; answering OK stores its text in meldungen.
        Bediene(() => Klicke("btnInfo"), "OK");

        string info = meldungen.Single();
        Assert.Contains("Gerätename: \t\tUVpad", info);
        Assert.Contains("Seriennummer: \t\t1234", info);
        Assert.Contains("Geräteversion: \t\tV1.2", info);
        Assert.Contains("Kalibrierdatum: \t\t15.03.2024", info);
        Assert.Contains("Kalibrierdatum gültig bis: \t15.03.2026", info);
        Assert.Contains("Speicherbelegung: \t\t3/50", info);
        Assert.Contains("Wirkfunktionen: \t\tErythem\n\t\t\tAuge\n\t\t\tDNA\n", info);

        // Zehn Namen zu je 19 Zeichen füllen den ganzen Block.
        string[] namen = { "Erythem", "Auge", "DNA", "Pflanzenwachstum", "Haut", "Netzhaut", "Blaulicht", "Vitamin-D", "Photokeratitis", "Photosynthese" };
        // Ten names padded to 19 characters give 190 characters, one for each line from 79 to 268
        // inclusive. Each character is written as two uppercase hex digits, for example 'E' (69)
        // as "45".
        string block = string.Concat(namen.Select(n => n.PadRight(19)));
        meldungen.Clear();
        MitDatei("config.ost", z => z.Select((zeile, i) => i >= 79 && i <= 268 ? ((int)block[i - 79]).ToString("X2") : zeile), Verbinde);
        Bediene(() => Klicke("btnInfo"), "OK");
        // All ten names are listed with their padding removed, each on its own tab-indented line.
        Assert.Contains("Wirkfunktionen: \t\t" + string.Join("\n\t\t\t", namen) + "\n", meldungen.Single());
    }

    [Fact]
    public void Export_schreibt_alle_oder_die_markierten_Messungen()
    {
        Verbinde();
        // Export of marked rows with nothing marked only shows a note and writes no file.
        Bediene(() => Klicke("btnExport_Markiert"), "OK");
        Assert.Equal("Bitte wählen sie mindestens eine Messung aus.", meldungen.Single());

        string alle = NeueDatei(".csv");
        // The answer is a plain path, so the file dialog keeps its current filter.
        Bediene(() => Klicke("btnExport_Alle"), alle);
        string[] zeilen = File.ReadAllLines(alle);
        Assert.Equal("[Informationen]", zeilen[0]);
        // There is one value column per stored measurement, two here because the empty slot is
        // left out.
        Assert.Contains("UVpad Seriennummer:;1234;1234;", zeilen);
        Assert.Contains("Messdatum:;31.05.2024;02.06.2024;", zeilen);
        Assert.Contains("E(UVA):;45;12;", zeilen);
        Assert.Contains("D(Ges):;3778;5608;", zeilen);

        string markiert = NeueDatei(".csv");
        // Drawing row 2 marks it, so the following marked export contains only that measurement.
        KlickeZeile(2);
        Bediene(() => Klicke("btnExport_Markiert"), markiert);
        Assert.Contains("Messdatum:;02.06.2024;", File.ReadAllLines(markiert));

        // Ein Ordner ohne Schreibrecht (auch für root) zeigt Meldung 4.
        meldungen.Clear();
        // The chosen path is under /sys, which cannot be written even by root. The error message
        // box is answered with OK.
        Bediene(() => Klicke("btnExport_Alle"), "/sys/kernel/notes", "OK");
        Assert.Equal("Export konnte nicht ausgeführt werden.\n\nDie Datei wird bereits verwendet.", meldungen.Last());
        // The wait cursor is reset after a failed export.
        Assert.Equal(Cursors.Default, gui.Cursor);
    }

    [Fact]
    public void Diagramm_speichern_schreibt_das_gewaehlte_Format()
    {
        Verbinde();
        KlickeZeile(0);
        Feld<TabControl>("tabControl1").SelectedIndex = 2;

        string datei = NeueDatei(".bmp");
        // Filter number 4 (index 3) is the one that saves BMP, as the format check below confirms.
        Bediene(() => Klicke("btnCharts"), datei + "|4");

        using (Image bild = Image.FromFile(datei))
        {
            Assert.Equal(ImageFormat.Bmp, bild.RawFormat);
            // The image has the size of the chart control, since the chart's SaveImage draws into
            // a bitmap of its own Width and Height.
            Assert.Equal(Feld<Chart>("chartSpectrum3").Size, bild.Size);
        }
    }

    [Fact]
    public void Speicher_loeschen_fragt_zweimal_und_leert_das_Fenster()
    {
        Verbinde();
        // Answering No at the first question leaves the memory and the table untouched.
        Bediene(() => Klicke("btnFormatieren"), "No");
        Assert.Equal(3, Feld<DataGridView>("dataGridView1").RowCount);

        meldungen.Clear();
        // Yes to both questions, then OK to the closing note, which is the third recorded message.
        Bediene(() => Klicke("btnFormatieren"), "Yes", "Yes", "OK");

        Assert.Equal("Alle Messungen wurden gelöscht.", meldungen[2]);
        Assert.Equal(0, Feld<DataGridView>("dataGridView1").RowCount);
        // Deleting also ends the connection.
        Assert.Equal("UVpad[1234] nicht verbunden.", Feld<StatusStrip>("statusStrip1").Items[0].Text);
        Assert.False(Feld<Button>("btnExport_Alle").Enabled);
        Assert.True(Feld<Label>("label_keineMessung").Visible);
    }

    [Fact]
    public void Sprache_wechselt_Beschriftungen()
    {
        Verbinde();
        Klicke("btn_EN");

        Assert.Equal("Connect", Feld<Button>("btnVerbinden").Text);
        Assert.Equal("Measurement", Feld<DataGridViewTextBoxColumn>("Messung").HeaderText);
        Assert.Equal("Spectrum", Feld<TabPage>("tabPage1").Text);
        Assert.Equal("All", Feld<ComboBox>("comboBox_Spektralbereich").Items[0]);
        // mess1_Ges_Staerke is a DataPoint field of the window; its axis label is translated along
        // with the controls.
        Assert.Equal("Total", Feld<DataPoint>("mess1_Ges_Staerke").AxisLabel);
        Assert.Equal("UVpad[1234] connected", Feld<StatusStrip>("statusStrip1").Items[0].Text);

        Klicke("btn_DE");

        Assert.Equal("Verbinden", Feld<Button>("btnVerbinden").Text);
        Assert.Equal("Messung", Feld<DataGridViewTextBoxColumn>("Messung").HeaderText);
        Assert.Equal("UVpad[1234] verbunden", Feld<StatusStrip>("statusStrip1").Items[0].Text);
    }

    [Fact]
    public void Logo_startet_den_Browser_mit_der_Adresse()
    {
        string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(ordner);
        string browser = Path.Combine(ordner, "iexplore.exe"), adresse = Path.Combine(ordner, "adresse");
        // A shell script named like the browser writes the arguments it receives to the adresse
        // file.
        File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > " + adresse + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
        string pfad = Environment.GetEnvironmentVariable("PATH");
        // Putting the folder first in PATH makes the process start find this script before any
        // real browser.
        Environment.SetEnvironmentVariable("PATH", ordner + Path.PathSeparator + pfad);
        try
        {
            Ereignis(Feld<PictureBox>("pictureBox1"), "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The browser runs as its own process, so this waits up to 50 × 100 ms = 5 s for its
            // output.
            for (int i = 0; i < 50 && !File.Exists(adresse); i++)
                Thread.Sleep(100);
            Assert.Equal("http://www.uv-vendor.example/", File.ReadAllText(adresse).Trim());
        }
        finally
        {
            // PATH is restored even if the assertion fails, so later process starts in this run
            // are unaffected.
            Environment.SetEnvironmentVariable("PATH", pfad);
        }
    }

    [Fact]
    public void Scope_Dialog_oeffnet_und_stellt_die_Integrationszeit_ein()
    {
        List<string> integrationszeiten = new List<string>();
        // An exception thrown inside the dialog would surface in its message loop instead of
        // failing the test, so it is stored here and checked after Bediene returns.
        Exception fehler = null;
        Action<Form> scope = dialog =>
        {
            try
            {
                Feld<Button>(dialog, "btn_scope_Start").PerformClick();
                ComboBox zeit = Feld<ComboBox>(dialog, "comboBox_scope_Integrationszeit");
                Action notiere = () => integrationszeiten.Add(zeit.Text + "=" + Feld<string>(dialog, "t_Int"));
                // The spin button stub raises SpinUp for clicks above half its height and SpinDown
                // below. Here y = 2 and y = 20 give up, up, down, which yields 120, 150 and 120 ms
                // in the recorded list.
                foreach (int y in new[] { 2, 2, 20 })
                {
                    Ereignis(Feld<Control>(dialog, "axSpinButton1"), "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, y, 0));
                    notiere();
                }
                // Aus der Liste die kürzeste Zeit gewählt, dann abwärts geklickt: sie bleibt stehen.
                zeit.SelectedIndex = 0;
                notiere();
                // 10 ms is the first entry (t_Int 0), so one step down stays at 10 ms.
                Ereignis(Feld<Control>(dialog, "axSpinButton1"), "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 20, 0));
                notiere();
                Assert.Equal(-1, Feld<ComboBox>(dialog, "comboBox_RAW_Integrationszeit").SelectedIndex);

                // Ohne COM-Port: RAW-Start meldet es, RAW-Stopp gibt die Knöpfe wieder frei.
                Ereignis(Feld<Button>(dialog, "btn_raw_Start"), "Click", EventArgs.Empty);
                Ereignis(Feld<Button>(dialog, "btn_raw_Stop"), "Click", EventArgs.Empty);
                Assert.True(Feld<Button>(dialog, "btn_raw_Start").Enabled);
            }
            catch (Exception e)
            {
                fehler = e;
            }
            // The dialog is always closed, so the ShowDialog inside Bediene's action returns even
            // after a failure.
            dialog.Close();
        };

        // The handler is private, so it is called by reflection with a null sender. The answers
        // are the scope action for the dialog, then OK for each of the two COM port messages
        // raised inside it.
        Bediene(() => typeof(GUI).GetMethod("btnScope_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gui, new object[] { null, EventArgs.Empty }), scope, "OK", "OK");

        Assert.Null(fehler);
        Assert.Equal(new[] { "Can not open COM-Port. Choose an other COM-Port.", "Please select one COM-Port." }, meldungen);
        Assert.Equal(new[] { "120 ms=8", "150 ms=9", "120 ms=8", "10 ms=0", "10 ms=0" }, integrationszeiten);
        // The scope button is hidden once the dialog has closed.
        Assert.False(Feld<Button>("btnScope").Visible);
    }
}
