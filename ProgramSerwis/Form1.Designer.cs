namespace ProgramSerwis
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tStripBazaStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.cBoxWersjaDoAktualizacji = new System.Windows.Forms.ComboBox();
            this.richTextBoxAktualizacjaOpis = new System.Windows.Forms.RichTextBox();
            this.btnUpGrade = new System.Windows.Forms.Button();
            this.btnDownGrade = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStripPozycje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopiaDoSchowkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiaTreściSMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiaDoGestoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiaDoListyWłasnejToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyślijSMSaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modyfikacjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripInne = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopiaKomórkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripOdczyty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopiaKomórkiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modyfikacjaHeaderZOdczytuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripAkcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zakończAkcjęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anulujAkcjęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageListaWlasna = new System.Windows.Forms.TabPage();
            this.dataGridViewListaWlasna = new System.Windows.Forms.DataGridView();
            this.tabPagePozycje = new System.Windows.Forms.TabPage();
            this.dataGridViewPozycje = new System.Windows.Forms.DataGridView();
            this.tabPagePozycja = new System.Windows.Forms.TabPage();
            this.dataGridViewPozycja = new System.Windows.Forms.DataGridView();
            this.tabPagePozycja1 = new System.Windows.Forms.TabPage();
            this.dataGridViewPozycja1 = new System.Windows.Forms.DataGridView();
            this.tabPagePozycja2 = new System.Windows.Forms.TabPage();
            this.dataGridViewPozycja2 = new System.Windows.Forms.DataGridView();
            this.tabPageZdarzenia = new System.Windows.Forms.TabPage();
            this.dataGridViewZdarzenia = new System.Windows.Forms.DataGridView();
            this.tabPageZdarzenia1 = new System.Windows.Forms.TabPage();
            this.dataGridViewZdarzenia1 = new System.Windows.Forms.DataGridView();
            this.tabPageOdczyty = new System.Windows.Forms.TabPage();
            this.dataGridViewOdczyty = new System.Windows.Forms.DataGridView();
            this.tabPageOdczyty1 = new System.Windows.Forms.TabPage();
            this.dataGridViewOdczyty1 = new System.Windows.Forms.DataGridView();
            this.tabPageKlient = new System.Windows.Forms.TabPage();
            this.dataGridViewKlient = new System.Windows.Forms.DataGridView();
            this.tabPageAkcje = new System.Windows.Forms.TabPage();
            this.dataGridViewAkcje = new System.Windows.Forms.DataGridView();
            this.tabPageFiltrListaWlasna = new System.Windows.Forms.TabPage();
            this.cBoxFiltr1ListaWlasna = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr1ListaWlasna = new System.Windows.Forms.TextBox();
            this.cBoxANDorOR2ListaWlasna = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr2ListaWlasna = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr2ListaWlasna = new System.Windows.Forms.TextBox();
            this.cBoxANDorOR3ListaWlasna = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr3ListaWlasna = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr3ListaWlasna = new System.Windows.Forms.TextBox();
            this.btnFiltrListaWlasnaCzysc = new System.Windows.Forms.Button();
            this.textBoxListaWlasna = new System.Windows.Forms.TextBox();
            this.btnListaWlasna_DodajRej = new System.Windows.Forms.Button();
            this.btnListaWlasna_UsunRej = new System.Windows.Forms.Button();
            this.listBoxListaWlasna = new System.Windows.Forms.ListBox();
            this.btnListaWlasna_WczytajListe = new System.Windows.Forms.Button();
            this.tabPageFiltrRejest = new System.Windows.Forms.TabPage();
            this.btnPolaczBaza = new System.Windows.Forms.Button();
            this.cBoxFiltr1 = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr1 = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr1 = new System.Windows.Forms.Button();
            this.cBoxANDorOR2 = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr2 = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr2 = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr2 = new System.Windows.Forms.Button();
            this.cBoxANDorOR3 = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr3 = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr3 = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr3 = new System.Windows.Forms.Button();
            this.btnCzyscFiltry = new System.Windows.Forms.Button();
            this.tabPageFiltrPozycja = new System.Windows.Forms.TabPage();
            this.dateTPFiltrPozycjaOd = new System.Windows.Forms.DateTimePicker();
            this.dateTPFiltrPozycjaDo = new System.Windows.Forms.DateTimePicker();
            this.btnFiltrPozycje = new System.Windows.Forms.Button();
            this.cBoxFiltr1Pozycja = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr1Pozycja = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr1Pozycja = new System.Windows.Forms.Button();
            this.cBoxANDorOR2Pozycja = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr2Pozycja = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr2Pozycja = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr2Pozycja = new System.Windows.Forms.Button();
            this.cBoxANDorOR3Pozycja = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr3Pozycja = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr3Pozycja = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr3Pozycja = new System.Windows.Forms.Button();
            this.btnFiltrPozycjaCzysc = new System.Windows.Forms.Button();
            this.tabPageFiltrZdarzenia = new System.Windows.Forms.TabPage();
            this.dateTPFiltrZdarzeniaOd = new System.Windows.Forms.DateTimePicker();
            this.dateTPFiltrZdarzeniaDo = new System.Windows.Forms.DateTimePicker();
            this.btnFiltrZdarzenia = new System.Windows.Forms.Button();
            this.cBoxFiltr1Zdarzenia = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr1Zdarzenia = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr1Zdarzenia = new System.Windows.Forms.Button();
            this.cBoxANDorOR2Zdarzenia = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr2Zdarzenia = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr2Zdarzenia = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr2Zdarzenia = new System.Windows.Forms.Button();
            this.cBoxANDorOR3Zdarzenia = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr3Zdarzenia = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr3Zdarzenia = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr3Zdarzenia = new System.Windows.Forms.Button();
            this.btnFiltrZdarzeniaCzysc = new System.Windows.Forms.Button();
            this.tabPageFiltrOdczyty = new System.Windows.Forms.TabPage();
            this.dateTPFiltrOdczytyOd = new System.Windows.Forms.DateTimePicker();
            this.dateTPFiltrOdczytyDo = new System.Windows.Forms.DateTimePicker();
            this.btnFiltrOdczyty = new System.Windows.Forms.Button();
            this.cBoxFiltr1Odczyty = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr1Odczyty = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr1Odczyty = new System.Windows.Forms.Button();
            this.cBoxANDorOR2Odczyty = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr2Odczyty = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr2Odczyty = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr2Odczyty = new System.Windows.Forms.Button();
            this.cBoxANDorOR3Odczyty = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr3Odczyty = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr3Odczyty = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr3Odczyty = new System.Windows.Forms.Button();
            this.btnFiltrOdczytyCzysc = new System.Windows.Forms.Button();
            this.tabPageFiltrKlient = new System.Windows.Forms.TabPage();
            this.cBoxFiltr1Klient = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr1Klient = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr1Klient = new System.Windows.Forms.Button();
            this.cBoxANDorOR2Klient = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr2Klient = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr2Klient = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr2Klient = new System.Windows.Forms.Button();
            this.cBoxANDorOR3Klient = new System.Windows.Forms.ComboBox();
            this.cBoxFiltr3Klient = new System.Windows.Forms.ComboBox();
            this.tBoxFiltr3Klient = new System.Windows.Forms.TextBox();
            this.btnCzyscFiltr3Klient = new System.Windows.Forms.Button();
            this.btnFiltrKlientCzysc = new System.Windows.Forms.Button();
            this.tabPageFiltrAkcje = new System.Windows.Forms.TabPage();
            this.cBoxAkcjaTyp = new System.Windows.Forms.ComboBox();
            this.cBoxAkcjaData = new System.Windows.Forms.CheckBox();
            this.dateTPFiltrAkcjeOd = new System.Windows.Forms.DateTimePicker();
            this.dateTPFiltrAkcjeDo = new System.Windows.Forms.DateTimePicker();
            this.btnAkcjaWczytaj = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageFiltrListaWlasna.SuspendLayout();
            this.tabPageFiltrRejest.SuspendLayout();
            this.tabPageFiltrPozycja.SuspendLayout();
            this.tabPageFiltrZdarzenia.SuspendLayout();
            this.tabPageFiltrOdczyty.SuspendLayout();
            this.tabPageFiltrKlient.SuspendLayout();
            this.tabPageFiltrAkcje.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tStripBazaStatus,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 739);
            this.statusStrip1.Size = new System.Drawing.Size(1234, 22);
            // 
            // tStripBazaStatus
            // 
            this.tStripBazaStatus.Text = "Brak połączenia z bazą";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Text = "Wersja:";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox1.Location = new System.Drawing.Point(0, 649);
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(1234, 90);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabPageFiltrListaWlasna,
            this.tabPageFiltrRejest,
            this.tabPageFiltrPozycja,
            this.tabPageFiltrZdarzenia,
            this.tabPageFiltrOdczyty,
            this.tabPageFiltrKlient,
            this.tabPageFiltrAkcje});
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Size = new System.Drawing.Size(360, 445);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabPageListaWlasna,
            this.tabPagePozycje,
            this.tabPagePozycja,
            this.tabPagePozycja1,
            this.tabPagePozycja2,
            this.tabPageZdarzenia,
            this.tabPageZdarzenia1,
            this.tabPageOdczyty,
            this.tabPageOdczyty1,
            this.tabPageKlient,
            this.tabPageAkcje});
            this.tabControl2.Location = new System.Drawing.Point(369, 3);
            this.tabControl2.Size = new System.Drawing.Size(862, 643);
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox22.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cBoxWersjaDoAktualizacji,
            this.richTextBoxAktualizacjaOpis,
            this.btnUpGrade,
            this.btnDownGrade});
            this.groupBox22.Location = new System.Drawing.Point(3, 452);
            this.groupBox22.Size = new System.Drawing.Size(360, 194);
            this.groupBox22.Text = "Wersje programu";
            // 
            // cBoxWersjaDoAktualizacji
            // 
            this.cBoxWersjaDoAktualizacji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxWersjaDoAktualizacji.Location = new System.Drawing.Point(6, 19);
            this.cBoxWersjaDoAktualizacji.Size = new System.Drawing.Size(348, 21);
            this.cBoxWersjaDoAktualizacji.SelectedIndexChanged += new System.EventHandler(this.cBoxWersjaDoAktualizacji_SelectedIndexChanged);
            // 
            // richTextBoxAktualizacjaOpis
            // 
            this.richTextBoxAktualizacjaOpis.Location = new System.Drawing.Point(6, 46);
            this.richTextBoxAktualizacjaOpis.ReadOnly = true;
            this.richTextBoxAktualizacjaOpis.Size = new System.Drawing.Size(348, 110);
            // 
            // btnUpGrade
            // 
            this.btnUpGrade.Location = new System.Drawing.Point(6, 162);
            this.btnUpGrade.Text = "Aktualizuj";
            this.btnUpGrade.Click += new System.EventHandler(this.btnUpGrade_Click);
            // 
            // btnDownGrade
            // 
            this.btnDownGrade.Location = new System.Drawing.Point(87, 162);
            this.btnDownGrade.Text = "Przywróć";
            this.btnDownGrade.Click += new System.EventHandler(this.btnUpGrade_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuStripPozycje
            // 
            this.contextMenuStripPozycje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiaDoSchowkaToolStripMenuItem,
            this.kopiaTreściSMSToolStripMenuItem,
            this.kopiaDoGestoraToolStripMenuItem,
            this.kopiaDoListyWłasnejToolStripMenuItem,
            this.wyślijSMSaToolStripMenuItem,
            this.headerToolStripMenuItem});
            this.contextMenuStripPozycje.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPozycje_Opening);
            // 
            // kopiaDoSchowkaToolStripMenuItem
            // 
            this.kopiaDoSchowkaToolStripMenuItem.Text = "Kopiuj komórkę";
            this.kopiaDoSchowkaToolStripMenuItem.Click += new System.EventHandler(this.kopiaDoSchowkaToolStripMenuItem_Click);
            // 
            // kopiaTreściSMSToolStripMenuItem
            // 
            this.kopiaTreściSMSToolStripMenuItem.Text = "Kopiuj treść SMS";
            this.kopiaTreściSMSToolStripMenuItem.Click += new System.EventHandler(this.kopiaTreściSMSToolStripMenuItem_Click);
            // 
            // kopiaDoGestoraToolStripMenuItem
            // 
            this.kopiaDoGestoraToolStripMenuItem.Text = "Kopiuj dla Gestora";
            this.kopiaDoGestoraToolStripMenuItem.Click += new System.EventHandler(this.kopiaDoGestoraToolStripMenuItem_Click);
            // 
            // kopiaDoListyWłasnejToolStripMenuItem
            // 
            this.kopiaDoListyWłasnejToolStripMenuItem.Text = "Dodaj do listy własnej";
            this.kopiaDoListyWłasnejToolStripMenuItem.Click += new System.EventHandler(this.kopiaDoListyWłasnejToolStripMenuItem_Click);
            // 
            // wyślijSMSaToolStripMenuItem
            // 
            this.wyślijSMSaToolStripMenuItem.Text = "Wyślij SMS";
            this.wyślijSMSaToolStripMenuItem.Click += new System.EventHandler(this.wyślijSMSaToolStripMenuItem_Click);
            // 
            // headerToolStripMenuItem
            // 
            this.headerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.podglądToolStripMenuItem,
            this.modyfikacjaToolStripMenuItem});
            this.headerToolStripMenuItem.Text = "Header";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Text = "Podgląd";
            this.podglądToolStripMenuItem.Click += new System.EventHandler(this.podglądToolStripMenuItem_Click);
            // 
            // modyfikacjaToolStripMenuItem
            // 
            this.modyfikacjaToolStripMenuItem.Text = "Modyfikacja";
            this.modyfikacjaToolStripMenuItem.Click += new System.EventHandler(this.modyfikacjaToolStripMenuItem_Click);
            // 
            // contextMenuStripInne
            // 
            this.contextMenuStripInne.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiaKomórkiToolStripMenuItem});
            // 
            // kopiaKomórkiToolStripMenuItem
            // 
            this.kopiaKomórkiToolStripMenuItem.Text = "Kopiuj komórkę";
            this.kopiaKomórkiToolStripMenuItem.Click += new System.EventHandler(this.kopiaKomórkiToolStripMenuItem_Click);
            // 
            // contextMenuStripOdczyty
            // 
            this.contextMenuStripOdczyty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiaKomórkiToolStripMenuItem1,
            this.modyfikacjaHeaderZOdczytuToolStripMenuItem});
            // 
            // kopiaKomórkiToolStripMenuItem1
            // 
            this.kopiaKomórkiToolStripMenuItem1.Text = "Kopiuj komórkę";
            this.kopiaKomórkiToolStripMenuItem1.Click += new System.EventHandler(this.kopiaKomórkiToolStripMenuItem_Click);
            // 
            // modyfikacjaHeaderZOdczytuToolStripMenuItem
            // 
            this.modyfikacjaHeaderZOdczytuToolStripMenuItem.Text = "Modyfikacja headera z odczytu";
            this.modyfikacjaHeaderZOdczytuToolStripMenuItem.Click += new System.EventHandler(this.modyfikacjaHeaderZOdczytuToolStripMenuItem_Click);
            // 
            // contextMenuStripAkcje
            // 
            this.contextMenuStripAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zakończAkcjęToolStripMenuItem,
            this.anulujAkcjęToolStripMenuItem});
            // 
            // zakończAkcjęToolStripMenuItem
            // 
            this.zakończAkcjęToolStripMenuItem.Text = "Zakończ akcję";
            this.zakończAkcjęToolStripMenuItem.Click += new System.EventHandler(this.zakończAkcjęToolStripMenuItem_Click);
            // 
            // anulujAkcjęToolStripMenuItem
            // 
            this.anulujAkcjęToolStripMenuItem.Text = "Anuluj akcję";
            this.anulujAkcjęToolStripMenuItem.Click += new System.EventHandler(this.anulujAkcjęToolStripMenuItem_Click);
            // 
            // tabPageListaWlasna
            // 
            this.tabPageListaWlasna.Controls.Add(this.dataGridViewListaWlasna);
            this.tabPageListaWlasna.Text = "Lista własna";
            // 
            // dataGridViewListaWlasna
            // 
            this.dataGridViewListaWlasna.AllowUserToAddRows = false;
            this.dataGridViewListaWlasna.AllowUserToDeleteRows = false;
            this.dataGridViewListaWlasna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewListaWlasna.ReadOnly = true;
            this.dataGridViewListaWlasna.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tabPagePozycje
            // 
            this.tabPagePozycje.Controls.Add(this.dataGridViewPozycje);
            this.tabPagePozycje.Text = "Rejestratory";
            // 
            // dataGridViewPozycje
            // 
            this.dataGridViewPozycje.AllowUserToAddRows = false;
            this.dataGridViewPozycje.AllowUserToDeleteRows = false;
            this.dataGridViewPozycje.ContextMenuStrip = this.contextMenuStripPozycje;
            this.dataGridViewPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPozycje.ReadOnly = true;
            this.dataGridViewPozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPozycje.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewPozycje_MouseDown);
            // 
            // tabPagePozycja
            // 
            this.tabPagePozycja.Controls.Add(this.dataGridViewPozycja);
            this.tabPagePozycja.Text = "Pozycje 1";
            // 
            // dataGridViewPozycja
            // 
            this.dataGridViewPozycja.AllowUserToAddRows = false;
            this.dataGridViewPozycja.AllowUserToDeleteRows = false;
            this.dataGridViewPozycja.ContextMenuStrip = this.contextMenuStripInne;
            this.dataGridViewPozycja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPozycja.ReadOnly = true;
            this.dataGridViewPozycja.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewPozycja_MouseDown);
            // 
            // tabPagePozycja1
            // 
            this.tabPagePozycja1.Controls.Add(this.dataGridViewPozycja1);
            this.tabPagePozycja1.Text = "Pozycje 2";
            // 
            // dataGridViewPozycja1
            // 
            this.dataGridViewPozycja1.AllowUserToAddRows = false;
            this.dataGridViewPozycja1.AllowUserToDeleteRows = false;
            this.dataGridViewPozycja1.ContextMenuStrip = this.contextMenuStripInne;
            this.dataGridViewPozycja1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPozycja1.ReadOnly = true;
            this.dataGridViewPozycja1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewPozycja1_MouseDown);
            // 
            // tabPagePozycja2
            // 
            this.tabPagePozycja2.Controls.Add(this.dataGridViewPozycja2);
            this.tabPagePozycja2.Text = "Pozycje 3";
            // 
            // dataGridViewPozycja2
            // 
            this.dataGridViewPozycja2.AllowUserToAddRows = false;
            this.dataGridViewPozycja2.AllowUserToDeleteRows = false;
            this.dataGridViewPozycja2.ContextMenuStrip = this.contextMenuStripInne;
            this.dataGridViewPozycja2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPozycja2.ReadOnly = true;
            this.dataGridViewPozycja2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewPozycja2_MouseDown);
            // 
            // tabPageZdarzenia
            // 
            this.tabPageZdarzenia.Controls.Add(this.dataGridViewZdarzenia);
            this.tabPageZdarzenia.Text = "Zdarzenia 1";
            // 
            // dataGridViewZdarzenia
            // 
            this.dataGridViewZdarzenia.AllowUserToAddRows = false;
            this.dataGridViewZdarzenia.AllowUserToDeleteRows = false;
            this.dataGridViewZdarzenia.ContextMenuStrip = this.contextMenuStripInne;
            this.dataGridViewZdarzenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewZdarzenia.ReadOnly = true;
            this.dataGridViewZdarzenia.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewZdarzenia_MouseDown);
            // 
            // tabPageZdarzenia1
            // 
            this.tabPageZdarzenia1.Controls.Add(this.dataGridViewZdarzenia1);
            this.tabPageZdarzenia1.Text = "Zdarzenia 2";
            // 
            // dataGridViewZdarzenia1
            // 
            this.dataGridViewZdarzenia1.AllowUserToAddRows = false;
            this.dataGridViewZdarzenia1.AllowUserToDeleteRows = false;
            this.dataGridViewZdarzenia1.ContextMenuStrip = this.contextMenuStripInne;
            this.dataGridViewZdarzenia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewZdarzenia1.ReadOnly = true;
            this.dataGridViewZdarzenia1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewZdarzenia1_MouseDown);
            // 
            // tabPageOdczyty
            // 
            this.tabPageOdczyty.Controls.Add(this.dataGridViewOdczyty);
            this.tabPageOdczyty.Text = "Odczyty 1";
            // 
            // dataGridViewOdczyty
            // 
            this.dataGridViewOdczyty.AllowUserToAddRows = false;
            this.dataGridViewOdczyty.AllowUserToDeleteRows = false;
            this.dataGridViewOdczyty.ContextMenuStrip = this.contextMenuStripOdczyty;
            this.dataGridViewOdczyty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewOdczyty.ReadOnly = true;
            this.dataGridViewOdczyty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewOdczyty_MouseDown);
            // 
            // tabPageOdczyty1
            // 
            this.tabPageOdczyty1.Controls.Add(this.dataGridViewOdczyty1);
            this.tabPageOdczyty1.Text = "Odczyty 2";
            // 
            // dataGridViewOdczyty1
            // 
            this.dataGridViewOdczyty1.AllowUserToAddRows = false;
            this.dataGridViewOdczyty1.AllowUserToDeleteRows = false;
            this.dataGridViewOdczyty1.ContextMenuStrip = this.contextMenuStripOdczyty;
            this.dataGridViewOdczyty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewOdczyty1.ReadOnly = true;
            this.dataGridViewOdczyty1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewOdczyty1_MouseDown);
            // 
            // tabPageKlient
            // 
            this.tabPageKlient.Controls.Add(this.dataGridViewKlient);
            this.tabPageKlient.Text = "Klienci";
            // 
            // dataGridViewKlient
            // 
            this.dataGridViewKlient.AllowUserToAddRows = false;
            this.dataGridViewKlient.AllowUserToDeleteRows = false;
            this.dataGridViewKlient.ContextMenuStrip = this.contextMenuStripInne;
            this.dataGridViewKlient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewKlient.ReadOnly = true;
            this.dataGridViewKlient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewKlient_MouseDown);
            // 
            // tabPageAkcje
            // 
            this.tabPageAkcje.Controls.Add(this.dataGridViewAkcje);
            this.tabPageAkcje.Text = "Akcje";
            // 
            // dataGridViewAkcje
            // 
            this.dataGridViewAkcje.AllowUserToAddRows = false;
            this.dataGridViewAkcje.AllowUserToDeleteRows = false;
            this.dataGridViewAkcje.ContextMenuStrip = this.contextMenuStripAkcje;
            this.dataGridViewAkcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAkcje.ReadOnly = true;
            this.dataGridViewAkcje.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewAkcje_MouseDown);
            // 
            // tabPageFiltrListaWlasna
            // 
            this.tabPageFiltrListaWlasna.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cBoxFiltr1ListaWlasna,
            this.tBoxFiltr1ListaWlasna,
            this.cBoxANDorOR2ListaWlasna,
            this.cBoxFiltr2ListaWlasna,
            this.tBoxFiltr2ListaWlasna,
            this.cBoxANDorOR3ListaWlasna,
            this.cBoxFiltr3ListaWlasna,
            this.tBoxFiltr3ListaWlasna,
            this.btnFiltrListaWlasnaCzysc,
            this.textBoxListaWlasna,
            this.btnListaWlasna_DodajRej,
            this.btnListaWlasna_UsunRej,
            this.listBoxListaWlasna,
            this.btnListaWlasna_WczytajListe});
            this.tabPageFiltrListaWlasna.Text = "Lista";
            // 
            // cBoxFiltr1ListaWlasna
            // 
            this.cBoxFiltr1ListaWlasna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr1ListaWlasna.Items.AddRange(new object[] {
            "-",
            "seryjny",
            "seryjny_",
            "aut_nr_rej",
            "ksm_nr_telefonu",
            "ksm_imsi",
            "kl_nazwa"});
            this.cBoxFiltr1ListaWlasna.Location = new System.Drawing.Point(66, 10);
            // 
            // tBoxFiltr1ListaWlasna
            // 
            this.tBoxFiltr1ListaWlasna.Location = new System.Drawing.Point(192, 10);
            this.tBoxFiltr1ListaWlasna.TextChanged += new System.EventHandler(this.tBoxFiltr1ListaWlasna_TextChanged);
            // 
            // cBoxANDorOR2ListaWlasna
            // 
            this.cBoxANDorOR2ListaWlasna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR2ListaWlasna.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR2ListaWlasna.Location = new System.Drawing.Point(6, 40);
            this.cBoxANDorOR2ListaWlasna.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr2ListaWlasna
            // 
            this.cBoxFiltr2ListaWlasna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr2ListaWlasna.Items.AddRange(new object[] {
            "-",
            "seryjny",
            "seryjny_",
            "aut_nr_rej",
            "ksm_nr_telefonu",
            "ksm_imsi",
            "kl_nazwa"});
            this.cBoxFiltr2ListaWlasna.Location = new System.Drawing.Point(66, 40);
            // 
            // tBoxFiltr2ListaWlasna
            // 
            this.tBoxFiltr2ListaWlasna.Location = new System.Drawing.Point(192, 40);
            this.tBoxFiltr2ListaWlasna.TextChanged += new System.EventHandler(this.tBoxFiltr2ListaWlasna_TextChanged);
            // 
            // cBoxANDorOR3ListaWlasna
            // 
            this.cBoxANDorOR3ListaWlasna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR3ListaWlasna.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR3ListaWlasna.Location = new System.Drawing.Point(6, 70);
            this.cBoxANDorOR3ListaWlasna.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr3ListaWlasna
            // 
            this.cBoxFiltr3ListaWlasna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr3ListaWlasna.Items.AddRange(new object[] {
            "-",
            "seryjny",
            "seryjny_",
            "aut_nr_rej",
            "ksm_nr_telefonu",
            "ksm_imsi",
            "kl_nazwa"});
            this.cBoxFiltr3ListaWlasna.Location = new System.Drawing.Point(66, 70);
            // 
            // tBoxFiltr3ListaWlasna
            // 
            this.tBoxFiltr3ListaWlasna.Location = new System.Drawing.Point(192, 70);
            this.tBoxFiltr3ListaWlasna.TextChanged += new System.EventHandler(this.tBoxFiltr3ListaWlasna_TextChanged);
            // 
            // btnFiltrListaWlasnaCzysc
            // 
            this.btnFiltrListaWlasnaCzysc.Location = new System.Drawing.Point(6, 99);
            this.btnFiltrListaWlasnaCzysc.Text = "Czyść filtry";
            this.btnFiltrListaWlasnaCzysc.Click += new System.EventHandler(this.btnFiltrListaWlasnaCzysc_Click);
            // 
            // textBoxListaWlasna
            // 
            this.textBoxListaWlasna.Location = new System.Drawing.Point(6, 136);
            // 
            // btnListaWlasna_DodajRej
            // 
            this.btnListaWlasna_DodajRej.Location = new System.Drawing.Point(112, 134);
            this.btnListaWlasna_DodajRej.Text = "Dodaj";
            this.btnListaWlasna_DodajRej.Click += new System.EventHandler(this.btnListaWlasna_DodajRej_Click);
            // 
            // btnListaWlasna_UsunRej
            // 
            this.btnListaWlasna_UsunRej.Location = new System.Drawing.Point(193, 134);
            this.btnListaWlasna_UsunRej.Text = "Usuń";
            this.btnListaWlasna_UsunRej.Click += new System.EventHandler(this.btnListaWlasna_UsunRej_Click);
            // 
            // listBoxListaWlasna
            // 
            this.listBoxListaWlasna.Location = new System.Drawing.Point(6, 164);
            this.listBoxListaWlasna.Size = new System.Drawing.Size(338, 212);
            // 
            // btnListaWlasna_WczytajListe
            // 
            this.btnListaWlasna_WczytajListe.Location = new System.Drawing.Point(6, 382);
            this.btnListaWlasna_WczytajListe.Size = new System.Drawing.Size(100, 23);
            this.btnListaWlasna_WczytajListe.Text = "Wczytaj listę";
            this.btnListaWlasna_WczytajListe.Click += new System.EventHandler(this.btnListaWlasna_WczytajListe_Click);
            // 
            // tabPageFiltrRejest
            // 
            this.tabPageFiltrRejest.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.btnPolaczBaza,
            this.cBoxFiltr1,
            this.tBoxFiltr1,
            this.btnCzyscFiltr1,
            this.cBoxANDorOR2,
            this.cBoxFiltr2,
            this.tBoxFiltr2,
            this.btnCzyscFiltr2,
            this.cBoxANDorOR3,
            this.cBoxFiltr3,
            this.tBoxFiltr3,
            this.btnCzyscFiltr3,
            this.btnCzyscFiltry});
            this.tabPageFiltrRejest.Text = "Rejestratory";
            // 
            // btnPolaczBaza
            // 
            this.btnPolaczBaza.Location = new System.Drawing.Point(6, 6);
            this.btnPolaczBaza.Size = new System.Drawing.Size(150, 23);
            this.btnPolaczBaza.Text = "Połącz z bazą";
            this.btnPolaczBaza.Click += new System.EventHandler(this.btnPolaczBaza_Click);
            // 
            // cBoxFiltr1
            // 
            this.cBoxFiltr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr1.Items.AddRange(new object[] {
            "-",
            "seryjny",
            "seryjny_",
            "aut_nr_rej",
            "ksm_nr_telefonu",
            "ksm_imsi",
            "kl_nazwa"});
            this.cBoxFiltr1.Location = new System.Drawing.Point(66, 42);
            // 
            // tBoxFiltr1
            // 
            this.tBoxFiltr1.Location = new System.Drawing.Point(192, 42);
            this.tBoxFiltr1.TextChanged += new System.EventHandler(this.tBoxFiltr1_TextChanged);
            // 
            // btnCzyscFiltr1
            // 
            this.btnCzyscFiltr1.Location = new System.Drawing.Point(297, 41);
            this.btnCzyscFiltr1.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr1.Text = "X";
            this.btnCzyscFiltr1.Click += new System.EventHandler(this.btnCzyscFiltr1_Click);
            // 
            // cBoxANDorOR2
            // 
            this.cBoxANDorOR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR2.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR2.Location = new System.Drawing.Point(6, 72);
            this.cBoxANDorOR2.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr2
            // 
            this.cBoxFiltr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr2.Items.AddRange(new object[] {
            "-",
            "seryjny",
            "seryjny_",
            "aut_nr_rej",
            "ksm_nr_telefonu",
            "ksm_imsi",
            "kl_nazwa"});
            this.cBoxFiltr2.Location = new System.Drawing.Point(66, 72);
            // 
            // tBoxFiltr2
            // 
            this.tBoxFiltr2.Location = new System.Drawing.Point(192, 72);
            this.tBoxFiltr2.TextChanged += new System.EventHandler(this.tBoxFiltr2_TextChanged);
            // 
            // btnCzyscFiltr2
            // 
            this.btnCzyscFiltr2.Location = new System.Drawing.Point(297, 71);
            this.btnCzyscFiltr2.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr2.Text = "X";
            this.btnCzyscFiltr2.Click += new System.EventHandler(this.btnCzyscFiltr2_Click);
            // 
            // cBoxANDorOR3
            // 
            this.cBoxANDorOR3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR3.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR3.Location = new System.Drawing.Point(6, 102);
            this.cBoxANDorOR3.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr3
            // 
            this.cBoxFiltr3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr3.Items.AddRange(new object[] {
            "-",
            "seryjny",
            "seryjny_",
            "aut_nr_rej",
            "ksm_nr_telefonu",
            "ksm_imsi",
            "kl_nazwa"});
            this.cBoxFiltr3.Location = new System.Drawing.Point(66, 102);
            // 
            // tBoxFiltr3
            // 
            this.tBoxFiltr3.Location = new System.Drawing.Point(192, 102);
            this.tBoxFiltr3.TextChanged += new System.EventHandler(this.tBoxFiltr3_TextChanged);
            // 
            // btnCzyscFiltr3
            // 
            this.btnCzyscFiltr3.Location = new System.Drawing.Point(297, 101);
            this.btnCzyscFiltr3.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr3.Text = "X";
            this.btnCzyscFiltr3.Click += new System.EventHandler(this.btnCzyscFiltr3_Click);
            // 
            // btnCzyscFiltry
            // 
            this.btnCzyscFiltry.Location = new System.Drawing.Point(6, 131);
            this.btnCzyscFiltry.Text = "Czyść filtry";
            this.btnCzyscFiltry.Click += new System.EventHandler(this.btnCzyscFiltry_Click);
            // 
            // tabPageFiltrPozycja
            // 
            this.tabPageFiltrPozycja.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.dateTPFiltrPozycjaOd,
            this.dateTPFiltrPozycjaDo,
            this.btnFiltrPozycje,
            this.cBoxFiltr1Pozycja,
            this.tBoxFiltr1Pozycja,
            this.btnCzyscFiltr1Pozycja,
            this.cBoxANDorOR2Pozycja,
            this.cBoxFiltr2Pozycja,
            this.tBoxFiltr2Pozycja,
            this.btnCzyscFiltr2Pozycja,
            this.cBoxANDorOR3Pozycja,
            this.cBoxFiltr3Pozycja,
            this.tBoxFiltr3Pozycja,
            this.btnCzyscFiltr3Pozycja,
            this.btnFiltrPozycjaCzysc});
            this.tabPageFiltrPozycja.Text = "Pozycje";
            // 
            // dateTPFiltrPozycjaOd
            // 
            this.dateTPFiltrPozycjaOd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrPozycjaOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrPozycjaOd.Location = new System.Drawing.Point(6, 6);
            // 
            // dateTPFiltrPozycjaDo
            // 
            this.dateTPFiltrPozycjaDo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrPozycjaDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrPozycjaDo.Location = new System.Drawing.Point(6, 32);
            // 
            // btnFiltrPozycje
            // 
            this.btnFiltrPozycje.Location = new System.Drawing.Point(212, 31);
            this.btnFiltrPozycje.Text = "Wczytaj";
            this.btnFiltrPozycje.Click += new System.EventHandler(this.btnFiltrPozycje_Click);
            // 
            // cBoxFiltr1Pozycja
            // 
            this.cBoxFiltr1Pozycja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr1Pozycja.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "czas",
            "szerokosc",
            "dlugosc",
            "predkosc"});
            this.cBoxFiltr1Pozycja.Location = new System.Drawing.Point(66, 64);
            // 
            // tBoxFiltr1Pozycja
            // 
            this.tBoxFiltr1Pozycja.Location = new System.Drawing.Point(192, 64);
            this.tBoxFiltr1Pozycja.TextChanged += new System.EventHandler(this.tBoxFiltr1Pozycja_TextChanged);
            // 
            // btnCzyscFiltr1Pozycja
            // 
            this.btnCzyscFiltr1Pozycja.Location = new System.Drawing.Point(297, 63);
            this.btnCzyscFiltr1Pozycja.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr1Pozycja.Text = "X";
            this.btnCzyscFiltr1Pozycja.Click += new System.EventHandler(this.btnCzyscFiltr1Pozycja_Click);
            // 
            // cBoxANDorOR2Pozycja
            // 
            this.cBoxANDorOR2Pozycja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR2Pozycja.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR2Pozycja.Location = new System.Drawing.Point(6, 94);
            this.cBoxANDorOR2Pozycja.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr2Pozycja
            // 
            this.cBoxFiltr2Pozycja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr2Pozycja.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "czas",
            "szerokosc",
            "dlugosc",
            "predkosc"});
            this.cBoxFiltr2Pozycja.Location = new System.Drawing.Point(66, 94);
            // 
            // tBoxFiltr2Pozycja
            // 
            this.tBoxFiltr2Pozycja.Location = new System.Drawing.Point(192, 94);
            this.tBoxFiltr2Pozycja.TextChanged += new System.EventHandler(this.tBoxFiltr2Pozycja_TextChanged);
            // 
            // btnCzyscFiltr2Pozycja
            // 
            this.btnCzyscFiltr2Pozycja.Location = new System.Drawing.Point(297, 93);
            this.btnCzyscFiltr2Pozycja.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr2Pozycja.Text = "X";
            this.btnCzyscFiltr2Pozycja.Click += new System.EventHandler(this.btnCzyscFiltr2Pozycja_Click);
            // 
            // cBoxANDorOR3Pozycja
            // 
            this.cBoxANDorOR3Pozycja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR3Pozycja.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR3Pozycja.Location = new System.Drawing.Point(6, 124);
            this.cBoxANDorOR3Pozycja.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr3Pozycja
            // 
            this.cBoxFiltr3Pozycja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr3Pozycja.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "czas",
            "szerokosc",
            "dlugosc",
            "predkosc"});
            this.cBoxFiltr3Pozycja.Location = new System.Drawing.Point(66, 124);
            // 
            // tBoxFiltr3Pozycja
            // 
            this.tBoxFiltr3Pozycja.Location = new System.Drawing.Point(192, 124);
            this.tBoxFiltr3Pozycja.TextChanged += new System.EventHandler(this.tBoxFiltr3Pozycja_TextChanged);
            // 
            // btnCzyscFiltr3Pozycja
            // 
            this.btnCzyscFiltr3Pozycja.Location = new System.Drawing.Point(297, 123);
            this.btnCzyscFiltr3Pozycja.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr3Pozycja.Text = "X";
            this.btnCzyscFiltr3Pozycja.Click += new System.EventHandler(this.btnCzyscFiltr3Pozycja_Click);
            // 
            // btnFiltrPozycjaCzysc
            // 
            this.btnFiltrPozycjaCzysc.Location = new System.Drawing.Point(6, 153);
            this.btnFiltrPozycjaCzysc.Text = "Czyść filtry";
            this.btnFiltrPozycjaCzysc.Click += new System.EventHandler(this.btnFiltrPozycjaCzysc_Click);
            // 
            // tabPageFiltrZdarzenia
            // 
            this.tabPageFiltrZdarzenia.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.dateTPFiltrZdarzeniaOd,
            this.dateTPFiltrZdarzeniaDo,
            this.btnFiltrZdarzenia,
            this.cBoxFiltr1Zdarzenia,
            this.tBoxFiltr1Zdarzenia,
            this.btnCzyscFiltr1Zdarzenia,
            this.cBoxANDorOR2Zdarzenia,
            this.cBoxFiltr2Zdarzenia,
            this.tBoxFiltr2Zdarzenia,
            this.btnCzyscFiltr2Zdarzenia,
            this.cBoxANDorOR3Zdarzenia,
            this.cBoxFiltr3Zdarzenia,
            this.tBoxFiltr3Zdarzenia,
            this.btnCzyscFiltr3Zdarzenia,
            this.btnFiltrZdarzeniaCzysc});
            this.tabPageFiltrZdarzenia.Text = "Zdarzenia";
            // 
            // dateTPFiltrZdarzeniaOd
            // 
            this.dateTPFiltrZdarzeniaOd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrZdarzeniaOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrZdarzeniaOd.Location = new System.Drawing.Point(6, 6);
            // 
            // dateTPFiltrZdarzeniaDo
            // 
            this.dateTPFiltrZdarzeniaDo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrZdarzeniaDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrZdarzeniaDo.Location = new System.Drawing.Point(6, 32);
            // 
            // btnFiltrZdarzenia
            // 
            this.btnFiltrZdarzenia.Location = new System.Drawing.Point(212, 31);
            this.btnFiltrZdarzenia.Text = "Wczytaj";
            this.btnFiltrZdarzenia.Click += new System.EventHandler(this.btnFiltrZdarzenia_Click);
            // 
            // cBoxFiltr1Zdarzenia
            // 
            this.cBoxFiltr1Zdarzenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr1Zdarzenia.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "czas",
            "typ",
            "opis"});
            this.cBoxFiltr1Zdarzenia.Location = new System.Drawing.Point(66, 64);
            // 
            // tBoxFiltr1Zdarzenia
            // 
            this.tBoxFiltr1Zdarzenia.Location = new System.Drawing.Point(192, 64);
            this.tBoxFiltr1Zdarzenia.TextChanged += new System.EventHandler(this.tBoxFiltr1Zdarzenia_TextChanged);
            // 
            // btnCzyscFiltr1Zdarzenia
            // 
            this.btnCzyscFiltr1Zdarzenia.Location = new System.Drawing.Point(297, 63);
            this.btnCzyscFiltr1Zdarzenia.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr1Zdarzenia.Text = "X";
            this.btnCzyscFiltr1Zdarzenia.Click += new System.EventHandler(this.btnCzyscFiltr1Zdarzenia_Click);
            // 
            // cBoxANDorOR2Zdarzenia
            // 
            this.cBoxANDorOR2Zdarzenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR2Zdarzenia.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR2Zdarzenia.Location = new System.Drawing.Point(6, 94);
            this.cBoxANDorOR2Zdarzenia.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr2Zdarzenia
            // 
            this.cBoxFiltr2Zdarzenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr2Zdarzenia.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "czas",
            "typ",
            "opis"});
            this.cBoxFiltr2Zdarzenia.Location = new System.Drawing.Point(66, 94);
            // 
            // tBoxFiltr2Zdarzenia
            // 
            this.tBoxFiltr2Zdarzenia.Location = new System.Drawing.Point(192, 94);
            this.tBoxFiltr2Zdarzenia.TextChanged += new System.EventHandler(this.tBoxFiltr2Zdarzenia_TextChanged);
            // 
            // btnCzyscFiltr2Zdarzenia
            // 
            this.btnCzyscFiltr2Zdarzenia.Location = new System.Drawing.Point(297, 93);
            this.btnCzyscFiltr2Zdarzenia.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr2Zdarzenia.Text = "X";
            this.btnCzyscFiltr2Zdarzenia.Click += new System.EventHandler(this.btnCzyscFiltr2Zdarzenia_Click);
            // 
            // cBoxANDorOR3Zdarzenia
            // 
            this.cBoxANDorOR3Zdarzenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR3Zdarzenia.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR3Zdarzenia.Location = new System.Drawing.Point(6, 124);
            this.cBoxANDorOR3Zdarzenia.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr3Zdarzenia
            // 
            this.cBoxFiltr3Zdarzenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr3Zdarzenia.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "czas",
            "typ",
            "opis"});
            this.cBoxFiltr3Zdarzenia.Location = new System.Drawing.Point(66, 124);
            // 
            // tBoxFiltr3Zdarzenia
            // 
            this.tBoxFiltr3Zdarzenia.Location = new System.Drawing.Point(192, 124);
            this.tBoxFiltr3Zdarzenia.TextChanged += new System.EventHandler(this.tBoxFiltr3Zdarzenia_TextChanged);
            // 
            // btnCzyscFiltr3Zdarzenia
            // 
            this.btnCzyscFiltr3Zdarzenia.Location = new System.Drawing.Point(297, 123);
            this.btnCzyscFiltr3Zdarzenia.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr3Zdarzenia.Text = "X";
            this.btnCzyscFiltr3Zdarzenia.Click += new System.EventHandler(this.btnCzyscFiltr3Zdarzenia_Click);
            // 
            // btnFiltrZdarzeniaCzysc
            // 
            this.btnFiltrZdarzeniaCzysc.Location = new System.Drawing.Point(6, 153);
            this.btnFiltrZdarzeniaCzysc.Text = "Czyść filtry";
            this.btnFiltrZdarzeniaCzysc.Click += new System.EventHandler(this.btnFiltrZdarzeniaCzysc_Click);
            // 
            // tabPageFiltrOdczyty
            // 
            this.tabPageFiltrOdczyty.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.dateTPFiltrOdczytyOd,
            this.dateTPFiltrOdczytyDo,
            this.btnFiltrOdczyty,
            this.cBoxFiltr1Odczyty,
            this.tBoxFiltr1Odczyty,
            this.btnCzyscFiltr1Odczyty,
            this.cBoxANDorOR2Odczyty,
            this.cBoxFiltr2Odczyty,
            this.tBoxFiltr2Odczyty,
            this.btnCzyscFiltr2Odczyty,
            this.cBoxANDorOR3Odczyty,
            this.cBoxFiltr3Odczyty,
            this.tBoxFiltr3Odczyty,
            this.btnCzyscFiltr3Odczyty,
            this.btnFiltrOdczytyCzysc});
            this.tabPageFiltrOdczyty.Text = "Odczyty";
            // 
            // dateTPFiltrOdczytyOd
            // 
            this.dateTPFiltrOdczytyOd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrOdczytyOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrOdczytyOd.Location = new System.Drawing.Point(6, 6);
            // 
            // dateTPFiltrOdczytyDo
            // 
            this.dateTPFiltrOdczytyDo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrOdczytyDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrOdczytyDo.Location = new System.Drawing.Point(6, 32);
            // 
            // btnFiltrOdczyty
            // 
            this.btnFiltrOdczyty.Location = new System.Drawing.Point(212, 31);
            this.btnFiltrOdczyty.Text = "Wczytaj";
            this.btnFiltrOdczyty.Click += new System.EventHandler(this.btnFiltrOdczyty_Click);
            // 
            // cBoxFiltr1Odczyty
            // 
            this.cBoxFiltr1Odczyty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr1Odczyty.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "read_time"});
            this.cBoxFiltr1Odczyty.Location = new System.Drawing.Point(66, 64);
            // 
            // tBoxFiltr1Odczyty
            // 
            this.tBoxFiltr1Odczyty.Location = new System.Drawing.Point(192, 64);
            this.tBoxFiltr1Odczyty.TextChanged += new System.EventHandler(this.tBoxFiltr1Odczyty_TextChanged);
            // 
            // btnCzyscFiltr1Odczyty
            // 
            this.btnCzyscFiltr1Odczyty.Location = new System.Drawing.Point(297, 63);
            this.btnCzyscFiltr1Odczyty.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr1Odczyty.Text = "X";
            this.btnCzyscFiltr1Odczyty.Click += new System.EventHandler(this.btnCzyscFiltr1Odczyty_Click);
            // 
            // cBoxANDorOR2Odczyty
            // 
            this.cBoxANDorOR2Odczyty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR2Odczyty.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR2Odczyty.Location = new System.Drawing.Point(6, 94);
            this.cBoxANDorOR2Odczyty.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr2Odczyty
            // 
            this.cBoxFiltr2Odczyty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr2Odczyty.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "read_time"});
            this.cBoxFiltr2Odczyty.Location = new System.Drawing.Point(66, 94);
            // 
            // tBoxFiltr2Odczyty
            // 
            this.tBoxFiltr2Odczyty.Location = new System.Drawing.Point(192, 94);
            this.tBoxFiltr2Odczyty.TextChanged += new System.EventHandler(this.tBoxFiltr2Odczyty_TextChanged);
            // 
            // btnCzyscFiltr2Odczyty
            // 
            this.btnCzyscFiltr2Odczyty.Location = new System.Drawing.Point(297, 93);
            this.btnCzyscFiltr2Odczyty.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr2Odczyty.Text = "X";
            this.btnCzyscFiltr2Odczyty.Click += new System.EventHandler(this.btnCzyscFiltr2Odczyty_Click);
            // 
            // cBoxANDorOR3Odczyty
            // 
            this.cBoxANDorOR3Odczyty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR3Odczyty.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR3Odczyty.Location = new System.Drawing.Point(6, 124);
            this.cBoxANDorOR3Odczyty.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr3Odczyty
            // 
            this.cBoxFiltr3Odczyty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr3Odczyty.Items.AddRange(new object[] {
            "-",
            "rejestrator_serial",
            "read_time"});
            this.cBoxFiltr3Odczyty.Location = new System.Drawing.Point(66, 124);
            // 
            // tBoxFiltr3Odczyty
            // 
            this.tBoxFiltr3Odczyty.Location = new System.Drawing.Point(192, 124);
            this.tBoxFiltr3Odczyty.TextChanged += new System.EventHandler(this.tBoxFiltr3Odczyty_TextChanged);
            // 
            // btnCzyscFiltr3Odczyty
            // 
            this.btnCzyscFiltr3Odczyty.Location = new System.Drawing.Point(297, 123);
            this.btnCzyscFiltr3Odczyty.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr3Odczyty.Text = "X";
            this.btnCzyscFiltr3Odczyty.Click += new System.EventHandler(this.btnCzyscFiltr3Odczyty_Click);
            // 
            // btnFiltrOdczytyCzysc
            // 
            this.btnFiltrOdczytyCzysc.Location = new System.Drawing.Point(6, 153);
            this.btnFiltrOdczytyCzysc.Text = "Czyść filtry";
            this.btnFiltrOdczytyCzysc.Click += new System.EventHandler(this.btnFiltrOdczytyCzysc_Click);
            // 
            // tabPageFiltrKlient
            // 
            this.tabPageFiltrKlient.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cBoxFiltr1Klient,
            this.tBoxFiltr1Klient,
            this.btnCzyscFiltr1Klient,
            this.cBoxANDorOR2Klient,
            this.cBoxFiltr2Klient,
            this.tBoxFiltr2Klient,
            this.btnCzyscFiltr2Klient,
            this.cBoxANDorOR3Klient,
            this.cBoxFiltr3Klient,
            this.tBoxFiltr3Klient,
            this.btnCzyscFiltr3Klient,
            this.btnFiltrKlientCzysc});
            this.tabPageFiltrKlient.Text = "Klienci";
            // 
            // cBoxFiltr1Klient
            // 
            this.cBoxFiltr1Klient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr1Klient.Items.AddRange(new object[] {
            "-",
            "kl_id",
            "kl_nazwa",
            "kl_miasto",
            "kl_telefon"});
            this.cBoxFiltr1Klient.Location = new System.Drawing.Point(66, 10);
            // 
            // tBoxFiltr1Klient
            // 
            this.tBoxFiltr1Klient.Location = new System.Drawing.Point(192, 10);
            this.tBoxFiltr1Klient.TextChanged += new System.EventHandler(this.tBoxFiltr1Klient_TextChanged);
            // 
            // btnCzyscFiltr1Klient
            // 
            this.btnCzyscFiltr1Klient.Location = new System.Drawing.Point(297, 9);
            this.btnCzyscFiltr1Klient.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr1Klient.Text = "X";
            this.btnCzyscFiltr1Klient.Click += new System.EventHandler(this.btnCzyscFiltr1Klient_Click);
            // 
            // cBoxANDorOR2Klient
            // 
            this.cBoxANDorOR2Klient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR2Klient.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR2Klient.Location = new System.Drawing.Point(6, 40);
            this.cBoxANDorOR2Klient.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr2Klient
            // 
            this.cBoxFiltr2Klient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr2Klient.Items.AddRange(new object[] {
            "-",
            "kl_id",
            "kl_nazwa",
            "kl_miasto",
            "kl_telefon"});
            this.cBoxFiltr2Klient.Location = new System.Drawing.Point(66, 40);
            // 
            // tBoxFiltr2Klient
            // 
            this.tBoxFiltr2Klient.Location = new System.Drawing.Point(192, 40);
            this.tBoxFiltr2Klient.TextChanged += new System.EventHandler(this.tBoxFiltr2Klient_TextChanged);
            // 
            // btnCzyscFiltr2Klient
            // 
            this.btnCzyscFiltr2Klient.Location = new System.Drawing.Point(297, 39);
            this.btnCzyscFiltr2Klient.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr2Klient.Text = "X";
            this.btnCzyscFiltr2Klient.Click += new System.EventHandler(this.btnCzyscFiltr2Klient_Click);
            // 
            // cBoxANDorOR3Klient
            // 
            this.cBoxANDorOR3Klient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxANDorOR3Klient.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.cBoxANDorOR3Klient.Location = new System.Drawing.Point(6, 70);
            this.cBoxANDorOR3Klient.Size = new System.Drawing.Size(55, 21);
            // 
            // cBoxFiltr3Klient
            // 
            this.cBoxFiltr3Klient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFiltr3Klient.Items.AddRange(new object[] {
            "-",
            "kl_id",
            "kl_nazwa",
            "kl_miasto",
            "kl_telefon"});
            this.cBoxFiltr3Klient.Location = new System.Drawing.Point(66, 70);
            // 
            // tBoxFiltr3Klient
            // 
            this.tBoxFiltr3Klient.Location = new System.Drawing.Point(192, 70);
            this.tBoxFiltr3Klient.TextChanged += new System.EventHandler(this.tBoxFiltr3Klient_TextChanged);
            // 
            // btnCzyscFiltr3Klient
            // 
            this.btnCzyscFiltr3Klient.Location = new System.Drawing.Point(297, 69);
            this.btnCzyscFiltr3Klient.Size = new System.Drawing.Size(28, 23);
            this.btnCzyscFiltr3Klient.Text = "X";
            this.btnCzyscFiltr3Klient.Click += new System.EventHandler(this.btnCzyscFiltr3Klient_Click);
            // 
            // btnFiltrKlientCzysc
            // 
            this.btnFiltrKlientCzysc.Location = new System.Drawing.Point(6, 99);
            this.btnFiltrKlientCzysc.Text = "Czyść filtry";
            this.btnFiltrKlientCzysc.Click += new System.EventHandler(this.btnFiltrKlientCzysc_Click);
            // 
            // tabPageFiltrAkcje
            // 
            this.tabPageFiltrAkcje.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cBoxAkcjaTyp,
            this.cBoxAkcjaData,
            this.dateTPFiltrAkcjeOd,
            this.dateTPFiltrAkcjeDo,
            this.btnAkcjaWczytaj});
            this.tabPageFiltrAkcje.Text = "Akcje";
            // 
            // cBoxAkcjaTyp
            // 
            this.cBoxAkcjaTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxAkcjaTyp.Items.AddRange(new object[] {
            "Otwarte",
            "Zamknięte",
            "Anulowane",
            "Wszystkie"});
            this.cBoxAkcjaTyp.Location = new System.Drawing.Point(6, 6);
            // 
            // cBoxAkcjaData
            // 
            this.cBoxAkcjaData.Location = new System.Drawing.Point(133, 5);
            this.cBoxAkcjaData.Size = new System.Drawing.Size(104, 24);
            this.cBoxAkcjaData.Text = "Daty";
            this.cBoxAkcjaData.UseVisualStyleBackColor = true;
            // 
            // dateTPFiltrAkcjeOd
            // 
            this.dateTPFiltrAkcjeOd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrAkcjeOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrAkcjeOd.Location = new System.Drawing.Point(6, 36);
            // 
            // dateTPFiltrAkcjeDo
            // 
            this.dateTPFiltrAkcjeDo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTPFiltrAkcjeDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTPFiltrAkcjeDo.Location = new System.Drawing.Point(6, 62);
            // 
            // btnAkcjaWczytaj
            // 
            this.btnAkcjaWczytaj.Location = new System.Drawing.Point(212, 61);
            this.btnAkcjaWczytaj.Text = "Wczytaj";
            this.btnAkcjaWczytaj.Click += new System.EventHandler(this.btnAkcjaWczytaj_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 761);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabControl2,
            this.groupBox22,
            this.tabControl1,
            this.richTextBox1,
            this.statusStrip1});
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROGRAM SERWISOWY";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageFiltrListaWlasna.ResumeLayout(false);
            this.tabPageFiltrListaWlasna.PerformLayout();
            this.tabPageFiltrRejest.ResumeLayout(false);
            this.tabPageFiltrRejest.PerformLayout();
            this.tabPageFiltrPozycja.ResumeLayout(false);
            this.tabPageFiltrPozycja.PerformLayout();
            this.tabPageFiltrZdarzenia.ResumeLayout(false);
            this.tabPageFiltrZdarzenia.PerformLayout();
            this.tabPageFiltrOdczyty.ResumeLayout(false);
            this.tabPageFiltrOdczyty.PerformLayout();
            this.tabPageFiltrKlient.ResumeLayout(false);
            this.tabPageFiltrKlient.PerformLayout();
            this.tabPageFiltrAkcje.ResumeLayout(false);
            this.tabPageFiltrAkcje.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
