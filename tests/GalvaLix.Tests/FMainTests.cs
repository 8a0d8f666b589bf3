/*
 * Drives the real main window through a subclass and reflection on its private controls, with
 * settings written to the test run's config file before each form is opened. Message boxes are
 * caught by a WinForms timer that records their title and text and closes them. Because of this, a
 * test that expects a box pumps messages with PumpUntil until the box count rises. Tests run one
 * after another because they share one config file and the UI thread.
 */
using System.Drawing;
using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalvaLix.Tests
{
    // Das Hauptfenster, wie Program es startet; die Einstellungen liegen in der Config Datei des Testlaufs.
    public class FMainTests : IDisposable
    {
        /// <summary>
        /// The constructor resets all eight keys to empty. Skip(2) in the save test relies on this
        /// order: port, baud rate and booking type for scanner 1, then the same three for scanner
        /// 2.
        /// </summary>
        private static readonly string[] KEYS = { "URL", "TOKEN", "SCANNER1_PORT", "SCANNER1_BAUTRATE", "SCANNER1_BUCHUNGSART",
            "SCANNER2_PORT", "SCANNER2_BAUTRATE", "SCANNER2_BUCHUNGSART" };
        private readonly GlobalFunc _global = new GlobalFunc();
        /// <summary>
        /// Each entry has the form "Title: Text", in the order the boxes were closed.
        /// </summary>
        private readonly List<string> _boxes = new List<string>();
        /// <summary>
        /// A Forms timer ticks only while messages are pumped. That happens in PumpUntil's DoEvents
        /// or in the modal loop of an open MessageBox, so a box is closed even while the click that
        /// showed it is still waiting.
        /// </summary>
        private readonly System.Windows.Forms.Timer _boxTimer = new System.Windows.Forms.Timer { Interval = 50 };
        private TestForm _form;

        // Ein Scan kommt hier an wie aus DataReceived1/2
        private class TestForm : FMain
        {
            /// <summary>
            /// Exposes the protected OnMessageReceived so a test can feed a scan line without a
            /// serial port.
            /// </summary>
            public void Scan(string quelle, string msg) => OnMessageReceived(quelle, msg);
        }

        public FMainTests()
        {
            // Work posted to the synchronization context then comes back to this thread and runs
            // when PumpUntil calls DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            foreach (var key in KEYS)
            {
                // xUnit creates a new instance for each test, so every test starts from empty
                // settings.
                _global.AddUpdateAppSettings(key, "");
            }
            // Offene MessageBox lesen ("Titel: Text") und schließen
            _boxTimer.Tick += (s, e) =>
            {
                // The list is copied with ToList because Close changes Application.OpenForms
                // during the loop. If the private field is not found, the text part stays empty.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
                    _boxes.Add($"{box.Text}: {text}");
                    box.Close();
                }
            };
            _boxTimer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so no tick touches a disposed form. _form stays null when
            // a test never called Open.
            _boxTimer.Dispose();
            _form?.Dispose();
        }

        private TestForm Open()
        {
            // The form reads its settings when it is built, so tests must write them before
            // calling Open.
            _form = new TestForm();
            _form.Show();
            return _form;
        }

        private T Get<T>(string name)
        {
            // The lookup runs on FMain, not TestForm, because GetField on a derived type does not
            // return private fields of its base. A wrong name ends in a NullReferenceException.
            return (T)typeof(FMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
        }

        private static void PumpUntil(Func<bool> done)
        {
            // PumpUntil gives up silently after ten seconds, and the assert that follows then
            // reports the failure.
            var end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void Hauptfenster_zeigt_Tabs_und_gespeicherte_Einstellungen()
        {
            _global.AddUpdateAppSettings("URL", "http://127.0.0.1:5000/");
            _global.AddUpdateAppSettings("TOKEN", "demo");
            _global.AddUpdateAppSettings("SCANNER2_BUCHUNGSART", "Gehen");
            Open();

            var tab = Get<TabControl>("tab");
            Assert.Equal(new[] { "Übersicht", "Einstellungen" }, tab.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("http://127.0.0.1:5000/", Get<TextBox>("edtUrl").Text);
            Assert.Equal("demo", Get<TextBox>("edtToken").Text);
            // "Gehen" is expected at index 2 of the list.
            Assert.Equal(2, Get<ComboBox>("cobScanner2ZefTyp").SelectedIndex);
            // With no scanner ports set, opening the form must show no message box.
            Assert.Empty(_boxes);
        }

        [Fact]
        public void Speichern_prueft_Scanner_und_liest_zurueck()
        {
            Open();
            // Button.PerformClick only clicks when the button can be selected, so the settings tab
            // must be visible.
            Get<TabControl>("tab").SelectedIndex = 1;
            void Save(string port1, string baud1, string port2, string baud2)
            {
                // The spaces around the URL must be trimmed before saving, as the next check
                // shows.
                Get<TextBox>("edtUrl").Text = " http://127.0.0.1:5000/ ";
                Get<ComboBox>("cobScanner1Port").Text = port1;
                Get<TextBox>("edtScanner1Bautrate").Text = baud1;
                Get<ComboBox>("cobScanner1ZefTyp").Text = "Kommen";
                Get<ComboBox>("cobScanner2Port").Text = port2;
                Get<TextBox>("edtScanner2Bautrate").Text = baud2;
                Get<ComboBox>("cobScanner2ZefTyp").Text = "Gehen";
                Get<Button>("btnConfigSave").PerformClick();
            }

            // Scanner 2 auf dem Port von Scanner 1 wird gelöscht
            Save("COM7", "9600", "COM7", "19200");
            // PerformClick runs the save synchronously, so the settings can be read back at once
            // without pumping.
            Assert.Equal("http://127.0.0.1:5000/", _global.ReadSetting("URL"));
            Assert.Equal(new[] { "COM7", "9600", "Kommen", "", "", "" },
                KEYS.Skip(2).Select(_global.ReadSetting));
            Assert.Equal("", Get<ComboBox>("cobScanner2Port").Text);

            // Scanner 1 ohne Bautrate wird gelöscht, Scanner 2 gespeichert
            Save("COM7", "", "COM8", "19200");
            Assert.Equal(new[] { "", "", "", "COM8", "19200", "Gehen" },
                KEYS.Skip(2).Select(_global.ReadSetting));
            Assert.Equal("COM8", Get<ComboBox>("cobScanner2Port").Text);
        }

        [Fact]
        public void Minimieren_ins_Tray_Doppelklick_stellt_her_Beenden_schliesst()
        {
            Open();
            Get<ToolStripMenuItem>("btnMinimieren").PerformClick();
            PumpUntil(() => !_form.Visible);
            Assert.False(_form.Visible);

            var notifyIcon = Get<NotifyIcon>("notifyIcon");
            // NotifyIcon has no public way to raise a double click, so the protected OnDoubleClick
            // is invoked by reflection.
            typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(notifyIcon, new object[] { EventArgs.Empty });
            // Unter Mono löst Show() eines minimierten Fensters noch ein Resize als Minimized aus,
            // FMain_Resize versteckt es dann wieder; geprüft wird der Zustand Normal.
            PumpUntil(() => _form.WindowState == FormWindowState.Normal);
            Assert.Equal(FormWindowState.Normal, _form.WindowState);

            Get<ToolStripMenuItem>("btnBeenden").PerformClick();
            // Beenden must close and dispose the form within the click, since the check follows
            // without pumping.
            Assert.True(_form.IsDisposed);
        }

        [Fact]
        public void Scan_bucht_und_zeigt_hoechstens_zehn_Zeilen()
        {
            using (var api = new TestApi(200, "{\"message\":\"4711 gebucht\"}"))
            {
                _global.AddUpdateAppSettings("URL", api.Url);
                _global.AddUpdateAppSettings("TOKEN", "demo");
                _global.AddUpdateAppSettings("SCANNER1_BUCHUNGSART", "Kommen");
                _global.AddUpdateAppSettings("SCANNER2_BUCHUNGSART", "Gehen");
                Open();
                var grid = Get<DataGridView>("dataGridView");
                int added = 0;
                // RowsAdded counts every added row, including rows the form later removes. This
                // lets the loop wait for each scan even after the grid is full.
                grid.RowsAdded += (s, e) => added++;

                _form.Scan("S1", "4711\r\n");
                // The trailing CR LF of the first scan must be stripped, as the exact badge text
                // in the body shows. Scanner S1 set to "Kommen" sends direction 0.
                PumpUntil(() => added == 1);
                Assert.Equal("4711 gebucht", grid.Rows[0].Cells[2].Value);
                Assert.IsAssignableFrom<Image>(grid.Rows[0].Cells[0].Value);
                Assert.Equal("OK: 4711 gebucht", Get<NotifyIcon>("notifyIcon").BalloonTipText);
                Assert.Contains("\"externalBadgeRef\":\"4711\",\"directionEx\":0,", api.Body);

                for (int i = 2; i <= 11; i++)
                {
                    _form.Scan("S2", "4711");
                    // Each scan waits for its own row, so the eleven bookings run one after
                    // another. Eleven rows were added, but only the newest ten may remain.
                    PumpUntil(() => added == i);
                }
                Assert.Contains("\"directionEx\":1,", api.Body);
                Assert.Equal(10, grid.RowCount);
            }
        }

        [Fact]
        public void Testen_zeigt_Antwort_oder_Eingabefehler()
        {
            using (var api = new TestApi(200, "{\"message\":\"Test gebucht\"}"))
            {
                Open();
                Get<TabControl>("tab").SelectedIndex = 1;
                var btnCheckGlobal = Get<Button>("btnCheckGlobal");

                // With URL and token empty, the first click must only report an input error.
                btnCheckGlobal.PerformClick();
                PumpUntil(() => _boxes.Count == 1);

                Get<TextBox>("edtUrl").Text = $"http://127.0.0.1:{TestApi.FreePort()}/";
                Get<TextBox>("edtToken").Text = "demo";
                btnCheckGlobal.PerformClick();
                PumpUntil(() => _boxes.Count == 2);

                Get<TextBox>("edtUrl").Text = api.Url;
                btnCheckGlobal.PerformClick();
                PumpUntil(() => _boxes.Count == 3);

                Assert.Equal(new[] { "Eingabefehler: Bitte URL und Token prüfen.", "URL nicht erreichbar: Bitte URL prüfen.",
                    $"API Antwort: Test Nachricht:{Environment.NewLine}Test gebucht" }, _boxes);
                // The test booking sends the fixed badge "Test_Nachricht" with direction 2.
                Assert.Contains("\"externalBadgeRef\":\"Test_Nachricht\",\"directionEx\":2,", api.Body);
            }
        }

        [Fact]
        public void Bautrate_keine_Zahl_meldet_Fehler_und_rot()
        {
            _global.AddUpdateAppSettings("SCANNER1_PORT", "COM7");
            _global.AddUpdateAppSettings("SCANNER1_BAUTRATE", "schnell");
            Open();

            // An invalid baud rate must show exactly one box while the form opens.
            Assert.Single(_boxes);
            Assert.StartsWith("Einstellungen Scanner 1: Fehler: ", _boxes[0]);
            var status = (Bitmap)Get<ToolStripStatusLabel>("statusScanner1").Image;
            // Comparing one pixel with the red resource is enough to tell which status image is
            // shown.
            Assert.Equal(Properties.Resources.nav_plain_red.GetPixel(8, 8), status.GetPixel(8, 8));
        }
    }
}
