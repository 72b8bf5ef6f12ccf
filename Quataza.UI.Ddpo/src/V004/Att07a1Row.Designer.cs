using System;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V004
{
    public class Att07a1Row : System.Windows.Forms.UserControl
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
            if (disposing)
            {
                if (tableSumHelperTable10 != null) tableSumHelperTable10.Dispose();
                if (tableSumHelperTable20 != null) tableSumHelperTable20.Dispose();
                if (tableSumHelperTable30 != null) tableSumHelperTable30.Dispose();
                if (tableSumHelperTable40 != null) tableSumHelperTable40.Dispose();
                if (tableSumHelperTable50 != null) tableSumHelperTable50.Dispose();
                if (tableSumHelperTable60 != null) tableSumHelperTable60.Dispose();
                if (tableSumHelperTable70 != null) tableSumHelperTable70.Dispose();
                if (tableSumHelperTable80 != null) tableSumHelperTable80.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable10Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att07a1Row));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable20Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable30Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable40Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable50Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable60Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable70Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable80Data", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.rowBS = new Quataza.UI.Common.SilBindingSource();
            this.tbProjectName = new Quataza.UI.Common.SilTextBox();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.btnDelete = new Quataza.UI.Common.SoltatroButton();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.Att07a1BS = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable10 = new Quataza.UI.Common.SilTextBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable10 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table10BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable10b = new Quataza.UI.Common.SilCheckBox();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silTableLayoutPanel3 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.tbTable20 = new Quataza.UI.Common.SilTextBox();
            this.silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable20 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table20BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable20b = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel4 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable30To60 = new Quataza.UI.Common.SilTextBox();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable30 = new Quataza.UI.Common.SilTextBox();
            this.silDeleteGridLine3 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable30 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table30BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable30b = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel5 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable40 = new Quataza.UI.Common.SilTextBox();
            this.silDeleteGridLine4 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable40 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table40BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable40b = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel6 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable50 = new Quataza.UI.Common.SilTextBox();
            this.silDeleteGridLine5 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable50 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table50BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable50b = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel7 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable60 = new Quataza.UI.Common.SilTextBox();
            this.silDeleteGridLine6 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable60 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table60BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable60b = new Quataza.UI.Common.SilCheckBox();
            this.silTableLayoutPanel8 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable10To60 = new Quataza.UI.Common.SilTextBox();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine12 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine9 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel9 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable70 = new Quataza.UI.Common.SilTextBox();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine7 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable70 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table70BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable70b = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine10 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel10 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable80 = new Quataza.UI.Common.SilTextBox();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine8 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGridTable80 = new Quataza.UI.Common.SilGrid();
            this.Att07a1Table80BS = new Quataza.UI.Common.SilBindingSource();
            this.cbTable80b = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine11 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel11 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable70To80 = new Quataza.UI.Common.SilTextBox();
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.silTableLayoutPanel12 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.tbTable10To80 = new Quataza.UI.Common.SilTextBox();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.endList = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1BS)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table10BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable10b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            this.silTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table20BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable20b)).BeginInit();
            this.silTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable30To60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            this.silTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table30BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable30b)).BeginInit();
            this.silTableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table40BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable40b)).BeginInit();
            this.silTableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table50BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable50b)).BeginInit();
            this.silTableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table60BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable60b)).BeginInit();
            this.silTableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10To60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            this.silTableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table70BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable70b)).BeginInit();
            this.silTableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table80BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable80b)).BeginInit();
            this.silTableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable70To80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            this.silTableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10To80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.tbProjectName);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel1.Controls.Add(this.btnDelete);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable10b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable10);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable20b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable20);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable30b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable30);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable40b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable40);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable50b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable50);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine6);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine6);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable60b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable60);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel8);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine12);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine9);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel9);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine7);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable70b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable70);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine10);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel10);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine8);
            this.silFlowLayoutPanel1.Controls.Add(this.cbTable80b);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridTable80);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine11);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel11);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel12);
            this.silFlowLayoutPanel1.Controls.Add(this.endList);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(704, 2020);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel2
            // 
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Title", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 6);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(160, 26);
            this.silLabel2.TabIndex = 842;
            this.silLabel2.Text = "Ime projekta oziroma programa:";
            // 
            // rowBS
            // 
            this.rowBS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.RowData);
            // 
            // tbProjectName
            // 
            this.tbProjectName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Title", true));
            this.tbProjectName.Location = new System.Drawing.Point(169, 3);
            this.tbProjectName.Name = "tbProjectName";
            this.tbProjectName.Size = new System.Drawing.Size(290, 20);
            this.tbProjectName.TabIndex = 0;
            // 
            // silLabel16
            // 
            this.silLabel16.ForeColor = System.Drawing.Color.Red;
            this.silLabel16.Location = new System.Drawing.Point(465, 6);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(56, 13);
            this.silLabel16.TabIndex = 846;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(527, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(162, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Briši obrazec";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 5;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07a1BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(0, 41);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0, 6, 3, 3);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(460, 20);
            this.silLabel1.TabIndex = 840;
            this.silLabel1.Text = "NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI";
            // 
            // Att07a1BS
            // 
            this.Att07a1BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1);
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 67);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(650, 24);
            this.silEmptyLine3.TabIndex = 26;
            this.silEmptyLine3.Text = null;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.ColumnCount = 2;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.00576F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.99424F));
            this.silTableLayoutPanel1.Controls.Add(this.tbTable10, 1, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 0, 0);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 97);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 1;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel1.TabIndex = 1;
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
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10Sum", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 6);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(576, 16);
            this.silLabel3.TabIndex = 27;
            this.silLabel3.Text = "1. Notranji stroški raziskovanja *";
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 125);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGridTable10;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(419, 26);
            this.silDeleteGridLine1.TabIndex = 2;
            this.silDeleteGridLine1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable10
            // 
            this.silGridTable10.DataSource = this.Att07a1Table10BS;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable10.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance4.TextHAlignAsString = "Left";
            ultraGridColumn1.Header.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca" +
                ":\r\nDokumentcija: evidenca raziskovalcev oziroma opis del in nalog v sistemizacij" +
                "i delovnih mest v podjetju zavezanca";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 577;
            ultraGridColumn2.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.silGridTable10.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGridTable10.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable10.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable10.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable10.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable10.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable10.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance7.TextHAlignAsString = "Center";
            this.silGridTable10.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.silGridTable10.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable10.DisplayLayout.Override.RowAppearance = appearance8;
            this.silGridTable10.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.Color.Navy;
            appearance9.ForeColor = System.Drawing.Color.White;
            this.silGridTable10.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.silGridTable10.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable10.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable10.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable10.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable10.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable10.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable10.FirstHeaderLineAttributeIndex = 2;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGridTable10, true);
            this.silGridTable10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable10.Location = new System.Drawing.Point(3, 157);
            this.silGridTable10.Name = "silGridTable10";
            this.silGridTable10.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable10.Size = new System.Drawing.Size(696, 132);
            this.silGridTable10.TabIndex = 4;
            this.silGridTable10.Text = "silGrid1";
            this.silGridTable10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table10BS
            // 
            this.Att07a1Table10BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table10Data);
            // 
            // cbTable10b
            // 
            this.cbTable10b.AttributeIndex = 5;
            this.cbTable10b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele10", true));
            this.cbTable10b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable10b.Location = new System.Drawing.Point(428, 131);
            this.cbTable10b.Name = "cbTable10b";
            this.cbTable10b.Size = new System.Drawing.Size(267, 20);
            this.cbTable10b.TabIndex = 3;
            this.cbTable10b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 7;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07a1BS, "ObjectBinding", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 298);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(686, 32);
            this.silLabel4.TabIndex = 843;
            this.silLabel4.Text = "* Možno je, da posamezna oseba sodeluje v istem času pri raziskovalni in pri razvo" +
                "jni dejavnosti v podjetju zavezanca.";
            // 
            // silTableLayoutPanel3
            // 
            this.silTableLayoutPanel3.ColumnCount = 2;
            this.silTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.71758F));
            this.silTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.28242F));
            this.silTableLayoutPanel3.Controls.Add(this.silLabel5, 0, 0);
            this.silTableLayoutPanel3.Controls.Add(this.tbTable20, 1, 0);
            this.silTableLayoutPanel3.Location = new System.Drawing.Point(3, 336);
            this.silTableLayoutPanel3.Name = "silTableLayoutPanel3";
            this.silTableLayoutPanel3.RowCount = 1;
            this.silTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel3.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel3.TabIndex = 4;
            // 
            // silLabel5
            // 
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table20Sum", true));
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(575, 16);
            this.silLabel5.TabIndex = 32;
            this.silLabel5.Text = "2. Notranji stroški razvijanja";
            // 
            // tbTable20
            // 
            this.tbTable20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table20Sum", true));
            this.tbTable20.Location = new System.Drawing.Point(584, 3);
            this.tbTable20.Name = "tbTable20";
            this.tbTable20.ReadOnly = true;
            this.tbTable20.Size = new System.Drawing.Size(100, 20);
            this.tbTable20.TabIndex = 0;
            // 
            // silDeleteGridLine2
            // 
            this.silDeleteGridLine2.Location = new System.Drawing.Point(3, 364);
            this.silDeleteGridLine2.Name = "silDeleteGridLine2";
            this.silDeleteGridLine2.SilGrid = this.silGridTable20;
            this.silDeleteGridLine2.Size = new System.Drawing.Size(419, 26);
            this.silDeleteGridLine2.TabIndex = 5;
            this.silDeleteGridLine2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable20
            // 
            this.silGridTable20.DataSource = this.Att07a1Table20BS;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable20.DisplayLayout.Appearance = appearance10;
            ultraGridColumn3.AutoEdit = false;
            appearance11.TextHAlignAsString = "Left";
            ultraGridColumn3.Header.Appearance = appearance11;
            ultraGridColumn3.Header.Caption = "Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:\r\nIme in priim" +
                "ek";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 578;
            ultraGridColumn4.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 100;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand2.SummaryFooterCaption = "Skupaj";
            this.silGridTable20.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.silGridTable20.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable20.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable20.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable20.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable20.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable20.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance12.Image = ((object)(resources.GetObject("appearance9.Image")));
            this.silGridTable20.DisplayLayout.Override.DataErrorCellAppearance = appearance12;
            this.silGridTable20.DisplayLayout.Override.DataErrorRowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance13.TextHAlignAsString = "Center";
            this.silGridTable20.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.silGridTable20.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable20.DisplayLayout.Override.RowAppearance = appearance14;
            this.silGridTable20.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.Color.Navy;
            appearance15.ForeColor = System.Drawing.Color.White;
            this.silGridTable20.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.silGridTable20.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable20.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable20.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable20.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable20.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable20.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable20.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable20.Location = new System.Drawing.Point(3, 396);
            this.silGridTable20.Name = "silGridTable20";
            this.silGridTable20.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable20.Size = new System.Drawing.Size(696, 125);
            this.silGridTable20.TabIndex = 7;
            this.silGridTable20.Text = "silGrid2";
            this.silGridTable20.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table20BS
            // 
            this.Att07a1Table20BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table20Data);
            // 
            // cbTable20b
            // 
            this.cbTable20b.AttributeIndex = 1;
            this.cbTable20b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele20", true));
            this.cbTable20b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable20b.Location = new System.Drawing.Point(428, 370);
            this.cbTable20b.Name = "cbTable20b";
            this.cbTable20b.Size = new System.Drawing.Size(269, 20);
            this.cbTable20b.TabIndex = 6;
            this.cbTable20b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 527);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(696, 23);
            this.silEmptyLine2.TabIndex = 35;
            this.silEmptyLine2.Text = null;
            // 
            // silTableLayoutPanel4
            // 
            this.silTableLayoutPanel4.ColumnCount = 2;
            this.silTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.00576F));
            this.silTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.99424F));
            this.silTableLayoutPanel4.Controls.Add(this.tbTable30To60, 1, 0);
            this.silTableLayoutPanel4.Controls.Add(this.silLabel6, 0, 0);
            this.silTableLayoutPanel4.Location = new System.Drawing.Point(3, 556);
            this.silTableLayoutPanel4.Name = "silTableLayoutPanel4";
            this.silTableLayoutPanel4.RowCount = 1;
            this.silTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel4.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel4.TabIndex = 7;
            // 
            // tbTable30To60
            // 
            this.tbTable30To60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table30To60Sum", true));
            this.tbTable30To60.Location = new System.Drawing.Point(585, 3);
            this.tbTable30To60.Name = "tbTable30To60";
            this.tbTable30To60.ReadOnly = true;
            this.tbTable30To60.Size = new System.Drawing.Size(100, 20);
            this.tbTable30To60.TabIndex = 0;
            // 
            // silLabel6
            // 
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table30To60Sum", true));
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 6);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(576, 16);
            this.silLabel6.TabIndex = 36;
            this.silLabel6.Text = "3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:";
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.ColumnCount = 2;
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.86167F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.13833F));
            this.silTableLayoutPanel2.Controls.Add(this.tbTable30, 1, 0);
            this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 587);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 1;
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel2.TabIndex = 848;
            // 
            // tbTable30
            // 
            this.tbTable30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table30Sum", true));
            this.tbTable30.Location = new System.Drawing.Point(584, 3);
            this.tbTable30.Name = "tbTable30";
            this.tbTable30.ReadOnly = true;
            this.tbTable30.Size = new System.Drawing.Size(100, 20);
            this.tbTable30.TabIndex = 0;
            // 
            // silDeleteGridLine3
            // 
            this.silDeleteGridLine3.Location = new System.Drawing.Point(3, 615);
            this.silDeleteGridLine3.Name = "silDeleteGridLine3";
            this.silDeleteGridLine3.SilGrid = this.silGridTable30;
            this.silDeleteGridLine3.Size = new System.Drawing.Size(419, 23);
            this.silDeleteGridLine3.TabIndex = 8;
            this.silDeleteGridLine3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable30
            // 
            this.silGridTable30.DataSource = this.Att07a1Table30BS;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable30.DisplayLayout.Appearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            ultraGridColumn5.Header.Appearance = appearance17;
            ultraGridColumn5.Header.Caption = "Nakup raziskovalno-razvojne opreme:\r\nŠt. računa:";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 577;
            ultraGridColumn6.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 101;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGridTable30.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.silGridTable30.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable30.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable30.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable30.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable30.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable30.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance18.Image = ((object)(resources.GetObject("appearance15.Image")));
            this.silGridTable30.DisplayLayout.Override.DataErrorCellAppearance = appearance18;
            this.silGridTable30.DisplayLayout.Override.DataErrorRowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance19.TextHAlignAsString = "Center";
            this.silGridTable30.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.silGridTable30.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable30.DisplayLayout.Override.RowAppearance = appearance20;
            this.silGridTable30.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.Navy;
            appearance21.ForeColor = System.Drawing.Color.White;
            this.silGridTable30.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.silGridTable30.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable30.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable30.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable30.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable30.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable30.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable30.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable30.Location = new System.Drawing.Point(3, 644);
            this.silGridTable30.Name = "silGridTable30";
            this.silGridTable30.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable30.Size = new System.Drawing.Size(696, 130);
            this.silGridTable30.TabIndex = 10;
            this.silGridTable30.Text = "silGrid3";
            this.silGridTable30.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable30.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table30BS
            // 
            this.Att07a1Table30BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table30Data);
            // 
            // cbTable30b
            // 
            this.cbTable30b.AttributeIndex = 1;
            this.cbTable30b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele30", true));
            this.cbTable30b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable30b.Location = new System.Drawing.Point(428, 621);
            this.cbTable30b.Name = "cbTable30b";
            this.cbTable30b.Size = new System.Drawing.Size(271, 17);
            this.cbTable30b.TabIndex = 9;
            this.cbTable30b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 780);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(676, 16);
            this.silEmptyLine4.TabIndex = 39;
            this.silEmptyLine4.Text = null;
            // 
            // silTableLayoutPanel5
            // 
            this.silTableLayoutPanel5.ColumnCount = 2;
            this.silTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.71758F));
            this.silTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.28242F));
            this.silTableLayoutPanel5.Controls.Add(this.tbTable40, 1, 0);
            this.silTableLayoutPanel5.Location = new System.Drawing.Point(3, 802);
            this.silTableLayoutPanel5.Name = "silTableLayoutPanel5";
            this.silTableLayoutPanel5.RowCount = 1;
            this.silTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel5.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel5.TabIndex = 10;
            // 
            // tbTable40
            // 
            this.tbTable40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table40Sum", true));
            this.tbTable40.Location = new System.Drawing.Point(584, 3);
            this.tbTable40.Name = "tbTable40";
            this.tbTable40.ReadOnly = true;
            this.tbTable40.Size = new System.Drawing.Size(100, 20);
            this.tbTable40.TabIndex = 0;
            // 
            // silDeleteGridLine4
            // 
            this.silDeleteGridLine4.Location = new System.Drawing.Point(3, 830);
            this.silDeleteGridLine4.Name = "silDeleteGridLine4";
            this.silDeleteGridLine4.SilGrid = this.silGridTable40;
            this.silDeleteGridLine4.Size = new System.Drawing.Size(419, 23);
            this.silDeleteGridLine4.TabIndex = 11;
            this.silDeleteGridLine4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable40
            // 
            this.silGridTable40.DataSource = this.Att07a1Table40BS;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable40.DisplayLayout.Appearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            ultraGridColumn7.Header.Appearance = appearance23;
            ultraGridColumn7.Header.Caption = "Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):\r\nŠt." +
                " računa, št. prevzemnice, interni obračunski list:";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 576;
            ultraGridColumn8.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 101;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand4.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand4.SummaryFooterCaption = "Skupaj";
            this.silGridTable40.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.silGridTable40.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable40.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable40.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable40.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable40.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable40.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance24.Image = ((object)(resources.GetObject("appearance21.Image")));
            this.silGridTable40.DisplayLayout.Override.DataErrorCellAppearance = appearance24;
            this.silGridTable40.DisplayLayout.Override.DataErrorRowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance25.TextHAlignAsString = "Center";
            this.silGridTable40.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.silGridTable40.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable40.DisplayLayout.Override.RowAppearance = appearance26;
            this.silGridTable40.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.Color.Navy;
            appearance27.ForeColor = System.Drawing.Color.White;
            this.silGridTable40.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.silGridTable40.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable40.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable40.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable40.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable40.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable40.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable40.FirstHeaderLineAttributeIndex = 2;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGridTable40, true);
            this.silGridTable40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable40.Location = new System.Drawing.Point(3, 859);
            this.silGridTable40.Name = "silGridTable40";
            this.silGridTable40.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable40.Size = new System.Drawing.Size(696, 126);
            this.silGridTable40.TabIndex = 13;
            this.silGridTable40.Text = "silGrid4";
            this.silGridTable40.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable40.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table40BS
            // 
            this.Att07a1Table40BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table40Data);
            // 
            // cbTable40b
            // 
            this.cbTable40b.AttributeIndex = 1;
            this.cbTable40b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele40", true));
            this.cbTable40b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable40b.Location = new System.Drawing.Point(428, 836);
            this.cbTable40b.Name = "cbTable40b";
            this.cbTable40b.Size = new System.Drawing.Size(267, 17);
            this.cbTable40b.TabIndex = 12;
            this.cbTable40b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 991);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(686, 16);
            this.silEmptyLine5.TabIndex = 43;
            this.silEmptyLine5.Text = null;
            // 
            // silTableLayoutPanel6
            // 
            this.silTableLayoutPanel6.ColumnCount = 2;
            this.silTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.71758F));
            this.silTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.28242F));
            this.silTableLayoutPanel6.Controls.Add(this.tbTable50, 1, 0);
            this.silTableLayoutPanel6.Location = new System.Drawing.Point(3, 1013);
            this.silTableLayoutPanel6.Name = "silTableLayoutPanel6";
            this.silTableLayoutPanel6.RowCount = 1;
            this.silTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel6.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel6.TabIndex = 13;
            // 
            // tbTable50
            // 
            this.tbTable50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table50Sum", true));
            this.tbTable50.Location = new System.Drawing.Point(584, 3);
            this.tbTable50.Name = "tbTable50";
            this.tbTable50.ReadOnly = true;
            this.tbTable50.Size = new System.Drawing.Size(100, 20);
            this.tbTable50.TabIndex = 0;
            // 
            // silDeleteGridLine5
            // 
            this.silDeleteGridLine5.Location = new System.Drawing.Point(3, 1041);
            this.silDeleteGridLine5.Name = "silDeleteGridLine5";
            this.silDeleteGridLine5.SilGrid = this.silGridTable50;
            this.silDeleteGridLine5.Size = new System.Drawing.Size(419, 23);
            this.silDeleteGridLine5.TabIndex = 14;
            this.silDeleteGridLine5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable50
            // 
            this.silGridTable50.DataSource = this.Att07a1Table50BS;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable50.DisplayLayout.Appearance = appearance28;
            appearance29.TextHAlignAsString = "Left";
            ultraGridColumn9.Header.Appearance = appearance29;
            ultraGridColumn9.Header.Caption = "Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma r" +
                "azvojnih projektov v podjetju zavezanca:\r\nŠt.računa.";
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 577;
            ultraGridColumn10.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 100;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10});
            ultraGridBand5.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand5.SummaryFooterCaption = "Skupaj";
            this.silGridTable50.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.silGridTable50.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable50.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable50.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable50.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable50.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable50.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance30.Image = ((object)(resources.GetObject("appearance27.Image")));
            this.silGridTable50.DisplayLayout.Override.DataErrorCellAppearance = appearance30;
            this.silGridTable50.DisplayLayout.Override.DataErrorRowAppearance = appearance30;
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
            this.silGridTable50.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable50.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable50.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable50.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable50.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable50.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable50.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable50.Location = new System.Drawing.Point(3, 1070);
            this.silGridTable50.Name = "silGridTable50";
            this.silGridTable50.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable50.Size = new System.Drawing.Size(696, 118);
            this.silGridTable50.TabIndex = 16;
            this.silGridTable50.Text = "silGrid5";
            this.silGridTable50.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable50.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table50BS
            // 
            this.Att07a1Table50BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table50Data);
            // 
            // cbTable50b
            // 
            this.cbTable50b.AttributeIndex = 1;
            this.cbTable50b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele50", true));
            this.cbTable50b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable50b.Location = new System.Drawing.Point(428, 1047);
            this.cbTable50b.Name = "cbTable50b";
            this.cbTable50b.Size = new System.Drawing.Size(269, 17);
            this.cbTable50b.TabIndex = 15;
            this.cbTable50b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine6
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine6, true);
            this.silEmptyLine6.Location = new System.Drawing.Point(3, 1194);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(692, 16);
            this.silEmptyLine6.TabIndex = 47;
            this.silEmptyLine6.Text = null;
            // 
            // silTableLayoutPanel7
            // 
            this.silTableLayoutPanel7.ColumnCount = 2;
            this.silTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.58213F));
            this.silTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.41787F));
            this.silTableLayoutPanel7.Controls.Add(this.tbTable60, 1, 0);
            this.silTableLayoutPanel7.Location = new System.Drawing.Point(3, 1216);
            this.silTableLayoutPanel7.Name = "silTableLayoutPanel7";
            this.silTableLayoutPanel7.RowCount = 1;
            this.silTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel7.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel7.TabIndex = 16;
            // 
            // tbTable60
            // 
            this.tbTable60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table60Sum", true));
            this.tbTable60.Location = new System.Drawing.Point(589, 3);
            this.tbTable60.Name = "tbTable60";
            this.tbTable60.ReadOnly = true;
            this.tbTable60.Size = new System.Drawing.Size(97, 20);
            this.tbTable60.TabIndex = 0;
            // 
            // silDeleteGridLine6
            // 
            this.silDeleteGridLine6.Location = new System.Drawing.Point(3, 1244);
            this.silDeleteGridLine6.Name = "silDeleteGridLine6";
            this.silDeleteGridLine6.SilGrid = this.silGridTable60;
            this.silDeleteGridLine6.Size = new System.Drawing.Size(419, 23);
            this.silDeleteGridLine6.TabIndex = 17;
            this.silDeleteGridLine6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable60
            // 
            this.silGridTable60.DataSource = this.Att07a1Table60BS;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable60.DisplayLayout.Appearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            ultraGridColumn11.Header.Appearance = appearance35;
            ultraGridColumn11.Header.Caption = "Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz raz" +
                "vojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:\r\nŠt.računa in" +
                " št. prijavljenega patenta ali modela";
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 577;
            ultraGridColumn12.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 100;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand6.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand6.SummaryFooterCaption = "Skupaj";
            this.silGridTable60.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.silGridTable60.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable60.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable60.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable60.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable60.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable60.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance36.Image = ((object)(resources.GetObject("appearance33.Image")));
            this.silGridTable60.DisplayLayout.Override.DataErrorCellAppearance = appearance36;
            this.silGridTable60.DisplayLayout.Override.DataErrorRowAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance37.TextHAlignAsString = "Center";
            this.silGridTable60.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.silGridTable60.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable60.DisplayLayout.Override.RowAppearance = appearance38;
            this.silGridTable60.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.Color.Navy;
            appearance39.ForeColor = System.Drawing.Color.White;
            this.silGridTable60.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            this.silGridTable60.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable60.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable60.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable60.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable60.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable60.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable60.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable60.Location = new System.Drawing.Point(3, 1273);
            this.silGridTable60.Name = "silGridTable60";
            this.silGridTable60.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable60.Size = new System.Drawing.Size(696, 129);
            this.silGridTable60.TabIndex = 19;
            this.silGridTable60.Text = "silGrid6";
            this.silGridTable60.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable60.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table60BS
            // 
            this.Att07a1Table60BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table60Data);
            // 
            // cbTable60b
            // 
            this.cbTable60b.AttributeIndex = 1;
            this.cbTable60b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele60", true));
            this.cbTable60b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable60b.Location = new System.Drawing.Point(428, 1250);
            this.cbTable60b.Name = "cbTable60b";
            this.cbTable60b.Size = new System.Drawing.Size(269, 17);
            this.cbTable60b.TabIndex = 18;
            this.cbTable60b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silTableLayoutPanel8
            // 
            this.silTableLayoutPanel8.ColumnCount = 2;
            this.silTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.43804F));
            this.silTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.56196F));
            this.silTableLayoutPanel8.Controls.Add(this.tbTable10To60, 1, 0);
            this.silTableLayoutPanel8.Controls.Add(this.silLabel9, 0, 0);
            this.silTableLayoutPanel8.Location = new System.Drawing.Point(3, 1408);
            this.silTableLayoutPanel8.Name = "silTableLayoutPanel8";
            this.silTableLayoutPanel8.RowCount = 1;
            this.silTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel8.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel8.TabIndex = 19;
            // 
            // tbTable10To60
            // 
            this.tbTable10To60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10To60Sum", true));
            this.tbTable10To60.Location = new System.Drawing.Point(589, 3);
            this.tbTable10To60.Name = "tbTable10To60";
            this.tbTable10To60.ReadOnly = true;
            this.tbTable10To60.Size = new System.Drawing.Size(97, 20);
            this.tbTable10To60.TabIndex = 0;
            // 
            // silLabel9
            // 
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10To60Sum", true));
            this.silLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(3, 6);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(580, 16);
            this.silLabel9.TabIndex = 48;
            this.silLabel9.Text = "SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)";
            // 
            // silEmptyLine12
            // 
            this.silEmptyLine12.Location = new System.Drawing.Point(3, 1439);
            this.silEmptyLine12.Name = "silEmptyLine12";
            this.silEmptyLine12.Size = new System.Drawing.Size(529, 13);
            this.silEmptyLine12.TabIndex = 849;
            this.silEmptyLine12.Text = null;
            // 
            // silLabel10
            // 
            this.silLabel10.AttributeIndex = 6;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07a1BS, "ObjectBinding", true));
            this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(3, 1461);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(713, 19);
            this.silLabel10.TabIndex = 51;
            this.silLabel10.Text = "NAKUP RAZISKOVALNO-RAZVOJNIH STORITEV";
            this.silLabel10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silEmptyLine9
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine9, true);
            this.silEmptyLine9.Location = new System.Drawing.Point(3, 1486);
            this.silEmptyLine9.Name = "silEmptyLine9";
            this.silEmptyLine9.Size = new System.Drawing.Size(686, 13);
            this.silEmptyLine9.TabIndex = 57;
            this.silEmptyLine9.Text = null;
            // 
            // silTableLayoutPanel9
            // 
            this.silTableLayoutPanel9.ColumnCount = 2;
            this.silTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.14986F));
            this.silTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.85014F));
            this.silTableLayoutPanel9.Controls.Add(this.tbTable70, 1, 0);
            this.silTableLayoutPanel9.Controls.Add(this.silLabel12, 0, 0);
            this.silTableLayoutPanel9.Location = new System.Drawing.Point(3, 1505);
            this.silTableLayoutPanel9.Name = "silTableLayoutPanel9";
            this.silTableLayoutPanel9.RowCount = 1;
            this.silTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel9.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel9.TabIndex = 20;
            // 
            // tbTable70
            // 
            this.tbTable70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table70Sum", true));
            this.tbTable70.Location = new System.Drawing.Point(587, 3);
            this.tbTable70.Name = "tbTable70";
            this.tbTable70.ReadOnly = true;
            this.tbTable70.Size = new System.Drawing.Size(97, 20);
            this.tbTable70.TabIndex = 0;
            // 
            // silLabel12
            // 
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table70Sum", true));
            this.silLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(3, 6);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(578, 16);
            this.silLabel12.TabIndex = 58;
            this.silLabel12.Text = "1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskova" +
                "lno-razvojnem projektu oziroma programu";
            // 
            // silDeleteGridLine7
            // 
            this.silDeleteGridLine7.Location = new System.Drawing.Point(3, 1533);
            this.silDeleteGridLine7.Name = "silDeleteGridLine7";
            this.silDeleteGridLine7.SilGrid = this.silGridTable70;
            this.silDeleteGridLine7.Size = new System.Drawing.Size(419, 26);
            this.silDeleteGridLine7.TabIndex = 20;
            this.silDeleteGridLine7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable70
            // 
            this.silGridTable70.DataSource = this.Att07a1Table70BS;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable70.DisplayLayout.Appearance = appearance40;
            appearance41.TextHAlignAsString = "Left";
            ultraGridColumn13.Header.Appearance = appearance41;
            ultraGridColumn13.Header.Caption = "Št. avtorske pogodbe ter ime in priimek raziskovalca:";
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 579;
            ultraGridColumn14.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 97;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand7.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand7.SummaryFooterCaption = "Skupaj";
            this.silGridTable70.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.silGridTable70.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable70.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable70.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable70.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable70.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable70.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance42.Image = ((object)(resources.GetObject("appearance39.Image")));
            this.silGridTable70.DisplayLayout.Override.DataErrorCellAppearance = appearance42;
            this.silGridTable70.DisplayLayout.Override.DataErrorRowAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance43.TextHAlignAsString = "Center";
            this.silGridTable70.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.silGridTable70.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable70.DisplayLayout.Override.RowAppearance = appearance44;
            this.silGridTable70.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.Color.Navy;
            appearance45.ForeColor = System.Drawing.Color.White;
            this.silGridTable70.DisplayLayout.Override.SelectedRowAppearance = appearance45;
            this.silGridTable70.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable70.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable70.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable70.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable70.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable70.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable70.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable70.Location = new System.Drawing.Point(3, 1565);
            this.silGridTable70.Name = "silGridTable70";
            this.silGridTable70.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable70.Size = new System.Drawing.Size(696, 124);
            this.silGridTable70.TabIndex = 22;
            this.silGridTable70.Text = "silGrid7";
            this.silGridTable70.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable70.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table70BS
            // 
            this.Att07a1Table70BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table70Data);
            // 
            // cbTable70b
            // 
            this.cbTable70b.AttributeIndex = 1;
            this.cbTable70b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele70", true));
            this.cbTable70b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable70b.Location = new System.Drawing.Point(428, 1539);
            this.cbTable70b.Name = "cbTable70b";
            this.cbTable70b.Size = new System.Drawing.Size(271, 20);
            this.cbTable70b.TabIndex = 21;
            this.cbTable70b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine10
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine10, true);
            this.silEmptyLine10.Location = new System.Drawing.Point(3, 1695);
            this.silEmptyLine10.Name = "silEmptyLine10";
            this.silEmptyLine10.Size = new System.Drawing.Size(686, 13);
            this.silEmptyLine10.TabIndex = 2;
            this.silEmptyLine10.Text = null;
            // 
            // silTableLayoutPanel10
            // 
            this.silTableLayoutPanel10.ColumnCount = 2;
            this.silTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.14986F));
            this.silTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.85014F));
            this.silTableLayoutPanel10.Controls.Add(this.tbTable80, 1, 0);
            this.silTableLayoutPanel10.Controls.Add(this.silLabel13, 0, 0);
            this.silTableLayoutPanel10.Location = new System.Drawing.Point(3, 1714);
            this.silTableLayoutPanel10.Name = "silTableLayoutPanel10";
            this.silTableLayoutPanel10.RowCount = 1;
            this.silTableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.silTableLayoutPanel10.Size = new System.Drawing.Size(694, 37);
            this.silTableLayoutPanel10.TabIndex = 23;
            // 
            // tbTable80
            // 
            this.tbTable80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table80Sum", true));
            this.tbTable80.Location = new System.Drawing.Point(587, 3);
            this.tbTable80.Name = "tbTable80";
            this.tbTable80.ReadOnly = true;
            this.tbTable80.Size = new System.Drawing.Size(97, 20);
            this.tbTable80.TabIndex = 0;
            // 
            // silLabel13
            // 
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table80Sum", true));
            this.silLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(3, 6);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(575, 28);
            this.silLabel13.TabIndex = 3;
            this.silLabel13.Text = resources.GetString("silLabel13.Text");
            // 
            // silDeleteGridLine8
            // 
            this.silDeleteGridLine8.Location = new System.Drawing.Point(3, 1754);
            this.silDeleteGridLine8.Name = "silDeleteGridLine8";
            this.silDeleteGridLine8.SilGrid = this.silGridTable80;
            this.silDeleteGridLine8.Size = new System.Drawing.Size(419, 26);
            this.silDeleteGridLine8.TabIndex = 23;
            this.silDeleteGridLine8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silGridTable80
            // 
            this.silGridTable80.DataSource = this.Att07a1Table80BS;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridTable80.DisplayLayout.Appearance = appearance46;
            appearance47.TextHAlignAsString = "Left";
            ultraGridColumn15.Header.Appearance = appearance47;
            ultraGridColumn15.Header.Caption = "Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:";
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 579;
            ultraGridColumn16.Header.Caption = "Znesek v eurih s centi";
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 96;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand8.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand8.SummaryFooterCaption = "Skupaj";
            this.silGridTable80.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.silGridTable80.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable80.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridTable80.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridTable80.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridTable80.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridTable80.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            appearance48.Image = ((object)(resources.GetObject("appearance45.Image")));
            this.silGridTable80.DisplayLayout.Override.DataErrorCellAppearance = appearance48;
            this.silGridTable80.DisplayLayout.Override.DataErrorRowAppearance = appearance48;
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance49.TextHAlignAsString = "Center";
            this.silGridTable80.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.silGridTable80.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BorderColor = System.Drawing.Color.LightGray;
            this.silGridTable80.DisplayLayout.Override.RowAppearance = appearance50;
            this.silGridTable80.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.Color.Navy;
            appearance51.ForeColor = System.Drawing.Color.White;
            this.silGridTable80.DisplayLayout.Override.SelectedRowAppearance = appearance51;
            this.silGridTable80.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridTable80.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridTable80.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable80.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGridTable80.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGridTable80.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGridTable80.FirstHeaderLineAttributeIndex = 2;
            this.silGridTable80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridTable80.Location = new System.Drawing.Point(3, 1786);
            this.silGridTable80.Name = "silGridTable80";
            this.silGridTable80.SecondHeaderLineAttributeIndex = 3;
            this.silGridTable80.Size = new System.Drawing.Size(696, 126);
            this.silGridTable80.TabIndex = 25;
            this.silGridTable80.Text = "silGrid8";
            this.silGridTable80.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridTable80.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att07a1Table80BS
            // 
            this.Att07a1Table80BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07a1.Table80Data);
            // 
            // cbTable80b
            // 
            this.cbTable80b.AttributeIndex = 1;
            this.cbTable80b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele80", true));
            this.cbTable80b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTable80b.Location = new System.Drawing.Point(428, 1760);
            this.cbTable80b.Name = "cbTable80b";
            this.cbTable80b.Size = new System.Drawing.Size(270, 20);
            this.cbTable80b.TabIndex = 24;
            this.cbTable80b.Text = "Podatki niso specificirani po posameznih zapisih.";
            // 
            // silEmptyLine11
            // 
            this.silEmptyLine11.Location = new System.Drawing.Point(3, 1918);
            this.silEmptyLine11.Name = "silEmptyLine11";
            this.silEmptyLine11.Size = new System.Drawing.Size(692, 10);
            this.silEmptyLine11.TabIndex = 65;
            this.silEmptyLine11.Text = null;
            // 
            // silTableLayoutPanel11
            // 
            this.silTableLayoutPanel11.ColumnCount = 2;
            this.silTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.58213F));
            this.silTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.41787F));
            this.silTableLayoutPanel11.Controls.Add(this.tbTable70To80, 1, 0);
            this.silTableLayoutPanel11.Controls.Add(this.silLabel14, 0, 0);
            this.silTableLayoutPanel11.Location = new System.Drawing.Point(3, 1934);
            this.silTableLayoutPanel11.Name = "silTableLayoutPanel11";
            this.silTableLayoutPanel11.RowCount = 1;
            this.silTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel11.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel11.TabIndex = 26;
            // 
            // tbTable70To80
            // 
            this.tbTable70To80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table70To80Sum", true));
            this.tbTable70To80.Location = new System.Drawing.Point(589, 3);
            this.tbTable70To80.Name = "tbTable70To80";
            this.tbTable70To80.ReadOnly = true;
            this.tbTable70To80.Size = new System.Drawing.Size(97, 20);
            this.tbTable70To80.TabIndex = 0;
            // 
            // silLabel14
            // 
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table70To80Sum", true));
            this.silLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(3, 6);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(580, 16);
            this.silLabel14.TabIndex = 9;
            this.silLabel14.Text = "SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)";
            // 
            // silTableLayoutPanel12
            // 
            this.silTableLayoutPanel12.ColumnCount = 2;
            this.silTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.43804F));
            this.silTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.56196F));
            this.silTableLayoutPanel12.Controls.Add(this.tbTable10To80, 1, 0);
            this.silTableLayoutPanel12.Controls.Add(this.silLabel15, 0, 0);
            this.silTableLayoutPanel12.Location = new System.Drawing.Point(3, 1965);
            this.silTableLayoutPanel12.Name = "silTableLayoutPanel12";
            this.silTableLayoutPanel12.RowCount = 1;
            this.silTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.silTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel12.Size = new System.Drawing.Size(694, 25);
            this.silTableLayoutPanel12.TabIndex = 27;
            // 
            // tbTable10To80
            // 
            this.tbTable10To80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "TableAllSum", true));
            this.tbTable10To80.Location = new System.Drawing.Point(589, 3);
            this.tbTable10To80.Name = "tbTable10To80";
            this.tbTable10To80.ReadOnly = true;
            this.tbTable10To80.Size = new System.Drawing.Size(97, 20);
            this.tbTable10To80.TabIndex = 0;
            // 
            // silLabel15
            // 
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "TableAllSum", true));
            this.silLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(3, 6);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(580, 16);
            this.silLabel15.TabIndex = 68;
            this.silLabel15.Text = "SKUPAJ";
            // 
            // endList
            // 
            this.endList.Location = new System.Drawing.Point(3, 1996);
            this.endList.Name = "endList";
            this.endList.Size = new System.Drawing.Size(694, 13);
            this.endList.TabIndex = 28;
            this.endList.Text = null;
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Location = new System.Drawing.Point(722, 1293);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(8, 8);
            this.silEmptyLine7.TabIndex = 53;
            this.silEmptyLine7.Text = null;
            // 
            // Att07a1Row
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att07a1Row";
            this.Size = new System.Drawing.Size(704, 2020);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1BS)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable10b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            this.silTableLayoutPanel3.ResumeLayout(false);
            this.silTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table20BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable20b)).EndInit();
            this.silTableLayoutPanel4.ResumeLayout(false);
            this.silTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable30To60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            this.silTableLayoutPanel2.ResumeLayout(false);
            this.silTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table30BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable30b)).EndInit();
            this.silTableLayoutPanel5.ResumeLayout(false);
            this.silTableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table40BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable40b)).EndInit();
            this.silTableLayoutPanel6.ResumeLayout(false);
            this.silTableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table50BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable50b)).EndInit();
            this.silTableLayoutPanel7.ResumeLayout(false);
            this.silTableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table60BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable60b)).EndInit();
            this.silTableLayoutPanel8.ResumeLayout(false);
            this.silTableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10To60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            this.silTableLayoutPanel9.ResumeLayout(false);
            this.silTableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table70BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable70b)).EndInit();
            this.silTableLayoutPanel10.ResumeLayout(false);
            this.silTableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07a1Table80BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTable80b)).EndInit();
            this.silTableLayoutPanel11.ResumeLayout(false);
            this.silTableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable70To80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            this.silTableLayoutPanel12.ResumeLayout(false);
            this.silTableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTable10To80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilBindingSource Att07a1BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table10BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table20BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table30BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table40BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table50BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table60BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table70BS;
        private Quataza.UI.Common.SilBindingSource Att07a1Table80BS;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilTextBox tbTable10;
        private Quataza.UI.Common.SilGrid silGridTable10;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilTextBox tbTable20;
        private Quataza.UI.Common.SilGrid silGridTable20;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilTextBox tbTable30;
        private Quataza.UI.Common.SilGrid silGridTable30;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.SilTextBox tbTable40;
        private Quataza.UI.Common.SilGrid silGridTable40;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        private Quataza.UI.Common.SilTextBox tbTable50;
        private Quataza.UI.Common.SilGrid silGridTable50;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine6;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilTextBox tbTable10To60;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
        private Quataza.UI.Common.SilTextBox tbTable60;
        private Quataza.UI.Common.SilGrid silGridTable60;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine9;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilTextBox tbTable70;
        private Quataza.UI.Common.SilGrid silGridTable70;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine10;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilTextBox tbTable80;
        private Quataza.UI.Common.SilGrid silGridTable80;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine11;
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilTextBox tbTable70To80;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilTextBox tbTable10To80;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine2;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine3;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine4;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine5;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine6;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine7;
        private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine8;
        private Quataza.UI.Common.SoltatroButton btnDelete;
        private Quataza.UI.Common.SilBindingSource rowBS;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilTextBox tbProjectName;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilTextBox tbTable30To60;
        private Quataza.UI.Common.SilLabel silLabel16;
        public Quataza.UI.Common.SilCheckBox cbTable10b;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        public Quataza.UI.Common.SilCheckBox cbTable20b;
        public Quataza.UI.Common.SilCheckBox cbTable30b;
        public Quataza.UI.Common.SilCheckBox cbTable40b;
        public Quataza.UI.Common.SilCheckBox cbTable50b;
        public Quataza.UI.Common.SilCheckBox cbTable60b;
        public Quataza.UI.Common.SilCheckBox cbTable70b;
        public Quataza.UI.Common.SilCheckBox cbTable80b;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine12;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel3;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel4;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel5;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel6;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel7;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel8;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel9;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel10;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel11;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel12;
        public Quataza.UI.Common.SilEmptyLine endList;

        private UI.Common.Helpers.TableSumHelper tableSumHelperTable10;
        private UI.Common.Helpers.TableSumHelper tableSumHelperTable20;
        private UI.Common.Helpers.TableSumHelper tableSumHelperTable30;
        private UI.Common.Helpers.TableSumHelper tableSumHelperTable40;
        private UI.Common.Helpers.TableSumHelper tableSumHelperTable50;
        private UI.Common.Helpers.TableSumHelper tableSumHelperTable60;
        private UI.Common.Helpers.TableSumHelper tableSumHelperTable70;
        private UI.Common.Helpers.TableSumHelper tableSumHelperTable80;

        public Att07a1Row()
        {
            InitializeComponent();

            if (Quataza.Common.Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                cbTable10b.Visible = false;
                cbTable20b.Visible = false;
                cbTable30b.Visible = false;
                cbTable40b.Visible = false;
                cbTable50b.Visible = false;
                cbTable60b.Visible = false;
                cbTable70b.Visible = false;
                cbTable80b.Visible = false;
            }
        }

        #region DATA
        private Classes.Ddpo.V004.Att07a1.RowData _row;
        /// <summary>
        /// Preneseni zapis.
        /// </summary>
        public Classes.Ddpo.V004.Att07a1.RowData Row
        {
            get
            {
                return _row;
            }
            set
            {
                _row = value;

                BindControls();
            }
        }

        private bool _binding;

        /// <summary>
        /// Povezava vseh potrebnih polj.
        /// </summary>
        public void BindControls()
        {
            _binding = true;
            try
            {

                #region Povezave

                Att07a1Table10BS.DataSource = _row.Table10;
                Att07a1Table20BS.DataSource = _row.Table20;
                Att07a1Table30BS.DataSource = _row.Table30;
                Att07a1Table40BS.DataSource = _row.Table40;
                Att07a1Table50BS.DataSource = _row.Table50;
                Att07a1Table60BS.DataSource = _row.Table60;
                Att07a1Table70BS.DataSource = _row.Table70;
                Att07a1Table80BS.DataSource = _row.Table80;

                rowBS.DataSource = _row;

                #endregion

                #region Povezovanje sestevanja tabel

                if (tableSumHelperTable10 != null)
                {
                    tableSumHelperTable10.Dispose();
                };

                tableSumHelperTable10 = new UI.Common.Helpers.TableSumHelper(
                       _row,
                       "StatementTabele10",
                       "Table10",
                       null,
                       cbTable10b,
                       tbTable10,
                       silGridTable10);

                if (tableSumHelperTable20 != null)
                {
                    tableSumHelperTable20.Dispose();
                }

                tableSumHelperTable20 = new UI.Common.Helpers.TableSumHelper(
                            _row,
                            "StatementTabele20",
                            "Table20",
                            null,
                            cbTable20b,
                            tbTable20,
                            silGridTable20);

                if (tableSumHelperTable30 != null)
                {
                    tableSumHelperTable30.Dispose();
                }

                tableSumHelperTable30 = new UI.Common.Helpers.TableSumHelper(
                            _row,
                            "StatementTabele30",
                            "Table30",
                            null,
                            cbTable30b,
                            tbTable30,
                            silGridTable30);

                if (tableSumHelperTable40 != null)
                {
                    tableSumHelperTable40.Dispose();
                }

                tableSumHelperTable40 = new UI.Common.Helpers.TableSumHelper(
                            _row,
                            "StatementTabele40",
                            "Table40",
                            null,
                            cbTable40b,
                            tbTable40,
                            silGridTable40);

                if (tableSumHelperTable50 != null)
                {
                    tableSumHelperTable50.Dispose();
                }

                tableSumHelperTable50 = new UI.Common.Helpers.TableSumHelper(
                            _row,
                            "StatementTabele50",
                            "Table50",
                            null,
                            cbTable50b,
                            tbTable50,
                            silGridTable50);

                if (tableSumHelperTable60 != null)
                {
                    tableSumHelperTable60.Dispose();
                }

                tableSumHelperTable60 = new UI.Common.Helpers.TableSumHelper(
                            _row,
                            "StatementTabele60",
                            "Table60",
                            null,
                            cbTable60b,
                            tbTable60,
                            silGridTable60);

                if (tableSumHelperTable70 != null)
                {
                    tableSumHelperTable70.Dispose();
                }

                tableSumHelperTable70 = new UI.Common.Helpers.TableSumHelper(
                            _row,
                            "StatementTabele70",
                            "Table70",
                            null,
                            cbTable70b,
                            tbTable70,
                            silGridTable70);

                if (tableSumHelperTable80 != null)
                {
                    tableSumHelperTable80.Dispose();
                }

                tableSumHelperTable80 = new UI.Common.Helpers.TableSumHelper(
                            _row,
                            "StatementTabele80",
                            "Table80",
                            null,
                            cbTable80b,
                            tbTable80,
                            silGridTable80);

                #endregion
            }
            finally
            {
                _binding = false;
            }
        }

        public void EndEdit()
        {
            // Prisilno potrdi vnose v gridih
            silGridTable10.UpdateData();
            silGridTable20.UpdateData();
            silGridTable30.UpdateData();
            silGridTable40.UpdateData();
            silGridTable50.UpdateData();
            silGridTable60.UpdateData();
            silGridTable70.UpdateData();
            silGridTable80.UpdateData();
            // Binding

            Att07a1Table10BS.EndEdit();
            Att07a1Table20BS.EndEdit();
            Att07a1Table30BS.EndEdit();
            Att07a1Table40BS.EndEdit();
            Att07a1Table50BS.EndEdit();
            Att07a1Table60BS.EndEdit();
            Att07a1Table70BS.EndEdit();
            Att07a1Table80BS.EndEdit();

            rowBS.EndEdit();
        }
        #endregion

        #region Delete

        public bool ShowDeleteButton
        {
            get
            {
                return this.btnDelete.Visible;
            }
            set
            {
                this.btnDelete.Visible = value;
            }
        }

        public event EventHandler DeleteRow;

        protected virtual void OnDeleteRow()
        {
            if (this.DeleteRow != null)
                this.DeleteRow(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati obrazec?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                OnDeleteRow();
            }
        }
        #endregion
    }
}
