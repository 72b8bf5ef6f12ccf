namespace Quataza.UI.Ddpo.V006
{
    partial class Att07b1Row
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable10Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att07b1Row));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable20Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable30Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable40Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance21th = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable50Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance27th = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable60Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance33rd = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable70Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39th = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable80Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance33rd_2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            silLabel1 = new Quataza.UI.Common.SilLabel();
            this.rowBS = new Quataza.UI.Common.SilBindingSource();
            this.tbProjectName = new Quataza.UI.Common.SilTextBox();
            silLabel4 = new Quataza.UI.Common.SilLabel();
            this.btnDelete = new Quataza.UI.Common.SoltatroButton();
            silLabel2 = new Quataza.UI.Common.SilLabel();
            this.Att07b1BS = new Quataza.UI.Common.SilBindingSource();
            silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable10 = new Quataza.UI.Common.SilTextBox();
            silLabel3 = new Quataza.UI.Common.SilLabel();
            silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable10 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table10BS = new Quataza.UI.Common.SilBindingSource();
            cbTable10b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable20 = new Quataza.UI.Common.SilTextBox();
            silLabel5 = new Quataza.UI.Common.SilLabel();
            silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable20 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table20BS = new Quataza.UI.Common.SilBindingSource();
            cbTable20b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel3 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable30 = new Quataza.UI.Common.SilTextBox();
            silLabel6 = new Quataza.UI.Common.SilLabel();
            silDeleteGridLine3 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable30 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table30BS = new Quataza.UI.Common.SilBindingSource();
            cbTable30b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel4 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable40 = new Quataza.UI.Common.SilTextBox();
            silLabel7 = new Quataza.UI.Common.SilLabel();
            silDeleteGridLine4 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable40 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table40BS = new Quataza.UI.Common.SilBindingSource();
            cbTable40b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel5 = new Quataza.UI.Common.SilTableLayoutPanel();
            silLabel8 = new Quataza.UI.Common.SilLabel();
            this.tbTable50 = new Quataza.UI.Common.SilTextBox();
            silDeleteGridLine5 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable50 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table50BS = new Quataza.UI.Common.SilBindingSource();
            cbTable50b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel6 = new Quataza.UI.Common.SilTableLayoutPanel();
            silLabel9 = new Quataza.UI.Common.SilLabel();
            this.tbTable10To50 = new Quataza.UI.Common.SilTextBox();
            silLabel10 = new Quataza.UI.Common.SilLabel();
            silEmptyLine8 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel9 = new Quataza.UI.Common.SilTableLayoutPanel();
            silLabel11 = new Quataza.UI.Common.SilLabel();
            this.tbTable60 = new Quataza.UI.Common.SilTextBox();
            silDeleteGridLine6 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable60 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table60BS = new Quataza.UI.Common.SilBindingSource();
            cbTable60b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine9 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel7 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable70 = new Quataza.UI.Common.SilTextBox();
            silLabel12 = new Quataza.UI.Common.SilLabel();
            silDeleteGridLine7 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable70 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table70BS = new Quataza.UI.Common.SilBindingSource();
            cbTable70b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine10 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel8 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable80 = new Quataza.UI.Common.SilTextBox();
            silLabel13 = new Quataza.UI.Common.SilLabel();
            silDeleteGridLine8 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable80 = new Quataza.UI.Common.SilGrid();
            this.Att07b1Table80BS = new Quataza.UI.Common.SilBindingSource();
            cbTable80b = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine11 = new Quataza.UI.Common.SilEmptyLine();
            silTableLayoutPanel10 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.TbTable60To80 = new Quataza.UI.Common.SilTextBox();
            silLabel14 = new Quataza.UI.Common.SilLabel();
            silTableLayoutPanel11 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.TbTable10To80 = new Quataza.UI.Common.SilTextBox();
            silLabel15 = new Quataza.UI.Common.SilLabel();
            silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            silLabel16 = new Quataza.UI.Common.SilLabel();
            cbTable10a = new Quataza.UI.Common.SilCheckBox();
            cbTable20a = new Quataza.UI.Common.SilCheckBox();
            cbTable30a = new Quataza.UI.Common.SilCheckBox();
            cbTable40a = new Quataza.UI.Common.SilCheckBox();
            cbTable50a = new Quataza.UI.Common.SilCheckBox();
            cbTable60a = new Quataza.UI.Common.SilCheckBox();
            cbTable70a = new Quataza.UI.Common.SilCheckBox();
            cbTable80a = new Quataza.UI.Common.SilCheckBox();
            silLabel17 = new Quataza.UI.Common.SilLabel();
            silLabel18 = new Quataza.UI.Common.SilLabel();
            endList = new Quataza.UI.Common.SilEmptyLine();
            silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1BS)).BeginInit();
            silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table10BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable10b)).BeginInit();
            silTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table20BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable20b)).BeginInit();
            silTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table30BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable30b)).BeginInit();
            silTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table40BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable40b)).BeginInit();
            silTableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table50BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable50b)).BeginInit();
            silTableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10To50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel10)).BeginInit();
            silTableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table60BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable60b)).BeginInit();
            silTableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table70BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable70b)).BeginInit();
            silTableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table80BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable80b)).BeginInit();
            silTableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbTable60To80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel14)).BeginInit();
            silTableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbTable10To80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable10a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable20a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable30a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable40a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable50a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable60a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable70a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable80a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel18)).BeginInit();
            this.SuspendLayout();

            // silFlowLayoutPanel1
            silFlowLayoutPanel1.Controls.Add(silLabel1);
            silFlowLayoutPanel1.Controls.Add(tbProjectName);
            silFlowLayoutPanel1.Controls.Add(silLabel4);
            silFlowLayoutPanel1.Controls.Add(btnDelete);
            silFlowLayoutPanel1.Controls.Add(silLabel2);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine3);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel1);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine1);
            silFlowLayoutPanel1.Controls.Add(cbTable10b);
            silFlowLayoutPanel1.Controls.Add(silGridTable10);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine1);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel2);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine2);
            silFlowLayoutPanel1.Controls.Add(cbTable20b);
            silFlowLayoutPanel1.Controls.Add(silGridTable20);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine2);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel3);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine3);
            silFlowLayoutPanel1.Controls.Add(cbTable30b);
            silFlowLayoutPanel1.Controls.Add(silGridTable30);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine4);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel4);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine4);
            silFlowLayoutPanel1.Controls.Add(cbTable40b);
            silFlowLayoutPanel1.Controls.Add(silGridTable40);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine5);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel5);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine5);
            silFlowLayoutPanel1.Controls.Add(cbTable50b);
            silFlowLayoutPanel1.Controls.Add(silGridTable50);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine6);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel6);
            silFlowLayoutPanel1.Controls.Add(silLabel10);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine8);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel9);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine6);
            silFlowLayoutPanel1.Controls.Add(cbTable60b);
            silFlowLayoutPanel1.Controls.Add(silGridTable60);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine9);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel7);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine7);
            silFlowLayoutPanel1.Controls.Add(cbTable70b);
            silFlowLayoutPanel1.Controls.Add(silGridTable70);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine10);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel8);
            silFlowLayoutPanel1.Controls.Add(silDeleteGridLine8);
            silFlowLayoutPanel1.Controls.Add(cbTable80b);
            silFlowLayoutPanel1.Controls.Add(silGridTable80);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine11);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel10);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel11);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine7);
            silFlowLayoutPanel1.Controls.Add(silLabel16);
            silFlowLayoutPanel1.Controls.Add(cbTable10a);
            silFlowLayoutPanel1.Controls.Add(cbTable20a);
            silFlowLayoutPanel1.Controls.Add(cbTable30a);
            silFlowLayoutPanel1.Controls.Add(cbTable40a);
            silFlowLayoutPanel1.Controls.Add(cbTable50a);
            silFlowLayoutPanel1.Controls.Add(cbTable60a);
            silFlowLayoutPanel1.Controls.Add(cbTable70a);
            silFlowLayoutPanel1.Controls.Add(cbTable80a);
            silFlowLayoutPanel1.Controls.Add(silLabel17);
            silFlowLayoutPanel1.Controls.Add(silLabel18);
            silFlowLayoutPanel1.Controls.Add(endList);
            silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            silFlowLayoutPanel1.RuntimeOptimization = false;
            silFlowLayoutPanel1.Size = new System.Drawing.Size(703, 2098);
            silFlowLayoutPanel1.TabIndex = 1;
            // 
            // silLabel1
            // 
            silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Title", true));
            silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel1.Location = new System.Drawing.Point(3, 6);
            silLabel1.Name = "silLabel1";
            silLabel1.Size = new System.Drawing.Size(156, 23);
            silLabel1.TabIndex = 840;
            silLabel1.Text = "Naslov programa/projekta:";
            // 
            // rowBS
            // 
            this.rowBS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.RowData);
            // 
            // tbProjectName
            // 
            this.tbProjectName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Title", true));
            this.tbProjectName.Location = new System.Drawing.Point(165, 3);
            this.tbProjectName.Name = "tbProjectName";
            this.tbProjectName.Size = new System.Drawing.Size(290, 20);
            this.tbProjectName.TabIndex = 0;
            // 
            // silLabel4
            // 
            silLabel4.ForeColor = System.Drawing.Color.Red;
            silLabel4.Location = new System.Drawing.Point(461, 6);
            silLabel4.Name = "silLabel4";
            silLabel4.Size = new System.Drawing.Size(65, 13);
            silLabel4.TabIndex = 841;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(532, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(160, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Briši obrazec";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // silLabel2
            // 
            silLabel2.AttributeIndex = 5;
            silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07b1BS, "ObjectBinding", true));
            silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel2.Location = new System.Drawing.Point(0, 38);
            silLabel2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 3);
            silLabel2.Name = "silLabel2";
            silLabel2.Size = new System.Drawing.Size(698, 22);
            silLabel2.TabIndex = 1;
            silLabel2.Text = "NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI";
            silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Att07b1BS
            // 
            this.Att07b1BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1);
            // 
            // silEmptyLine3
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine3, true);
            silEmptyLine3.Location = new System.Drawing.Point(3, 66);
            silEmptyLine3.Name = "silEmptyLine3";
            silEmptyLine3.Size = new System.Drawing.Size(553, 13);
            silEmptyLine3.TabIndex = 26;
            silEmptyLine3.Text = null;
            // 
            // silTableLayoutPanel1
            // 
            silTableLayoutPanel1.ColumnCount = 2;
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.00576F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.99424F));
            silTableLayoutPanel1.Controls.Add(tbTable10, 1, 0);
            silTableLayoutPanel1.Controls.Add(silLabel3, 0, 0);
            silTableLayoutPanel1.Location = new System.Drawing.Point(3, 85);
            silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            silTableLayoutPanel1.RowCount = 1;
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel1.Size = new System.Drawing.Size(694, 25);
            silTableLayoutPanel1.TabIndex = 1;
            // 
            // tbTable10
            // 
            this.tbTable10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10Sum", true));
            this.tbTable10.Location = new System.Drawing.Point(585, 3);
            this.tbTable10.Name = "tbTable10";
            this.tbTable10.ReadOnly = true;
            this.tbTable10.Size = new System.Drawing.Size(100, 20);
            this.tbTable10.TabIndex = 0;
            // 
            // silLabel3
            // 
            silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10Sum", true));
            silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel3.Location = new System.Drawing.Point(3, 6);
            silLabel3.Name = "silLabel3";
            silLabel3.Size = new System.Drawing.Size(574, 16);
            silLabel3.TabIndex = 27;
            silLabel3.Text = "1. Stroški osebja";
            // 
            // silDeleteGridLine1
            // 
            silDeleteGridLine1.Location = new System.Drawing.Point(3, 113);
            silDeleteGridLine1.Name = "silDeleteGridLine1";
            silDeleteGridLine1.SilGrid = this.silGridTable10;
            silDeleteGridLine1.Size = new System.Drawing.Size(419, 20);
            silDeleteGridLine1.TabIndex = 2;
            silDeleteGridLine1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable10
            // 
            this.silGridTable10.DataSource = this.Att07b1Table10BS;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable10.DisplayLayout.Appearance = appearance3;
            appearance4.TextHAlignAsString = "Left";
            ultraGridColumn25.Header.Appearance = appearance4;
            ultraGridColumn25.Header.Caption = "Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajal" +
                "cev raziskovalno-razvojne dejavnosti:\r\nIme in priimek:";
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn25.Width = 577;
            ultraGridColumn26.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn26.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn26.Width = 96;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridBand7.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand7.SummaryFooterCaption = "Skupaj";
            this.silGridTable10.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.silGridTable10.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable10.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable10.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable10.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable10.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable10.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable10.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable10.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable10.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable10.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable10.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable10.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable10.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable10.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable10.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable10.DisplayLayout.Override.CellPadding = 0;
            appearance5.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.silGridTable10.DisplayLayout.Override.DataErrorCellAppearance = appearance5;
            this.silGridTable10.DisplayLayout.Override.DataErrorRowAppearance = appearance5;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance15.TextHAlignAsString = "Center";
            this.silGridTable10.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.silGridTable10.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable10.DisplayLayout.Override.RowAppearance = appearance16;
            this.silGridTable10.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.Color.Navy;
            appearance17.ForeColor = System.Drawing.Color.White;
            this.silGridTable10.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.silGridTable10.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable10.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable10.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable10.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable10.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable10.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable10.FirstHeaderLineAttributeIndex = 2;
            silFlowLayoutPanel1.SetFlowBreak(this.silGridTable10, true);
            this.silGridTable10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable10.Location = new System.Drawing.Point(3, 139);
            this.silGridTable10.Name = "silGridTable10";
            this.silGridTable10.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable10.Size = new System.Drawing.Size(696, 132);
            this.silGridTable10.TabIndex = 4;
            this.silGridTable10.Text = "silGridTable10";
            this.silGridTable10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table10BS
            // 
            this.Att07b1Table10BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table10Data);
            // 
            // cbTable10b
            // 
            cbTable10b.AttributeIndex = 5;
            cbTable10b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele10", true));
            cbTable10b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable10b.Location = new System.Drawing.Point(428, 119);
            cbTable10b.Name = "cbTable10b";
            cbTable10b.Size = new System.Drawing.Size(269, 14);
            cbTable10b.TabIndex = 3;
            cbTable10b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine1
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine1, true);
            silEmptyLine1.Location = new System.Drawing.Point(3, 277);
            silEmptyLine1.Name = "silEmptyLine1";
            silEmptyLine1.Size = new System.Drawing.Size(696, 23);
            silEmptyLine1.TabIndex = 31;
            silEmptyLine1.Text = null;
            // 
            // silTableLayoutPanel2
            // 
            silTableLayoutPanel2.ColumnCount = 2;
            silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            silTableLayoutPanel2.Controls.Add(tbTable20, 1, 0);
            silTableLayoutPanel2.Controls.Add(silLabel5, 0, 0);
            silTableLayoutPanel2.Location = new System.Drawing.Point(3, 306);
            silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            silTableLayoutPanel2.RowCount = 1;
            silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            silTableLayoutPanel2.Size = new System.Drawing.Size(692, 25);
            silTableLayoutPanel2.TabIndex = 4;
            // 
            // tbTable20
            // 
            this.tbTable20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table20Sum", true));
            this.tbTable20.Location = new System.Drawing.Point(585, 3);
            this.tbTable20.Name = "tbTable20";
            this.tbTable20.ReadOnly = true;
            this.tbTable20.Size = new System.Drawing.Size(100, 20);
            this.tbTable20.TabIndex = 0;
            // 
            // silLabel5
            // 
            silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table20Sum", true));
            silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel5.Location = new System.Drawing.Point(3, 6);
            silLabel5.Name = "silLabel5";
            silLabel5.Size = new System.Drawing.Size(574, 16);
            silLabel5.TabIndex = 32;
            silLabel5.Text = "2. Stroški instrumentov, opreme, zemljišč in zgradb";
            // 
            // silDeleteGridLine2
            // 
            silDeleteGridLine2.Location = new System.Drawing.Point(3, 334);
            silDeleteGridLine2.Name = "silDeleteGridLine2";
            silDeleteGridLine2.SilGrid = this.silGridTable20;
            silDeleteGridLine2.Size = new System.Drawing.Size(419, 19);
            silDeleteGridLine2.TabIndex = 5;
            silDeleteGridLine2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable20
            // 
            this.silGridTable20.DataSource = this.Att07b1Table20BS;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable20.DisplayLayout.Appearance = appearance18;
            appearance6.TextHAlignAsString = "Left";
            ultraGridColumn27.Header.Appearance = appearance6;
            ultraGridColumn27.Header.Caption = "Št. računa, datum plačila, obračun amortizacije:";
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn27.Width = 576;
            ultraGridColumn28.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 92;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridBand8.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand8.SummaryFooterCaption = "Skupaj";
            this.silGridTable20.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.silGridTable20.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable20.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable20.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable20.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable20.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable20.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable20.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable20.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable20.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable20.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable20.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable20.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable20.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable20.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable20.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable20.DisplayLayout.Override.CellPadding = 0;
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            this.silGridTable20.DisplayLayout.Override.DataErrorCellAppearance = appearance9;
            this.silGridTable20.DisplayLayout.Override.DataErrorRowAppearance = appearance9;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance19.TextHAlignAsString = "Center";
            this.silGridTable20.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.silGridTable20.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable20.DisplayLayout.Override.RowAppearance = appearance20;
            this.silGridTable20.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.Navy;
            appearance21.ForeColor = System.Drawing.Color.White;
            this.silGridTable20.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.silGridTable20.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable20.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable20.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable20.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable20.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable20.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable20.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable20.Location = new System.Drawing.Point(3, 359);
            this.silGridTable20.Name = "silGridTable20";
            this.silGridTable20.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable20.Size = new System.Drawing.Size(696, 125);
            this.silGridTable20.TabIndex = 7;
            this.silGridTable20.Text = "silGrid2";
            this.silGridTable20.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table20BS
            // 
            this.Att07b1Table20BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table20Data);
            // 
            // cbTable20b
            // 
            cbTable20b.AttributeIndex = 1;
            cbTable20b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele20", true));
            cbTable20b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable20b.Location = new System.Drawing.Point(428, 340);
            cbTable20b.Name = "cbTable20b";
            cbTable20b.Size = new System.Drawing.Size(268, 13);
            cbTable20b.TabIndex = 6;
            cbTable20b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine2
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine2, true);
            silEmptyLine2.Location = new System.Drawing.Point(3, 490);
            silEmptyLine2.Name = "silEmptyLine2";
            silEmptyLine2.Size = new System.Drawing.Size(688, 26);
            silEmptyLine2.TabIndex = 35;
            silEmptyLine2.Text = null;
            // 
            // silTableLayoutPanel3
            // 
            silTableLayoutPanel3.ColumnCount = 2;
            silTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.24856F));
            silTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.75144F));
            silTableLayoutPanel3.Controls.Add(tbTable30, 1, 0);
            silTableLayoutPanel3.Controls.Add(silLabel6, 0, 0);
            silTableLayoutPanel3.Location = new System.Drawing.Point(3, 522);
            silTableLayoutPanel3.Name = "silTableLayoutPanel3";
            silTableLayoutPanel3.RowCount = 1;
            silTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel3.Size = new System.Drawing.Size(692, 25);
            silTableLayoutPanel3.TabIndex = 7;
            // 
            // tbTable30
            // 
            this.tbTable30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table30Sum", true));
            this.tbTable30.Location = new System.Drawing.Point(586, 3);
            this.tbTable30.Name = "tbTable30";
            this.tbTable30.ReadOnly = true;
            this.tbTable30.Size = new System.Drawing.Size(100, 20);
            this.tbTable30.TabIndex = 0;
            // 
            // silLabel6
            // 
            silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table30Sum", true));
            silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel6.Location = new System.Drawing.Point(3, 6);
            silLabel6.Name = "silLabel6";
            silLabel6.Size = new System.Drawing.Size(577, 16);
            silLabel6.TabIndex = 36;
            silLabel6.Text = "3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti";
            // 
            // silDeleteGridLine3
            // 
            silDeleteGridLine3.Location = new System.Drawing.Point(3, 550);
            silDeleteGridLine3.Name = "silDeleteGridLine3";
            silDeleteGridLine3.SilGrid = this.silGridTable30;
            silDeleteGridLine3.Size = new System.Drawing.Size(419, 19);
            silDeleteGridLine3.TabIndex = 8;
            silDeleteGridLine3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable30
            // 
            this.silGridTable30.DataSource = this.Att07b1Table30BS;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable30.DisplayLayout.Appearance = appearance22;
            appearance7.TextHAlignAsString = "Left";
            ultraGridColumn29.Header.Appearance = appearance7;
            ultraGridColumn29.Header.Caption = "Obračun režijskih stroškov:";
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Width = 577;
            ultraGridColumn30.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn30.Width = 91;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30});
            ultraGridBand9.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand9.SummaryFooterCaption = "Skupaj";
            this.silGridTable30.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.silGridTable30.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable30.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable30.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable30.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable30.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable30.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable30.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable30.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable30.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable30.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable30.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable30.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable30.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable30.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable30.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable30.DisplayLayout.Override.CellPadding = 0;
            appearance14.Image = ((object)(resources.GetObject("appearance15.Image")));
            this.silGridTable30.DisplayLayout.Override.DataErrorCellAppearance = appearance14;
            this.silGridTable30.DisplayLayout.Override.DataErrorRowAppearance = appearance14;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance23.TextHAlignAsString = "Center";
            this.silGridTable30.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.silGridTable30.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable30.DisplayLayout.Override.RowAppearance = appearance24;
            this.silGridTable30.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.Color.Navy;
            appearance25.ForeColor = System.Drawing.Color.White;
            this.silGridTable30.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.silGridTable30.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable30.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable30.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable30.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable30.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable30.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable30.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable30.Location = new System.Drawing.Point(3, 581);
            this.silGridTable30.Name = "silGridTable30";
            this.silGridTable30.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable30.Size = new System.Drawing.Size(696, 130);
            this.silGridTable30.TabIndex = 10;
            this.silGridTable30.Text = "silGrid3";
            this.silGridTable30.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable30.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table30BS
            // 
            this.Att07b1Table30BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table30Data);
            // 
            // cbTable30b
            // 
            cbTable30b.AttributeIndex = 1;
            cbTable30b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele30", true));
            cbTable30b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable30b.Location = new System.Drawing.Point(428, 556);
            cbTable30b.Name = "cbTable30b";
            cbTable30b.Size = new System.Drawing.Size(268, 19);
            cbTable30b.TabIndex = 9;
            cbTable30b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine4
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine4, true);
            silEmptyLine4.Location = new System.Drawing.Point(3, 717);
            silEmptyLine4.Name = "silEmptyLine4";
            silEmptyLine4.Size = new System.Drawing.Size(683, 10);
            silEmptyLine4.TabIndex = 39;
            silEmptyLine4.Text = null;
            // 
            // silTableLayoutPanel4
            // 
            silTableLayoutPanel4.ColumnCount = 2;
            silTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.22576F));
            silTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.77424F));
            silTableLayoutPanel4.Controls.Add(tbTable40, 1, 0);
            silTableLayoutPanel4.Controls.Add(silLabel7, 0, 0);
            silTableLayoutPanel4.Location = new System.Drawing.Point(3, 733);
            silTableLayoutPanel4.Name = "silTableLayoutPanel4";
            silTableLayoutPanel4.RowCount = 1;
            silTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel4.Size = new System.Drawing.Size(691, 25);
            silTableLayoutPanel4.TabIndex = 10;
            // 
            // tbTable40
            // 
            this.tbTable40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table40Sum", true));
            this.tbTable40.Location = new System.Drawing.Point(585, 3);
            this.tbTable40.Name = "tbTable40";
            this.tbTable40.ReadOnly = true;
            this.tbTable40.Size = new System.Drawing.Size(100, 20);
            this.tbTable40.TabIndex = 0;
            // 
            // silLabel7
            // 
            silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table40Sum", true));
            silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel7.Location = new System.Drawing.Point(3, 6);
            silLabel7.Name = "silLabel7";
            silLabel7.Size = new System.Drawing.Size(576, 16);
            silLabel7.TabIndex = 40;
            silLabel7.Text = "4. Drugi stroški delovanja";
            // 
            // silDeleteGridLine4
            // 
            silDeleteGridLine4.Location = new System.Drawing.Point(3, 761);
            silDeleteGridLine4.Name = "silDeleteGridLine4";
            silDeleteGridLine4.SilGrid = this.silGridTable40;
            silDeleteGridLine4.Size = new System.Drawing.Size(419, 19);
            silDeleteGridLine4.TabIndex = 11;
            silDeleteGridLine4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable40
            // 
            this.silGridTable40.DataSource = this.Att07b1Table40BS;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable40.DisplayLayout.Appearance = appearance26;
            appearance8.TextHAlignAsString = "Left";
            ultraGridColumn31.Header.Appearance = appearance8;
            ultraGridColumn31.Header.Caption = "Stroški materiala in storitev\r\nŠt. računa, št. prevzemnice:";
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn31.Width = 577;
            ultraGridColumn32.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn32.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn32.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn32.Width = 93;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridBand10.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand10.SummaryFooterCaption = "Skupaj";
            this.silGridTable40.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.silGridTable40.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable40.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable40.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable40.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable40.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable40.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable40.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable40.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable40.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable40.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable40.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable40.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable40.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable40.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable40.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable40.DisplayLayout.Override.CellPadding = 0;
            appearance21th.Image = ((object)(resources.GetObject("appearance21.Image")));
            this.silGridTable40.DisplayLayout.Override.DataErrorCellAppearance = appearance21th;
            this.silGridTable40.DisplayLayout.Override.DataErrorRowAppearance = appearance21th;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance27.TextHAlignAsString = "Center";
            this.silGridTable40.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.silGridTable40.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable40.DisplayLayout.Override.RowAppearance = appearance28;
            this.silGridTable40.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.Color.Navy;
            appearance29.ForeColor = System.Drawing.Color.White;
            this.silGridTable40.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.silGridTable40.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable40.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable40.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable40.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable40.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable40.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable40.FirstHeaderLineAttributeIndex = 2;
            silFlowLayoutPanel1.SetFlowBreak(this.silGridTable40, true);
            this.silGridTable40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable40.Location = new System.Drawing.Point(3, 786);
            this.silGridTable40.Name = "silGridTable40";
            this.silGridTable40.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable40.Size = new System.Drawing.Size(696, 126);
            this.silGridTable40.TabIndex = 13;
            this.silGridTable40.Text = "silGrid4";
            this.silGridTable40.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable40.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table40BS
            // 
            this.Att07b1Table40BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table40Data);
            // 
            // cbTable40b
            // 
            cbTable40b.AttributeIndex = 1;
            cbTable40b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele40", true));
            cbTable40b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable40b.Location = new System.Drawing.Point(428, 767);
            cbTable40b.Name = "cbTable40b";
            cbTable40b.Size = new System.Drawing.Size(267, 13);
            cbTable40b.TabIndex = 12;
            cbTable40b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine5
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine5, true);
            silEmptyLine5.Location = new System.Drawing.Point(3, 918);
            silEmptyLine5.Name = "silEmptyLine5";
            silEmptyLine5.Size = new System.Drawing.Size(683, 27);
            silEmptyLine5.TabIndex = 43;
            silEmptyLine5.Text = null;
            // 
            // silTableLayoutPanel5
            // 
            silTableLayoutPanel5.ColumnCount = 2;
            silTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.22576F));
            silTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.77424F));
            silTableLayoutPanel5.Controls.Add(silLabel8, 0, 0);
            silTableLayoutPanel5.Controls.Add(tbTable50, 1, 0);
            silTableLayoutPanel5.Location = new System.Drawing.Point(3, 951);
            silTableLayoutPanel5.Name = "silTableLayoutPanel5";
            silTableLayoutPanel5.RowCount = 1;
            silTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel5.Size = new System.Drawing.Size(691, 25);
            silTableLayoutPanel5.TabIndex = 13;
            // 
            // silLabel8
            // 
            silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table50Sum", true));
            silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel8.Location = new System.Drawing.Point(3, 6);
            silLabel8.Name = "silLabel8";
            silLabel8.Size = new System.Drawing.Size(576, 16);
            silLabel8.TabIndex = 17;
            silLabel8.Text = "5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje ve" +
                "likih podjetij";
            // 
            // tbTable50
            // 
            this.tbTable50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table50Sum", true));
            this.tbTable50.Location = new System.Drawing.Point(585, 3);
            this.tbTable50.Name = "tbTable50";
            this.tbTable50.ReadOnly = true;
            this.tbTable50.Size = new System.Drawing.Size(100, 20);
            this.tbTable50.TabIndex = 0;
            // 
            // silDeleteGridLine5
            // 
            silDeleteGridLine5.Location = new System.Drawing.Point(3, 979);
            silDeleteGridLine5.Name = "silDeleteGridLine5";
            silDeleteGridLine5.SilGrid = this.silGridTable50;
            silDeleteGridLine5.Size = new System.Drawing.Size(419, 23);
            silDeleteGridLine5.TabIndex = 14;
            silDeleteGridLine5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable50
            // 
            this.silGridTable50.DataSource = this.Att07b1Table50BS;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable50.DisplayLayout.Appearance = appearance30;
            appearance10.TextHAlignAsString = "Left";
            ultraGridColumn33.Header.Appearance = appearance10;
            ultraGridColumn33.Header.Caption = "\r\n";
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn33.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn33.Width = 577;
            ultraGridColumn34.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn34.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn34.Width = 88;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridBand11.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand11.SummaryFooterCaption = "Skupaj";
            this.silGridTable50.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.silGridTable50.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable50.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable50.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable50.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable50.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable50.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable50.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable50.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable50.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable50.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable50.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable50.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable50.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable50.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable50.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable50.DisplayLayout.Override.CellPadding = 0;
            appearance27th.Image = ((object)(resources.GetObject("appearance27.Image")));
            this.silGridTable50.DisplayLayout.Override.DataErrorCellAppearance = appearance27th;
            this.silGridTable50.DisplayLayout.Override.DataErrorRowAppearance = appearance27th;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance31.TextHAlignAsString = "Center";
            this.silGridTable50.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.silGridTable50.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable50.DisplayLayout.Override.RowAppearance = appearance32;
            this.silGridTable50.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.Color.Navy;
            appearance33.ForeColor = System.Drawing.Color.White;
            this.silGridTable50.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.silGridTable50.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable50.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable50.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable50.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable50.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable50.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable50.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable50.Location = new System.Drawing.Point(3, 1008);
            this.silGridTable50.Name = "silGridTable50";
            this.silGridTable50.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable50.Size = new System.Drawing.Size(696, 118);
            this.silGridTable50.TabIndex = 16;
            this.silGridTable50.Text = "silGrid5";
            this.silGridTable50.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable50.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table50BS
            // 
            this.Att07b1Table50BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table50Data);
            // 
            // cbTable50b
            // 
            cbTable50b.AttributeIndex = 1;
            cbTable50b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele50", true));
            cbTable50b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable50b.Location = new System.Drawing.Point(428, 985);
            cbTable50b.Name = "cbTable50b";
            cbTable50b.Size = new System.Drawing.Size(267, 17);
            cbTable50b.TabIndex = 15;
            cbTable50b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine6
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine6, true);
            silEmptyLine6.Location = new System.Drawing.Point(3, 1132);
            silEmptyLine6.Name = "silEmptyLine6";
            silEmptyLine6.Size = new System.Drawing.Size(688, 10);
            silEmptyLine6.TabIndex = 47;
            silEmptyLine6.Text = null;
            // 
            // silTableLayoutPanel6
            // 
            silTableLayoutPanel6.ColumnCount = 2;
            silTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.73837F));
            silTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.26163F));
            silTableLayoutPanel6.Controls.Add(silLabel9, 0, 0);
            silTableLayoutPanel6.Controls.Add(tbTable10To50, 1, 0);
            silTableLayoutPanel6.Location = new System.Drawing.Point(3, 1148);
            silTableLayoutPanel6.Name = "silTableLayoutPanel6";
            silTableLayoutPanel6.RowCount = 1;
            silTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel6.Size = new System.Drawing.Size(693, 25);
            silTableLayoutPanel6.TabIndex = 847;
            // 
            // silLabel9
            // 
            silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10To50Sum", true));
            silLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel9.Location = new System.Drawing.Point(3, 6);
            silLabel9.Name = "silLabel9";
            silLabel9.Size = new System.Drawing.Size(577, 16);
            silLabel9.TabIndex = 48;
            silLabel9.Text = "6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(za" +
                "p. št. 1. do 5.)";
            // 
            // tbTable10To50
            // 
            this.tbTable10To50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10To50Sum", true));
            this.tbTable10To50.Location = new System.Drawing.Point(590, 3);
            this.tbTable10To50.Name = "tbTable10To50";
            this.tbTable10To50.ReadOnly = true;
            this.tbTable10To50.Size = new System.Drawing.Size(97, 20);
            this.tbTable10To50.TabIndex = 0;
            // 
            // silLabel10
            // 
            silLabel10.AttributeIndex = 6;
            silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07b1BS, "ObjectBinding", true));
            silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel10.Location = new System.Drawing.Point(3, 1182);
            silLabel10.Name = "silLabel10";
            silLabel10.Size = new System.Drawing.Size(683, 52);
            silLabel10.TabIndex = 51;
            silLabel10.Text = "ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI";
            silLabel10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silEmptyLine8
            // 
            silEmptyLine8.Location = new System.Drawing.Point(3, 1240);
            silEmptyLine8.Name = "silEmptyLine8";
            silEmptyLine8.Size = new System.Drawing.Size(688, 13);
            silEmptyLine8.TabIndex = 52;
            silEmptyLine8.Text = null;
            // 
            // silTableLayoutPanel9
            // 
            silTableLayoutPanel9.ColumnCount = 2;
            silTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.82659F));
            silTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.17341F));
            silTableLayoutPanel9.Controls.Add(silLabel11, 0, 0);
            silTableLayoutPanel9.Controls.Add(tbTable60, 1, 0);
            silTableLayoutPanel9.Location = new System.Drawing.Point(3, 1259);
            silTableLayoutPanel9.Name = "silTableLayoutPanel9";
            silTableLayoutPanel9.RowCount = 1;
            silTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel9.Size = new System.Drawing.Size(692, 25);
            silTableLayoutPanel9.TabIndex = 16;
            // 
            // silLabel11
            // 
            silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table60Sum", true));
            silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel11.Location = new System.Drawing.Point(3, 6);
            silLabel11.Name = "silLabel11";
            silLabel11.Size = new System.Drawing.Size(574, 12);
            silLabel11.TabIndex = 54;
            silLabel11.Text = "7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskov" +
                "alno-razvojnem projektu ali programu";
            // 
            // tbTable60
            // 
            this.tbTable60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table60Sum", true));
            this.tbTable60.Location = new System.Drawing.Point(590, 3);
            this.tbTable60.Name = "tbTable60";
            this.tbTable60.ReadOnly = true;
            this.tbTable60.Size = new System.Drawing.Size(97, 20);
            this.tbTable60.TabIndex = 0;
            // 
            // silDeleteGridLine6
            // 
            silDeleteGridLine6.Location = new System.Drawing.Point(3, 1287);
            silDeleteGridLine6.Name = "silDeleteGridLine6";
            silDeleteGridLine6.SilGrid = this.silGridTable60;
            silDeleteGridLine6.Size = new System.Drawing.Size(419, 26);
            silDeleteGridLine6.TabIndex = 17;
            silDeleteGridLine6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable60
            // 
            this.silGridTable60.DataSource = this.Att07b1Table60BS;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable60.DisplayLayout.Appearance = appearance34;
            appearance11.TextHAlignAsString = "Left";
            ultraGridColumn35.Header.Appearance = appearance11;
            ultraGridColumn35.Header.Caption = "Št. avtorske pogodbe ter ime in priimek raziskovalca:";
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn35.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn35.Width = 576;
            ultraGridColumn36.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn36.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn36.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn36.Width = 95;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36});
            ultraGridBand12.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand12.SummaryFooterCaption = "Skupaj";
            this.silGridTable60.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.silGridTable60.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable60.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable60.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable60.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable60.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable60.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable60.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable60.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable60.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable60.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable60.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable60.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable60.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable60.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable60.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable60.DisplayLayout.Override.CellPadding = 0;
            appearance33rd.Image = ((object)(resources.GetObject("appearance33.Image")));
            this.silGridTable60.DisplayLayout.Override.DataErrorCellAppearance = appearance33rd;
            this.silGridTable60.DisplayLayout.Override.DataErrorRowAppearance = appearance33rd;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance35.TextHAlignAsString = "Center";
            this.silGridTable60.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.silGridTable60.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable60.DisplayLayout.Override.RowAppearance = appearance36;
            this.silGridTable60.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.Color.Navy;
            appearance37.ForeColor = System.Drawing.Color.White;
            this.silGridTable60.DisplayLayout.Override.SelectedRowAppearance = appearance37;
            this.silGridTable60.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable60.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable60.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable60.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable60.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable60.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable60.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable60.Location = new System.Drawing.Point(3, 1319);
            this.silGridTable60.Name = "silGridTable60";
            this.silGridTable60.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable60.Size = new System.Drawing.Size(696, 129);
            this.silGridTable60.TabIndex = 19;
            this.silGridTable60.Text = "silGrid6";
            this.silGridTable60.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable60.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table60BS
            // 
            this.Att07b1Table60BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table60Data);
            // 
            // cbTable60b
            // 
            cbTable60b.AttributeIndex = 1;
            cbTable60b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele60", true));
            cbTable60b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable60b.Location = new System.Drawing.Point(428, 1293);
            cbTable60b.Name = "cbTable60b";
            cbTable60b.Size = new System.Drawing.Size(270, 20);
            cbTable60b.TabIndex = 18;
            cbTable60b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine9
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine9, true);
            silEmptyLine9.Location = new System.Drawing.Point(3, 1454);
            silEmptyLine9.Name = "silEmptyLine9";
            silEmptyLine9.Size = new System.Drawing.Size(691, 22);
            silEmptyLine9.TabIndex = 57;
            silEmptyLine9.Text = null;
            // 
            // silTableLayoutPanel7
            // 
            silTableLayoutPanel7.ColumnCount = 2;
            silTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.80463F));
            silTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.19537F));
            silTableLayoutPanel7.Controls.Add(tbTable70, 1, 0);
            silTableLayoutPanel7.Controls.Add(silLabel12, 0, 0);
            silTableLayoutPanel7.Location = new System.Drawing.Point(3, 1482);
            silTableLayoutPanel7.Name = "silTableLayoutPanel7";
            silTableLayoutPanel7.RowCount = 1;
            silTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel7.Size = new System.Drawing.Size(691, 35);
            silTableLayoutPanel7.TabIndex = 19;
            // 
            // tbTable70
            // 
            this.tbTable70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table70Sum", true));
            this.tbTable70.Location = new System.Drawing.Point(588, 3);
            this.tbTable70.Name = "tbTable70";
            this.tbTable70.ReadOnly = true;
            this.tbTable70.Size = new System.Drawing.Size(97, 20);
            this.tbTable70.TabIndex = 0;
            // 
            // silLabel12
            // 
            silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table70Sum", true));
            silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel12.Location = new System.Drawing.Point(3, 6);
            silLabel12.Name = "silLabel12";
            silLabel12.Size = new System.Drawing.Size(579, 26);
            silLabel12.TabIndex = 58;
            silLabel12.Text = resources.GetString("silLabel12.Text");
            // 
            // silDeleteGridLine7
            // 
            silDeleteGridLine7.Location = new System.Drawing.Point(3, 1520);
            silDeleteGridLine7.Name = "silDeleteGridLine7";
            silDeleteGridLine7.SilGrid = this.silGridTable70;
            silDeleteGridLine7.Size = new System.Drawing.Size(419, 26);
            silDeleteGridLine7.TabIndex = 20;
            silDeleteGridLine7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable70
            // 
            this.silGridTable70.DataSource = this.Att07b1Table70BS;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable70.DisplayLayout.Appearance = appearance38;
            appearance12.TextHAlignAsString = "Left";
            ultraGridColumn37.Header.Appearance = appearance12;
            ultraGridColumn37.Header.Caption = "Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:";
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn37.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn37.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn37.Width = 576;
            ultraGridColumn38.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn38.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn38.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn38.Width = 94;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38});
            ultraGridBand13.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand13.SummaryFooterCaption = "Skupaj";
            this.silGridTable70.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.silGridTable70.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable70.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable70.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable70.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable70.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable70.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable70.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable70.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable70.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable70.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable70.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable70.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable70.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable70.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable70.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable70.DisplayLayout.Override.CellPadding = 0;
            appearance39.Image = ((object)(resources.GetObject("appearance39.Image")));
            this.silGridTable70.DisplayLayout.Override.DataErrorCellAppearance = appearance39;
            this.silGridTable70.DisplayLayout.Override.DataErrorRowAppearance = appearance39;
            appearance39th.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance39th.TextHAlignAsString = "Center";
            this.silGridTable70.DisplayLayout.Override.HeaderAppearance = appearance39th;
            this.silGridTable70.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable70.DisplayLayout.Override.RowAppearance = appearance40;
            this.silGridTable70.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.Color.Navy;
            appearance41.ForeColor = System.Drawing.Color.White;
            this.silGridTable70.DisplayLayout.Override.SelectedRowAppearance = appearance41;
            this.silGridTable70.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable70.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable70.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable70.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable70.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable70.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable70.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable70.Location = new System.Drawing.Point(3, 1552);
            this.silGridTable70.Name = "silGridTable70";
            this.silGridTable70.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable70.Size = new System.Drawing.Size(696, 124);
            this.silGridTable70.TabIndex = 22;
            this.silGridTable70.Text = "silGrid7";
            this.silGridTable70.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable70.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table70BS
            // 
            this.Att07b1Table70BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table70Data);
            // 
            // cbTable70b
            // 
            cbTable70b.AttributeIndex = 1;
            cbTable70b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele70", true));
            cbTable70b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable70b.Location = new System.Drawing.Point(428, 1526);
            cbTable70b.Name = "cbTable70b";
            cbTable70b.Size = new System.Drawing.Size(267, 20);
            cbTable70b.TabIndex = 21;
            cbTable70b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine10
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine10, true);
            silEmptyLine10.Location = new System.Drawing.Point(3, 1682);
            silEmptyLine10.Name = "silEmptyLine10";
            silEmptyLine10.Size = new System.Drawing.Size(695, 21);
            silEmptyLine10.TabIndex = 61;
            silEmptyLine10.Text = null;
            // 
            // silTableLayoutPanel8
            // 
            silTableLayoutPanel8.ColumnCount = 2;
            silTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.68208F));
            silTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.31792F));
            silTableLayoutPanel8.Controls.Add(tbTable80, 1, 0);
            silTableLayoutPanel8.Controls.Add(silLabel13, 0, 0);
            silTableLayoutPanel8.Location = new System.Drawing.Point(3, 1709);
            silTableLayoutPanel8.Name = "silTableLayoutPanel8";
            silTableLayoutPanel8.RowCount = 1;
            silTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel8.Size = new System.Drawing.Size(692, 25);
            silTableLayoutPanel8.TabIndex = 22;
            // 
            // tbTable80
            // 
            this.tbTable80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table80Sum", true));
            this.tbTable80.Location = new System.Drawing.Point(589, 3);
            this.tbTable80.Name = "tbTable80";
            this.tbTable80.ReadOnly = true;
            this.tbTable80.Size = new System.Drawing.Size(97, 20);
            this.tbTable80.TabIndex = 0;
            // 
            // silLabel13
            // 
            silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table80Sum", true));
            silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel13.Location = new System.Drawing.Point(3, 6);
            silLabel13.Name = "silLabel13";
            silLabel13.Size = new System.Drawing.Size(580, 16);
            silLabel13.TabIndex = 62;
            silLabel13.Text = "9. Stroški licenčnih pogodb";
            // 
            // silDeleteGridLine8
            // 
            silDeleteGridLine8.Location = new System.Drawing.Point(3, 1737);
            silDeleteGridLine8.Name = "silDeleteGridLine8";
            silDeleteGridLine8.SilGrid = this.silGridTable80;
            silDeleteGridLine8.Size = new System.Drawing.Size(419, 26);
            silDeleteGridLine8.TabIndex = 23;
            silDeleteGridLine8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable80
            // 
            this.silGridTable80.DataSource = this.Att07b1Table80BS;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable80.DisplayLayout.Appearance = appearance42;
            appearance13.TextHAlignAsString = "Left";
            ultraGridColumn39.Header.Appearance = appearance13;
            ultraGridColumn39.Header.Caption = "Naziv lastnika licenčnih pravic, št. pogodbe, računa:";
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn39.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn39.Width = 576;
            ultraGridColumn40.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn40.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn40.Width = 94;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40});
            ultraGridBand14.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand14.SummaryFooterCaption = "Skupaj";
            this.silGridTable80.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.silGridTable80.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable80.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable80.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable80.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable80.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable80.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridTable80.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridTable80.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridTable80.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable80.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridTable80.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable80.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable80.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridTable80.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridTable80.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridTable80.DisplayLayout.Override.CellPadding = 0;
            appearance33rd_2.Image = ((object)(resources.GetObject("appearance45.Image")));
            this.silGridTable80.DisplayLayout.Override.DataErrorCellAppearance = appearance33rd_2;
            this.silGridTable80.DisplayLayout.Override.DataErrorRowAppearance = appearance33rd_2;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance43.TextHAlignAsString = "Center";
            this.silGridTable80.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.silGridTable80.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable80.DisplayLayout.Override.RowAppearance = appearance44;
            this.silGridTable80.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.Color.Navy;
            appearance45.ForeColor = System.Drawing.Color.White;
            this.silGridTable80.DisplayLayout.Override.SelectedRowAppearance = appearance45;
            this.silGridTable80.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGridTable80.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable80.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable80.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridTable80.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable80.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGridTable80.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable80.Location = new System.Drawing.Point(3, 1769);
            this.silGridTable80.Name = "silGridTable80";
            this.silGridTable80.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable80.Size = new System.Drawing.Size(696, 126);
            this.silGridTable80.TabIndex = 25;
            this.silGridTable80.Text = "silGrid8";
            this.silGridTable80.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable80.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07b1Table80BS
            // 
            this.Att07b1Table80BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att07b1.Table80Data);
            // 
            // cbTable80b
            // 
            cbTable80b.AttributeIndex = 1;
            cbTable80b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele80", true));
            cbTable80b.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable80b.Location = new System.Drawing.Point(428, 1743);
            cbTable80b.Name = "cbTable80b";
            cbTable80b.Size = new System.Drawing.Size(268, 20);
            cbTable80b.TabIndex = 24;
            cbTable80b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine11
            // 
            silEmptyLine11.Location = new System.Drawing.Point(3, 1901);
            silEmptyLine11.Name = "silEmptyLine11";
            silEmptyLine11.Size = new System.Drawing.Size(690, 10);
            silEmptyLine11.TabIndex = 65;
            silEmptyLine11.Text = null;
            // 
            // silTableLayoutPanel10
            // 
            silTableLayoutPanel10.ColumnCount = 2;
            silTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.23878F));
            silTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.76122F));
            silTableLayoutPanel10.Controls.Add(TbTable60To80, 1, 0);
            silTableLayoutPanel10.Controls.Add(silLabel14, 0, 0);
            silTableLayoutPanel10.Location = new System.Drawing.Point(3, 1917);
            silTableLayoutPanel10.Name = "silTableLayoutPanel10";
            silTableLayoutPanel10.RowCount = 1;
            silTableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel10.Size = new System.Drawing.Size(691, 25);
            silTableLayoutPanel10.TabIndex = 851;
            // 
            // TbTable60To80
            // 
            this.TbTable60To80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table60To80Sum", true));
            this.TbTable60To80.Location = new System.Drawing.Point(591, 3);
            this.TbTable60To80.Name = "TbTable60To80";
            this.TbTable60To80.ReadOnly = true;
            this.TbTable60To80.Size = new System.Drawing.Size(96, 20);
            this.TbTable60To80.TabIndex = 0;
            // 
            // silLabel14
            // 
            silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table60To80Sum", true));
            silLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel14.Location = new System.Drawing.Point(3, 6);
            silLabel14.Name = "silLabel14";
            silLabel14.Size = new System.Drawing.Size(582, 16);
            silLabel14.TabIndex = 66;
            silLabel14.Text = "10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap" +
                ". št. 7. do 9.)";
            // 
            // silTableLayoutPanel11
            // 
            silTableLayoutPanel11.ColumnCount = 2;
            silTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.3835F));
            silTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.6165F));
            silTableLayoutPanel11.Controls.Add(TbTable10To80, 1, 0);
            silTableLayoutPanel11.Controls.Add(silLabel15, 0, 0);
            silTableLayoutPanel11.Location = new System.Drawing.Point(3, 1948);
            silTableLayoutPanel11.Name = "silTableLayoutPanel11";
            silTableLayoutPanel11.RowCount = 1;
            silTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            silTableLayoutPanel11.Size = new System.Drawing.Size(691, 25);
            silTableLayoutPanel11.TabIndex = 852;
            // 
            // TbTable10To80
            // 
            this.TbTable10To80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "TableAllSum", true));
            this.TbTable10To80.Location = new System.Drawing.Point(592, 3);
            this.TbTable10To80.Name = "TbTable10To80";
            this.TbTable10To80.ReadOnly = true;
            this.TbTable10To80.Size = new System.Drawing.Size(96, 20);
            this.TbTable10To80.TabIndex = 0;
            // 
            // silLabel15
            // 
            silLabel15.AttributeIndex = 1;
            silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "TableAllSum", true));
            silLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel15.Location = new System.Drawing.Point(3, 6);
            silLabel15.Name = "silLabel15";
            silLabel15.Size = new System.Drawing.Size(583, 16);
            silLabel15.TabIndex = 68;
            silLabel15.Text = "11. SKUPAJ (zap.št.6.+ zap.št.10.)";
            // 
            // silEmptyLine7
            // 
            silEmptyLine7.Location = new System.Drawing.Point(3, 1979);
            silEmptyLine7.Name = "silEmptyLine7";
            silEmptyLine7.Size = new System.Drawing.Size(586, 8);
            silEmptyLine7.TabIndex = 853;
            silEmptyLine7.Text = null;
            // 
            // silLabel16
            // 
            silLabel16.AttributeIndex = 1;
            silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "StatementTabele10", true));
            silLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel16.Location = new System.Drawing.Point(3, 1996);
            silLabel16.Name = "silLabel16";
            silLabel16.Size = new System.Drawing.Size(382, 20);
            silLabel16.TabIndex = 70;
            silLabel16.Text = "Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),";
            silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTable10a
            // 
            cbTable10a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele10", true));
            cbTable10a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable10a.Location = new System.Drawing.Point(391, 1996);
            cbTable10a.Name = "cbTable10a";
            cbTable10a.Size = new System.Drawing.Size(31, 20);
            cbTable10a.TabIndex = 26;
            cbTable10a.Text = "1,";
            // 
            // cbTable20a
            // 
            cbTable20a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele20", true));
            cbTable20a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable20a.Location = new System.Drawing.Point(428, 1996);
            cbTable20a.Name = "cbTable20a";
            cbTable20a.Size = new System.Drawing.Size(31, 20);
            cbTable20a.TabIndex = 27;
            cbTable20a.Text = "2,";
            // 
            // cbTable30a
            // 
            cbTable30a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele30", true));
            cbTable30a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable30a.Location = new System.Drawing.Point(465, 1996);
            cbTable30a.Name = "cbTable30a";
            cbTable30a.Size = new System.Drawing.Size(34, 20);
            cbTable30a.TabIndex = 28;
            cbTable30a.Text = "3,";
            // 
            // cbTable40a
            // 
            cbTable40a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele40", true));
            cbTable40a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable40a.Location = new System.Drawing.Point(505, 1996);
            cbTable40a.Name = "cbTable40a";
            cbTable40a.Size = new System.Drawing.Size(31, 20);
            cbTable40a.TabIndex = 29;
            cbTable40a.Text = "4,";
            // 
            // cbTable50a
            // 
            cbTable50a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele50", true));
            cbTable50a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable50a.Location = new System.Drawing.Point(542, 1996);
            cbTable50a.Name = "cbTable50a";
            cbTable50a.Size = new System.Drawing.Size(31, 20);
            cbTable50a.TabIndex = 30;
            cbTable50a.Text = "5,";
            // 
            // cbTable60a
            // 
            cbTable60a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele60", true));
            cbTable60a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable60a.Location = new System.Drawing.Point(579, 1996);
            cbTable60a.Name = "cbTable60a";
            cbTable60a.Size = new System.Drawing.Size(32, 20);
            cbTable60a.TabIndex = 31;
            cbTable60a.Text = "7,";
            // 
            // cbTable70a
            // 
            cbTable70a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele70", true));
            cbTable70a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable70a.Location = new System.Drawing.Point(617, 1996);
            cbTable70a.Name = "cbTable70a";
            cbTable70a.Size = new System.Drawing.Size(36, 20);
            cbTable70a.TabIndex = 32;
            cbTable70a.Text = "8,";
            // 
            // cbTable80a
            // 
            cbTable80a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele80", true));
            cbTable80a.ForeColor = System.Drawing.SystemColors.ControlText;
            cbTable80a.Location = new System.Drawing.Point(659, 1996);
            cbTable80a.Name = "cbTable80a";
            cbTable80a.Size = new System.Drawing.Size(34, 20);
            cbTable80a.TabIndex = 33;
            cbTable80a.Text = "9,";
            // 
            // silLabel17
            // 
            silLabel17.AttributeIndex = 2;
            silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "StatementTabele10", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel17, true);
            silLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel17.Location = new System.Drawing.Point(3, 2025);
            silLabel17.Name = "silLabel17";
            silLabel17.Size = new System.Drawing.Size(651, 19);
            silLabel17.TabIndex = 79;
            silLabel17.Text = "niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na " +
                "podlagi poziva davčnega organa";
            silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel18
            // 
            silLabel18.AttributeIndex = 3;
            silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "StatementTabele10", true));
            silLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel18.Location = new System.Drawing.Point(3, 2053);
            silLabel18.Name = "silLabel18";
            silLabel18.Size = new System.Drawing.Size(703, 17);
            silLabel18.TabIndex = 80;
            silLabel18.Text = "bom nemudoma predložil specificirane podatke.";
            // 
            // endList
            // 
            endList.Location = new System.Drawing.Point(3, 2076);
            endList.Name = "endList";
            endList.Size = new System.Drawing.Size(694, 13);
            endList.TabIndex = 33;
            endList.Text = null;
            // 
            // Att07b1Row
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(silFlowLayoutPanel1);
            this.Name = "Att07b1Row";
            this.Size = new System.Drawing.Size(703, 2098);
            silFlowLayoutPanel1.ResumeLayout(false);
            silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1BS)).EndInit();
            silTableLayoutPanel1.ResumeLayout(false);
            silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable10b)).EndInit();
            silTableLayoutPanel2.ResumeLayout(false);
            silTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table20BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable20b)).EndInit();
            silTableLayoutPanel3.ResumeLayout(false);
            silTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table30BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable30b)).EndInit();
            silTableLayoutPanel4.ResumeLayout(false);
            silTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table40BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable40b)).EndInit();
            silTableLayoutPanel5.ResumeLayout(false);
            silTableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table50BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable50b)).EndInit();
            silTableLayoutPanel6.ResumeLayout(false);
            silTableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10To50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel10)).EndInit();
            silTableLayoutPanel9.ResumeLayout(false);
            silTableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table60BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable60b)).EndInit();
            silTableLayoutPanel7.ResumeLayout(false);
            silTableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table70BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable70b)).EndInit();
            silTableLayoutPanel8.ResumeLayout(false);
            silTableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07b1Table80BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable80b)).EndInit();
            silTableLayoutPanel10.ResumeLayout(false);
            silTableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbTable60To80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel14)).EndInit();
            silTableLayoutPanel11.ResumeLayout(false);
            silTableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbTable10To80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable10a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable20a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable30a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable40a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable50a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable60a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable70a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTable80a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel18)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
