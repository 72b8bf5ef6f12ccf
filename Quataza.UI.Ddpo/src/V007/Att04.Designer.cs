namespace Quataza.UI.Ddpo.V007
{
    partial class Att04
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.euLab = new System.Windows.Forms.Label();
            this.lblDeleteCountryTableA = new Quataza.UI.Common.SilLinkLabel();
            this.lblDeleteLineTableA = new Quataza.UI.Common.SilLinkLabel();
            this.silCountriesGrid1 = new Quataza.UI.Common.SoltatroCountriesGrid();
            this.tableABS = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.euLab2 = new System.Windows.Forms.Label();
            this.lblDeleteCountryTableB = new Quataza.UI.Common.SilLinkLabel();
            this.lblDeleteLineTableB = new Quataza.UI.Common.SilLinkLabel();
            this.silCountriesGrid2 = new Quataza.UI.Common.SoltatroCountriesGrid();
            this.tableBBS = new Quataza.UI.Common.SilBindingSource();
            this.att04BS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att04BS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteCountryTableA);
            this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteLineTableA);
            this.silFlowLayoutPanel1.Controls.Add(this.silCountriesGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab2);
            this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteCountryTableB);
            this.silFlowLayoutPanel1.Controls.Add(this.lblDeleteLineTableB);
            this.silFlowLayoutPanel1.Controls.Add(this.silCountriesGrid2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(843, 594);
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
            this.silLabel3.Text = "PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA";
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 61);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(768, 16);
            this.silEmptyLine3.TabIndex = 28;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 2;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att04BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel4, true);
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 86);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(323, 13);
            this.silLabel4.TabIndex = 27;
            this.silLabel4.Text = "PODATEK POD ZAP. ŠT. 2.6 IN 6.9 OBRAČUNA DDPO";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 105);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(768, 16);
            this.silEmptyLine1.TabIndex = 5;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att04BS, "TableA", true));
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 130);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(106, 13);
            this.silLabel2.TabIndex = 3;
            this.silLabel2.Text = "PREGLEDNICA A";
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(115, 124);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(463, 15);
            this.euLab.TabIndex = 139;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeleteCountryTableA
            // 
            this.lblDeleteCountryTableA.AutoSize = true;
            this.lblDeleteCountryTableA.Location = new System.Drawing.Point(3, 146);
            this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
            this.lblDeleteCountryTableA.Size = new System.Drawing.Size(61, 13);
            this.lblDeleteCountryTableA.TabIndex = 9;
            this.lblDeleteCountryTableA.Text = "Briši državo";
            this.lblDeleteCountryTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
            // 
            // lblDeleteLineTableA
            // 
            this.lblDeleteLineTableA.AutoSize = true;
            this.silFlowLayoutPanel1.SetFlowBreak(this.lblDeleteLineTableA, true);
            this.lblDeleteLineTableA.Location = new System.Drawing.Point(70, 146);
            this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
            this.lblDeleteLineTableA.Size = new System.Drawing.Size(95, 13);
            this.lblDeleteLineTableA.TabIndex = 8;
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
            this.silCountriesGrid1.Location = new System.Drawing.Point(3, 162);
            this.silCountriesGrid1.Name = "silCountriesGrid1";
            this.silCountriesGrid1.Size = new System.Drawing.Size(666, 182);
            this.silCountriesGrid1.TabIndex = 0;
            this.silCountriesGrid1.Text = "silCountriesGrid1";
            this.silCountriesGrid1.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid1_FocusedLineChanged);
            // 
            // tableABS
            // 
            this.tableABS.DataSource = typeof(Quataza.Classes.Common.V007.DoubleTaxTableData);
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 350);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 14;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 1;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att04BS, "TableB", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 375);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(106, 13);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "PREGLEDNICA B";
            // 
            // euLab2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab2, true);
            this.euLab2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab2.Location = new System.Drawing.Point(115, 369);
            this.euLab2.Name = "euLab2";
            this.euLab2.Size = new System.Drawing.Size(463, 15);
            this.euLab2.TabIndex = 140;
            this.euLab2.Text = "Zneski v eurih s centi";
            this.euLab2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeleteCountryTableB
            // 
            this.lblDeleteCountryTableB.AutoSize = true;
            this.lblDeleteCountryTableB.Location = new System.Drawing.Point(3, 391);
            this.lblDeleteCountryTableB.Name = "lblDeleteCountryTableB";
            this.lblDeleteCountryTableB.Size = new System.Drawing.Size(61, 13);
            this.lblDeleteCountryTableB.TabIndex = 11;
            this.lblDeleteCountryTableB.Text = "Briši državo";
            this.lblDeleteCountryTableB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableB_LinkClicked);
            // 
            // lblDeleteLineTableB
            // 
            this.lblDeleteLineTableB.AutoSize = true;
            this.silFlowLayoutPanel1.SetFlowBreak(this.lblDeleteLineTableB, true);
            this.lblDeleteLineTableB.Location = new System.Drawing.Point(70, 391);
            this.lblDeleteLineTableB.Name = "lblDeleteLineTableB";
            this.lblDeleteLineTableB.Size = new System.Drawing.Size(95, 13);
            this.lblDeleteLineTableB.TabIndex = 10;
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
            this.silCountriesGrid2.Location = new System.Drawing.Point(3, 407);
            this.silCountriesGrid2.Name = "silCountriesGrid2";
            this.silCountriesGrid2.Size = new System.Drawing.Size(666, 182);
            this.silCountriesGrid2.TabIndex = 12;
            this.silCountriesGrid2.Text = "silCountriesGrid2";
            this.silCountriesGrid2.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid2_FocusedLineChanged);
            // 
            // tableBBS
            // 
            this.tableBBS.DataSource = typeof(Quataza.Classes.Common.V007.DoubleTaxTableData);
            // 
            // att04BS
            // 
            this.att04BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att04);
            // 
            // Att04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att04";
            this.Size = new System.Drawing.Size(843, 594);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att04BS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private System.Windows.Forms.Label euLab;
        private System.Windows.Forms.Label euLab2;
    }
}
