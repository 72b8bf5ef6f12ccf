namespace Quataza.UI.Ddpo.V003
{
    partial class Att10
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att10));
            this.silFlowLayoutPanel = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.att10BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.lblDeleteCountryTableA = new Quataza.UI.Common.SilLinkLabel();
            this.lblDeleteLineTableA = new Quataza.UI.Common.SilLinkLabel();
            this.silCountriesGrid1 = new Quataza.UI.Common.SoltatroCountriesGrid();
            this.silCorrectionsStart = new Quataza.UI.Common.SilEmptyLine();
            this.btnAddCorrection = new Quataza.UI.Common.SoltatroButton();
            this.silFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att10BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel
            // 
            this.silFlowLayoutPanel.AutoScroll = true;
            this.silFlowLayoutPanel.AutoSize = true;
            this.silFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.silFlowLayoutPanel.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel.Controls.Add(this.lblDeleteCountryTableA);
            this.silFlowLayoutPanel.Controls.Add(this.lblDeleteLineTableA);
            this.silFlowLayoutPanel.Controls.Add(this.silCountriesGrid1);
            this.silFlowLayoutPanel.Controls.Add(this.silCorrectionsStart);
            this.silFlowLayoutPanel.Controls.Add(this.btnAddCorrection);
            this.silFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.silFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            this.SetPageBreak(this.silFlowLayoutPanel, false);
            this.silFlowLayoutPanel.RuntimeOptimization = false;
            this.silFlowLayoutPanel.Size = new System.Drawing.Size(1045, 334);
            this.silFlowLayoutPanel.TabIndex = 0;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 1;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 6);
            this.silLabel1.Name = "silLabel1";
            this.SetPageBreak(this.silLabel1, true);
            this.silLabel1.Size = new System.Drawing.Size(742, 35);
            this.silLabel1.TabIndex = 12;
            this.silLabel1.Text = "Priloga 10";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att10BS
            // 
            this.att10BS.DataSource = typeof(Quataza.Classes.Ddpo.V003.Att10);
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 50);
            this.silLabel3.Name = "silLabel3";
            this.SetPageBreak(this.silLabel3, false);
            this.silLabel3.Size = new System.Drawing.Size(291, 13);
            this.silLabel3.TabIndex = 4;
            this.silLabel3.Text = "PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 69);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, false);
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 5;
            this.silEmptyLine1.Text = null;
            // 
            // lblDeleteCountryTableA
            // 
            this.lblDeleteCountryTableA.AutoSize = true;
            this.lblDeleteCountryTableA.Location = new System.Drawing.Point(3, 85);
            this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
            this.SetPageBreak(this.lblDeleteCountryTableA, false);
            this.lblDeleteCountryTableA.Size = new System.Drawing.Size(61, 13);
            this.lblDeleteCountryTableA.TabIndex = 9;
            this.lblDeleteCountryTableA.Text = "Briši državo";
            this.lblDeleteCountryTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
            // 
            // lblDeleteLineTableA
            // 
            this.lblDeleteLineTableA.AutoSize = true;
            this.silFlowLayoutPanel.SetFlowBreak(this.lblDeleteLineTableA, true);
            this.lblDeleteLineTableA.Location = new System.Drawing.Point(70, 85);
            this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
            this.SetPageBreak(this.lblDeleteLineTableA, false);
            this.lblDeleteLineTableA.Size = new System.Drawing.Size(95, 13);
            this.lblDeleteLineTableA.TabIndex = 8;
            this.lblDeleteLineTableA.Text = "Briši vrstico države";
            this.lblDeleteLineTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableA_LinkClicked);
            // 
            // silCountriesGrid1
            // 
            this.silCountriesGrid1.Columns = new string[] {
        "IncomeType",
        "E10",
        "E20",
        "E30",
        "E40",
        "E50",
        "E60",
        "E70",
        "E80",
        "E90",
        "E100"};
            this.silCountriesGrid1.Countries = null;
            this.silCountriesGrid1.DataMember = "";
            this.silCountriesGrid1.DataSource = this.att10BS;
            this.silCountriesGrid1.FirstHeaderRowHeight = 94;
            this.silFlowLayoutPanel.SetFlowBreak(this.silCountriesGrid1, true);
            this.silCountriesGrid1.InnerListProperty = "DeducationList";
            this.silCountriesGrid1.ListProperty = "CountryList";
            this.silCountriesGrid1.Location = new System.Drawing.Point(3, 101);
            this.silCountriesGrid1.Name = "silCountriesGrid1";
            this.SetPageBreak(this.silCountriesGrid1, false);
            this.silCountriesGrid1.Size = new System.Drawing.Size(666, 182);
            this.silCountriesGrid1.TabIndex = 0;
            this.silCountriesGrid1.Text = "silCountriesGrid1";
            this.silCountriesGrid1.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid1_FocusedLineChanged);
            // 
            // silCorrectionsStart
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silCorrectionsStart, true);
            this.silCorrectionsStart.Location = new System.Drawing.Point(3, 289);
            this.silCorrectionsStart.Name = "silCorrectionsStart";
            this.SetPageBreak(this.silCorrectionsStart, false);
            this.silCorrectionsStart.Size = new System.Drawing.Size(1028, 2);
            this.silCorrectionsStart.TabIndex = 11;
            this.silCorrectionsStart.Text = null;
            // 
            // btnAddCorrection
            // 
            this.btnAddCorrection.Location = new System.Drawing.Point(3, 297);
            this.btnAddCorrection.Name = "btnAddCorrection";
            this.SetPageBreak(this.btnAddCorrection, false);
            this.btnAddCorrection.Size = new System.Drawing.Size(162, 23);
            this.btnAddCorrection.TabIndex = 999999999;
            this.btnAddCorrection.Text = "Dodaj ponovni preračun";
            this.btnAddCorrection.UseVisualStyleBackColor = true;
            this.btnAddCorrection.Click += new System.EventHandler(this.btnAddCorrection_Click);
            // 
            // Att10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.silFlowLayoutPanel);
            this.Name = "Att10";
            this.Size = new System.Drawing.Size(1045, 334);
            this.silFlowLayoutPanel.ResumeLayout(false);
            this.silFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private UI.Common.SilFlowLayoutPanel silFlowLayoutPanel;
        private UI.Common.SilLabel silLabel3;
        private UI.Common.SilEmptyLine silEmptyLine1;
        private UI.Common.SoltatroCountriesGrid silCountriesGrid1;
        private UI.Common.SilBindingSource att10BS;
        private UI.Common.SilLinkLabel lblDeleteCountryTableA;
        private UI.Common.SilLinkLabel lblDeleteLineTableA;
        private UI.Common.SoltatroButton btnAddCorrection;
        private UI.Common.SilEmptyLine silCorrectionsStart;
        private UI.Common.SilLabel silLabel1;
    }
}
