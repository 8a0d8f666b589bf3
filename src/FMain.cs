/*
 * Runs a window that reads codes from up to two serial scanners and sends each one as a check-in
 * booking to an HTTP API. The constructor loads the stored settings into the controls and then
 * opens the ports. Every tab switch reloads the settings, and the ports are open only while the
 * overview tab (index 0) is shown; they are closed on the settings tab. Incoming text is buffered
 * per port until a line end arrives, stripped of line breaks and moved to the UI thread, where
 * BuildMsgHttp sends it and logs the result in the grid and in a tray balloon. Settings are
 * written only by the save button.
 */
using System.Diagnostics;

namespace GalvaLix
{
    public partial class FMain : Form
    {
        /// <summary>
        /// Upper limit on the rows kept in the log grid; BuildMsgHttp drops the oldest row once the
        /// grid goes past it.
        /// </summary>
        private static int MAX_ROWS = 10;
        /// <summary>
        /// Display time passed to ShowBalloonTip.
        /// </summary>
        private static int SHOW_BALOON_TIP = 1000;   // ms

        private GlobalFunc _global;
        /// <summary>
        /// These are static, so all FMain instances share them and each constructor call replaces
        /// them. Port name and baud rate are applied in StartStopComPorts, not here.
        /// </summary>
        private static System.IO.Ports.SerialPort _serialPort1;
        private static System.IO.Ports.SerialPort _serialPort2;

        /// <summary>
        /// Holds partial text from each port across DataReceived events until a line end arrives;
        /// written on the serial port's event thread.
        /// </summary>
        private string _Buffer1 = string.Empty;
        private string _Buffer2 = string.Empty;


        public FMain()
        {
            InitializeComponent();

            _global = new GlobalFunc();
            _serialPort1 = new System.IO.Ports.SerialPort();
            _serialPort2 = new System.IO.Ports.SerialPort();

            // Keeps the grid to the three designer columns; BuildMsgHttp inserts the rows by hand.
            dataGridView.AutoGenerateColumns = false;

            // Order matters: the ports are opened from the combo and text box values, so the
            // settings must be in the controls first.
            Config2Form();
            StartStopComPorts();
        }

        // Daten auf der form den Parametern zuordnen
        private void Form2Config()
        {
            _global.AddUpdateAppSettings("URL", edtUrl.Text.Trim());
            _global.AddUpdateAppSettings("TOKEN", edtToken.Text.Trim());

            // Wenn Port und Bautrate leer ist, schalten wir alle Scanner aus
            if ((cobScanner1Port.Text.Length == 0) || (edtScanner1Bautrate.Text.Length == 0))
            {
                _global.AddUpdateAppSettings("SCANNER1_PORT", "");
                _global.AddUpdateAppSettings("SCANNER1_BAUTRATE", "");
                _global.AddUpdateAppSettings("SCANNER1_BUCHUNGSART", "");
            }
            else
            {
                // The booking type is stored as its display text, for example "Gehen". Config2Form
                // restores it by that text, and BuildMsgHttp later sends its list index.
                _global.AddUpdateAppSettings("SCANNER1_PORT", cobScanner1Port.Text);
                _global.AddUpdateAppSettings("SCANNER1_BAUTRATE", edtScanner1Bautrate.Text);
                _global.AddUpdateAppSettings("SCANNER1_BUCHUNGSART", cobScanner1ZefTyp.Text);
            }
            // Wenn Port und Bautrate leer ist, schalten wir alle Scanner aus
            if ((cobScanner2Port.Text.Length == 0) || (edtScanner2Bautrate.Text.Length == 0)
                    || (cobScanner2Port.Text == cobScanner1Port.Text))
            {
                // Scanner 2 is also cleared when it names the same port as scanner 1; for example,
                // both on COM3 stores empty scanner 2 values, and the reload after saving shows
                // scanner 2 blank.
                _global.AddUpdateAppSettings("SCANNER2_PORT", "");
                _global.AddUpdateAppSettings("SCANNER2_BAUTRATE", "");
                _global.AddUpdateAppSettings("SCANNER2_BUCHUNGSART", "");
            }
            else
            {
                _global.AddUpdateAppSettings("SCANNER2_PORT", cobScanner2Port.Text);
                _global.AddUpdateAppSettings("SCANNER2_BAUTRATE", edtScanner2Bautrate.Text);
                _global.AddUpdateAppSettings("SCANNER2_BUCHUNGSART", cobScanner2ZefTyp.Text);
            }
        }

        /// <summary>
        /// Fills the controls from the stored settings; it runs before every port start and after
        /// saving.
        /// </summary>
        private void Config2Form()
        {

            // The empty first entry means no port, which Form2Config and StartStopComPorts treat
            // as scanner off. The port combos are editable, so a stored name that is not in the
            // current port list still shows.
            cobScanner1Port.Items.Clear();
            cobScanner1Port.Items.Add("");
            cobScanner2Port.Items.Clear();
            cobScanner2Port.Items.Add("");
            foreach (var serial in System.IO.Ports.SerialPort.GetPortNames())
            {
                cobScanner1Port.Items.Add(serial);
                cobScanner2Port.Items.Add(serial);
            }
            edtUrl.Text = _global.ReadSetting("URL");
            edtToken.Text = _global.ReadSetting("TOKEN");

            cobScanner1Port.Text = _global.ReadSetting("SCANNER1_PORT");
            edtScanner1Bautrate.Text = _global.ReadSetting("SCANNER1_BAUTRATE");

            cobScanner2Port.Text = _global.ReadSetting("SCANNER2_PORT");
            edtScanner2Bautrate.Text = _global.ReadSetting("SCANNER2_BAUTRATE");

            // These combos are drop-down lists, so setting Text selects the item with that text.
            // Its index (0 empty, 1 Kommen, 2 Gehen, 3 Toggle) is what BuildMsgHttp sends.
            cobScanner1ZefTyp.Text = _global.ReadSetting("SCANNER1_BUCHUNGSART");
            cobScanner2ZefTyp.Text = _global.ReadSetting("SCANNER2_BUCHUNGSART");
        }

        /// <summary>
        /// Opens the configured ports while the overview tab is active and closes them otherwise,
        /// then shows each port's state in the status bar: green when open, red when closed or not
        /// configured. Each port has its own try block, so a failure on scanner 1 still lets
        /// scanner 2 start.
        /// </summary>
        private void StartStopComPorts()
        {
            // Schnittstelle 1
            try
            {
                // auf den Ports einschalten/abschalten
                if (tab.SelectedIndex == 0)
                {
                    if (cobScanner1Port.Text.Length > 0)
                    {
                        // starte Port 1
                        _serialPort1.PortName = cobScanner1Port.Text;
                        // int.Parse throws on an empty or non-numeric baud rate; the catch below
                        // reports the error and the port stays closed. Both callers run
                        // Config2Form first, so these values are the stored ones.
                        _serialPort1.BaudRate = int.Parse(edtScanner1Bautrate.Text);
                        _serialPort1.ReadTimeout = 500;
                        _serialPort1.DataReceived += DataReceived1;
                        _serialPort1.Open();
                    }
                }
                else
                {
                    // stoppe Port1
                    if (_serialPort1.IsOpen)
                    {
                        // Detaching here pairs with the += at start, so reopening after a tab
                        // switch does not attach the handler a second time.
                        _serialPort1.DataReceived -= DataReceived1;
                        _serialPort1.Close();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show($"Fehler: {e.Message}", "Einstellungen Scanner 1");
            }
            // Schnittstelle 2
            try
            {
                // auf den Ports einschalten/abschalten
                if (tab.SelectedIndex == 0)
                {
                    if (cobScanner2Port.Text.Length > 0)
                    {
                        // starte Port 2
                        _serialPort2.PortName = cobScanner2Port.Text;
                        _serialPort2.BaudRate = int.Parse(edtScanner2Bautrate.Text);
                        _serialPort2.ReadTimeout = 500;
                        _serialPort2.DataReceived += DataReceived2;
                        _serialPort2.Open();
                    }
                }
                else
                {
                    // stoppe Port2
                    if (_serialPort2.IsOpen)
                    {
                        _serialPort2.DataReceived -= DataReceived2;
                        _serialPort2.Close();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show($"Fehler: {e.Message}", "Einstellungen Scanner 2");
            }

            // Status Image hier anpassen
            statusScanner1.Image = _serialPort1.IsOpen ? Properties.Resources.nav_plain_green : Properties.Resources.nav_plain_red;
            statusScanner2.Image = _serialPort2.IsOpen ? Properties.Resources.nav_plain_green : Properties.Resources.nav_plain_red;
        }

        /// <summary>
        /// Raised on a serial port thread, not the UI thread, which is why controls are touched
        /// only after BuildMsgHttp switches threads. It reads whatever has arrived and appends it
        /// to _Buffer1.
        /// </summary>
        private void DataReceived1(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Serial Port 1 fertig mit lesen
            int dataLength = _serialPort1.BytesToRead;
            char[] dataBuffer = new char[dataLength];
            _serialPort1.Read(dataBuffer, 0, dataLength);
            string strReceived = new string(dataBuffer);
            _Buffer1 += strReceived;
            // Erst mit dem Zeilenende des Scanners ist der Code komplett: "AB" und "CD\r\n" ergeben
            // eine Buchung "ABCD". Der Zeilenumbruch wird in OnMessageReceived entfernt.
            if (strReceived.IndexOfAny(new[] { '\r', '\n' }) >= 0 && _Buffer1.Trim().Length > 0)
            {
                // Nachricht empfangen
                OnMessageReceived("S1", _Buffer1);
                // alles gesand, Buffer löschen
                _Buffer1 = String.Empty;
            }
        }

        /// <summary>
        /// Same as DataReceived1, but for port 2, using _Buffer2 and the source tag "S2".
        /// </summary>
        private void DataReceived2(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Serial Port 2 fertig mit lesen
            int dataLength = _serialPort2.BytesToRead;
            char[] dataBuffer = new char[dataLength];
            _serialPort2.Read(dataBuffer, 0, dataLength);
            string strReceived = new string(dataBuffer);
            _Buffer2 += strReceived;
            // Gleiche Regel wie Scanner 1: gesendet wird erst mit dem Zeilenende
            if (strReceived.IndexOfAny(new[] { '\r', '\n' }) >= 0 && _Buffer2.Trim().Length > 0)
            {
                // Nachricht empfangen
                OnMessageReceived("S2", _Buffer2);
                // alles gesand, Buffer löschen
                _Buffer2 = String.Empty;
            }
        }

        /// <summary>
        /// Removes every CR and LF, including ones inside the text, so "AB\r\nCD" becomes "ABCD".
        /// Any source tag other than "S1" is later treated as scanner 2.
        /// </summary>
        protected void OnMessageReceived( string quelle, string msg)
        {
            if (msg != null)
            {
                // Alle Zeilenumbrüche im message löschen
                msg = msg.Replace("\r\n", "").Replace("\r", "").Replace("\n", "");
                // API aufbauen
                BuildMsgHttp(quelle, msg);
            }
        }

        // Baut die HTTP Server Message auf
        private async void BuildMsgHttp(string quelle, string msg)
        {
            // Muss hier gemacht werden, damit alle Rückmeldungen im Thread durchgeführt werden können
            if (this.InvokeRequired)
            {
                // Posts the same call to the UI thread and returns, so the code below, which reads
                // the combos and updates the grid and status bar, runs on the UI thread.
                this.BeginInvoke(new Action<string, string>(BuildMsgHttp), quelle, msg);
                return;
            }

            // The selected index is the booking type sent to the API; for example, "Kommen" gives
            // 1 and the empty entry gives 0.
            int quelleZefTyp = quelle == "S1" ? cobScanner1ZefTyp.SelectedIndex : cobScanner2ZefTyp.SelectedIndex;
            string strQuelleZefTyp = quelle == "S1" ? cobScanner1ZefTyp.Text : cobScanner2ZefTyp.Text;
            // Test
            Debug.WriteLine($"{quelle} {strQuelleZefTyp} {msg}");


            Booking booking = new();
            bool bChecked = false;

            try
            {
                // Status auf yellow
                if (quelle == "S1")
                {
                    // Yellow while the request is in flight; the finally block sets the status
                    // back to green.
                    statusScanner1.Image = Properties.Resources.nav_plain_yellow;
                }
                else
                {
                    statusScanner2.Image = Properties.Resources.nav_plain_yellow;
                }

                // Nachricht senden
                try
                {
                    Debug.WriteLine("Sende Nachricht");
                    // URL and token come from the text boxes, which Config2Form filled from the
                    // stored settings when the overview tab was selected. After the await,
                    // execution continues on the UI thread, so the grid and tray updates below run
                    // there.
                    bChecked = await booking.SendCheckIn(edtUrl.Text, edtToken.Text, msg, quelleZefTyp);
                    // Anzeige der Nachricht im DataGrid
                    Image img = bChecked ? Properties.Resources.ok : Properties.Resources.error;
                    // The image column gets null in the string array and is filled on the new top
                    // row right after the insert.
                    string[] rowData = new string[] { null, DateTime.Now.ToString(), booking.Nachricht };
                    dataGridView.Rows.Insert(0, rowData);
                    dataGridView.Rows[0].Cells[0].Value = img;
                    // ggf. Die Letzte Zeile entfernen
                    if (dataGridView.RowCount > MAX_ROWS)
                    {
                        // New rows go in at index 0, so the oldest row is at the end. With
                        // MAX_ROWS at 10, an eleventh row makes RowCount 11, and RemoveAt(10)
                        // drops the oldest.
                        dataGridView.Rows.RemoveAt(MAX_ROWS);
                    }

                    // Meldung am Tray ausgeben
                    string message = (bChecked ? "OK: " : "Fehler: ") + booking.Nachricht;
                    notifyIcon.BalloonTipText = message;
                    notifyIcon.ShowBalloonTip(SHOW_BALOON_TIP);
                }
                catch
                {
                    // Any exception from the send or the grid update ends up here, and the booking
                    // is then not logged in the grid.
                    MessageBox.Show("Fehler beim Senden", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Status auf grün
                if (quelle == "S1")
                {
                    // Runs after success or failure, so the status returns to green even when the
                    // send failed; a failure shows only in the grid, the balloon or the message
                    // box.
                    statusScanner1.Image = Properties.Resources.nav_plain_green;
                }
                else
                {
                    statusScanner2.Image = Properties.Resources.nav_plain_green;
                }
            }
        }

        #region Buttons

            private void btnBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMinimieren_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        // Parameter Speichern
        private void btnConfigSave_Click(object sender, EventArgs e)
        {
            // Saving and then reloading shows what was actually stored, for example a blanked
            // scanner 2. Ports are not restarted here; they reopen with the new values when the
            // overview tab is selected.
            Form2Config();
            Config2Form();
        }

        // Einstellungen neu laden
        private void btnConfigCancel_Click(object sender, EventArgs e)
        {
            // Drops unsaved edits by reloading the stored settings.
            Config2Form();
        }

        private void FMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                // The window leaves the screen; a double-click on the tray icon or a click on a
                // balloon brings it back.
                Hide();
                notifyIcon.Visible = true;
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
        }

        private void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Because the settings are reloaded first, leaving the settings tab without saving
            // discards the edits, and the ports open with the stored values.
            Config2Form();
            StartStopComPorts();
        }

        // API Verbindung testen
        private async void btnCheckGlobal_Click(object sender, EventArgs e)
        {
            // erst einfache Erfordernisse prüfen
            if ((edtUrl.Text.Length == 0) || (edtToken.Text.Length == 0))
            {
                MessageBox.Show("Bitte URL und Token prüfen.", "Eingabefehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Prüfe ob die Seite wirklich erreichbar ist
            if (!_global.checkWebsite(edtUrl.Text))
            {
                MessageBox.Show("Bitte URL prüfen.", "URL nicht erreichbar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Okay, es sieht so aus
            Booking booking = new();
            // Sends a fixed test code with booking type 0. The returned bool is not used; only the
            // API's message text is shown.
            await booking.SendCheckIn(edtUrl.Text, edtToken.Text, "Test_Nachricht", 0);
            MessageBox.Show($"Test Nachricht:{Environment.NewLine}{booking.Nachricht}", "API Antwort", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// A click on the balloon that BuildMsgHttp shows restores the window the same way a
        /// double-click on the icon does.
        /// </summary>
        private void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
        }

        #endregion

    }
}
