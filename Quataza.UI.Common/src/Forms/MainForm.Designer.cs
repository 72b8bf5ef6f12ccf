namespace Quataza.UI.Common.Forms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mnutsMain = new System.Windows.Forms.ToolStrip();
            this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDocumentList = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDocumentImport = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReports = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCancelEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsbtnValidate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSend = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDeleteAttachmnet = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReversal = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTaxSubjects = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mnstripToolbarMain = new System.Windows.Forms.MenuStrip();
            this.obracunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novObrazecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odpriObrazecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.uvoziToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.prenosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.izhodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zavezanciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.urejanjeZavezancevToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.nastavitveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomočToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splošnaPomočToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakonskaPodlagapravilnikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vsebinskiNasvetiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.deloSProgramomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interaktivnaPogostaVprašanjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nasvetiZaLažjeDeloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.posiljanjeNapakPredlogovtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.vizitkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.tslblStatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this._dsAttachments = new dsAttachments();
            this.ofdImport = new System.Windows.Forms.OpenFileDialog();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.helpButton = new Quataza.UI.Common.Controls.HelpButton();
            this.mnutsMain.SuspendLayout();
            this.mnstripToolbarMain.SuspendLayout();
            this.stsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dsAttachments)).BeginInit();
            this.SuspendLayout();
            // 
            // mnutsMain
            // 
            this.mnutsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNew,
            this.tsbtnDocumentList,
            this.tsbtnDocumentImport,
            this.tsbtnReports,
            this.toolStripSeparator6,
            this.tsbtnEdit,
            this.tsBtnCancelEdit,
            this.tsbtnSave,
            this.tsbtnValidate,
            this.tsbtnSend,
            this.tsbtnDeleteAttachmnet,
            this.tsbtnDelete,
            this.tsbtnReversal,
            this.tsbtnTaxSubjects,
            this.toolStripSeparator2,
            this.tsbtnPrint,
            this.toolStripSeparator,
            this.helpToolStripButton});
            this.mnutsMain.Location = new System.Drawing.Point(0, 24);
            this.mnutsMain.Name = "mnutsMain";
            this.mnutsMain.Size = new System.Drawing.Size(1019, 25);
            this.mnutsMain.TabIndex = 9;
            this.mnutsMain.Text = "toolStrip1";
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNew.Image")));
            this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new System.Drawing.Size(49, 22);
            this.tsbtnNew.Text = "Nov";
            this.tsbtnNew.ToolTipText = "Nov obrazec";
            this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
            // 
            // tsbtnDocumentList
            // 
            this.tsbtnDocumentList.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDocumentList.Image")));
            this.tsbtnDocumentList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDocumentList.Name = "tsbtnDocumentList";
            this.tsbtnDocumentList.Size = new System.Drawing.Size(68, 22);
            this.tsbtnDocumentList.Text = "Seznam";
            this.tsbtnDocumentList.Click += new System.EventHandler(this.tsbtnDocumentList_Click);
            // 
            // tsbtnDocumentImport
            // 
            this.tsbtnDocumentImport.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDocumentImport.Image")));
            this.tsbtnDocumentImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDocumentImport.Name = "tsbtnDocumentImport";
            this.tsbtnDocumentImport.Size = new System.Drawing.Size(56, 22);
            this.tsbtnDocumentImport.Text = "Uvozi";
            this.tsbtnDocumentImport.Click += new System.EventHandler(this.tsbtnDocumentImport_Click);
            // 
            // tsbtnReports
            // 
            this.tsbtnReports.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReports.Image")));
            this.tsbtnReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReports.Name = "tsbtnReports";
            this.tsbtnReports.Size = new System.Drawing.Size(70, 22);
            this.tsbtnReports.Text = "Poročila";
            this.tsbtnReports.Click += new System.EventHandler(this.tsbtnReports_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEdit.Image")));
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(55, 22);
            this.tsbtnEdit.Text = "Uredi";
            this.tsbtnEdit.ToolTipText = "Uredi obrazec";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsBtnCancelEdit
            // 
            this.tsBtnCancelEdit.Enabled = false;
            this.tsBtnCancelEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCancelEdit.Image")));
            this.tsBtnCancelEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCancelEdit.Name = "tsBtnCancelEdit";
            this.tsBtnCancelEdit.Size = new System.Drawing.Size(65, 22);
            this.tsBtnCancelEdit.Text = "Prekliči";
            this.tsBtnCancelEdit.ToolTipText = "Prekliči spremembe";
            this.tsBtnCancelEdit.Click += new System.EventHandler(this.tsBtnCancelEdit_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Enabled = false;
            this.tsbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSave.Image")));
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(60, 22);
            this.tsbtnSave.Text = "&Shrani";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // tsbtnValidate
            // 
            this.tsbtnValidate.Enabled = false;
            this.tsbtnValidate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnValidate.Image")));
            this.tsbtnValidate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnValidate.Name = "tsbtnValidate";
            this.tsbtnValidate.Size = new System.Drawing.Size(63, 22);
            this.tsbtnValidate.Text = "&Preveri";
            this.tsbtnValidate.Click += new System.EventHandler(this.tsbtnValidate_Click);
            // 
            // tsbtnSend
            // 
            this.tsbtnSend.Enabled = false;
            this.tsbtnSend.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSend.Image")));
            this.tsbtnSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSend.Name = "tsbtnSend";
            this.tsbtnSend.Size = new System.Drawing.Size(65, 22);
            this.tsbtnSend.Text = "Prenesi";
            this.tsbtnSend.Click += new System.EventHandler(this.tsbtnSend_Click);
            // 
            // tsbtnDeleteAttachmnet
            // 
            this.tsbtnDeleteAttachmnet.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDeleteAttachmnet.Image")));
            this.tsbtnDeleteAttachmnet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDeleteAttachmnet.Name = "tsbtnDeleteAttachmnet";
            this.tsbtnDeleteAttachmnet.Size = new System.Drawing.Size(113, 22);
            this.tsbtnDeleteAttachmnet.Text = "Odstrani prilogo";
            this.tsbtnDeleteAttachmnet.ToolTipText = "Izbriši prilogo";
            this.tsbtnDeleteAttachmnet.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Enabled = false;
            this.tsbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDelete.Image")));
            this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new System.Drawing.Size(57, 22);
            this.tsbtnDelete.Text = "Izbriši";
            this.tsbtnDelete.ToolTipText = "Izbriši obrazec";
            this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // tsbtnReversal
            // 
            this.tsbtnReversal.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReversal.Image")));
            this.tsbtnReversal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReversal.Name = "tsbtnReversal";
            this.tsbtnReversal.Size = new System.Drawing.Size(71, 22);
            this.tsbtnReversal.Text = "Storniraj";
            this.tsbtnReversal.ToolTipText = "Izbriši obrazec";
            this.tsbtnReversal.Click += new System.EventHandler(this.tsbtnReversal_Click);
            // 
            // tsbtnTaxSubjects
            // 
            this.tsbtnTaxSubjects.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTaxSubjects.Image")));
            this.tsbtnTaxSubjects.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTaxSubjects.Name = "tsbtnTaxSubjects";
            this.tsbtnTaxSubjects.Size = new System.Drawing.Size(79, 22);
            this.tsbtnTaxSubjects.Text = "Zavezanci";
            this.tsbtnTaxSubjects.Click += new System.EventHandler(this.zavezanciToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Enabled = false;
            this.tsbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrint.Image")));
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(64, 22);
            this.tsbtnPrint.Text = "Natisni";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator.Visible = false;
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = global::Quataza.UI.Common.Properties.Resources.help_21;
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // mnstripToolbarMain
            // 
            this.mnstripToolbarMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(191)))), ((int)(((byte)(203)))));
            this.mnstripToolbarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.obracunToolStripMenuItem,
            this.zavezanciToolStripMenuItem,
            this.toolStripMenuItem2,
            this.pomočToolStripMenuItem});
            this.mnstripToolbarMain.Location = new System.Drawing.Point(0, 0);
            this.mnstripToolbarMain.Name = "mnstripToolbarMain";
            this.mnstripToolbarMain.Size = new System.Drawing.Size(1019, 24);
            this.mnstripToolbarMain.TabIndex = 8;
            this.mnstripToolbarMain.Text = "menuStrip1";
            // 
            // obracunToolStripMenuItem
            // 
            this.obracunToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novObrazecToolStripMenuItem,
            this.odpriObrazecToolStripMenuItem,
            this.toolStripSeparator7,
            this.uvoziToolStripMenuItem,
            this.toolStripMenuItem1,
            this.reportsToolStripMenuItem,
            this.toolStripSeparator1,
            this.prenosToolStripMenuItem,
            this.toolStripSeparator5,
            this.izhodToolStripMenuItem});
            this.obracunToolStripMenuItem.Name = "obracunToolStripMenuItem";
            this.obracunToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.obracunToolStripMenuItem.Text = "&Obračun";
            // 
            // novObrazecToolStripMenuItem
            // 
            this.novObrazecToolStripMenuItem.Name = "novObrazecToolStripMenuItem";
            this.novObrazecToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.novObrazecToolStripMenuItem.Text = "&Nov obrazec";
            this.novObrazecToolStripMenuItem.Click += new System.EventHandler(this.tsbtnNew_Click);
            // 
            // odpriObrazecToolStripMenuItem
            // 
            this.odpriObrazecToolStripMenuItem.Name = "odpriObrazecToolStripMenuItem";
            this.odpriObrazecToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.odpriObrazecToolStripMenuItem.Text = "&Seznam obrazcev";
            this.odpriObrazecToolStripMenuItem.Click += new System.EventHandler(this.tsbtnDocumentList_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(162, 6);
            // 
            // uvoziToolStripMenuItem
            // 
            this.uvoziToolStripMenuItem.Name = "uvoziToolStripMenuItem";
            this.uvoziToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.uvoziToolStripMenuItem.Text = "&Uvozi";
            this.uvoziToolStripMenuItem.Click += new System.EventHandler(this.uvoziToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(162, 6);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.reportsToolStripMenuItem.Text = "P&oročila";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // prenosToolStripMenuItem
            // 
            this.prenosToolStripMenuItem.Name = "prenosToolStripMenuItem";
            this.prenosToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.prenosToolStripMenuItem.Text = "&Prenos podatkov";
            this.prenosToolStripMenuItem.Click += new System.EventHandler(this.prenosStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(162, 6);
            // 
            // izhodToolStripMenuItem
            // 
            this.izhodToolStripMenuItem.Name = "izhodToolStripMenuItem";
            this.izhodToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.izhodToolStripMenuItem.Text = "Iz&hod";
            this.izhodToolStripMenuItem.Click += new System.EventHandler(this.izhodToolStripMenuItem_Click);
            // 
            // zavezanciToolStripMenuItem
            // 
            this.zavezanciToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.urejanjeZavezancevToolStripMenuItem});
            this.zavezanciToolStripMenuItem.Name = "zavezanciToolStripMenuItem";
            this.zavezanciToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.zavezanciToolStripMenuItem.Text = "&Zavezanci";
            // 
            // urejanjeZavezancevToolStripMenuItem
            // 
            this.urejanjeZavezancevToolStripMenuItem.Name = "urejanjeZavezancevToolStripMenuItem";
            this.urejanjeZavezancevToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.urejanjeZavezancevToolStripMenuItem.Text = "Urejanje zavezancev";
            this.urejanjeZavezancevToolStripMenuItem.Click += new System.EventHandler(this.zavezanciToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nastavitveToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(55, 20);
            this.toolStripMenuItem2.Text = "O&rodja";
            // 
            // nastavitveToolStripMenuItem
            // 
            this.nastavitveToolStripMenuItem.Name = "nastavitveToolStripMenuItem";
            this.nastavitveToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.nastavitveToolStripMenuItem.Text = "Nastavitve";
            this.nastavitveToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // pomočToolStripMenuItem
            // 
            this.pomočToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.splošnaPomočToolStripMenuItem,
            this.zakonskaPodlagapravilnikToolStripMenuItem,
            this.vsebinskiNasvetiToolStripMenuItem,
            this.toolStripSeparator3,
            this.deloSProgramomToolStripMenuItem,
            this.interaktivnaPogostaVprašanjaToolStripMenuItem,
            this.nasvetiZaLažjeDeloToolStripMenuItem,
            this.posiljanjeNapakPredlogovtoolStripMenuItem,
            this.toolStripSeparator4,
            this.vizitkaToolStripMenuItem});
            this.pomočToolStripMenuItem.Name = "pomočToolStripMenuItem";
            this.pomočToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.pomočToolStripMenuItem.Text = "&Pomoč";
            // 
            // splošnaPomočToolStripMenuItem
            // 
            this.splošnaPomočToolStripMenuItem.Name = "splošnaPomočToolStripMenuItem";
            this.splošnaPomočToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.splošnaPomočToolStripMenuItem.Text = "Splošna pomo&č";
            this.splošnaPomočToolStripMenuItem.Click += new System.EventHandler(this.splošnaPomočToolStripMenuItem_Click);
            // 
            // zakonskaPodlagapravilnikToolStripMenuItem
            // 
            this.zakonskaPodlagapravilnikToolStripMenuItem.Name = "zakonskaPodlagapravilnikToolStripMenuItem";
            this.zakonskaPodlagapravilnikToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.zakonskaPodlagapravilnikToolStripMenuItem.Text = "&Zakonska podlaga (pravilnik)";
            this.zakonskaPodlagapravilnikToolStripMenuItem.Click += new System.EventHandler(this.zakonskaPodlagapravilnikToolStripMenuItem_Click);
            // 
            // vsebinskiNasvetiToolStripMenuItem
            // 
            this.vsebinskiNasvetiToolStripMenuItem.Name = "vsebinskiNasvetiToolStripMenuItem";
            this.vsebinskiNasvetiToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.vsebinskiNasvetiToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.vsebinskiNasvetiToolStripMenuItem.Text = "Vse&binski nasveti";
            this.vsebinskiNasvetiToolStripMenuItem.Click += new System.EventHandler(this.vsebinskiNasvetiToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(232, 6);
            // 
            // deloSProgramomToolStripMenuItem
            // 
            this.deloSProgramomToolStripMenuItem.Name = "deloSProgramomToolStripMenuItem";
            this.deloSProgramomToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.deloSProgramomToolStripMenuItem.Text = "&Pogosta vprašanja";
            this.deloSProgramomToolStripMenuItem.Click += new System.EventHandler(this.deloSProgramomToolStripMenuItem_Click);
            // 
            // interaktivnaPogostaVprašanjaToolStripMenuItem
            // 
            this.interaktivnaPogostaVprašanjaToolStripMenuItem.Name = "interaktivnaPogostaVprašanjaToolStripMenuItem";
            this.interaktivnaPogostaVprašanjaToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.interaktivnaPogostaVprašanjaToolStripMenuItem.Text = "Interaktivna pogosta vprašanja";
            this.interaktivnaPogostaVprašanjaToolStripMenuItem.Click += new System.EventHandler(this.interaktivnaPogostaVprašanjaToolStripMenuItem_Click);
            // 
            // nasvetiZaLažjeDeloToolStripMenuItem
            // 
            this.nasvetiZaLažjeDeloToolStripMenuItem.Name = "nasvetiZaLažjeDeloToolStripMenuItem";
            this.nasvetiZaLažjeDeloToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.nasvetiZaLažjeDeloToolStripMenuItem.Text = "&Nasveti za lažje delo";
            this.nasvetiZaLažjeDeloToolStripMenuItem.Click += new System.EventHandler(this.nasvetiZaLažjeDeloToolStripMenuItem_Click);
            // 
            // posiljanjeNapakPredlogovtoolStripMenuItem
            // 
            this.posiljanjeNapakPredlogovtoolStripMenuItem.Name = "posiljanjeNapakPredlogovtoolStripMenuItem";
            this.posiljanjeNapakPredlogovtoolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.posiljanjeNapakPredlogovtoolStripMenuItem.Text = "Pošljanje &napak in predlogov";
            this.posiljanjeNapakPredlogovtoolStripMenuItem.Click += new System.EventHandler(this.posiljanjeNapakPredlogovtoolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(232, 6);
            // 
            // vizitkaToolStripMenuItem
            // 
            this.vizitkaToolStripMenuItem.Name = "vizitkaToolStripMenuItem";
            this.vizitkaToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.vizitkaToolStripMenuItem.Text = "&Vizitka";
            this.vizitkaToolStripMenuItem.Click += new System.EventHandler(this.vizitkaToolStripMenuItem_Click);
            // 
            // _imageListMain
            // 
            this._imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageListMain.ImageStream")));
            this._imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this._imageListMain.Images.SetKeyName(0, "");
            this._imageListMain.Images.SetKeyName(1, "");
            this._imageListMain.Images.SetKeyName(2, "");
            this._imageListMain.Images.SetKeyName(3, "ok");
            this._imageListMain.Images.SetKeyName(4, "error");
            this._imageListMain.Images.SetKeyName(5, "star");
            this._imageListMain.Images.SetKeyName(6, "Exclamation");
            this._imageListMain.Images.SetKeyName(7, "check");
            // 
            // stsMain
            // 
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblStatusText});
            this.stsMain.Location = new System.Drawing.Point(0, 654);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(1019, 22);
            this.stsMain.TabIndex = 7;
            this.stsMain.Text = "statusStrip1";
            // 
            // tslblStatusText
            // 
            this.tslblStatusText.Name = "tslblStatusText";
            this.tslblStatusText.Size = new System.Drawing.Size(66, 17);
            this.tslblStatusText.Text = "  Datoteka: ";
            // 
            // _dsAttachments
            // 
            this._dsAttachments.DataSetName = "dsAttachments";
            this._dsAttachments.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ofdImport
            // 
            this.ofdImport.DefaultExt = "dat";
            this.ofdImport.Filter = "Ascii datoteke (*.dat)|*.dat|Xml datoteke (*.xml)|*.xml";
            this.ofdImport.Title = "Izberite datoteko, ki jo želite uvoziti";
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 49);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1019, 605);
            this.mainPanel.TabIndex = 10;
            // 
            // helpButton
            // 
            this.helpButton.GenerateHelpProvider = true;
            this.helpButton.HelpFile = "";
            this.helpButton.HelpKeywordShortcut = "Dobrodosli";
            this.helpButton.Image = global::Quataza.UI.Common.Properties.Resources.help_21;
            this.helpButton.Location = new System.Drawing.Point(925, 24);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(22, 23);
            this.helpButton.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 676);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.mnutsMain);
            this.Controls.Add(this.mnstripToolbarMain);
            this.Controls.Add(this.stsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quataza P. – Obračun davka od dohodkov pravnih oseb";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mnutsMain.ResumeLayout(false);
            this.mnutsMain.PerformLayout();
            this.mnstripToolbarMain.ResumeLayout(false);
            this.mnstripToolbarMain.PerformLayout();
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dsAttachments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.MenuStrip mnstripToolbarMain;
        private System.Windows.Forms.ToolStripMenuItem obracunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novObrazecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odpriObrazecToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem zavezanciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomočToolStripMenuItem;
        private System.Windows.Forms.ImageList _imageListMain;
        private System.Windows.Forms.StatusStrip stsMain;
        public System.Windows.Forms.ToolStrip mnutsMain;
        public System.Windows.Forms.ToolStripButton tsbtnEdit;
        public System.Windows.Forms.ToolStripButton tsbtnSave;
        public System.Windows.Forms.ToolStripButton tsbtnValidate;
        public System.Windows.Forms.ToolStripButton tsbtnDelete;
        public System.Windows.Forms.ToolStripButton tsbtnPrint;
        public System.Windows.Forms.ToolStripButton helpToolStripButton;
        public System.Windows.Forms.ToolStripButton tsBtnCancelEdit;
        private System.Windows.Forms.ToolStripButton tsbtnSend;
        private System.Windows.Forms.ToolStripMenuItem uvoziToolStripMenuItem;
        private dsAttachments _dsAttachments;
        private System.Windows.Forms.ToolStripButton tsbtnTaxSubjects;
        private System.Windows.Forms.OpenFileDialog ofdImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem izhodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem splošnaPomočToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zakonskaPodlagapravilnikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vsebinskiNasvetiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem deloSProgramomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nasvetiZaLažjeDeloToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem vizitkaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnDocumentList;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.ToolStripStatusLabel tslblStatusText;
        public System.Windows.Forms.ToolStripButton tsbtnReversal;
        public System.Windows.Forms.ToolStripButton tsbtnDeleteAttachmnet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private Quataza.UI.Common.Controls.HelpButton helpButton;
        public System.Windows.Forms.ToolStripButton tsbtnNew;
        private System.Windows.Forms.ToolStripMenuItem prenosToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem nastavitveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem urejanjeZavezancevToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnDocumentImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem posiljanjeNapakPredlogovtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interaktivnaPogostaVprašanjaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnReports;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
    }
}
