/*
 * Shows a recorder's raw header bytes in a Windows Forms dialog, either as a read-only view or
 * with its editing controls turned on. The constructor stores the header array and a view-only
 * flag. When the form loads, it fills the recorder-number label and a hex dump of the whole
 * header, then copies the four recorder-number bytes into a scratch buffer to build the window
 * title. In view-only mode it also disables the groups, check boxes and save button that are used
 * for changes. The window has no close box, so the finish button is the way to close it.
 */
namespace ProgramSerwis
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class RecorderHeaderForm : Form
    {
        /// <summary>
        /// Designer-created controls. Of these, the methods below touch only richTextBox1,
        /// lbNumerrejestratora, groupBox2, groupBox4, groupBox6, groupBox11, groupBox18,
        /// groupBox19, cbZmianaBuzzer, cbFormulaZmiana, cbQuasarZmiana and btnZapiszHeader.
        /// </summary>
        private Button btnZapiszHeader;
        private Button btnZakończ;
        private Label label1;
        private GroupBox groupBox1;
        private Panel panel4;
        private Label lbPredkoscGraniczna;
        private Label label11;
        private Panel panel3;
        private Label lbPomiarPaliwa;
        private Label label9;
        private Panel panel2;
        private Label lbNrRejestracyjny;
        private Label label7;
        private Panel panel1;
        private Label lbLicencja;
        private Panel panel5;
        private Label lbDeltaDrogi;
        private Label label13;
        private GroupBox groupBox2;
        private Panel panel6;
        private Label label15;
        private Panel panel7;
        private Label label17;
        private Panel panel8;
        private Label label19;
        private Panel panel9;
        private Label label21;
        private Panel panel10;
        private Label label23;
        private CheckBox cbDeltaDrogi;
        private CheckBox cbPredkoscGraniczna;
        private CheckBox cbPomiarPaliwa;
        private CheckBox cbNrRejestracyjny;
        private CheckBox cbLicencja;
        private TextBox tbPredkoscGraniczna;
        private Label label16;
        private TextBox tbDeltaDrogi;
        private Label label14;
        private ComboBox combPomiarPaliwa;
        private TextBox tbNrRejestracyjny;
        private TextBox tbLicencja;
        private GroupBox groupBox3;
        private Panel panel11;
        private Label lbczasTemperatury;
        private Label label3;
        private Panel panel12;
        private Label lbczasStraznikBaku;
        private Label label18;
        private Panel panel13;
        private Label lbfiltrJazdy;
        private Label label22;
        private Panel panel14;
        private Label lbfiltrGps;
        private Label label25;
        private Panel panel15;
        private Label lbBlad00;
        private GroupBox groupBox4;
        private Panel panel16;
        private Label label29;
        private Panel panel17;
        private Label label31;
        private Panel panel18;
        private Label label33;
        private Panel panel19;
        private Label label35;
        private Panel panel20;
        private Label label37;
        private CheckBox cbczasStraznikBaku;
        private CheckBox cbczasTemperatury;
        private TextBox tbczasTemperatury;
        private CheckBox cbfiltrJazdy;
        private TextBox tbczasStraznikBaku;
        private CheckBox cbfiltrGps;
        private TextBox tbfiltrJazdy;
        private CheckBox cbfiltrPostoju;
        private TextBox tbfiltrGps;
        private TextBox tbfiltrPostoju;
        private GroupBox groupBox5;
        private Panel panel23;
        private Label lbGprsEu;
        private Label label10;
        private Panel panel24;
        private Label lbGprsPL;
        private Label label20;
        private Panel panel25;
        private Label lbTrybGprs;
        private Label label26;
        private GroupBox groupBox6;
        private CheckBox cboxGprsEu;
        private CheckBox cboxGprsPl;
        private Panel panel26;
        private TextBox tbGprsEu;
        private Label label5;
        private CheckBox cboxGprsTryb;
        private Panel panel27;
        private TextBox tbGprsPl;
        private Label label6;
        private Panel panel28;
        private ComboBox cbGprsTryb;
        private Label label28;
        private GroupBox groupBox7;
        private CheckBox cbBuzzer7Aktualny;
        private CheckBox cbBuzzer6Aktualny;
        private CheckBox cbBuzzer5Aktualny;
        private CheckBox cbBuzzer4Aktualny;
        private CheckBox cbBuzzer3Aktualny;
        private CheckBox cbBuzzer2Aktualny;
        private CheckBox cbBuzzer1Aktualny;
        private CheckBox cbBuzzer0Aktualny;
        private GroupBox groupBox8;
        private CheckBox cbBuzzer7Zmiana;
        private CheckBox cbBuzzer6Zmiana;
        private CheckBox cbBuzzer5Zmiana;
        private CheckBox cbBuzzer4Zmiana;
        private CheckBox cbBuzzer3Zmiana;
        private CheckBox cbBuzzer2Zmiana;
        private CheckBox cbBuzzer1Zmiana;
        private CheckBox cbBuzzer0Zmiana;
        private RichTextBox richTextBox1;
        private CheckBox cbZmianaBuzzer;
        private Button btnTest;
        private Label label12;
        private Label label24;
        private Label label8;
        private Label label4;
        private Label label2;
        /// <summary>
        /// Scratch buffer of 0x30 bytes. Header_Load writes only its first four bytes, and the
        /// title reads back only those four bytes as eight hex digits.
        /// </summary>
        private byte[] daneTemp = new byte[0x30];
        private IContainer components = null;
        private string dateTime = string.Empty;
        /// <summary>
        /// True makes the form view-only, and Header_Load disables the change controls in that
        /// case.
        /// </summary>
        private bool HeaderLook = false;
        /// <summary>
        /// The constructor replaces this initial 0x100-byte array with the caller's array, so the
        /// header's real length is whatever the caller passes.
        /// </summary>
        private byte[] headerByte = new byte[0x100];
        private byte[] headerByteChange = new byte[0x100];
        /// <summary>
        /// Five colours indexed 0 to 4. Any other index throws IndexOutOfRangeException.
        /// </summary>
        private Color[] LogMsgTypeColor = new Color[] { Color.White, Color.Green, Color.Black, Color.Orange, Color.Red };
        private GroupBox groupBox9;
        private Panel panel36;
        private Label label42;
        private Panel panel39;
        private Panel panel40;
        private Label label46;
        private Label label45;
        private Panel panel38;
        private Label label44;
        private Panel panel37;
        private Label label43;
        private Panel panel35;
        private Label label41;
        private Panel panel33;
        private Label label39;
        private Panel panel32;
        private Label label38;
        private Panel panel31;
        private Label label36;
        private Panel panel34;
        private Label label40;
        private Panel panel30;
        private Label label34;
        private Panel panel29;
        private Label label32;
        private Panel panel22;
        private Label label30;
        private Panel panel21;
        private Label label27;
        private Label lbBlad_00;
        private Panel panel43;
        private Label lbBlad_17;
        private Label label49;
        private Panel panel42;
        private Label lbBlad_18;
        private Label label48;
        private Panel panel41;
        private Label lbBlad_15;
        private Label label47;
        private Label lbBlad_14;
        private Label lbBlad_10;
        private Label lbBlad_13;
        private Label lbBlad_12;
        private Label lbBlad_11;
        private Label lbBlad_09;
        private Label lbBlad_07;
        private Label lbBlad_06;
        private Label lbBlad_05;
        private Label lbBlad_08;
        private Label lbBlad_04;
        private Label lbBlad_03;
        private Label lbBlad_02;
        private Label lbBlad_01;
        private Panel panel44;
        private Label lbfiltrPostoju;
        private Label label51;
        private Panel panel45;
        private Label lbGprsMnoznikSilnik;
        private Label label52;
        private Panel panel46;
        private TextBox tbGprsMnoznikSilnik;
        private Label label53;
        private CheckBox cboxGprsMnoznikSilnik;
        private GroupBox groupBox10;
        private Panel panel52;
        private Panel panel53;
        private Label label63;
        private Label label64;
        private Label lbBUiloscUruchom;
        private Label label65;
        private Label label66;
        private Panel panel50;
        private Panel panel51;
        private Label label59;
        private Label label60;
        private Label lbBUczasUruchom;
        private Label label61;
        private Label label62;
        private Panel panel48;
        private Panel panel49;
        private Label label57;
        private Label label58;
        private Label lbPSczasPracy;
        private Label label55;
        private Label label56;
        private Panel panel47;
        private Label label50;
        private Label lbPSczasWej;
        private Label label54;
        private GroupBox groupBox11;
        private CheckBox cbBUiloscUruchom;
        private CheckBox cbBUczasUruchom;
        private CheckBox cbPSczasPracy;
        private CheckBox cbPSczasWej;
        private Panel panel54;
        private Label label75;
        private Panel panel56;
        private Panel panel57;
        private Label label76;
        private Label label77;
        private Label label79;
        private Label label80;
        private Panel panel58;
        private Panel panel59;
        private Label label81;
        private Label label82;
        private Label label84;
        private Label label85;
        private Panel panel60;
        private Label label86;
        private Label label88;
        private TextBox tbBUiloscUruchom;
        private TextBox tbBUczasUruchom;
        private TextBox tbPSczasPracy;
        private TextBox tbPSczasWej;
        private Panel panel55;
        private Label lbBlad_19;
        private Label label68;
        private Panel panel61;
        private Label lbBlad_16;
        private Label label70;
        private GroupBox groupBox12;
        private CheckBox cbPeryfNapad;
        private CheckBox cbPeryfPowerSave;
        private CheckBox cbPeryfBackUp;
        private CheckBox cbPeryfTemperatura3;
        private CheckBox cbPeryfTemperatura2;
        private CheckBox cbPeryfTemperatura1;
        private CheckBox cbPeryfObrotyAnalogowe;
        private CheckBox cbPeryfModul;
        private GroupBox groupBox13;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private GroupBox groupBox14;
        private CheckBox cbPeryfNapadZmiana;
        private CheckBox cbPeryfPowerSaveZmiana;
        private CheckBox cbPeryfBackUpZmiana;
        private CheckBox cbPeryfTemperatura3Zmiana;
        private CheckBox cbPeryfTemperatura2Zmiana;
        private CheckBox cbPeryfTemperatura1Zmiana;
        private CheckBox cbPeryfObrotyAnalogoweZmiana;
        private CheckBox cbPeryfModulZmiana;
        private Panel panel62;
        private Label lbNumerrejestratora;
        private Panel panel63;
        private Label lbWersjaOprog;
        private Panel panel64;
        private Label lbUpgradeHE;
        private Panel panel65;
        private Label lbUpgradeHW;
        private GroupBox groupBox15;
        private Panel panel68;
        private Label label78;
        private Label lbObroty3;
        private Label lb4;
        private Panel panel67;
        private Label label72;
        private Label lbObroty2;
        private Label lb2;
        private Panel panel66;
        private Label label67;
        private Label lbObroty1;
        private Label lb01;
        private GroupBox groupBox16;
        private Panel panel69;
        private TextBox lbObroty3Zmiana;
        private Label label73;
        private Panel panel70;
        private TextBox lbObroty2Zmiana;
        private Label label87;
        private Panel panel71;
        private TextBox lbObroty1Zmiana;
        private Label label91;
        private GroupBox groupBox17;
        private CheckBox cbFormula;
        private CheckBox cbQuasar;
        private CheckBox cbFormulaObr;
        private CheckBox cbQuassarPrzebieg;
        private CheckBox cbFormulaPaliwoCalosc;
        private CheckBox cbQuassarPaliwoCal;
        private CheckBox cbFormulaPrzebieg;
        private CheckBox cbQuassarSolarka;
        private CheckBox cbQuassarObroty;
        private GroupBox groupBox18;
        private CheckBox cbFormulaZmiana;
        private CheckBox cbTachoReader;
        private CheckBox cbFormulaObrZmiana;
        private CheckBox cbQuassarPrzebiegZmiana;
        private CheckBox cbFormulaPaliwoCaloscZmiana;
        private CheckBox cbQuassarPaliwoCalZmiana;
        private CheckBox cbFormulaPrzebiegZmiana;
        private CheckBox cbQuassarSolarkaZmiana;
        private CheckBox cbQuassarObrotyZmiana;
        private GroupBox groupBox19;
        private RichTextBox richTextBox2;
        private TextBox textBox3;
        private Button btnPobierzHeader;
        private Panel panel72;
        private Label lbHeaderZdnia;
        private Panel panel73;
        private Label lbTachoTyp;
        private Panel panel74;
        private Label lbTachoSerial;
        private Panel panel75;
        private Label lbTachoFW;
        private GroupBox gBoxTacho;
        private Button btnZapiszHeaderBezZmian;
        private CheckBox cbZmienPeryferia;
        private CheckBox cbZmienObroty;
        private TextBox tbDeltaDrogiM;
        private Label label69;
        private CheckBox cbQuasarZmiana;
        private GroupBox groupBox21;
        private CheckBox cbModulIDStart4;
        private CheckBox cbModulIDStart3;
        private CheckBox cbModulIDStart2;
        private CheckBox cbModulIDStart1;
        private CheckBox cbPaliwoStart4;
        private CheckBox cbPaliwoStart3;
        private CheckBox cbPaliwoStart2;
        private CheckBox cbPaliwoStart1;
        private GroupBox groupBox22;
        private CheckBox cbModulIDStart4Zmiana;
        private CheckBox cbModulIDStart3Zmiana;
        private CheckBox cbModulIDStart2Zmiana;
        private CheckBox cbModulIDStart1Zmiana;
        private CheckBox cbPaliwoStart4Zmiana;
        private CheckBox cbPaliwoStart3Zmiana;
        private CheckBox cbPaliwoStart2Zmiana;
        private CheckBox cbPaliwoStart1Zmiana;
        private CheckBox cbZmienStartStopUstaw;
        private Panel panel76;
        private Label lbTachoZdalnyOdczyt;
        private Panel panel77;
        private Label lbHeaderModemTyp;
        private CheckBox cbZmienUstawieniaCan;
        /// <summary>
        /// Query text with a {0} composite-format slot for the recorder serial. The descending sort
        /// on read_time with limit 1 returns only the newest stored row of bajty and read_time.
        /// </summary>
        internal static string sqlHeader = "select bajty, read_time from dane_techniczne where rejestrator_serial = {0} order by read_time desc limit 1";
        /// <summary>
        /// Semicolon-separated key=value pairs (server, port, user, password, database), in the
        /// form ADO.NET connection strings take.
        /// </summary>
        internal static string Baza = "Server=db.example;Port=5432;User Id=<db-user>;Password=<db-password>;Database=<db-name>;";

        /// <summary>
        /// The header must hold at least 0x14 bytes, because both Header_Load and WypelnijKontrolki
        /// read the recorder number at offsets 0x10-0x13. A shorter array makes Buffer.BlockCopy or
        /// Substring throw, and a null array makes BitConverter.ToString throw.
        /// </summary>
        public RecorderHeaderForm(byte[] dane, bool lookUp)
        {
            this.InitializeComponent();
            // Arrays are reference types, so headerByte, headerByteChange and the caller's
            // variable all point to one array. A write through any of them shows in the other two.
            this.headerByte = dane;
            this.headerByteChange = dane;
            this.HeaderLook = lookUp;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base form's parameters so the other window styles stay as they
                // are, and only one class-style bit is added.
                CreateParams createParams = base.CreateParams;
                // 0x200 is the Win32 class style CS_NOCLOSE. OR-ing it in leaves any class-style
                // bits already set untouched.
                createParams.ClassStyle |= 0x200;
                return createParams;
            }
        }

        /// <summary>
        /// Fills the controls before taking the recorder number for the title, so the label and the
        /// title both read the same bytes 0x10-0x13 of one array.
        /// </summary>
        private void Header_Load(object sender, EventArgs e)
        {
            this.WypelnijKontrolki();
            // Copies header bytes 0x10-0x13 to the start of daneTemp. For example, header bytes 12
            // 34 56 78 there make the hex string start with "12345678", and Substring(0, 8) keeps
            // just those digits.
            Buffer.BlockCopy(this.headerByte, 0x10, this.daneTemp, 0, 4);
            // View-only mode disables whole group boxes, which also disables every child control
            // inside them. The separate check boxes and the save button are switched off one by
            // one.
            if (this.HeaderLook)
            {
                this.groupBox2.Enabled = false;
                this.groupBox19.Enabled = false;
                this.groupBox18.Enabled = false;
                this.groupBox4.Enabled = false;
                this.groupBox11.Enabled = false;
                this.groupBox6.Enabled = false;
                this.cbZmianaBuzzer.Enabled = false;
                // With the save button disabled, the view shows the header but gives no way to
                // write it back.
                this.btnZapiszHeader.Enabled = false;
                this.cbFormulaZmiana.Enabled = false;
                this.cbQuasarZmiana.Enabled = false;
                // The title is a fixed prefix plus eight upper-case hex digits, because daneTemp's
                // hex form has no separators and the first four bytes take exactly eight
                // characters.
                base.Text = "PODGLAD HEADERA W REJESTRATORZE NR : " + this.ByteArrayToHexString(this.daneTemp).Substring(0, 8);
            }
            else
            {
                base.Text = "MODYFIKACJA HEADERA W REJESTRATORZE NR : " + this.ByteArrayToHexString(this.daneTemp).Substring(0, 8);
                // Only cbZmianaBuzzer is switched on explicitly here. The groups keep whatever
                // Enabled state the designer gave them.
                this.cbZmianaBuzzer.Enabled = true;
            }
        }

        /// <summary>
        /// Two upper-case hex digits per byte, no separators, so byte n starts at character 2n.
        /// </summary>
        private string ByteArrayToHexString(byte[] dane)
        {
            // BitConverter.ToString gives "12-34-56" style text. Removing the dashes leaves
            // "123456", so byte n starts at character 2n.
            return BitConverter.ToString(dane).Replace("-", string.Empty);
        }

        /// <summary>
        /// Shows only what the header is known to hold: the recorder number at 0x10-0x13 and the
        /// whole header in hex. No other field of the header is decoded here.
        /// </summary>
        private void WypelnijKontrolki()
        {
            // Bytes 0x10-0x13 start at hex character 0x20, the same 8 digits as the title.
            this.lbNumerrejestratora.Text = "Numer rejestratora: " + this.ByteArrayToHexString(this.headerByte).Substring(0x20, 8);
            // 16 bytes a line, each line led by the offset of its first byte.
            string tekst = string.Empty;
            for (int i = 0; i < this.headerByte.Length; i += 16)
            {
                // Math.Min limits the last line to the bytes that are left, so a partial row never
                // reads past the end. "X3" pads the offset to three hex digits, and offsets above
                // 0xFFF print wider. The newline goes before every line except the first, so the
                // text has no trailing empty line.
                tekst += (i == 0 ? string.Empty : "\n") + i.ToString("X3") + ": "
                    + BitConverter.ToString(this.headerByte, i, Math.Min(16, this.headerByte.Length - i)).Replace('-', ' ');
            }
            // Sets the text once, after the loop, so the box is not redrawn for every line while
            // it is being built.
            this.richTextBox1.Text = tekst;
        }

        // CreateParams takes away the close box, so this button is the way out.
        private void btnZakończ_Click(object sender, EventArgs e)
        {
            // Close raises the form's FormClosing and FormClosed events, so any handlers attached
            // to them still run when the user leaves through this button.
            this.Close();
        }
    }
}
