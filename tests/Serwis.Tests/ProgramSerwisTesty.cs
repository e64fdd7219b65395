/*
 * Drives the ProgramSerwis main window through reflection, using a private copy of the test output
 * folder so that files the program writes stay out of the build folder. Okno creates and shows
 * Form1, waits for its startup background worker, and then offers helpers. These read private
 * fields, raise a control's protected OnClick or OnMouseDown, pump messages until a condition
 * holds, and answer modal windows from a second thread. The tests check loading, tab handling,
 * filters, clipboard copies, the own list, actions, the header window and the update path, which
 * serves a zip from a temporary folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Serwis.Tests
{
    // Form1 driven through its own handlers, as the designer wires them. The program runs from a copy
    // of its folder, where it keeps rejki.txt and starts the updater.
    public class Okno : IDisposable
    {
        /// <summary>
        /// Static, so every test in the run shares one copied folder; tests that write rejki.txt or
        /// update.log delete them in finally, so the next window starts without them.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "programserwis-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The static initializer runs once, the first time Okno is used, so the copy exists before
        /// any window is created.
        /// </summary>
        public static readonly Assembly Program = Zaladuj();
        public readonly Form Form1;

        static Assembly Zaladuj()
        {
            Directory.CreateDirectory(Folder);
            foreach (var f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(f, Path.Combine(Folder, Path.GetFileName(f)));
            // Loading from the copy makes the assembly's Location the copied file, so the files it
            // keeps beside itself land in Folder.
            return Assembly.LoadFrom(Path.Combine(Folder, "ProgramSerwis.exe"));
        }

        public Okno()
        {
            // xunit's own context would take the background worker's completion off this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Show rather than ShowDialog returns at once and keeps the test thread in control;
            // Czekaj pumps the messages from then on.
            Form1 = (Form)Activator.CreateInstance(Program.GetType("ProgramSerwis.Form1"));
            Form1.Show();
            // The constructor returns only once backgroundWorker1 is no longer busy, within
            // Czekaj's limit, so the grids filled at startup are ready.
            Czekaj(() => !Pole<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy);
        }

        public void Dispose() => Form1.Dispose();

        public static object Pole(object o, string nazwa) =>
            o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
        public T Pole<T>(string nazwa) => (T)Pole(Form1, nazwa);
        public object Wywolaj(string nazwa, params object[] a) =>
            Form1.GetType().GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form1, a);

        // The control's own event, so the designer's wiring is used.
        public static void Klik(object kontrolka) =>
            kontrolka.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kontrolka, new object[] { EventArgs.Empty });
        /// <summary>
        /// The named field is resolved on Form1 first, so this works for any control or menu item
        /// that has an OnClick.
        /// </summary>
        public void Klik(string nazwa) => Klik(Pole(Form1, nazwa));

        // A right click on a cell of a grid, as its MouseDown handler sees it.
        public void KlikKomorki(string grid, int wiersz, int kolumna)
        {
            var g = Pole<DataGridView>(grid);
            // GetCellDisplayRectangle gives the visible bounds of the cell; the press lands 2
            // pixels inside its top-left corner, so a cell at (100, 40) is pressed at (102, 42). A
            // cell that is not displayed gives an empty rectangle, and the press then lands at (2,
            // 2).
            var r = g.GetCellDisplayRectangle(kolumna, wiersz, false);
            // Raising the grid's MouseDown with the right button lets the form's handler pick the
            // row and cell that the context menu items then use.
            g.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Right, 1, r.X + 2, r.Y + 2, 0) });
        }

        public static void Czekaj(Func<bool> warunek)
        {
            // Handlers and background completions run on this thread, so messages are pumped while
            // waiting; 3000 passes of 10 ms give about 30 s before the final assertion reports a
            // timeout.
            for (int i = 0; i < 3000 && !warunek(); i++) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.True(warunek(), "timed out");
            // One more pump after success lets messages queued by the last change run before the
            // caller asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// If the thread field is still null, the cast gives null and IsAlive throws.
        /// </summary>
        public void CzekajNaWatek(string watek) => Czekaj(() => !Pole<Thread>(watek).IsAlive);

        // A load button pressed on the recorders tab with the given row current (or, without a row,
        // on the tab shown), waiting for its loading thread.
        public void Wczytaj(string przycisk, string watek, int wiersz = -1)
        {
            // A row index switches tabControl2 to index 1 and makes that row current, so the load
            // handler takes its recorder; with -1 the current tab and row are left as they are.
            if (wiersz >= 0)
            {
                Pole<TabControl>("tabControl2").SelectedIndex = 1;
                Pole<DataGridView>("dataGridViewPozycje").CurrentCell = Pole<DataGridView>("dataGridViewPozycje").Rows[wiersz].Cells[0];
            }
            Klik(przycisk);
            // The wait reads the named thread field after the click, so the field must be the
            // thread that the handler starts.
            CzekajNaWatek(watek);
        }

        // Answers the first modal window of the given type that opens, and gives its texts.
        public static Func<string> Zamknij(string typ, DialogResult wynik = DialogResult.Cancel)
        {
            string tekst = null;
            // The watcher runs on its own thread because a modal window blocks the test thread
            // inside the click until it closes.
            var t = new Thread(() =>
            {
                // Polls for up to 3000 × 10 ms, about 30 s, and stops once tekst is set, that is,
                // after the first matching window has been answered.
                for (int i = 0; i < 3000 && tekst == null; i++, Thread.Sleep(10))
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == typ && f.Modal)
                        {
                            // The window's title comes first, followed by the Text of each direct
                            // child control, joined by spaces; the tests expect a title Komunikat
                            // followed by the message.
                            tekst = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text).Prepend(f.Text));
                            // BeginInvoke runs the assignment on the window's own thread; setting
                            // DialogResult on a modal form closes it with that result.
                            f.BeginInvoke(new MethodInvoker(() => f.DialogResult = wynik));
                        }
            });
            t.Start();
            // The watcher must be started before the action that opens the window; the returned
            // function joins it, then gives the text, or null if no window came within the limit.
            return () => { t.Join(); return tekst; };
        }

        /// <summary>
        /// The grids are bound to a DataView, so Count is the number of rows the current filter
        /// leaves.
        /// </summary>
        public DataView Widok(string grid) => (DataView)Pole<DataGridView>(grid).DataSource;
    }

    public class ProgramSerwisTesty
    {
        [Fact]
        public void StartTytulWersjaUzytkownikListaWlasna()
        {
            // Written before the window opens, so startup reads it into listBoxListaWlasna.
            File.WriteAllLines(Path.Combine(Okno.Folder, "rejki.txt"), new[] { "10000002", "10000003" });
            try
            {
                using (var o = new Okno())
                {
                    // Without an authorised user, the title shows that status and both tab
                    // controls, btnPolaczBaza and groupBox22 stay disabled.
                    Assert.Contains("Nieautoryzowany uzytkownik", o.Form1.Text);
                    Assert.Contains("48000000000", o.Form1.Text);
                    Assert.Equal("Wersja: 1.0.0", o.Pole<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
                    Assert.False(o.Pole<TabControl>("tabControl1").Enabled);
                    Assert.False(o.Pole<TabControl>("tabControl2").Enabled);
                    Assert.False(o.Pole<Button>("btnPolaczBaza").Enabled);
                    Assert.False(o.Pole<GroupBox>("groupBox22").Enabled);
                    Assert.Equal(new[] { "0.9.0", "1.0.0", "1.1.0" }, o.Pole<ComboBox>("cBoxWersjaDoAktualizacji").Items.Cast<string>());
                    // Each list item carries five characters before the serial, so Substring(5)
                    // compares only the serial.
                    Assert.Equal(new[] { "10000002", "10000003" }, o.Pole<ListBox>("listBoxListaWlasna").Items.Cast<string>().Select(s => s.Substring(5)));
                    // update.xml lists this version: nothing is offered and the window stays.
                    o.CzekajNaWatek("AktualizacjaWatek");
                    Assert.False(o.Form1.IsDisposed);
                }
            }
            finally { File.Delete(Path.Combine(Okno.Folder, "rejki.txt")); }
        }

        [Fact]
        public void PolaczenieWczytujeRejestratoryIKlientow()
        {
            using (var o = new Okno())
            {
                var rej = o.Pole<DataGridView>("dataGridViewPozycje");
                foreach (var k in new[] { "seryjny", "seryjny_", "aut_nr_rej", "ksm_nr_telefonu" }) Assert.True(rej.Columns.Contains(k), k);
                // The connection gives 4 recorders and 3 clients; the first recorder row holds the
                // registration WA 12345.
                Assert.Equal(4, rej.Rows.Count);
                Assert.Equal("WA 12345", rej.Rows[0].Cells["aut_nr_rej"].Value);
                Assert.Equal(3, o.Pole<DataGridView>("dataGridViewKlient").Rows.Count);
                Assert.Equal("Połączono z bazą", o.Pole<ToolStripStatusLabel>("tStripBazaStatus").Text);
            }
        }

        [Fact]
        public void ZakladkiOdczytowOtwierajaSieFiltrujaIOdswiezaja()
        {
            using (var o = new Okno())
            {
                var tab = o.Pole<TabControl>("tabControl2");
                // A whole-year range is set before the load, which reads both pickers.
                o.Pole<DateTimePicker>("dateTPFiltrOdczytyOd").Value = new DateTime(2026, 1, 1);
                o.Pole<DateTimePicker>("dateTPFiltrOdczytyDo").Value = new DateTime(2026, 12, 31);
                // Row 0 loads its recorder's readings and switches tabControl2 to tabPageOdczyty.
                o.Wczytaj("btnFiltrOdczyty", "UpdateOdczytyWatek", 0);
                Assert.Same(o.Pole<TabPage>("tabPageOdczyty"), tab.SelectedTab);
                Assert.Equal(2, o.Widok("dataGridViewOdczyty").Count);
                // The bajty data may be in the table, but no visible column may show it.
                Assert.DoesNotContain(o.Pole<DataGridView>("dataGridViewOdczyty").Columns.Cast<DataGridViewColumn>(), c => c.Visible && c.DataPropertyName == "bajty");

                o.Pole<ComboBox>("cBoxFiltr1Odczyty").Text = "read_time";
                o.Pole<TextBox>("tBoxFiltr1Odczyty").Text = "03-05";
                // Filter 1, read_time containing 03-05, leaves 1 of the 2 readings.
                Assert.Equal(1, o.Widok("dataGridViewOdczyty").Count);
                o.Pole<ComboBox>("cBoxANDorOR2Odczyty").Text = "OR";
                o.Pole<ComboBox>("cBoxFiltr2Odczyty").Text = "read_time";
                o.Pole<TextBox>("tBoxFiltr2Odczyty").Text = "03-01";
                // OR with read_time 03-01 brings the second reading back, so each row matches one
                // of the two texts: 2 rows.
                Assert.Equal(2, o.Widok("dataGridViewOdczyty").Count);
                o.Pole<ComboBox>("cBoxANDorOR2Odczyty").Text = "AND";
                o.Klik("btnCzyscFiltr1Odczyty");
                // With AND and filter 1 cleared, only filter 2 (03-01) remains: 1 row.
                Assert.Equal(1, o.Widok("dataGridViewOdczyty").Count);
                o.Klik("btnCzyscFiltr2Odczyty");
                // Clearing filter 2 as well shows both readings again.
                Assert.Equal(2, o.Widok("dataGridViewOdczyty").Count);

                // A second press on the open tab reloads it for its own recorder and the new dates.
                o.Pole<DateTimePicker>("dateTPFiltrOdczytyOd").Value = new DateTime(2026, 3, 4);
                o.Wczytaj("btnFiltrOdczyty", "UpdateOdczytyWatek");
                // Moving From to 4 March drops one reading on reload, and PageOdczytyIlosc still
                // counts one tab.
                Assert.Equal(1, o.Widok("dataGridViewOdczyty").Count);
                Assert.Equal(1, o.Pole<int>("PageOdczytyIlosc"));

                // Two readings tabs at most: the third load says so.
                o.Wczytaj("btnFiltrOdczyty", "UpdateOdczytyWatek", 0);
                // The watcher is started before the load that is refused; FormWait is answered
                // with Cancel, and its text is the title followed by the message.
                var blad = Okno.Zamknij("FormWait");
                o.Wczytaj("btnFiltrOdczyty", "UpdateOdczytyWatek", 0);
                Assert.Equal("Komunikat Brak wolnej zakładki.", blad());
                // The refused load opens no tab, so the count stays at the limit of 2.
                Assert.Equal(2, o.Pole<int>("PageOdczytyIlosc"));
            }
        }

        [Fact]
        public void ZakladkiPozycjiIZdarzenOtwierajaSieDlaRejestratora()
        {
            using (var o = new Okno())
            {
                var tab = o.Pole<TabControl>("tabControl2");
                // Positions are limited to 8:10 on 2 March up to 3 March, and events to the whole
                // year.
                o.Pole<DateTimePicker>("dateTPFiltrPozycjaOd").Value = new DateTime(2026, 3, 2, 8, 10, 0);
                o.Pole<DateTimePicker>("dateTPFiltrPozycjaDo").Value = new DateTime(2026, 3, 3);
                o.Pole<DateTimePicker>("dateTPFiltrZdarzeniaOd").Value = new DateTime(2026, 1, 1);
                o.Pole<DateTimePicker>("dateTPFiltrZdarzeniaDo").Value = new DateTime(2026, 12, 31);
                // Rows 1 and 2 are recorders 10000002 and 10000003; each load adds a tab named
                // after its recorder, after the two fixed tabs.
                o.Wczytaj("btnFiltrPozycje", "UpdatePozycjaWatek", 1);
                o.Wczytaj("btnFiltrPozycje", "UpdatePozycjaWatek", 2);
                o.Wczytaj("btnFiltrZdarzenia", "UpdateZdarzeniaWatek", 2);
                Assert.Equal(new[] { "Lista własna", "Rejestratory", "Pozycje 10000002", "Pozycje 10000003", "Zdarzenia 10000003" }, tab.TabPages.Cast<TabPage>().Take(5).Select(p => p.Text));
                // dataGridViewPozycja belongs to the first positions tab, 10000002, and holds 3
                // positions in the time window.
                Assert.Equal(3, o.Widok("dataGridViewPozycja").Count);
                Assert.Equal(3, o.Widok("dataGridViewZdarzenia").Count);
                // The events tab holds rows only for the recorder of row 2.
                Assert.Equal("10000003", o.Widok("dataGridViewZdarzenia")[0]["rejestrator_serial"]);
            }
        }

        [Fact]
        public void FiltrKlientow()
        {
            using (var o = new Okno())
            {
                o.Pole<ComboBox>("cBoxFiltr1Klient").Text = "kl_miasto";
                o.Pole<TextBox>("tBoxFiltr1Klient").Text = "Krak";
                // The text matches part of kl_miasto: Krak leaves exactly one client.
                Assert.Equal("Auto-Kurier", o.Widok("dataGridViewKlient").Cast<DataRowView>().Single()["kl_nazwa"]);
                // A quote or a wildcard in the text is taken as it stands.
                o.Pole<TextBox>("tBoxFiltr1Klient").Text = "Krak*'";
                // Krak*' matches no client, and the filter gives an empty view rather than
                // failing.
                Assert.Equal(0, o.Widok("dataGridViewKlient").Count);
                o.Klik("btnFiltrKlientCzysc");
                // The clear button empties the filter and shows all 3 clients again.
                Assert.Equal(3, o.Widok("dataGridViewKlient").Count);
            }
        }

        [Fact]
        public void ListaWlasnaZMenuZapisujeRejki()
        {
            using (var o = new Okno())
            {
                try
                {
                    var tab = o.Pole<TabControl>("tabControl2");
                    tab.SelectedIndex = 1;
                    var rej = o.Pole<DataGridView>("dataGridViewPozycje");
                    rej.ClearSelection();
                    // Rows 0 and 3 are selected on the recorders tab; the menu item saves their
                    // serials to rejki.txt in the program folder.
                    rej.Rows[0].Selected = rej.Rows[3].Selected = true;
                    o.Klik("kopiaDoListyWłasnejToolStripMenuItem");
                    // Lines are compared on their first 8 characters after sorting, so any text
                    // after the serial and the order of selection do not matter.
                    Assert.Equal(new[] { "10000001", "10000004" }, File.ReadAllLines(Path.Combine(Okno.Folder, "rejki.txt")).Select(l => l.Substring(0, 8)).OrderBy(s => s));
                }
                finally { File.Delete(Path.Combine(Okno.Folder, "rejki.txt")); }
            }
        }

        [Fact]
        public void KopieDoSchowka()
        {
            using (var o = new Okno())
            {
                var tab = o.Pole<TabControl>("tabControl2");
                tab.SelectedIndex = 1;
                // A right click on row 1, column 2 sets the cell used by the copy items: the cell
                // copy gives its registration, and the SMS copy builds a text from that row.
                o.KlikKomorki("dataGridViewPozycje", 1, 2);
                o.Klik("kopiaDoSchowkaToolStripMenuItem");
                Assert.Equal("WA 54321", Clipboard.GetText());
                o.Klik("kopiaTreściSMSToolStripMenuItem");
                Assert.Equal("10000002 ABB\"P4848000000000\" 48600100201", Clipboard.GetText());
                var rej = o.Pole<DataGridView>("dataGridViewPozycje");
                rej.ClearSelection();
                rej.Rows[0].Selected = true;
                o.Klik("kopiaDoGestoraToolStripMenuItem");
                // Each selected row is numbered from 01, and the line ends with \n\r in that
                // order.
                Assert.Equal("01. Rejestrator: 10000001  Rejestracja: WA 12345   Opis usterki: \n\r", Clipboard.GetText());
                tab.SelectedTab = o.Pole<TabPage>("tabPageKlient");
                o.Pole<TabControl>("tabControl1").SelectedIndex = 5;
                o.KlikKomorki("dataGridViewKlient", 0, 1);
                o.Klik("kopiaKomórkiToolStripMenuItem");
                // Cell (0, 1) of the client grid holds kl_nazwa of the first row in the view.
                Assert.Equal(o.Widok("dataGridViewKlient")[0]["kl_nazwa"], Clipboard.GetText());
            }
        }
    
        // Serves the zip with a stand-in ProgramSerwis.exe (the updater, which ends at once without
        // arguments), runs start and checks that the updater installed the zip and logged the version.
        static void Aktualizacja(string zip, string wersja, Action start)
        {
            // The zip is placed under this folder, where the program's download links point.
            var www = "/tmp/serwis-www/updates.example/";
            Directory.CreateDirectory(www);
            // ConsoleApplication1.exe goes into the zip under the name ProgramSerwis.exe, so the
            // installed file can be compared with these bytes.
            var nowy = File.ReadAllBytes(Path.Combine(Okno.Folder, "ConsoleApplication1.exe"));
            using (var z = new Ionic.Zip.ZipFile { Password = "ZIP_PASSWORD" })
            {
                z.AddEntry("ProgramSerwis.exe", nowy);
                z.Save(www + zip);
            }
            var exe = Path.Combine(Okno.Folder, "ProgramSerwis.exe");
            var log = Path.Combine(Okno.Folder, "update.log");
            try
            {
                start();
                // Pumps messages until update.log has both of its lines, the date and the version.
                Okno.Czekaj(() => File.Exists(log) && File.ReadAllLines(log).Length == 2);
                Assert.Equal(wersja, File.ReadAllLines(log)[1]);
                Assert.Equal(nowy, File.ReadAllBytes(exe));
            }
            finally
            {
                File.Delete(www + zip);
                // The restarted stand-in may still be loading exe: a new file, not one written over.
                File.Delete(exe);
                // ProgramSerwis.old, the copy the updater kept, is restored as ProgramSerwis.exe,
                // so the folder holds the program's exe again.
                File.Copy(Path.ChangeExtension(exe, "old"), exe);
                // The log is removed so the next update test waits for its own two lines.
                File.Delete(log);
            }
        }

        [Fact]
        public void AktualizacjaPoZgodzieUruchamiaAktualizator()
        {
            var xml = "/tmp/serwis-www/www.updateserver.example/update.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(xml));
            // update.xml offers version 1.2.0, with a message and a link to the test zip, above
            // the running 1.0.0.
            File.WriteAllText(xml, "<updates><node code='ProgramSerwis'><version major='1' minor='2' build='0'/>"
                + "<message>Nowa wersja</message><link>http://updates.example/programserwis-test.zip</link></node></updates>");
            try
            {
                Aktualizacja("programserwis-test.zip", "1.2.0", () =>
                {
                    // Consent is armed before the window is created, because the check runs at
                    // startup and asks through MessageBoxForm.
                    var zgoda = Okno.Zamknij("MessageBoxForm", DialogResult.Yes);
                    using (var o = new Okno())
                    {
                        o.CzekajNaWatek("AktualizacjaWatek");
                        // Once the user agrees, the form disposes itself and the update continues.
                        Assert.True(o.Form1.IsDisposed);
                    }
                    // The text of the answered window begins with Aktualizacja.
                    Assert.StartsWith("Aktualizacja", zgoda());
                });
            }
            finally { File.Delete(xml); }
        }

        [Fact]
        public void WybranaWersjaOpisIInstalacja()
        {
            Aktualizacja("ProgramSerwis_1.1.0.zip", "1.1.0", () =>
            {
                using (var o = new Okno())
                {
                    // Index 2 is 1.1.0 in the list 0.9.0, 1.0.0, 1.1.0; selecting it shows that
                    // version's description, and btnDownGrade installs ProgramSerwis_1.1.0.zip and
                    // closes the window.
                    o.Pole<ComboBox>("cBoxWersjaDoAktualizacji").SelectedIndex = 2;
                    Assert.Equal("Nowe zdarzenia GPS", o.Pole<RichTextBox>("richTextBoxAktualizacjaOpis").Text);
                    o.Klik("btnDownGrade");
                    Assert.True(o.Form1.IsDisposed);
                }
            });
        }

        [Fact]
        public void HeaderRejestratoraPodgladModyfikacjaIBrak()
        {
            using (var o = new Okno())
            {
                o.Pole<TabControl>("tabControl2").SelectedIndex = 1;
                // One pass for viewing and one for modifying: both open the header window for row
                // 0, with groupBox2 disabled when viewing and enabled when modifying.
                foreach (var (menu, podglad) in new[] { ("podglądToolStripMenuItem", true), ("modyfikacjaToolStripMenuItem", false) })
                {
                    o.KlikKomorki("dataGridViewPozycje", 0, 0);
                    o.Klik(menu);
                    // The header field holds the window that was opened last, and each pass
                    // disposes it.
                    var h = o.Pole<Form>("header");
                    Assert.Equal((podglad ? "PODGLAD" : "MODYFIKACJA") + " HEADERA W REJESTRATORZE NR : 10000001", h.Text);
                    Assert.Equal(!podglad, ((Control)Okno.Pole(h, "groupBox2")).Enabled);
                    h.Dispose();
                }
                o.KlikKomorki("dataGridViewPozycje", 3, 0);
                // Row 3 has no saved header, so the menu item shows the FormWait message instead
                // of a window.
                var blad = Okno.Zamknij("FormWait");
                o.Klik("podglądToolStripMenuItem");
                Assert.Equal("Komunikat Brak zapisanego headera rejestratora.", blad());
            }
        }

        [Fact]
        public void HeaderZOdczytuIKopiaKomorki()
        {
            using (var o = new Okno())
            {
                o.Pole<DateTimePicker>("dateTPFiltrOdczytyOd").Value = new DateTime(2026, 1, 1);
                // Readings are loaded for row 1, recorder 10000002.
                o.Wczytaj("btnFiltrOdczyty", "UpdateOdczytyWatek", 1);
                o.KlikKomorki("dataGridViewOdczyty", 0, 1);
                o.Klik("kopiaKomórkiToolStripMenuItem1");
                // Cell (0, 1) holds the read time, copied as yyyy-MM-dd HH:mm:ss.
                Assert.Equal("2026-03-03 09:15:00", Clipboard.GetText());
                // Opened from a reading, the header window is in modify mode for that reading's
                // recorder.
                o.Klik("modyfikacjaHeaderZOdczytuToolStripMenuItem");
                var h = o.Pole<Form>("header");
                Assert.EndsWith("10000002", h.Text);
                Assert.StartsWith("MODYFIKACJA", h.Text);
                h.Dispose();
            }
        }

        [Fact]
        public void FiltrRejestratorowZCzyszczeniem()
        {
            using (var o = new Okno())
            {
                o.Pole<ComboBox>("cBoxFiltr1").Text = "aut_nr_rej";
                o.Pole<TextBox>("tBoxFiltr1").Text = "WA";
                // WA in aut_nr_rej matches 2 recorders.
                Assert.Equal(2, o.Widok("dataGridViewPozycje").Count);
                o.Pole<ComboBox>("cBoxANDorOR2").Text = "OR";
                o.Pole<ComboBox>("cBoxFiltr2").Text = "kl_nazwa";
                o.Pole<TextBox>("tBoxFiltr2").Text = "Kurier";
                // OR kl_nazwa containing Kurier adds one more: 3.
                Assert.Equal(3, o.Widok("dataGridViewPozycje").Count);
                o.Klik("btnCzyscFiltr1");
                // Text without a column leaves the first filter out, and with it the OR.
                o.Pole<TextBox>("tBoxFiltr1").Text = "WA";
                // Only the kl_nazwa filter remains, and it matches a single recorder.
                Assert.Equal("10000003", o.Widok("dataGridViewPozycje").Cast<DataRowView>().Single()["seryjny"]);
                o.Klik("btnCzyscFiltry");
                // btnCzyscFiltry clears both filters and all 4 recorders return.
                Assert.Equal(4, o.Widok("dataGridViewPozycje").Count);
            }
        }

        [Fact]
        public void FiltrPozycjiWracaPoZmianieZakladki()
        {
            using (var o = new Okno())
            {
                var tab = o.Pole<TabControl>("tabControl2");
                o.Pole<DateTimePicker>("dateTPFiltrPozycjaOd").Value = new DateTime(2026, 1, 1);
                o.Pole<DateTimePicker>("dateTPFiltrPozycjaDo").Value = new DateTime(2026, 12, 31);
                o.Wczytaj("btnFiltrPozycje", "UpdatePozycjaWatek", 0);
                o.Wczytaj("btnFiltrPozycje", "UpdatePozycjaWatek", 1);
                // Positions tabs are opened for rows 0 and 1; the second is shown, and tabControl1
                // moves to page 2.
                Assert.Equal(2, o.Pole<TabControl>("tabControl1").SelectedIndex);
                o.Pole<ComboBox>("cBoxFiltr1Pozycja").Text = "predkosc";
                o.Pole<TextBox>("tBoxFiltr1Pozycja").Text = "45";
                o.Pole<ComboBox>("cBoxANDorOR2Pozycja").Text = "OR";
                o.Pole<ComboBox>("cBoxFiltr2Pozycja").Text = "czas";
                o.Pole<TextBox>("tBoxFiltr2Pozycja").Text = "08:30";
                // On the second positions tab, predkosc 45 OR czas 08:30 leaves 2 rows.
                Assert.Equal(2, o.Widok("dataGridViewPozycja1").Count);
                tab.SelectedIndex = 2;
                Assert.Equal("", o.Pole<TextBox>("tBoxFiltr1Pozycja").Text);
                Assert.Equal("", o.Pole<TextBox>("tBoxFiltr2Pozycja").Text);
                // The first positions tab shows its own filter, which is empty, and all 4
                // positions.
                Assert.Equal(4, o.Widok("dataGridViewPozycja").Count);
                o.Pole<ComboBox>("cBoxFiltr1Pozycja").Text = "czas";
                o.Pole<TextBox>("tBoxFiltr1Pozycja").Text = "08:45";
                // czas 08:45 on the first tab leaves 1 position and does not touch the second
                // tab's filter.
                Assert.Equal(1, o.Widok("dataGridViewPozycja").Count);
                tab.SelectedIndex = 1;
                // The recorders tab brings tabControl1 back to page 1.
                Assert.Equal(1, o.Pole<TabControl>("tabControl1").SelectedIndex);
                tab.SelectedIndex = 3;
                // Back on the second positions tab, its filter texts and operator return and again
                // leave 2 rows.
                Assert.Equal(new[] { "predkosc", "45", "OR", "czas", "08:30" }, new[] { "cBoxFiltr1Pozycja", "tBoxFiltr1Pozycja", "cBoxANDorOR2Pozycja", "cBoxFiltr2Pozycja", "tBoxFiltr2Pozycja" }.Select(n => o.Pole<Control>(n).Text));
                Assert.Equal(2, o.Widok("dataGridViewPozycja1").Count);
            }
        }

        [Fact]
        public void ListaWlasnaDodajUsunWczytajFiltruj()
        {
            var rejki = Path.Combine(Okno.Folder, "rejki.txt");
            using (var o = new Okno())
            {
                try
                {
                    foreach (var n in new[] { "10000001", "10000003", "10000004" })
                    {
                        o.Pole<TextBox>("textBoxListaWlasna").Text = n;
                        // Each serial is typed into the text box and added on its own.
                        o.Klik("btnListaWlasna_DodajRej");
                    }
                    var lista = o.Pole<ListBox>("listBoxListaWlasna");
                    lista.SelectedIndex = 1;
                    o.Klik("btnListaWlasna_UsunRej");
                    // Removing index 1, 10000003, rewrites rejki.txt with the remaining serials in
                    // order.
                    Assert.Equal(new[] { "10000001", "10000004" }, File.ReadAllLines(rejki));
                    o.Klik("btnListaWlasna_WczytajListe");
                    // Loading the list shows one recorder row for each serial, in the list's
                    // order.
                    Assert.Equal(new[] { "WA 12345", "GD 40302" }, o.Widok("dataGridViewListaWlasna").Cast<DataRowView>().Select(r => r["aut_nr_rej"]));
                    o.Pole<ComboBox>("cBoxFiltr1ListaWlasna").Text = "aut_nr_rej";
                    o.Pole<TextBox>("tBoxFiltr1ListaWlasna").Text = "GD";
                    // The own-list grid has its own filter: GD in aut_nr_rej leaves 10000004.
                    Assert.Equal("10000004", o.Widok("dataGridViewListaWlasna").Cast<DataRowView>().Single()["seryjny"]);
                }
                finally { File.Delete(rejki); }
            }
        }
    
        [Fact]
        public void AkcjeWgStanuIDat()
        {
            using (var o = new Okno())
            {
                o.Pole<CheckBox>("cBoxAkcjaData").Checked = true;
                o.Pole<DateTimePicker>("dateTPFiltrAkcjeOd").Value = new DateTime(2026, 3, 1);
                o.Pole<DateTimePicker>("dateTPFiltrAkcjeDo").Value = new DateTime(2026, 3, 31);
                // With the date check on and a range over March 2026, index 1, the state the close
                // item gives an action in the SMS test, finds one action.
                o.Pole<ComboBox>("cBoxAkcjaTyp").SelectedIndex = 1;
                o.Klik("btnAkcjaWczytaj");
                var akcje = o.Pole<DataGridView>("dataGridViewAkcje");
                Assert.Equal("10000001", ((DataTable)akcje.DataSource).Rows.Cast<DataRow>().Single()["ak_nr_ser_rej"]);
                // Loading actions switches tabControl2 to tabPageAkcje.
                Assert.Same(o.Pole<TabPage>("tabPageAkcje"), o.Pole<TabControl>("tabControl2").SelectedTab);
                o.Pole<ComboBox>("cBoxAkcjaTyp").SelectedIndex = 3;
                o.Klik("btnAkcjaWczytaj");
                // Index 3 over the same dates gives 3 actions.
                Assert.Equal(3, akcje.Rows.Count);
            }
        }

        // The recorders menu records the SMS with an open action; the actions menu closes or cancels it.
        [Fact]
        public void SmsOtwieraAkcjeMenuJaZamykaIAnuluje()
        {
            using (var o = new Okno())
            {
                var akcje = o.Pole<DataGridView>("dataGridViewAkcje");
                // Gives the one row for recorder 10000004 in the current actions table, or null if
                // it has none.
                Func<DataRow> moja = () => ((DataTable)akcje.DataSource).Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["ak_nr_ser_rej"] == "10000004");
                // One pass for each menu item: each pass records a new open action, and stan is
                // the cBoxAkcjaTyp index where the closed or cancelled action then appears.
                foreach (var (menu, stan) in new[] { ("zakończAkcjęToolStripMenuItem", 1), ("anulujAkcjęToolStripMenuItem", 2) })
                {
                    o.Pole<TabControl>("tabControl2").SelectedIndex = 1;
                    o.KlikKomorki("dataGridViewPozycje", 3, 0);
                    o.Klik("wyślijSMSaToolStripMenuItem");
                    o.Pole<ComboBox>("cBoxAkcjaTyp").SelectedIndex = 0;
                    // Sending the SMS records an action, and index 0 lists the open actions.
                    o.Klik("btnAkcjaWczytaj");
                    var akcja = moja();
                    // The stored text is the same text the SMS copy builds, and the action is
                    // recorded under the current user name.
                    Assert.Equal("10000004 ABB\"P4848000000000\" 48600100203", akcja["sms_wy_tresc"]);
                    Assert.Equal("Nieautoryzowany uzytkownik", akcja["ak_user"]);
                    // The key is kept because the row leaves the open list once the menu item acts
                    // on it.
                    var idx = akcja["ak_idx"];
                    o.KlikKomorki("dataGridViewAkcje", ((DataTable)akcje.DataSource).Rows.IndexOf(akcja), 0);
                    o.Klik(menu);
                    // After the menu item, the action is no longer listed as open.
                    Assert.Null(moja());
                    o.Pole<ComboBox>("cBoxAkcjaTyp").SelectedIndex = stan;
                    o.Klik("btnAkcjaWczytaj");
                    // Selecting by ak_idx finds exactly that action in the closed or cancelled
                    // list, with the closing user recorded.
                    Assert.Equal("Nieautoryzowany uzytkownik", ((DataTable)akcje.DataSource).Select("ak_idx = " + idx).Single()["ak_user_zamknieta"]);
                }
                // An action row the table refuses (a user longer than its column) is not taken as saved.
                var baza = Activator.CreateInstance(Okno.Program.GetType("ProgramSerwis.mySql"));
                baza.GetType().GetMethod("OpenConnection").Invoke(baza, null);
                // With the 51-character user the insert is refused, and WpiszAkcjaDoTabeli returns
                // null rather than a row.
                Assert.Null(baza.GetType().GetMethod("WpiszAkcjaDoTabeli").Invoke(baza, new object[] { "10000004", "ABB", "1", "2026-03-01 10:00:00", "0", new string('u', 51), "g" }));
            }
        }

        [Fact]
        public void HistoriaSmsNajnowszeZOdpowiedziami()
        {
            var baza = Activator.CreateInstance(Okno.Program.GetType("ProgramSerwis.mySql"));
            baza.GetType().GetMethod("OpenConnection").Invoke(baza, null);
            // The history is read straight from a new mySql instance for recorder 10000001.
            var h = (DataTable)baza.GetType().GetMethod("TabelaHistoriaSms").Invoke(baza, new object[] { "10000001" });
            // The newest SMS has no reply yet (DBNull), and the older one has its reply.
            Assert.Equal(new object[] { DBNull.Value, "STATUS OK GPS 12" }, h.Rows.Cast<DataRow>().Select(r => r["sms_od_tresc"]));
            // Rows come newest first, by sms_wy_data.
            Assert.True((DateTime)h.Rows[0]["sms_wy_data"] > (DateTime)h.Rows[1]["sms_wy_data"]);
        }
    }
}
