namespace Quataza.UI.Ddpo.V001 {
    partial class Att04 {
        private System.ComponentModel.IContainer components;
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SoltatroCountriesGrid silCountriesGrid1;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilBindingSource att04BS;
        private Quataza.UI.Common.SilBindingSource tableABS;
        private Quataza.UI.Common.SilBindingSource tableBBS;
        private Quataza.UI.Common.SilLinkLabel lblDeleteCountryTableA;
        private Quataza.UI.Common.SilLinkLabel lblDeleteLineTableA;
        private Quataza.UI.Common.SilLinkLabel lblDeleteCountryTableB;
        private Quataza.UI.Common.SilLinkLabel lblDeleteLineTableB;
        private Quataza.UI.Common.SoltatroCountriesGrid silCountriesGrid2;
        private Quataza.UI.Common.SilLabel silLabel27;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.att04BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.lblDeleteCountryTableA = new Quataza.UI.Common.SilLinkLabel();
            this.lblDeleteLineTableA = new Quataza.UI.Common.SilLinkLabel();
            this.silCountriesGrid1 = new Quataza.UI.Common.SoltatroCountriesGrid();
            this.tableABS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.lblDeleteCountryTableB = new Quataza.UI.Common.SilLinkLabel();
            this.lblDeleteLineTableB = new Quataza.UI.Common.SilLinkLabel();
            this.silCountriesGrid2 = new Quataza.UI.Common.SoltatroCountriesGrid();
            this.tableBBS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att04BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBBS)).BeginInit();
            base.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.silLabel27);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.silLabel3);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.silEmptyLine1);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.silLabel2);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.lblDeleteCountryTableA);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.lblDeleteLineTableA);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.silCountriesGrid1);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.silLabel1);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.lblDeleteCountryTableB);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.lblDeleteLineTableB);
            ((System.Windows.Forms.Control.ControlCollection)(this.silFlowLayoutPanel1.Controls)).Add(this.silCountriesGrid2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(843, 532);
            this.silFlowLayoutPanel1.TabIndex = 0;
            this.silFlowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.silFlowLayoutPanel1_Paint);
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 1;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att04BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel27, true);
            this.silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(3, 6);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(836, 27);
            this.silLabel27.TabIndex = 13;
            this.silLabel27.Text = "Priloga 4";
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att04BS
            // 
            this.att04BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att04);
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att04BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 42);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(768, 13);
            this.silLabel3.TabIndex = 4;
            this.silLabel3.Text = "PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DV" +
                "OJNEGA OBDAVČEVANJA";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 61);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 5;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att04BS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 86);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(66, 13);
            this.silLabel2.TabIndex = 3;
            this.silLabel2.Text = "TABELA A";
            // 
            // lblDeleteCountryTableA
            // 
            this.lblDeleteCountryTableA.AutoSize = true;
            this.lblDeleteCountryTableA.Location = new System.Drawing.Point(3, 102);
            this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
            this.lblDeleteCountryTableA.Size = new System.Drawing.Size(61, 13);
            this.lblDeleteCountryTableA.TabIndex = 9;
            this.lblDeleteCountryTableA.TabStop = true;
            this.lblDeleteCountryTableA.Text = "Briši državo";
            this.lblDeleteCountryTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
            // 
            // lblDeleteLineTableA
            // 
            this.lblDeleteLineTableA.AutoSize = true;
            this.silFlowLayoutPanel1.SetFlowBreak(this.lblDeleteLineTableA, true);
            this.lblDeleteLineTableA.Location = new System.Drawing.Point(70, 102);
            this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
            this.lblDeleteLineTableA.Size = new System.Drawing.Size(95, 13);
            this.lblDeleteLineTableA.TabIndex = 8;
            this.lblDeleteLineTableA.TabStop = true;
            this.lblDeleteLineTableA.Text = "Briši vrstico države";
            this.lblDeleteLineTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableA_LinkClicked);
            // 
            // silCountriesGrid1
            // 
            this.silCountriesGrid1.Columns = new string[] {
        "IncomeType",
        "ExcludedIncome",
        "ExcludedExpenses"};
            this.silCountriesGrid1.DataMember = "";
            this.silCountriesGrid1.DataSource = this.tableABS;
            this.silCountriesGrid1.FirstCountryHeaderLineAttributeIndex = 2;
            this.silCountriesGrid1.FirstHeaderRowHeight = 60;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCountriesGrid1, true);
            this.silCountriesGrid1.InnerListProperty = "IncomeList";
            this.silCountriesGrid1.ListProperty = "CountryList";
            this.silCountriesGrid1.Location = new System.Drawing.Point(3, 118);
            this.silCountriesGrid1.Name = "silCountriesGrid1";
            this.silCountriesGrid1.Size = new System.Drawing.Size(666, 182);
            this.silCountriesGrid1.TabIndex = 0;
            this.silCountriesGrid1.Text = "silCountriesGrid1";
            this.silCountriesGrid1.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid1_FocusedLineChanged);
            // 
            // tableABS
            // 
            this.tableABS.DataSource = typeof(Quataza.Classes.Common.V001.DoubleTaxTableData);
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 1;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att04BS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 309);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(66, 13);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "TABELA B";
            // 
            // lblDeleteCountryTableB
            // 
            this.lblDeleteCountryTableB.AutoSize = true;
            this.lblDeleteCountryTableB.Location = new System.Drawing.Point(3, 325);
            this.lblDeleteCountryTableB.Name = "lblDeleteCountryTableB";
            this.lblDeleteCountryTableB.Size = new System.Drawing.Size(61, 13);
            this.lblDeleteCountryTableB.TabIndex = 11;
            this.lblDeleteCountryTableB.TabStop = true;
            this.lblDeleteCountryTableB.Text = "Briši državo";
            this.lblDeleteCountryTableB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableB_LinkClicked);
            // 
            // lblDeleteLineTableB
            // 
            this.lblDeleteLineTableB.AutoSize = true;
            this.silFlowLayoutPanel1.SetFlowBreak(this.lblDeleteLineTableB, true);
            this.lblDeleteLineTableB.Location = new System.Drawing.Point(70, 325);
            this.lblDeleteLineTableB.Name = "lblDeleteLineTableB";
            this.lblDeleteLineTableB.Size = new System.Drawing.Size(95, 13);
            this.lblDeleteLineTableB.TabIndex = 10;
            this.lblDeleteLineTableB.TabStop = true;
            this.lblDeleteLineTableB.Text = "Briši vrstico države";
            this.lblDeleteLineTableB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableB_LinkClicked);
            // 
            // silCountriesGrid2
            // 
            this.silCountriesGrid2.Columns = new string[] {
        "IncomeType",
        "ExcludedIncome",
        "ExcludedExpenses"};
            this.silCountriesGrid2.DataMember = "";
            this.silCountriesGrid2.DataSource = this.tableBBS;
            this.silCountriesGrid2.FirstCountryHeaderLineAttributeIndex = 3;
            this.silCountriesGrid2.FirstHeaderRowHeight = 60;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCountriesGrid2, true);
            this.silCountriesGrid2.InnerListProperty = "IncomeList";
            this.silCountriesGrid2.ListProperty = "CountryList";
            this.silCountriesGrid2.Location = new System.Drawing.Point(3, 341);
            this.silCountriesGrid2.Name = "silCountriesGrid2";
            this.silCountriesGrid2.Size = new System.Drawing.Size(666, 182);
            this.silCountriesGrid2.TabIndex = 12;
            this.silCountriesGrid2.Text = "silCountriesGrid2";
            this.silCountriesGrid2.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid2_FocusedLineChanged);
            // 
            // tableBBS
            // 
            this.tableBBS.DataSource = typeof(Quataza.Classes.Common.V001.DoubleTaxTableData);
            // 
            // Att04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att04";
            this.Size = new System.Drawing.Size(843, 532);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att04BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBBS)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion
    }
}
