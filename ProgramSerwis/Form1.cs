/*
 * Declares the state of the main window: one Npgsql connection, a DataTable for each result grid,
 * tab counters and per-tab filter arrays for the Pozycja, Zdarzenia and Odczyty tab kinds, one
 * thread field per loader, the grid cell last pointed at for each context menu, and the form's
 * controls. Filter pages for Rejest, Pozycja, Odczyty, Zdarzenia, Lista Wlasna and Klient each
 * repeat the same three text-and-combo rows. Pozycja, Odczyty and Zdarzenia also have an Od/Do
 * date pair. Akcje uses its own type combo, check box and date pair instead. The filter arrays
 * keep, for each open tab, the filter it was opened with, apart from the live controls.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using Npgsql;
using System.Net.Sockets;
using System.Security.Cryptography;
using ClosedXML.Excel;



namespace ProgramSerwis
{
    /// <summary>
    /// The five members are in the same order as the five colours of LogMsgTypeColor, so adding or
    /// reordering a member also means changing that array.
    /// </summary>
    public enum LogMsgType { Incoming, Outgoing, Normal, Warning, Error };

    public partial class Form1 : Form
    {
        #region Header
        /// <summary>
        /// Kept as a field so the same wait window can be reached from more than one handler.
        /// </summary>
        private FormWait CzekajOkno;
        //Nagłowek programu
        private RecorderHeaderForm header;
        //postresql

        private NpgsqlConnection PolaczenieSVBaza;
        //tabele danych
        private DataTable dtPozycje;
        /// <summary>
        /// By name, dtPozycja, dtPozycja1 and dtPozycja2 go with the three Pozycja grids and tabs,
        /// while the plural dtPozycje goes with the separate dataGridViewPozycje.
        /// </summary>
        private DataTable dtPozycja;
        private DataTable dtPozycja1;
        private DataTable dtPozycja2;
        /// <summary>
        /// By name, dtZdarzenia and dtZdarzenia1 go with the two Zdarzenia grids, and dtOdczyty and
        /// dtOdczyty1 go with the two Odczyty grids.
        /// </summary>
        private DataTable dtZdarzenia;
        private DataTable dtZdarzenia1;
        private DataTable dtOdczyty;
        private DataTable dtOdczyty1;
        private DataTable dtKlient;
        private DataTable dtListaWlasna;
        /// <summary>
        /// Open data tabs of each kind, and the tab offset plus one handed to the loading thread.
        /// </summary>
        private int PagePozycjaIlosc = 0;
        private int PageZdarzeniaIlosc = 0;
        private int PageOdczytyIlosc = 0;
        private int PagePozycjaClear;
        private int PageZdarzeniaClear;
        private int PageOdczytyClear;
        /// <summary>
        /// Stored filter of each open tab, slot 0 its recorder. The row after the last tab holds
        /// the settings for the tab that opens next.
        /// </summary>
        private string[,] PozycjaParametryZakladki = new string[4, 11];
        /// <summary>
        /// Three rows cover the two Zdarzenia tabs plus the pending row. This array has twelve
        /// columns, one more than the Pozycja and Odczyty arrays, so code that copies a row between
        /// kinds cannot assume the widths are equal.
        /// </summary>
        private string[,] ZdarzeniaParametryZakladki = new string[3, 12];
        /// <summary>
        /// Three rows cover the two Odczyty tabs plus the pending row, with eleven columns as for
        /// Pozycja.
        /// </summary>
        private string[,] OdczytyParametryZakladki = new string[3, 11];
        /// <summary>
        /// Each field holds a single Thread reference. Once a newer thread of the same kind is
        /// stored here, the earlier one can no longer be reached through this field.
        /// </summary>
        private Thread UpdatePozycjaWatek;
        private Thread UpdateZdarzeniaWatek;
        private Thread UpdateOdczytyWatek;
        private Thread AktualizacjaWatek;
        // komórka pod kursorem dla menu kontekstowych
        private int RowPozycjeSelect = -1, CellPozycjeSelect = -1;
        /// <summary>
        /// These suffixes run 1 to 3, while the Pozycja grids run unsuffixed, 1 and 2, so the
        /// numbers here do not match the grid names one to one.
        /// </summary>
        private int RowPozycja1Select, CellPozycja1Select;
        private int RowPozycja2Select, CellPozycja2Select;
        private int RowPozycja3Select, CellPozycja3Select;
        private int RowZdarzeniaSelect, CellZdarzeniaSelect;
        private int RowZdarzenia1Select, CellZdarzenia1Select;
        private int RowOdczytySelect, CellOdczytySelect;
        private int RowOdczyty1Select, CellOdczyty1Select;
        private int RowKlientSelect, CellKlientSelect;
        /// <summary>
        /// The array is read by position: 0 is White, 1 Green, 2 Black, 3 Orange and 4 Red, which
        /// lines up with Incoming through Error. For example, (int)LogMsgType.Warning is 3, which
        /// picks Orange. An index of 5 or more throws IndexOutOfRangeException.
        /// </summary>
        private Color[] LogMsgTypeColor = new Color[] { Color.White, Color.Green, Color.Black, Color.Orange, Color.Red };
        #endregion

        private StatusStrip statusStrip1;
        private TabControl tabControl1;
        private TabPage tabPageFiltrRejest;
        private TabPage tabPageFiltrPozycja;
        private TabControl tabControl2;
        private TabPage tabPagePozycje;
        private TabPage tabPagePozycja;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuToolStripMenuItem;
        private RichTextBox richTextBox1;
        private DataGridView dataGridViewPozycje;
        private Button btnPolaczBaza;
        private ToolStripStatusLabel tStripBazaStatus;
        /// <summary>
        /// Work run on this worker is off the UI thread. Results that touch these controls must be
        /// applied from its completion or progress events, not from DoWork.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private Button btnCzyscFiltry;
        /// <summary>
        /// Only filter rows 2 and 3 have an AND/OR selector. Row 1 has none, so it has no earlier
        /// row to join to. The same pattern repeats on every filter tab.
        /// </summary>
        private ComboBox cBoxANDorOR2;
        private ComboBox cBoxANDorOR3;
        /// <summary>
        /// The Rejest filter rows use unsuffixed names (cBoxFiltr1 to 3, tBoxFiltr1 to 3). Every
        /// other filter tab adds its kind as a suffix, as in tBoxFiltr2Odczyty.
        /// </summary>
        private ComboBox cBoxFiltr3;
        private ComboBox cBoxFiltr2;
        private ComboBox cBoxFiltr1;
        private TextBox tBoxFiltr1;
        private TextBox tBoxFiltr3;
        private TextBox tBoxFiltr2;
        private GroupBox gBoxFiltr3;
        private Label label3;
        private GroupBox gBoxFiltr2;
        private Label label2;
        private GroupBox gBoxFiltr1;
        private Label label1;
        private Button btnCzyscFiltr3;
        private Button btnCzyscFiltr2;
        private Button btnCzyscFiltr1;
        private ToolStripMenuItem pomocToolStripMenuItem;
        private ContextMenuStrip contextMenuStripPozycje;
        private ToolStripMenuItem kopiaDoSchowkaToolStripMenuItem;
        private GroupBox groupBox4;
        private Button btnCzyscFiltr1Pozycja;
        private Label label4;
        private ComboBox cBoxFiltr1Pozycja;
        private TextBox tBoxFiltr1Pozycja;
        private GroupBox groupBox1;
        private Button btnCzyscFiltr3Pozycja;
        private Label label5;
        private ComboBox cBoxFiltr3Pozycja;
        private ComboBox cBoxANDorOR3Pozycja;
        private TextBox tBoxFiltr3Pozycja;
        private GroupBox groupBox3;
        private Button btnCzyscFiltr2Pozycja;
        private Label label6;
        private ComboBox cBoxANDorOR2Pozycja;
        private ComboBox cBoxFiltr2Pozycja;
        private TextBox tBoxFiltr2Pozycja;
        private DataGridView dataGridViewPozycja;
        /// <summary>
        /// The Do and Od pickers are declared with Do first. Match controls by the Do/Od suffix,
        /// not by their order here.
        /// </summary>
        private DateTimePicker dateTPFiltrPozycjaDo;
        private DateTimePicker dateTPFiltrPozycjaOd;
        private TabPage tabPageOdczyty;
        private GroupBox groupBox5;
        private Label label8;
        private Label label7;
        private DataGridView dataGridViewOdczyty;
        private TabPage tabPageZdarzenia;
        private DataGridView dataGridViewZdarzenia;
        private TabPage tabPageKlient;
        private TabPage tabPageFiltrOdczyty;
        private GroupBox groupBox8;
        private Button btnCzyscFiltr1Odczyty;
        private Label label13;
        private ComboBox cBoxFiltr1Odczyty;
        private TextBox tBoxFiltr1Odczyty;
        private GroupBox groupBox9;
        private Button btnCzyscFiltr3Odczyty;
        private Label label14;
        private ComboBox cBoxFiltr3Odczyty;
        private ComboBox cBoxANDorOR3Odczyty;
        private TextBox tBoxFiltr3Odczyty;
        private GroupBox groupBox10;
        private Button btnCzyscFiltr2Odczyty;
        private Label label15;
        private ComboBox cBoxANDorOR2Odczyty;
        private ComboBox cBoxFiltr2Odczyty;
        private TextBox tBoxFiltr2Odczyty;
        private GroupBox groupBox6;
        private DateTimePicker dateTPFiltrOdczytyDo;
        private Label label9;
        private Label label10;
        private DateTimePicker dateTPFiltrOdczytyOd;
        private TabPage tabPageFiltrZdarzenia;
        private GroupBox groupBox11;
        private Button btnCzyscFiltr1Zdarzenia;
        private Label label16;
        private ComboBox cBoxFiltr1Zdarzenia;
        private TextBox tBoxFiltr1Zdarzenia;
        private GroupBox groupBox12;
        private Button btnCzyscFiltr3Zdarzenia;
        private Label label17;
        private ComboBox cBoxFiltr3Zdarzenia;
        private ComboBox cBoxANDorOR3Zdarzenia;
        private TextBox tBoxFiltr3Zdarzenia;
        private GroupBox groupBox13;
        private Button btnCzyscFiltr2Zdarzenia;
        private Label label18;
        private ComboBox cBoxANDorOR2Zdarzenia;
        private ComboBox cBoxFiltr2Zdarzenia;
        private TextBox tBoxFiltr2Zdarzenia;
        private GroupBox groupBox7;
        private DateTimePicker dateTPFiltrZdarzeniaDo;
        private Label label11;
        private Label label12;
        private DateTimePicker dateTPFiltrZdarzeniaOd;
        private Button btnFiltrPozycje;
        private Button btnFiltrOdczyty;
        private Button btnFiltrZdarzenia;
        private Button btnFiltrPozycjaCzysc;
        private Button btnFiltrOdczytyCzysc;
        private Button btnFiltrZdarzeniaCzysc;
        private ToolStripMenuItem kopiaDoGestoraToolStripMenuItem;
        private Button btnUpGrade;
        private TabPage tabPagePozycja1;
        private DataGridView dataGridViewPozycja1;
        private TabPage tabPageListaWlasna;
        private DataGridView dataGridViewListaWlasna;
        private TabPage tabPageFiltrListaWlasna;
        private ListBox listBoxListaWlasna;
        private GroupBox groupBox14;
        /// <summary>
        /// Lista Wlasna's clear buttons have generic names. button2, button3 and button4 are
        /// declared next to the row 3, row 2 and row 1 fields in that order, so the digit does not
        /// give the row.
        /// </summary>
        private Button button2;
        private Label label19;
        private ComboBox cBoxFiltr3ListaWlasna;
        private ComboBox cBoxANDorOR3ListaWlasna;
        private TextBox tBoxFiltr3ListaWlasna;
        private GroupBox groupBox15;
        private Button button3;
        private Label label20;
        private ComboBox cBoxANDorOR2ListaWlasna;
        private ComboBox cBoxFiltr2ListaWlasna;
        private TextBox tBoxFiltr2ListaWlasna;
        private GroupBox groupBox16;
        private Button button4;
        private Label label21;
        private ComboBox cBoxFiltr1ListaWlasna;
        private TextBox tBoxFiltr1ListaWlasna;
        private Button btnFiltrListaWlasnaCzysc;
        private Button btnListaWlasna_WczytajListe;
        private Button btnListaWlasna_UsunRej;
        private Button btnListaWlasna_DodajRej;
        private TextBox textBoxListaWlasna;
        private Button btnListaWlasna_WczytajPlik;
        private ToolStripMenuItem kopiaDoListyWłasnejToolStripMenuItem;
        private Button btnDownGrade;
        private GroupBox groupBox17;
        private TabPage tabPageFiltrKlient;
        private DataGridView dataGridViewKlient;
        private ContextMenuStrip contextMenuStripInne;
        private ToolStripMenuItem kopiaKomórkiToolStripMenuItem;
        private TabPage tabPagePozycja2;
        private DataGridView dataGridViewPozycja2;
        private TabPage tabPageZdarzenia1;
        private TabPage tabPageOdczyty1;
        private DataGridView dataGridViewZdarzenia1;
        private DataGridView dataGridViewOdczyty1;
        /// <summary>
        /// The Klient filter fields below have the three rows and no date pickers, unlike the
        /// Pozycja, Odczyty and Zdarzenia filter pages.
        /// </summary>
        private Button btnFiltrKlientCzysc;
        private GroupBox groupBox18;
        private Button btnCzyscFiltr1Klient;
        private Label label22;
        private ComboBox cBoxFiltr1Klient;
        private TextBox tBoxFiltr1Klient;
        private GroupBox groupBox19;
        private Button btnCzyscFiltr3Klient;
        private Label label23;
        private ComboBox cBoxFiltr3Klient;
        private ComboBox cBoxANDorOR3Klient;
        private TextBox tBoxFiltr3Klient;
        private GroupBox groupBox20;
        private Button btnCzyscFiltr2Klient;
        private Label label24;
        private ComboBox cBoxANDorOR2Klient;
        private ComboBox cBoxFiltr2Klient;
        private TextBox tBoxFiltr2Klient;
        private ToolStripMenuItem kopiaTreściSMSToolStripMenuItem;
        private ContextMenuStrip contextMenuStripListaWlasna;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem4;
        private TabPage tabPageFiltrAkcje;
        /// <summary>
        /// Akcje has no three-row filter. Its fields below are a type combo, a load button, the
        /// cBoxAkcjaData check box and an Od/Do date pair, again declared with Do first.
        /// </summary>
        private TabPage tabPageAkcje;
        private DataGridView dataGridViewAkcje;
        private Label label27;
        private ComboBox cBoxAkcjaTyp;
        private Button btnAkcjaWczytaj;
        private GroupBox groupBox21;
        /// <summary>
        /// This field has the cBox prefix used by the combo boxes, but it is a CheckBox. Check the
        /// declared type before treating a cBox field as a ComboBox.
        /// </summary>
        private CheckBox cBoxAkcjaData;
        private DateTimePicker dateTPFiltrAkcjeDo;
        private Label label25;
        private Label label26;
        private DateTimePicker dateTPFiltrAkcjeOd;
        private ToolStripMenuItem wyślijSMSaToolStripMenuItem;
        private ContextMenuStrip contextMenuStripAkcje;
        private ToolStripMenuItem zakończAkcjęToolStripMenuItem;
        private ToolStripMenuItem anulujAkcjęToolStripMenuItem;
        private ToolStripMenuItem konfiguracjaToolStripMenuItem;
        private GroupBox groupBox22;
        private RichTextBox richTextBoxAktualizacjaOpis;
        private ComboBox cBoxWersjaDoAktualizacji;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Button btnOdswierz;
        private ToolStripMenuItem headerToolStripMenuItem;
        private ToolStripMenuItem podglądToolStripMenuItem;
        private ToolStripMenuItem modyfikacjaToolStripMenuItem;
        private Button btnTrybSerwis;
        private ToolStripMenuItem opisZmianWProgramieToolStripMenuItem;
        private ToolStripMenuItem zgłoszenieBłeduToolStripMenuItem;
        private Button button1;
        private ToolStripMenuItem odczytajTerazToolStripMenuItem;
        private ContextMenuStrip contextMenuStripOdczyty;
        private ToolStripMenuItem kopiaKomórkiToolStripMenuItem1;
        private ToolStripMenuItem modyfikacjaHeaderZOdczytuToolStripMenuItem;
    }

}
