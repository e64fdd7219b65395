/*
 * Drives a service window for recorders. A BackgroundWorker opens one Npgsql connection and loads
 * the recorder and customer tables, and each grid then shows a DataView whose RowFilter is rebuilt
 * from up to three column, text and AND/OR controls. Position, event and reading queries for one
 * recorder run on their own threads through WczytajZakladke, which opens a new tab or reloads an
 * open one; the wait window it closes is created on the UI thread before the thread starts. Tab
 * indexes in tabControl2 are decoded from PagePozycjaIlosc, PageZdarzeniaIlosc and
 * PageOdczytyIlosc, and each kind of tab keeps its dates and filters in a string array row that is
 * stored on every rebuild and restored on selection. Actions and SMS records go to a second
 * database through mySql, a personal list of recorder numbers is mirrored in rejki.txt beside the
 * program, and on load an update check on another thread may start an updater and close the form.
 */
using ClosedXML.Excel;
using MySql.Data.MySqlClient;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using updateDLL;
using updateXML;

namespace ProgramSerwis
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared recorder query: left joins keep a recorder even when it has no vehicle, customer
        /// or SIM card, and those columns are then null. Serial numbers are cast to text so the
        /// DataView LIKE filters can match them. Callers append either an order by or a where
        /// clause plus order by, which is valid because the clause comes after the last join.
        /// </summary>
        private const string sqlRejestratory = "select r.seryjny::text as seryjny, s.seryjny_, p.aut_nr_rej, s.ksm_nr_telefonu, s.ksm_imsi, k.kl_nazwa from rejestrator r left join pojazd p on p.aut_id = r.rej_aut_id left join klient k on k.kl_id = p.aut_kl_id left join karta_sim s on s.ksm_id = r.rej_ksm_id";
        /// <summary>
        /// Safe to call from worker threads, because the append runs through richTextBox1.Invoke on
        /// the control's own thread; AktualizacjaCheck relies on this. Callers add their own "\n",
        /// because none is appended here.
        /// </summary>
        private void Log(LogMsgType msgtype, string msg)
        {
            richTextBox1.Invoke(new EventHandler(delegate
            {
                // The caret is moved to the end first, so the colour chosen next applies only to
                // the text appended after it and not to earlier lines.
                richTextBox1.SelectionStart = richTextBox1.TextLength;
                // The colour is picked by the enum's integer value, so the order of LogMsgType
                // must match the entries of LogMsgTypeColor.
                richTextBox1.SelectionColor = LogMsgTypeColor[(int)msgtype];
                richTextBox1.AppendText(msg);
                richTextBox1.ScrollToCaret();
            }));
        }
        /// <summary>
        /// Wait stays open while a loading thread runs and the thread's end closes it. Error waits
        /// until the user closes it.
        /// </summary>
        private void WyswietlOknoWaitStart(WaitWindowType typ, string tekst)
        {
            // The field is replaced on every call, so a loading thread's CzekajOkno.Close acts on
            // whichever window was created last. Show returns at once, while ShowDialog blocks the
            // caller until the user closes the window.
            CzekajOkno = new FormWait(tekst);
            if (typ == WaitWindowType.Wait) CzekajOkno.Show(this);
            else CzekajOkno.ShowDialog(this);
        }
        private bool testInternetConn()
        {
            // Form1_Load connects to the database on start only when this returns true; otherwise
            // the user must press the connect button.
            return new updatedll().CheckConnection;
        }
        private void btnPolaczBaza_Click(object sender, EventArgs e)
        {
            tStripBazaStatus.Text = "Łączenie z bazą ...";
            // RunWorkerAsync throws while the worker is still running, so a second click during a
            // load only changes the status text.
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. The opened connection stays in PolaczenieSVBaza and is
            // used by every later Npgsql query in this form, on the UI thread as well as on the
            // loading threads.
            PolaczenieSVBaza = new NpgsqlConnection(RecorderHeaderForm.Baza);
            PolaczenieSVBaza.Open();
            // The tables are filled here but not bound; binding waits for RunWorkerCompleted,
            // which runs back on the UI thread.
            dtPozycje = new DataTable();
            new NpgsqlDataAdapter(sqlRejestratory + " order by r.seryjny", PolaczenieSVBaza).Fill(dtPozycje);
            dtKlient = new DataTable();
            // kl_id is cast to text for the same reason as the recorder serials: LIKE filters in
            // the DataView need text columns.
            new NpgsqlDataAdapter("select kl_id::text as kl_id, kl_nazwa, kl_miasto, kl_telefon from klient order by kl_nazwa", PolaczenieSVBaza).Fill(dtKlient);
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error; the views are then not
            // rebuilt, so the grids keep what they showed before.
            if (e.Error != null)
            {
                tStripBazaStatus.Text = "Brak połączenia z bazą";
                Log(LogMsgType.Error, e.Error.Message + "\n");
                return;
            }
            tStripBazaStatus.Text = "Połączono z bazą";
            // Both views are rebuilt from the new tables, with whatever filter text the controls
            // hold at this point.
            UstawFiltrWidokPozycje();
            UstawFiltrWidokKlient();
        }
        private void btnCzyscFiltry_Click(object sender, EventArgs e)
        {
            // Index 0 in a column box means no column, which every filter builder treats as an
            // inactive filter. These resets do not rebuild the view by themselves; only the text
            // boxes' TextChanged handlers do that, and only when a box actually held text.
            cBoxFiltr1.SelectedIndex = 0;
            cBoxFiltr2.SelectedIndex = 0;
            cBoxFiltr3.SelectedIndex = 0;
            cBoxANDorOR2.SelectedIndex = 0;
            cBoxANDorOR3.SelectedIndex = 0;
            tBoxFiltr1.Text = "";
            tBoxFiltr2.Text = "";
            tBoxFiltr3.Text = "";
        }
        /// <summary>
        /// Each item gets a 5-character number prefix, which ZapiszListeDoPliku strips again.
        /// </summary>
        private void DodajRejDoListaWlasna(string numer)
        {
            // Example: with four items already listed, the new entry reads "005. " followed by the
            // number, a five-character prefix. Numbers are not reassigned when an item is removed,
            // so after removing one of three items the next one again gets 003.
            listBoxListaWlasna.Items.Add((listBoxListaWlasna.Items.Count + 1).ToString().PadLeft(3, '0') + ". " + numer);
        }
        private void dataGridViewPozycje_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives -1 for the row or column when the click is outside a cell, such as on
            // a header or empty space. The clicked cell is stored on MouseDown so the context menu
            // acts on it rather than on the grid's current cell.
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewPozycje.HitTest(e.X, e.Y);
            RowPozycjeSelect = HitTest.RowIndex;
            CellPozycjeSelect = HitTest.ColumnIndex;
        }
        private void dataGridViewKlient_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewKlient.HitTest(e.X, e.Y);
            RowKlientSelect = HitTest.RowIndex;
            // Stored for kopiaKomórki, which copies from the customer grid when tabControl1 shows
            // index 5.
            CellKlientSelect = HitTest.ColumnIndex;
        }
        private void WczytajTabelePozycjaUstawienia(DataGridView grid)
        {
            // AllCells measures every row, so sizing takes longer as the bound table grows; each
            // of these per-grid helpers is called after a new DataView is bound.
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        private void WczytajTabeleZdarzeniaUstawienia(DataGridView grid)
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        private void WczytajTabeleOdczytyUstawienia(DataGridView grid)
        {
            // bajty to header rejestratora, otwierany z menu kontekstowego
            if (grid.Columns.Contains("bajty")) grid.Columns["bajty"].Visible = false;
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        private void WczytajTabeleKlientUstawienia(DataGridView grid)
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        private void WczytajTabeleListaWlasnaUstawienia(DataGridView grid)
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        /// <summary>
        /// The position tabs come right after the two fixed tabs; offsets 0 to 2 pick the table.
        /// </summary>
        private void UstawFiltrWidokPozycja()
        {
            string strWhere = string.Empty;
            DataView Dv = null;
            // Tab indexes 2, 3 and 4 give offsets 0, 1 and 2. Any other offset, including a
            // negative one when a fixed tab is selected, falls to the third table and grid.
            int PageClear = tabControl2.SelectedIndex - 2;
            if (PageClear == 0) Dv = new DataView(dtPozycja);
            else if (PageClear == 1) Dv = new DataView(dtPozycja1);
            else Dv = new DataView(dtPozycja2);
            // A filter takes part only when a column is chosen and text is typed. The column box
            // text goes into the expression as is, and the typed text is escaped and wrapped in %
            // for a substring match. Example: column seryjny with text 12 gives "seryjny LIKE
            // '%12%' ".
            if (cBoxFiltr1Pozycja.SelectedIndex != 0 && tBoxFiltr1Pozycja.Text.Length != 0)
            {
                strWhere = strWhere + cBoxFiltr1Pozycja.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr1Pozycja.Text));
            }
            if (cBoxFiltr2Pozycja.SelectedIndex != 0 && tBoxFiltr2Pozycja.Text.Length != 0)
            {
                // Example: filter 1 empty, filters 2 and 3 set with OR in the third connector box
                // gives "col2 LIKE '%a%' OR col3 LIKE '%b%'"; the second connector is skipped
                // because nothing precedes filter 2.
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR2Pozycja.Text + " ";
                strWhere = strWhere + cBoxFiltr2Pozycja.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr2Pozycja.Text));
            }
            if (cBoxFiltr3Pozycja.SelectedIndex != 0 && tBoxFiltr3Pozycja.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR3Pozycja.Text + " ";
                // No trailing space here, because nothing can follow the third condition.
                strWhere = strWhere + cBoxFiltr3Pozycja.Text + string.Format(" LIKE '%{0}%'", FiltrTekstLike(tBoxFiltr3Pozycja.Text));
            }
            // The controls are stored into this tab's row on every rebuild, so the row always
            // holds what the tab showed last, and the restore on tab selection brings it back.
            PozycjaUstawieniaFiltryZapamietaj();
            // An empty expression clears the filter and shows all rows.
            Dv.RowFilter = strWhere;
            if (PageClear == 0)
            {
                // A new DataView is bound on every rebuild; the column widths are then measured
                // again for the new contents.
                dataGridViewPozycja.DataSource = Dv;
                WczytajTabelePozycjaUstawienia(dataGridViewPozycja);
            }
            else if (PageClear == 1)
            {
                dataGridViewPozycja1.DataSource = Dv;
                WczytajTabelePozycjaUstawienia(dataGridViewPozycja1);
            }
            else
            {
                dataGridViewPozycja2.DataSource = Dv;
                WczytajTabelePozycjaUstawienia(dataGridViewPozycja2);
            }
        }
        /// <summary>
        /// Same slots as the readings tabs: 1 the end date, 2 the start date, 3 to 10 the filters.
        /// An offset that is no open tab stores into the row of the tab that opens next.
        /// </summary>
        private void PozycjaUstawieniaFiltryZapamietaj()
        {
            int PageClear = tabControl2.SelectedIndex - 2;
            // A negative offset or one beyond the open tabs goes to row PagePozycjaIlosc, the row
            // the next new tab will use. This is how the date range reaches a new tab:
            // btnFiltrPozycje_Click stores from a fixed tab, for example index 1 giving offset -1,
            // and WczytajZakladke then reads that same row. An offset equal to the count is kept,
            // since it already names that row.
            if (PageClear < 0 || PageClear > PagePozycjaIlosc) PageClear = PagePozycjaIlosc;
            // Dates are stored as DateTime.ToString text and parsed back with DateTime.Parse, both
            // in the current culture. Slot 0 holds the serial written by WczytajZakladke and is
            // left alone here.
            PozycjaParametryZakladki[PageClear, 2] = dateTPFiltrPozycjaOd.Value.ToString();
            PozycjaParametryZakladki[PageClear, 1] = dateTPFiltrPozycjaDo.Value.ToString();
            PozycjaParametryZakladki[PageClear, 3] = cBoxFiltr1Pozycja.Text;
            PozycjaParametryZakladki[PageClear, 4] = tBoxFiltr1Pozycja.Text;
            PozycjaParametryZakladki[PageClear, 5] = cBoxANDorOR2Pozycja.Text;
            PozycjaParametryZakladki[PageClear, 6] = cBoxFiltr2Pozycja.Text;
            PozycjaParametryZakladki[PageClear, 7] = tBoxFiltr2Pozycja.Text;
            PozycjaParametryZakladki[PageClear, 8] = cBoxANDorOR3Pozycja.Text;
            PozycjaParametryZakladki[PageClear, 9] = cBoxFiltr3Pozycja.Text;
            PozycjaParametryZakladki[PageClear, 10] = tBoxFiltr3Pozycja.Text;
        }
        private void WczytajTabelePozycja()
        {
            // Runs on UpdatePozycjaWatek. Positions keep the end date in slot 1 and the start date
            // in slot 2. Every column is cast to text so the LIKE filters can match it.
            WczytajZakladke(PagePozycjaClear, PagePozycjaIlosc, PozycjaParametryZakladki, 1, 2, "select rejestrator_serial::text as rejestrator_serial, czas::text as czas, szerokosc::text as szerokosc, dlugosc::text as dlugosc, predkosc::text as predkosc from pozycje where rejestrator_serial = @seryjny and czas between @od and @do order by czas", delegate (int nr, DataTable dt)
            {
                TabPage[] Zakladki = { tabPagePozycja, tabPagePozycja1, tabPagePozycja2 };
                // The table is stored before the tab is selected below, because the selection
                // restores the filters and rebuilds the view from this field.
                if (nr == 0) dtPozycja = dt;
                else if (nr == 1) dtPozycja1 = dt;
                else dtPozycja2 = dt;
                // The tab caption carries the serial stored in slot 0 of the tab's row.
                Zakladki[nr].Text = "Pozycje " + PozycjaParametryZakladki[nr, 0];
                // A new tab has nr equal to the current count. It is inserted after the two fixed
                // tabs and the open position tabs, and the count rises before the selection, so
                // tabControl2_SelectedIndexChanged sees the index inside the position range.
                // Example: with no position tabs, it is inserted at 2, the count becomes 1, and
                // index 2 is selected.
                if (nr == PagePozycjaIlosc) tabControl2.TabPages.Insert(2 + PagePozycjaIlosc++, Zakladki[nr]);
                // Selecting the tab raises tabControl2_SelectedIndexChanged, which restores this
                // tab's stored filter; a reloaded tab that is already selected raises no change,
                // and the rebuild below covers both cases.
                tabControl2.SelectedIndex = 2 + nr;
                UstawFiltrWidokPozycja();
            });
        }
        private void WczytajTabeleZdarzenia()
        {
            // Events shift their slots by one: end date in 2, start date in 3, filters in 4 to 11.
            // Event tabs sit after all open position tabs.
            WczytajZakladke(PageZdarzeniaClear, PageZdarzeniaIlosc, ZdarzeniaParametryZakladki, 2, 3, "select rejestrator_serial::text as rejestrator_serial, czas::text as czas, typ, opis from zdarzenia where rejestrator_serial = @seryjny and czas between @od and @do order by czas", delegate (int nr, DataTable dt)
            {
                TabPage[] Zakladki = { tabPageZdarzenia, tabPageZdarzenia1 };
                if (nr == 0) dtZdarzenia = dt;
                else dtZdarzenia1 = dt;
                Zakladki[nr].Text = "Zdarzenia " + ZdarzeniaParametryZakladki[nr, 0];
                // Example: with one position tab and no event tabs, the first event tab is
                // inserted at index 3 and selected.
                if (nr == PageZdarzeniaIlosc) tabControl2.TabPages.Insert(2 + PagePozycjaIlosc + PageZdarzeniaIlosc++, Zakladki[nr]);
                tabControl2.SelectedIndex = 2 + PagePozycjaIlosc + nr;
                UstawFiltrWidokZdarzenia();
            });
        }
        private void WczytajTabeleOdczyty()
        {
            // bajty is not cast to text, so it reaches the table as raw bytes for
            // modyfikacjaHeaderZOdczytu. Readings are sorted newest first.
            WczytajZakladke(PageOdczytyClear, PageOdczytyIlosc, OdczytyParametryZakladki, 1, 2, "select rejestrator_serial::text as rejestrator_serial, read_time::text as read_time, bajty from dane_techniczne where rejestrator_serial = @seryjny and read_time between @od and @do order by read_time desc", delegate (int nr, DataTable dt)
            {
                TabPage[] Zakladki = { tabPageOdczyty, tabPageOdczyty1 };
                if (nr == 0) dtOdczyty = dt;
                else dtOdczyty1 = dt;
                Zakladki[nr].Text = "Odczyty " + OdczytyParametryZakladki[nr, 0];
                // Reading tabs come after the fixed, position and event tabs, in that order.
                if (nr == PageOdczytyIlosc) tabControl2.TabPages.Insert(2 + PagePozycjaIlosc + PageZdarzeniaIlosc + PageOdczytyIlosc++, Zakladki[nr]);
                tabControl2.SelectedIndex = 2 + PagePozycjaIlosc + PageZdarzeniaIlosc + nr;
                UstawFiltrWidokOdczyty();
            });
        }
        /// <summary>
        /// Shared by the loading threads. clear 1 to ilosc reloads that tab with its stored
        /// recorder; any other value opens the next tab for the recorder in the current row of the
        /// recorders grid. The dates come from the tab's stored settings. pokaz runs on the UI thread.
        /// </summary>
        private void WczytajZakladke(int clear, int ilosc, string[,] Parametry, int slotDo, int slotOd, string sql, Action<int, DataTable> pokaz)
        {
            // clear is one-based: the Filtr buttons store the tab offset plus one, so 0, from
            // offset -1 on a fixed tab, means a new tab. Example: clear 2 reloads the second tab
            // with nr 1.
            int nr = clear - 1;
            try
            {
                // Any offset that is not an open tab opens a new one at nr = ilosc, the row the
                // Zapamietaj methods have just written through their clamp.
                if (nr < 0 || nr >= ilosc)
                {
                    nr = ilosc;
                    // The array's last row is never given to a tab, so the clamped row ilosc stays
                    // inside the array; with N rows at most N-1 tabs of a kind can be open. The
                    // message reaches the user through the catch below.
                    if (nr == Parametry.GetLength(0) - 1) throw new Exception("Brak wolnej zakładki.");
                    // Runs on a worker thread, so the grid is read through Invoke. An empty grid
                    // leaves CurrentRow null, and the resulting exception also ends in the error
                    // window.
                    Parametry[nr, 0] = (string)Invoke(new Func<string>(() => dataGridViewPozycje.CurrentRow.Cells["seryjny"].Value.ToString()));
                }
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, PolaczenieSVBaza);
                // The stored serial must parse as an int and the dates as DateTime; a
                // FormatException goes to the catch like a database error does.
                adapter.SelectCommand.Parameters.AddWithValue("seryjny", int.Parse(Parametry[nr, 0]));
                adapter.SelectCommand.Parameters.AddWithValue("od", DateTime.Parse(Parametry[nr, slotOd]));
                adapter.SelectCommand.Parameters.AddWithValue("do", DateTime.Parse(Parametry[nr, slotDo]));
                DataTable dt = new DataTable();
                // Uses the shared connection opened by backgroundWorker1, from this worker thread.
                adapter.Fill(dt);
                // Invoke waits until the UI thread has finished. The wait window is closed before
                // pokaz, so the new tab appears with the wait window already gone.
                Invoke((MethodInvoker)delegate
                {
                    CzekajOkno.Close();
                    pokaz(nr, dt);
                });
            }
            catch (Exception ex)
            {
                // On failure, no tab is added and the count is unchanged, while the grid the
                // button cleared stays empty. The error window is modal, so this Invoke keeps the
                // worker thread waiting until the user closes it.
                Invoke((MethodInvoker)delegate
                {
                    CzekajOkno.Close();
                    WyswietlOknoWaitStart(WaitWindowType.Error, ex.Message);
                });
            }
        }
        /// <summary>
        /// Asks update.xml for this program's node. A listed version other than this one is
        /// offered with its message; when the user agrees the updater replaces the program.
        /// </summary>
        private void AktualizacjaCheck()
        {
            // Runs on AktualizacjaWatek, started at the end of Form1_Load, so the form stays
            // responsive during the check.
            updatedll Aktualizacja = new updatedll();
            // XPath that picks the node whose code attribute is ProgramSerwis.
            Aktualizacja.SetNewVerAvalibleAdress = "//node[@code='ProgramSerwis']";
            // The running assembly's version is what the listed version is compared with.
            Aktualizacja.SetVersion = Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                // && stops early: the question is asked only when CheckNewVerAvalible is true, and
                // the updater starts only on Yes.
                if (Aktualizacja.CheckNewVerAvalible && MessageBox.Show(Aktualizacja.GetMessage, "Aktualizacja", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    UruchomAktualizacje(Aktualizacja.GetLink, Aktualizacja.GetVersion.ToString());
            }
            catch (Exception ex)
            {
                // Any exception from the update library is logged as a warning; Log's Invoke lets
                // this work from the update thread.
                Log(LogMsgType.Warning, "Aktualizacja: " + ex.Message + "\n");
            }
        }
        /// <summary>
        /// The updater works in its current directory, so it starts in the program's folder with
        /// the link, this exe's file name and the version; the program then closes.
        /// </summary>
        private void UruchomAktualizacje(string link, string wersja)
        {
            // The folder of the running exe, which holds the updater and is also its working
            // directory.
            string Folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The arguments are the link, the file name of this exe and the version, joined by
            // single spaces.
            System.Diagnostics.ProcessStartInfo Start = new System.Diagnostics.ProcessStartInfo(Path.Combine(Folder, "ConsoleApplication1.exe"), link + " " + Path.GetFileName(Assembly.GetExecutingAssembly().Location) + " " + wersja);
            Start.WorkingDirectory = Folder;
            // With UseShellExecute false, the exe is started directly and WorkingDirectory applies
            // to it.
            Start.UseShellExecute = false;
            System.Diagnostics.Process.Start(Start);
            // Close is marshalled to the UI thread, because this method is also reached from the
            // update thread.
            Invoke(new MethodInvoker(Close));
        }
        /// <summary>
        /// The recorders view, by the same rules as the other filters.
        /// </summary>
        private void UstawFiltrWidokPozycje()
        {
            // Unlike the tab views, nothing is stored here, because the recorder filter belongs to
            // no tab. It is rebuilt after each connect and on each filter text change.
            string strWhere = string.Empty;
            DataView Dv = new DataView(dtPozycje);
            if (cBoxFiltr1.SelectedIndex != 0 && tBoxFiltr1.Text.Length != 0)
            {
                strWhere = strWhere + cBoxFiltr1.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr1.Text));
            }
            if (cBoxFiltr2.SelectedIndex != 0 && tBoxFiltr2.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR2.Text + " ";
                strWhere = strWhere + cBoxFiltr2.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr2.Text));
            }
            if (cBoxFiltr3.SelectedIndex != 0 && tBoxFiltr3.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR3.Text + " ";
                strWhere = strWhere + cBoxFiltr3.Text + string.Format(" LIKE '%{0}%'", FiltrTekstLike(tBoxFiltr3.Text));
            }
            Dv.RowFilter = strWhere;
            // The grid is bound without auto-sizing its columns, unlike the tab grids.
            dataGridViewPozycje.DataSource = Dv;
        }
        private void tBoxFiltr1_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokPozycje();
        }
        private void tBoxFiltr2_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokPozycje();
        }
        private void tBoxFiltr3_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokPozycje();
        }
        /// <summary>
        /// If the box held text, TextChanged has already rebuilt the view and this builds it again;
        /// if it was empty, no TextChanged fires, and this call still brings the cleared column
        /// choice into the view.
        /// </summary>
        private void btnCzyscFiltr1_Click(object sender, EventArgs e)
        {
            cBoxFiltr1.SelectedIndex = 0;
            tBoxFiltr1.Text = "";
            UstawFiltrWidokPozycje();
        }
        private void btnCzyscFiltr2_Click(object sender, EventArgs e)
        {
            cBoxFiltr2.SelectedIndex = 0;
            tBoxFiltr2.Text = "";
            UstawFiltrWidokPozycje();
        }
        private void btnCzyscFiltr3_Click(object sender, EventArgs e)
        {
            cBoxFiltr3.SelectedIndex = 0;
            tBoxFiltr3.Text = "";
            UstawFiltrWidokPozycje();
        }
        private void tBoxFiltr1Pozycja_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokPozycja();
        }
        private void tBoxFiltr2Pozycja_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokPozycja();
        }
        private void tBoxFiltr3Pozycja_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokPozycja();
        }
        /// <summary>
        /// Same clearing as for the recorder filters, applied to the selected position tab's view,
        /// which stores the cleared values into that tab's row.
        /// </summary>
        private void btnCzyscFiltr1Pozycja_Click(object sender, EventArgs e)
        {
            cBoxFiltr1Pozycja.SelectedIndex = 0;
            tBoxFiltr1Pozycja.Text = "";
            UstawFiltrWidokPozycja();
        }
        private void btnCzyscFiltr2Pozycja_Click(object sender, EventArgs e)
        {
            cBoxFiltr2Pozycja.SelectedIndex = 0;
            tBoxFiltr2Pozycja.Text = "";
            UstawFiltrWidokPozycja();
        }
        private void PozycjaUstawieniaFiltryOdtworz()
        {
            // Only reached from tabControl2_SelectedIndexChanged with an index inside the position
            // range, so the offset names an open tab.
            int PageClear = tabControl2.SelectedIndex - 2;
            // Each text box set below raises a rebuild that stores the controls into this row, so the
            // values come from a copy taken first; the view is built again once all are set.
            string[,] PozycjaParametryZakladki = (string[,])this.PozycjaParametryZakladki.Clone();
            // The dates go back through DateTime.Parse in the same culture in which
            // DateTime.ToString stored them.
            dateTPFiltrPozycjaOd.Value = DateTime.Parse(PozycjaParametryZakladki[PageClear, 2]);
            dateTPFiltrPozycjaDo.Value = DateTime.Parse(PozycjaParametryZakladki[PageClear, 1]);
            // Setting a column box's Text selects its matching item; the text box set after it
            // then raises TextChanged and an intermediate rebuild.
            cBoxFiltr1Pozycja.Text = PozycjaParametryZakladki[PageClear, 3];
            tBoxFiltr1Pozycja.Text = PozycjaParametryZakladki[PageClear, 4];
            cBoxANDorOR2Pozycja.Text = PozycjaParametryZakladki[PageClear, 5];
            cBoxFiltr2Pozycja.Text = PozycjaParametryZakladki[PageClear, 6];
            tBoxFiltr2Pozycja.Text = PozycjaParametryZakladki[PageClear, 7];
            cBoxANDorOR3Pozycja.Text = PozycjaParametryZakladki[PageClear, 8];
            cBoxFiltr3Pozycja.Text = PozycjaParametryZakladki[PageClear, 9];
            tBoxFiltr3Pozycja.Text = PozycjaParametryZakladki[PageClear, 10];
            // The final rebuild uses every restored value and also writes them back into the tab's
            // row.
            UstawFiltrWidokPozycja();
        }
        /// <summary>
        /// Each data tab selects its filter tab in tabControl1, in the order kopiaKomórki expects;
        /// a position, event or reading tab also brings its stored filter back.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Zakladka = tabControl2.SelectedIndex;
            // The two fixed tabs map to the same indexes in tabControl1.
            if (Zakladka < 2) tabControl1.SelectedIndex = Zakladka;
            else if (Zakladka < 2 + PagePozycjaIlosc)
            {
                tabControl1.SelectedIndex = 2;
                // The selected position tab's stored dates and filters return to the shared
                // position controls, so the controls always show the selected tab's settings.
                PozycjaUstawieniaFiltryOdtworz();
            }
            else if (Zakladka < 2 + PagePozycjaIlosc + PageZdarzeniaIlosc)
            {
                tabControl1.SelectedIndex = 3;
                ZdarzeniaUstawieniaFiltryOdtworz();
            }
            else if (Zakladka < 2 + PagePozycjaIlosc + PageZdarzeniaIlosc + PageOdczytyIlosc)
            {
                tabControl1.SelectedIndex = 4;
                OdczytyUstawieniaFiltryOdtworz();
            }
            // klienci i akcje
            else tabControl1.SelectedIndex = Zakladka + 3 - PagePozycjaIlosc - PageZdarzeniaIlosc - PageOdczytyIlosc;
        }
        private void btnListaWlasna_DodajRej_Click(object sender, EventArgs e)
        {
            // The typed text is added as it stands, with no check that it is a number, and the
            // file is rewritten at once.
            DodajRejDoListaWlasna(textBoxListaWlasna.Text);
            ZapiszListeDoPliku();
        }
        private void btnListaWlasna_UsunRej_Click(object sender, EventArgs e)
        {
            listBoxListaWlasna.Items.Remove(listBoxListaWlasna.SelectedItem);
            // rejki.txt is rewritten after every change, so it always mirrors the list.
            ZapiszListeDoPliku();
        }
        /// <summary>
        /// The listed recorders, with the recorders grid's columns.
        /// </summary>
        private void btnListaWlasna_WczytajListe_Click(object sender, EventArgs e)
        {
            // any(@lista) matches every serial in the array; numbers absent from the database
            // simply return no row, and an empty list returns no rows.
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sqlRejestratory + " where r.seryjny = any(@lista) order by r.seryjny", PolaczenieSVBaza);
            // Each item loses its five-character prefix and is parsed as an int. Example: "003.
            // 12345678" gives 12345678. A non-numeric entry throws a FormatException, which
            // nothing here catches.
            adapter.SelectCommand.Parameters.AddWithValue("lista", listBoxListaWlasna.Items.Cast<object>().Select(x => int.Parse(x.ToString().Remove(0, 5))).ToArray());
            dtListaWlasna = new DataTable();
            adapter.Fill(dtListaWlasna);
            UstawFiltrWidokListaWlasna();
        }
        /// <summary>
        /// Conditions for TabelaAkcje, in the order of cBoxAkcjaTyp's items: open, closed,
        /// cancelled, all.
        /// </summary>
        private string[] AkcjaStatus = { "ak_status = 0", "ak_status = 1", "ak_status = 2", "ak_status >= 0" };
        /// <summary>
        /// Row last clicked in the actions grid, -1 when the click missed the rows;
        /// ZmienStatusAkcji acts on it.
        /// </summary>
        private int RowAkcjeSelect;
        /// <summary>
        /// A new connection each time: mySql gives no way to close one.
        /// </summary>
        private mySql PolaczSerwis()
        {
            mySql BazaSerwis = new mySql();
            int Blad = BazaSerwis.OpenConnection();
            // OpenConnection returns 0 on success; any other value is an error code shown to the
            // user, and callers get null and return.
            if (Blad == 0) return BazaSerwis;
            WyswietlOknoWaitStart(WaitWindowType.Error, "Brak połączenia z bazą serwis, błąd " + Blad.ToString());
            return null;
        }
        private void btnAkcjaWczytaj_Click(object sender, EventArgs e)
        {
            mySql BazaSerwis = PolaczSerwis();
            if (BazaSerwis == null) return;
            string dataOd = string.Empty;
            string dataDo = string.Empty;
            // With the date box unchecked, both dates go to TabelaAkcje as empty strings.
            if (cBoxAkcjaData.Checked)
            {
                dataOd = dateTPFiltrAkcjeOd.Value.ToString("yyyy-MM-dd HH:mm:ss");
                dataDo = dateTPFiltrAkcjeDo.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // cBoxAkcjaTyp's index selects the status condition; Form1_Load sets it to 0 so the
            // array is never indexed with -1 from the start.
            dataGridViewAkcje.DataSource = BazaSerwis.TabelaAkcje(dataOd, dataDo, AkcjaStatus[cBoxAkcjaTyp.SelectedIndex]);
            tabControl2.SelectedTab = tabPageAkcje;
        }
        private void dataGridViewAkcje_MouseDown(object sender, MouseEventArgs e)
        {
            RowAkcjeSelect = this.dataGridViewAkcje.HitTest(e.X, e.Y).RowIndex;
        }
        private void ZmienStatusAkcji(string status)
        {
            mySql BazaSerwis = PolaczSerwis();
            if (BazaSerwis == null) return;
            // The action key comes from the ak_idx cell of the clicked row, and the user name from
            // ClassRozne; any non-zero result counts as failure.
            if (BazaSerwis.UpdateTabelaAkcja(dataGridViewAkcje.Rows[RowAkcjeSelect].Cells["ak_idx"].Value.ToString(), new ClassRozne()._UserCheck, status) != 0)
                WyswietlOknoWaitStart(WaitWindowType.Error, "Nie zmieniono stanu akcji w bazie serwis.");
            // The list is reloaded whether or not the update succeeded, with the current date and
            // type settings.
            btnAkcjaWczytaj_Click(null, null);
        }
        private void zakończAkcjęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Status "1" matches the closed condition in AkcjaStatus.
            ZmienStatusAkcji("1");
        }
        private void anulujAkcjęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Status "2" matches the cancelled condition in AkcjaStatus.
            ZmienStatusAkcji("2");
        }
        /// <summary>
        /// Records the SMS that kopiaTreściSMS copies, for the system that sends what sms_wyslane
        /// holds, and opens an action for it under the same gid.
        /// </summary>
        private void wyślijSMSaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mySql BazaSerwis = PolaczSerwis();
            if (BazaSerwis == null) return;
            // The row last clicked in the recorders grid, as stored by its MouseDown handler.
            DataGridViewRow Wiersz = dataGridViewPozycje.Rows[this.RowPozycjeSelect];
            // One gid and one timestamp are used for both the SMS record and the action, which
            // ties the two together.
            string Gid = Guid.NewGuid().ToString();
            string Teraz = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string User = new ClassRozne()._UserCheck;
            // || stops early: the action is written only when the SMS insert returned 0. A failure
            // in either step shows the same error.
            if (BazaSerwis.WpiszSmsDotabeli(Gid, Teraz, Wiersz.Cells["ksm_nr_telefonu"].Value.ToString(), TrescSMS(), "ABB", Wiersz.Cells["ksm_imsi"].Value.ToString(), Wiersz.Cells["seryjny"].Value.ToString(), "", "", User) != 0
                || BazaSerwis.WpiszAkcjaDoTabeli(Wiersz.Cells["seryjny"].Value.ToString(), "ABB", Wiersz.Cells["ksm_imsi"].Value.ToString(), Teraz, "0", User, Gid) == null)
                WyswietlOknoWaitStart(WaitWindowType.Error, "Nie zapisano SMS-a lub akcji w bazie serwis.");
        }
        /// <summary>
        /// Created in Form1_Load before the version box gets its first selection, since that
        /// selection's handler already uses it.
        /// </summary>
        private updatexml UpdateXmlSoft;
        /// <summary>
        /// The newest stored header of the clicked recorder, read with RecorderHeaderForm's own
        /// query, its serial passed as a parameter.
        /// </summary>
        private void PokazHeader(bool lookUp)
        {
            // sqlHeader's {0} placeholder is filled with the parameter name, so the serial is
            // bound as a parameter rather than pasted into the text.
            NpgsqlCommand Zapytanie = new NpgsqlCommand(string.Format(RecorderHeaderForm.sqlHeader, "@seryjny"), PolaczenieSVBaza);
            Zapytanie.Parameters.AddWithValue("seryjny", int.Parse(dataGridViewPozycje.Rows[this.RowPozycjeSelect].Cells["seryjny"].Value.ToString()));
            // ExecuteScalar gives null when no row matches and DBNull for a null value; the as
            // cast turns both into null.
            byte[] Dane = Zapytanie.ExecuteScalar() as byte[];
            if (Dane == null)
            {
                WyswietlOknoWaitStart(WaitWindowType.Error, "Brak zapisanego headera rejestratora.");
                return;
            }
            // lookUp is true from the preview menu item and false from the modify item. The field
            // is replaced, and a window opened earlier is left open.
            header = new RecorderHeaderForm(Dane, lookUp);
            header.Show();
        }
        private void podglądToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PokazHeader(true);
        }
        private void modyfikacjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PokazHeader(false);
        }
        private void modyfikacjaHeaderZOdczytuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewRow Wiersz;
            // Reading tab offset 0 takes the first readings grid and any other offset the second,
            // each with the row stored by its own MouseDown handler.
            if (tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc == 0) Wiersz = dataGridViewOdczyty.Rows[this.RowOdczytySelect];
            else Wiersz = dataGridViewOdczyty1.Rows[this.RowOdczyty1Select];
            // The grid is bound to a DataView, so DataBoundItem is a DataRowView and the hidden
            // bajty column is still there, as the byte array the query returned.
            header = new RecorderHeaderForm((byte[])((DataRowView)Wiersz.DataBoundItem)["bajty"], false);
            header.Show();
        }
        private void cBoxWersjaDoAktualizacji_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen entry is written to OpisWersji, and the value read back is shown as the
            // description.
            UpdateXmlSoft.OpisWersji = cBoxWersjaDoAktualizacji.Text;
            richTextBoxAktualizacjaOpis.Text = UpdateXmlSoft.OpisWersji;
        }
        /// <summary>
        /// Upgrade and downgrade alike install the chosen version.
        /// </summary>
        private void btnUpGrade_Click(object sender, EventArgs e)
        {
            // The chosen entry is written to LinkWersji, and the value read back becomes the
            // updater's link, with the entry itself as the version argument.
            UpdateXmlSoft.LinkWersji = cBoxWersjaDoAktualizacji.Text;
            UruchomAktualizacje(UpdateXmlSoft.LinkWersji, cBoxWersjaDoAktualizacji.Text);
        }
        private void btnCzyscFiltr3Pozycja_Click(object sender, EventArgs e)
        {
            cBoxFiltr3Pozycja.SelectedIndex = 0;
            tBoxFiltr3Pozycja.Text = "";
            UstawFiltrWidokPozycja();
        }
        private void btnFiltrPozycjaCzysc_Click(object sender, EventArgs e)
        {
            // Only resets the controls; the view is rebuilt by TextChanged only where a box held
            // text. Form1_Load calls this before the position tabs are removed.
            cBoxFiltr1Pozycja.SelectedIndex = 0;
            cBoxFiltr2Pozycja.SelectedIndex = 0;
            cBoxFiltr3Pozycja.SelectedIndex = 0;
            cBoxANDorOR2Pozycja.SelectedIndex = 0;
            cBoxANDorOR3Pozycja.SelectedIndex = 0;
            tBoxFiltr1Pozycja.Text = "";
            tBoxFiltr2Pozycja.Text = "";
            tBoxFiltr3Pozycja.Text = "";
        }
        private void btnFiltrPozycje_Click(object sender, EventArgs e)
        {
            // Offset of the selected tab among the position tabs; from a fixed tab it is negative,
            // which leads to a new tab.
            PagePozycjaClear = tabControl2.SelectedIndex - 2;
            // The current controls are stored before the thread starts, because WczytajZakladke
            // reads the dates from this row; a negative offset is clamped to the row of the next
            // new tab.
            PozycjaUstawieniaFiltryZapamietaj();
            // The grid of the tab being reloaded is emptied while loading; an offset outside 0 to
            // 2 clears nothing.
            switch (PagePozycjaClear)
            {
                case 0:
                    dataGridViewPozycja.DataSource = null;
                    break;
                case 1:
                    dataGridViewPozycja1.DataSource = null;
                    break;
                case 2:
                    dataGridViewPozycja2.DataSource = null;
                    break;
            };
            // Converted to the one-based value that WczytajZakladke expects. Example: from tab
            // index 1 the offset -1 becomes 0, a new tab; from index 3 it becomes 2, a reload of
            // the second position tab.
            PagePozycjaClear = PagePozycjaClear + 1;
            // The wait window is created before the thread starts, so the thread's Close always
            // finds it.
            WyswietlOknoWaitStart(WaitWindowType.Wait, "Proszę czekać wykonuje zadanie ...");
            // A new thread is started on every click, and the field keeps only the newest one.
            UpdatePozycjaWatek = new Thread(new ThreadStart(WczytajTabelePozycja));
            UpdatePozycjaWatek.Start();
        }
        // tekst filtra do wyrażenia LIKE w DataView
        private static string FiltrTekstLike(string tekst)
        {
            // Null or empty text is returned unchanged, and the callers only pass non-empty text
            // anyway.
            if (string.IsNullOrEmpty(tekst)) return tekst;
            StringBuilder sb = new StringBuilder(tekst.Length);
            foreach (char c in tekst)
            {
                // In a DataView LIKE, * and % are wildcards and brackets enclose literals, so each
                // of these is wrapped in brackets to match itself, and a quote is doubled to stay
                // inside the quoted literal. Example: 50%'a becomes 50[%]''a.
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }
        private void UstawFiltrWidokOdczyty()
        {
            string strWhere = string.Empty;
            DataView Dv = null;
            // Reading tab offset: the tab index minus the two fixed tabs and all open position and
            // event tabs. 0 takes the first table, and anything else the second.
            if (tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc == 0) Dv = new DataView(dtOdczyty);
            else Dv = new DataView(dtOdczyty1);
            if (cBoxFiltr1Odczyty.SelectedIndex != 0 && tBoxFiltr1Odczyty.Text.Length != 0)
            {
                strWhere = strWhere + cBoxFiltr1Odczyty.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr1Odczyty.Text));
            }
            if (cBoxFiltr2Odczyty.SelectedIndex != 0 && tBoxFiltr2Odczyty.Text.Length != 0)
            {
                // The AND/OR connector is added only when the first filter is in the expression, so
                // the expression never starts with a connector.
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR2Odczyty.Text + " ";
                strWhere = strWhere + cBoxFiltr2Odczyty.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr2Odczyty.Text));
            }
            if (cBoxFiltr3Odczyty.SelectedIndex != 0 && tBoxFiltr3Odczyty.Text.Length != 0)
            {
                // The third connector is added when either earlier filter is in the expression.
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR3Odczyty.Text + " ";
                strWhere = strWhere + cBoxFiltr3Odczyty.Text + string.Format(" LIKE '%{0}%'", FiltrTekstLike(tBoxFiltr3Odczyty.Text));
            }
            // The controls are stored before binding, as in the position view, with the same clamp
            // for offsets that are no open tab.
            OdczytyUstawieniaFiltryZapamietaj();
            Dv.RowFilter = strWhere;
            // The computed offset is written to the log on every rebuild.
            Log(LogMsgType.Error, (tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc).ToString() + "\n");
            if (tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc == 0)
            {
                dataGridViewOdczyty.DataSource = Dv;
                WczytajTabeleOdczytyUstawienia(dataGridViewOdczyty);
            }
            else
            {
                dataGridViewOdczyty1.DataSource = Dv;
                WczytajTabeleOdczytyUstawienia(dataGridViewOdczyty1);
            }
        }
        private void btnCzyscFiltr1Odczyty_Click(object sender, EventArgs e)
        {
            cBoxFiltr1Odczyty.SelectedIndex = 0;
            tBoxFiltr1Odczyty.Text = "";
            UstawFiltrWidokOdczyty();
        }
        private void btnCzyscFiltr2Odczyty_Click(object sender, EventArgs e)
        {
            cBoxFiltr2Odczyty.SelectedIndex = 0;
            tBoxFiltr2Odczyty.Text = "";
            UstawFiltrWidokOdczyty();
        }
        private void btnCzyscFiltr3Odczyty_Click(object sender, EventArgs e)
        {
            cBoxFiltr3Odczyty.SelectedIndex = 0;
            tBoxFiltr3Odczyty.Text = "";
            UstawFiltrWidokOdczyty();
        }
        private void btnFiltrOdczytyCzysc_Click(object sender, EventArgs e)
        {
            cBoxFiltr1Odczyty.SelectedIndex = 0;
            cBoxFiltr2Odczyty.SelectedIndex = 0;
            cBoxFiltr3Odczyty.SelectedIndex = 0;
            cBoxANDorOR2Odczyty.SelectedIndex = 0;
            cBoxANDorOR3Odczyty.SelectedIndex = 0;
            tBoxFiltr1Odczyty.Text = "";
            tBoxFiltr2Odczyty.Text = "";
            tBoxFiltr3Odczyty.Text = "";
        }
        private void tBoxFiltr1Odczyty_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokOdczyty();
        }
        private void tBoxFiltr2Odczyty_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokOdczyty();
        }
        private void tBoxFiltr3Odczyty_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokOdczyty();
        }
        private void btnFiltrOdczyty_Click(object sender, EventArgs e)
        {
            // Offset among the reading tabs, negative from any tab before them, which then leads
            // to a new tab.
            PageOdczytyClear = tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc;
            OdczytyUstawieniaFiltryZapamietaj();
            switch (PageOdczytyClear)
            {
                case 0:
                    dataGridViewOdczyty.DataSource = null;
                    break;
                case 1:
                    dataGridViewOdczyty1.DataSource = null;
                    break;
                // An offset outside 0 and 1 clears no grid.
                default:
                    break;
            };
            // Example: with one position tab and one event tab, a reading tab at index 4 gives
            // offset 0 and a clear value of 1, a reload of the first reading tab.
            PageOdczytyClear = PageOdczytyClear + 1;
            WyswietlOknoWaitStart(WaitWindowType.Wait, "Proszę czekać wykonuje zadanie ...");
            UpdateOdczytyWatek = new Thread(new ThreadStart(WczytajTabeleOdczyty));
            UpdateOdczytyWatek.Start();
        }
        private void OdczytyUstawieniaFiltryZapamietaj()
        {
            int PageClear = tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc;
            // Example: with one position tab, one event tab and no reading tabs, selected index 1
            // gives 1 - 2 - 1 - 1 = -3, clamped to row 0, the row the first reading tab will use.
            if (PageClear < 0 || PageClear > PageOdczytyIlosc) PageClear = PageOdczytyIlosc;
            OdczytyParametryZakladki[PageClear, 2] = dateTPFiltrOdczytyOd.Value.ToString();
            OdczytyParametryZakladki[PageClear, 1] = dateTPFiltrOdczytyDo.Value.ToString();
            OdczytyParametryZakladki[PageClear, 3] = cBoxFiltr1Odczyty.Text;
            OdczytyParametryZakladki[PageClear, 4] = tBoxFiltr1Odczyty.Text;
            OdczytyParametryZakladki[PageClear, 5] = cBoxANDorOR2Odczyty.Text;
            OdczytyParametryZakladki[PageClear, 6] = cBoxFiltr2Odczyty.Text;
            OdczytyParametryZakladki[PageClear, 7] = tBoxFiltr2Odczyty.Text;
            OdczytyParametryZakladki[PageClear, 8] = cBoxANDorOR3Odczyty.Text;
            OdczytyParametryZakladki[PageClear, 9] = cBoxFiltr3Odczyty.Text;
            OdczytyParametryZakladki[PageClear, 10] = tBoxFiltr3Odczyty.Text;
        }
        private void OdczytyUstawieniaFiltryOdtworz()
        {
            // Only reached with an index inside the reading range, so the offset names an open
            // tab.
            int PageClear = tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc;
            // Each text box set below raises a rebuild that stores the controls into this row, so the
            // values come from a copy taken first; the view is built again once all are set.
            string[,] OdczytyParametryZakladki = (string[,])this.OdczytyParametryZakladki.Clone();
            dateTPFiltrOdczytyOd.Value = DateTime.Parse(OdczytyParametryZakladki[PageClear, 2]);
            dateTPFiltrOdczytyDo.Value = DateTime.Parse(OdczytyParametryZakladki[PageClear, 1]);
            cBoxFiltr1Odczyty.Text = OdczytyParametryZakladki[PageClear, 3];
            tBoxFiltr1Odczyty.Text = OdczytyParametryZakladki[PageClear, 4];
            cBoxANDorOR2Odczyty.Text = OdczytyParametryZakladki[PageClear, 5];
            cBoxFiltr2Odczyty.Text = OdczytyParametryZakladki[PageClear, 6];
            tBoxFiltr2Odczyty.Text = OdczytyParametryZakladki[PageClear, 7];
            cBoxANDorOR3Odczyty.Text = OdczytyParametryZakladki[PageClear, 8];
            cBoxFiltr3Odczyty.Text = OdczytyParametryZakladki[PageClear, 9];
            tBoxFiltr3Odczyty.Text = OdczytyParametryZakladki[PageClear, 10];
            UstawFiltrWidokOdczyty();
        }
        private void UstawFiltrWidokZdarzenia()
        {
            string strWhere = string.Empty;
            DataView Dv = null;
            // Event tab offset: the tab index minus the fixed tabs and the open position tabs; 0
            // takes the first table, anything else the second.
            if (tabControl2.SelectedIndex - 2 - PagePozycjaIlosc == 0) Dv = new DataView(dtZdarzenia);
            else Dv = new DataView(dtZdarzenia1);
            if (cBoxFiltr1Zdarzenia.SelectedIndex != 0 && tBoxFiltr1Zdarzenia.Text.Length != 0)
            {
                strWhere = strWhere + cBoxFiltr1Zdarzenia.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr1Zdarzenia.Text));
            }
            if (cBoxFiltr2Zdarzenia.SelectedIndex != 0 && tBoxFiltr2Zdarzenia.Text.Length != 0)
            {
                // Connectors are added only after an earlier filter in the expression, as in the
                // readings filter.
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR2Zdarzenia.Text + " ";
                strWhere = strWhere + cBoxFiltr2Zdarzenia.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr2Zdarzenia.Text));
            }
            if (cBoxFiltr3Zdarzenia.SelectedIndex != 0 && tBoxFiltr3Zdarzenia.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR3Zdarzenia.Text + " ";
                strWhere = strWhere + cBoxFiltr3Zdarzenia.Text + string.Format(" LIKE '%{0}%'", FiltrTekstLike(tBoxFiltr3Zdarzenia.Text));
            }
            Dv.RowFilter = strWhere;
            // Here the filter is set before the controls are stored; both still happen before the
            // view is bound.
            ZdarzeniaUstawieniaFiltryZapamietaj();
            if (tabControl2.SelectedIndex - 2 - PagePozycjaIlosc == 0)
            {
                dataGridViewZdarzenia.DataSource = Dv;
                WczytajTabeleZdarzeniaUstawienia(dataGridViewZdarzenia);
            }
            else
            {
                dataGridViewZdarzenia1.DataSource = Dv;
                WczytajTabeleZdarzeniaUstawienia(dataGridViewZdarzenia1);
            }
        }
        private void ZdarzeniaUstawieniaFiltryZapamietaj()
        {
            int PageClear = tabControl2.SelectedIndex - 2 - PagePozycjaIlosc;
            // Same clamp as for positions, so a negative offset writes the row of the next new
            // event tab.
            if (PageClear < 0 || PageClear > PageZdarzeniaIlosc) PageClear = PageZdarzeniaIlosc;
            // Start date in slot 3 and end date in slot 2, one slot later than for positions and
            // readings, with the filters in 4 to 11; slot 1 is not written here.
            ZdarzeniaParametryZakladki[PageClear, 3] = dateTPFiltrZdarzeniaOd.Value.ToString();
            ZdarzeniaParametryZakladki[PageClear, 2] = dateTPFiltrZdarzeniaDo.Value.ToString();
            ZdarzeniaParametryZakladki[PageClear, 4] = cBoxFiltr1Zdarzenia.Text;
            ZdarzeniaParametryZakladki[PageClear, 5] = tBoxFiltr1Zdarzenia.Text;
            ZdarzeniaParametryZakladki[PageClear, 6] = cBoxANDorOR2Zdarzenia.Text;
            ZdarzeniaParametryZakladki[PageClear, 7] = cBoxFiltr2Zdarzenia.Text;
            ZdarzeniaParametryZakladki[PageClear, 8] = tBoxFiltr2Zdarzenia.Text;
            ZdarzeniaParametryZakladki[PageClear, 9] = cBoxANDorOR3Zdarzenia.Text;
            ZdarzeniaParametryZakladki[PageClear, 10] = cBoxFiltr3Zdarzenia.Text;
            ZdarzeniaParametryZakladki[PageClear, 11] = tBoxFiltr3Zdarzenia.Text;
        }
        private void ZdarzeniaUstawieniaFiltryOdtworz()
        {
            int PageClear = tabControl2.SelectedIndex - 2 - PagePozycjaIlosc;
            // Each text box set below raises a rebuild that stores the controls into this row, so the
            // values come from a copy taken first; the view is built again once all are set.
            string[,] ZdarzeniaParametryZakladki = (string[,])this.ZdarzeniaParametryZakladki.Clone();
            // Read with the event slot layout, which differs from positions and readings by one
            // slot.
            dateTPFiltrZdarzeniaOd.Value = DateTime.Parse(ZdarzeniaParametryZakladki[PageClear, 3]);
            dateTPFiltrZdarzeniaDo.Value = DateTime.Parse(ZdarzeniaParametryZakladki[PageClear, 2]);
            cBoxFiltr1Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 4];
            tBoxFiltr1Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 5];
            cBoxANDorOR2Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 6];
            cBoxFiltr2Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 7];
            tBoxFiltr2Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 8];
            cBoxANDorOR3Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 9];
            cBoxFiltr3Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 10];
            tBoxFiltr3Zdarzenia.Text = ZdarzeniaParametryZakladki[PageClear, 11];
            UstawFiltrWidokZdarzenia();
        }
        private void tBoxFiltr1Zdarzenia_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokZdarzenia();
        }
        private void tBoxFiltr2Zdarzenia_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokZdarzenia();
        }
        private void tBoxFiltr3Zdarzenia_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokZdarzenia();
        }

        private void btnFiltrZdarzenia_Click(object sender, EventArgs e)
        {
            // Offset among event tabs; from a fixed tab or a position tab it is negative and leads
            // to a new tab.
            PageZdarzeniaClear = tabControl2.SelectedIndex - 2 - PagePozycjaIlosc;
            ZdarzeniaUstawieniaFiltryZapamietaj();
            // With no default case, an offset outside 0 and 1 clears no grid.
            switch (PageZdarzeniaClear)
            {
                case 0:
                    dataGridViewZdarzenia.DataSource = null;
                    break;
                case 1:
                    dataGridViewZdarzenia1.DataSource = null;
                    break;
            };
            PageZdarzeniaClear = PageZdarzeniaClear + 1;
            WyswietlOknoWaitStart(WaitWindowType.Wait, "Proszę czekać wykonuje zadanie ...");
            UpdateZdarzeniaWatek = new Thread(new ThreadStart(WczytajTabeleZdarzenia));
            UpdateZdarzeniaWatek.Start();
        }
        private void btnFiltrZdarzeniaCzysc_Click(object sender, EventArgs e)
        {
            // Resets the controls in reverse order without an explicit rebuild; boxes that held
            // text rebuild the view through TextChanged.
            cBoxFiltr3Zdarzenia.SelectedIndex = 0;
            tBoxFiltr3Zdarzenia.Text = "";
            cBoxFiltr2Zdarzenia.SelectedIndex = 0;
            tBoxFiltr2Zdarzenia.Text = "";
            cBoxFiltr1Zdarzenia.SelectedIndex = 0;
            tBoxFiltr1Zdarzenia.Text = "";
            cBoxANDorOR3Zdarzenia.SelectedIndex = 0;
            cBoxANDorOR2Zdarzenia.SelectedIndex = 0;
        }
        private void btnCzyscFiltr3Zdarzenia_Click(object sender, EventArgs e)
        {
            cBoxFiltr3Zdarzenia.SelectedIndex = 0;
            tBoxFiltr3Zdarzenia.Text = "";
            UstawFiltrWidokZdarzenia();
        }
        private void btnCzyscFiltr2Zdarzenia_Click(object sender, EventArgs e)
        {
            cBoxFiltr2Zdarzenia.SelectedIndex = 0;
            tBoxFiltr2Zdarzenia.Text = "";
            UstawFiltrWidokZdarzenia();
        }
        private void btnCzyscFiltr1Zdarzenia_Click(object sender, EventArgs e)
        {
            cBoxFiltr1Zdarzenia.SelectedIndex = 0;
            tBoxFiltr1Zdarzenia.Text = "";
            UstawFiltrWidokZdarzenia();
        }
        private void btnFiltrListaWlasnaCzysc_Click(object sender, EventArgs e)
        {
            cBoxFiltr3ListaWlasna.SelectedIndex = 0;
            tBoxFiltr3ListaWlasna.Text = "";
            cBoxFiltr2ListaWlasna.SelectedIndex = 0;
            tBoxFiltr2ListaWlasna.Text = "";
            cBoxFiltr1ListaWlasna.SelectedIndex = 0;
            tBoxFiltr1ListaWlasna.Text = "";
            cBoxANDorOR3ListaWlasna.SelectedIndex = 0;
            cBoxANDorOR2ListaWlasna.SelectedIndex = 0;
        }
        /// <summary>
        /// The personal list view has no per-tab memory; it is rebuilt after the list is loaded and
        /// on each text change.
        /// </summary>
        private void UstawFiltrWidokListaWlasna()
        {
            string strWhere = string.Empty;
            DataView Dv = new DataView(dtListaWlasna);
            if (cBoxFiltr1ListaWlasna.SelectedIndex != 0 && tBoxFiltr1ListaWlasna.Text.Length != 0)
            {
                strWhere = strWhere + cBoxFiltr1ListaWlasna.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr1ListaWlasna.Text));
            }
            if (cBoxFiltr2ListaWlasna.SelectedIndex != 0 && tBoxFiltr2ListaWlasna.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR2ListaWlasna.Text + " ";
                strWhere = strWhere + cBoxFiltr2ListaWlasna.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr2ListaWlasna.Text));
            }
            if (cBoxFiltr3ListaWlasna.SelectedIndex != 0 && tBoxFiltr3ListaWlasna.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR3ListaWlasna.Text + " ";
                strWhere = strWhere + cBoxFiltr3ListaWlasna.Text + string.Format(" LIKE '%{0}%'", FiltrTekstLike(tBoxFiltr3ListaWlasna.Text));
            }
            Dv.RowFilter = strWhere;
            dataGridViewListaWlasna.DataSource = Dv;
            WczytajTabeleListaWlasnaUstawienia(dataGridViewListaWlasna);
        }
        private void tBoxFiltr1ListaWlasna_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokListaWlasna();
        }
        private void tBoxFiltr2ListaWlasna_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokListaWlasna();
        }
        private void tBoxFiltr3ListaWlasna_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokListaWlasna();
        }

        private void tBoxFiltr1Klient_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokKlient();
        }
        private void tBoxFiltr2Klient_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokKlient();
        }
        private void tBoxFiltr3Klient_TextChanged(object sender, EventArgs e)
        {
            UstawFiltrWidokKlient();
        }
        private void btnCzyscFiltr1Klient_Click(object sender, EventArgs e)
        {
            // The first filter has no connector to reset. As with the other clear-all handlers, no
            // explicit rebuild follows: TextChanged rebuilds only when the box held text.
            cBoxFiltr1Klient.SelectedIndex = 0;
            tBoxFiltr1Klient.Text = "";
        }
        private void btnCzyscFiltr2Klient_Click(object sender, EventArgs e)
        {
            cBoxFiltr2Klient.SelectedIndex = 0;
            tBoxFiltr2Klient.Text = "";
            // Filters 2 and 3 also reset their connector box, unlike the single-filter clear
            // buttons of the other views.
            cBoxANDorOR2Klient.SelectedIndex = 0;
        }
        private void btnCzyscFiltr3Klient_Click(object sender, EventArgs e)
        {
            cBoxFiltr3Klient.SelectedIndex = 0;
            tBoxFiltr3Klient.Text = "";
            cBoxANDorOR3Klient.SelectedIndex = 0;
        }
        private void btnFiltrKlientCzysc_Click(object sender, EventArgs e)
        {
            cBoxFiltr3Klient.SelectedIndex = 0;
            tBoxFiltr3Klient.Text = "";
            cBoxFiltr2Klient.SelectedIndex = 0;
            tBoxFiltr2Klient.Text = "";
            cBoxFiltr1Klient.SelectedIndex = 0;
            tBoxFiltr1Klient.Text = "";
            cBoxANDorOR3Klient.SelectedIndex = 0;
            cBoxANDorOR2Klient.SelectedIndex = 0;
        }
        /// <summary>
        /// The customer view is rebuilt by the same rules as the other filters: a column must be
        /// chosen, text typed, and a connector is added only after an earlier filter in the expression.
        /// </summary>
        private void UstawFiltrWidokKlient()
        {
            string strWhere = string.Empty;
            DataView Dv = new DataView(dtKlient);
            if (cBoxFiltr1Klient.SelectedIndex != 0 && tBoxFiltr1Klient.Text.Length != 0)
            {
                strWhere = strWhere + cBoxFiltr1Klient.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr1Klient.Text));
            }
            if (cBoxFiltr2Klient.SelectedIndex != 0 && tBoxFiltr2Klient.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR2Klient.Text + " ";
                strWhere = strWhere + cBoxFiltr2Klient.Text + string.Format(" LIKE '%{0}%' ", FiltrTekstLike(tBoxFiltr2Klient.Text));
            }
            if (cBoxFiltr3Klient.SelectedIndex != 0 && tBoxFiltr3Klient.Text.Length != 0)
            {
                if (strWhere.Length != 0) strWhere = strWhere + cBoxANDorOR3Klient.Text + " ";
                strWhere = strWhere + cBoxFiltr3Klient.Text + string.Format(" LIKE '%{0}%'", FiltrTekstLike(tBoxFiltr3Klient.Text));
            }
            Dv.RowFilter = strWhere;
            // The offset logged here is computed from the reading tab layout, the same value the
            // readings view logs.
            Log(LogMsgType.Error, (tabControl2.SelectedIndex - 2 - PagePozycjaIlosc - PageZdarzeniaIlosc).ToString() + "\n");
            dataGridViewKlient.DataSource = Dv;
            WczytajTabeleKlientUstawienia(dataGridViewKlient);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Position filters are reset before the dynamic tabs are removed below, and again
            // after.
            btnFiltrPozycjaCzysc_Click(null, null);
            // sprawdź czy istnieje plik

            string FileNameListaWlasna = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "rejki.txt");
            // Each line of rejki.txt holds a recorder number in its first 8 characters. A line
            // shorter than 8 characters is skipped.
            if (File.Exists(FileNameListaWlasna))
            {
                System.IO.StreamReader FileListaWlasna = new System.IO.StreamReader(FileNameListaWlasna);
                while (!FileListaWlasna.EndOfStream)
                {
                    string Linia = FileListaWlasna.ReadLine();
                    if (Linia.Length >= 8) DodajRejDoListaWlasna(Linia.Substring(0, 8));
                }
                FileListaWlasna.Close();
            }
            // The dynamic tabs are removed at start, and the loading callbacks insert them back
            // one by one, so indexes from 2 onward count only open tabs.
            tabControl2.TabPages.Remove(tabPagePozycja);
            tabControl2.TabPages.Remove(tabPagePozycja1);
            tabControl2.TabPages.Remove(tabPagePozycja2);
            tabControl2.TabPages.Remove(tabPageZdarzenia);
            tabControl2.TabPages.Remove(tabPageZdarzenia1);
            tabControl2.TabPages.Remove(tabPageOdczyty);
            tabControl2.TabPages.Remove(tabPageOdczyty1);
            // Every filter group starts cleared, with no column chosen and no connector.
            btnCzyscFiltry_Click(null, null);
            btnFiltrPozycjaCzysc_Click(null, null);
            btnFiltrOdczytyCzysc_Click(null, null);
            btnFiltrZdarzeniaCzysc_Click(null, null);
            btnFiltrListaWlasnaCzysc_Click(null, null);
            btnFiltrKlientCzysc_Click(null, null);
            // Gives btnAkcjaWczytaj a valid index into AkcjaStatus.
            cBoxAkcjaTyp.SelectedIndex = 0;

            ClassRozne _ClassRozne = new ClassRozne();
            Version PSVersion = Assembly.GetExecutingAssembly().GetName().Version;
            dataGridViewListaWlasna.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.Text = "PROGRAM SERWISOWY      Użytkownik: " + _ClassRozne._UserCheck + "     Numer telefonu: " + _ClassRozne._NumerCheck;

            // When ClassRozne reports an unauthorised user, the database button and both tab
            // controls are disabled, and groupBox22 is enabled only in the other case.
            if (_ClassRozne._UserCheck.Contains("Nieautoryzowany uzytkownik"))
            {
                btnPolaczBaza.Enabled = false;
                tabControl1.Enabled = false;
                tabControl2.Enabled = false;
                groupBox22.Enabled = false;
            }
            else groupBox22.Enabled = true;
            // ToString(3) shows only the first three parts of the assembly version.
            toolStripStatusLabel1.Text = "Wersja: " + PSVersion.ToString(3);
            if (testInternetConn()) btnPolaczBaza_Click(null, null);
            UpdateXmlSoft = new updatexml();
            // The list must be loaded before ListaSoft is read.
            UpdateXmlSoft.XmlLadujZawartosc();
            string[] ListaSoft = UpdateXmlSoft.ListaSoft;
            for (int i = 0; i < ListaSoft.Length; i++)
            {
                cBoxWersjaDoAktualizacji.Items.Add(ListaSoft[i]);

            }
            // Needs at least one entry in ListaSoft, since SelectedIndex 0 throws on an empty
            // list. The selection raises the description handler, which uses UpdateXmlSoft, set
            // just above.
            cBoxWersjaDoAktualizacji.SelectedIndex = 0;
            // The update check runs off the UI thread, so loading finishes without waiting for it.
            AktualizacjaWatek = new Thread(new ThreadStart(AktualizacjaCheck));
            AktualizacjaWatek.Start();
        }

        private void ZapiszListeDoPliku()
        {
            string FileNameListaWlasna = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "rejki.txt");
            // StreamWriter with only a path replaces the file's contents rather than appending.
            System.IO.StreamWriter FileListaWlasna = new System.IO.StreamWriter(FileNameListaWlasna);
            for (int j = 0; j < listBoxListaWlasna.Items.Count; j++)
            {
                // The five-character display prefix is removed. Example: "002. 12345678" is
                // written as 12345678. Form1_Load keeps only the first 8 characters of each line,
                // so an entry that is shorter is dropped on the next start and a longer one is
                // cut.
                FileListaWlasna.WriteLine(listBoxListaWlasna.Items[j].ToString().Remove(0, 5));
            }
            FileListaWlasna.Close();
        }

        private void contextMenuStripPozycje_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens only when the last MouseDown in the recorders grid hit a cell; -1 for
            // the row or column cancels it.
            if (RowPozycjeSelect < 0 || CellPozycjeSelect < 0) e.Cancel = true;
        }

        private void kopiaDoSchowkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the cell last clicked in the recorders grid, not the grid's current cell.
            Clipboard.SetText(dataGridViewPozycje.Rows[this.RowPozycjeSelect].Cells[this.CellPozycjeSelect].Value.ToString());

        }

        private void kopiaTreściSMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(TrescSMS());
        }

        /// <summary>
        /// Built from the row last clicked in the recorders grid. seryjny_ comes from the SIM card
        /// join in sqlRejestratory, not from the recorder's own serial. The same text goes to the
        /// clipboard and into the SMS record, so both match.
        /// </summary>
        private string TrescSMS()
        {
            ClassRozne _ClassRozne = new ClassRozne();
            // The SMS text is the serial, then ABB"P48, then the user's phone number in quotes,
            // then the device's phone number.
            return dataGridViewPozycje.Rows[this.RowPozycjeSelect].Cells["seryjny_"].Value.ToString() + " ABB\"P48" + _ClassRozne._NumerCheck + "\" " + dataGridViewPozycje.Rows[this.RowPozycjeSelect].Cells["ksm_nr_telefonu"].Value.ToString();
        }

        private void kopiaKomórkiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The switch follows tabControl1's index as set by tabControl2_SelectedIndexChanged: 2
            // positions, 3 events, 4 readings, 5 customers. Cases 2 to 4 read dataGridViewPozycja,
            // dataGridViewZdarzenia and dataGridViewOdczyty with their stored click positions, and
            // other indexes copy nothing.
            switch (tabControl1.SelectedIndex)
            {
                case 2:
                    Clipboard.SetText(dataGridViewPozycja.Rows[this.RowPozycja1Select].Cells[this.CellPozycja1Select].Value.ToString());
                    break;
                case 3:
                    Clipboard.SetText(dataGridViewZdarzenia.Rows[this.RowZdarzeniaSelect].Cells[this.CellZdarzeniaSelect].Value.ToString());
                    break;
                case 4:
                    Clipboard.SetText(dataGridViewOdczyty.Rows[this.RowOdczytySelect].Cells[this.CellOdczytySelect].Value.ToString());
                    break;
                case 5:
                    Clipboard.SetText(dataGridViewKlient.Rows[this.RowKlientSelect].Cells[this.CellKlientSelect].Value.ToString());
                    break;

            };
            // The index is logged without a newline.
            Log(LogMsgType.Outgoing, tabControl1.SelectedIndex.ToString());
        }

        private void kopiaDoGestoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string PozycjeDoGestoraSchowek = string.Empty;

            Log(LogMsgType.Error, "TabControl:" + tabControl2.SelectedIndex.ToString() + "\n");

            for (int i = 0; i < dataGridViewPozycje.SelectedRows.Count; i++)
            {
                // Each selected row becomes one numbered entry with its serial, registration and
                // an empty fault field. Example: two selected rows give entries 01. and 02., each
                // ending in "\n\r".
                PozycjeDoGestoraSchowek = PozycjeDoGestoraSchowek + (i + 1).ToString().PadLeft(2, '0') + ". Rejestrator: " + this.dataGridViewPozycje.SelectedRows[i].Cells["seryjny"].Value.ToString() + "  Rejestracja: " + this.dataGridViewPozycje.SelectedRows[i].Cells["aut_nr_rej"].Value.ToString()
        + "   Opis usterki: \n\r";
            }
            Clipboard.SetText(PozycjeDoGestoraSchowek);
        }

        private void kopiaDoListyWłasnejToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Allowed only when tabControl2 has index 1 selected; anywhere else, an error window
            // opens instead.
            if (tabControl2.SelectedIndex == 1)
            {
                for (int i = 0; i < dataGridViewPozycje.SelectedRows.Count; i++)
                {
                    Log(LogMsgType.Outgoing, this.dataGridViewPozycje.SelectedRows[i].Cells["seryjny"].Value.ToString() + " Dł:" + this.dataGridViewPozycje.SelectedRows[i].Cells["seryjny"].Value.ToString().Length.ToString());

                    // Each selected serial is added with its own number prefix, and the file is
                    // written once after the loop.
                    DodajRejDoListaWlasna(this.dataGridViewPozycje.SelectedRows[i].Cells["seryjny"].Value.ToString());
                }
                ZapiszListeDoPliku();
            }
            else WyswietlOknoWaitStart(WaitWindowType.Error, "Operacja niedozwolona !!! .");
        }

        private void dataGridViewPozycja_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewPozycja.HitTest(e.X, e.Y);
            // dataGridViewPozycja feeds RowPozycja1Select and CellPozycja1Select, the pair
            // kopiaKomórki reads for case 2.
            RowPozycja1Select = HitTest.RowIndex;
            CellPozycja1Select = HitTest.ColumnIndex;
        }

        private void dataGridViewPozycja1_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewPozycja1.HitTest(e.X, e.Y);
            // dataGridViewPozycja1 feeds the fields with 2 in their names.
            RowPozycja2Select = HitTest.RowIndex;
            CellPozycja2Select = HitTest.ColumnIndex;
        }

        private void dataGridViewPozycja2_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewPozycja2.HitTest(e.X, e.Y);
            // dataGridViewPozycja2 feeds the fields with 3 in their names.
            RowPozycja3Select = HitTest.RowIndex;
            CellPozycja3Select = HitTest.ColumnIndex;
        }
        private void dataGridViewOdczyty_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewOdczyty.HitTest(e.X, e.Y);
            // Read by kopiaKomórki and by modyfikacjaHeaderZOdczytu when the first reading tab is
            // selected.
            RowOdczytySelect = HitTest.RowIndex;
            CellOdczytySelect = HitTest.ColumnIndex;
        }
        private void dataGridViewOdczyty1_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewOdczyty1.HitTest(e.X, e.Y);
            // Read by modyfikacjaHeaderZOdczytu when a reading tab other than the first is
            // selected.
            RowOdczyty1Select = HitTest.RowIndex;
            CellOdczyty1Select = HitTest.ColumnIndex;
        }

        private void dataGridViewZdarzenia_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewZdarzenia.HitTest(e.X, e.Y);
            // Read by kopiaKomórki for case 3.
            RowZdarzeniaSelect = HitTest.RowIndex;
            CellZdarzeniaSelect = HitTest.ColumnIndex;
        }
        private void dataGridViewZdarzenia1_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo HitTest = this.dataGridViewZdarzenia1.HitTest(e.X, e.Y);
            RowZdarzenia1Select = HitTest.RowIndex;
            CellZdarzenia1Select = HitTest.ColumnIndex;
        }
    }
}
