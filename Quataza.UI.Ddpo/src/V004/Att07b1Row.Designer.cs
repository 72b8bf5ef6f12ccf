#pragma warning disable

namespace Quataza.UI.Ddpo.V004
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
			#pragma warning restore
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable10Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att07b1Row));
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable20Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable30Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable40Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable50Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable60Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable70Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowTable80Data", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.rowBS = new Quataza.UI.Common.SilBindingSource();
			this.tbProjectName = new Quataza.UI.Common.SilTextBox();
			this.silLabel4 = new Quataza.UI.Common.SilLabel();
			this.btnDelete = new Quataza.UI.Common.SoltatroButton();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.Att07b1BS = new Quataza.UI.Common.SilBindingSource();
			this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.tbTable10 = new Quataza.UI.Common.SilTextBox();
			this.silLabel3 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable10 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table10BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable10b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.tbTable20 = new Quataza.UI.Common.SilTextBox();
			this.silLabel5 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable20 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table20BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable20b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel3 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.tbTable30 = new Quataza.UI.Common.SilTextBox();
			this.silLabel6 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine3 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable30 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table30BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable30b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel4 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.tbTable40 = new Quataza.UI.Common.SilTextBox();
			this.silLabel7 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine4 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable40 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table40BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable40b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel5 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.silLabel8 = new Quataza.UI.Common.SilLabel();
			this.tbTable50 = new Quataza.UI.Common.SilTextBox();
			this.silDeleteGridLine5 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable50 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table50BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable50b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel6 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.silLabel9 = new Quataza.UI.Common.SilLabel();
			this.tbTable10To50 = new Quataza.UI.Common.SilTextBox();
			this.silLabel10 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine8 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel9 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.silLabel11 = new Quataza.UI.Common.SilLabel();
			this.tbTable60 = new Quataza.UI.Common.SilTextBox();
			this.silDeleteGridLine6 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable60 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table60BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable60b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine9 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel7 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.tbTable70 = new Quataza.UI.Common.SilTextBox();
			this.silLabel12 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine7 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable70 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table70BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable70b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine10 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel8 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.tbTable80 = new Quataza.UI.Common.SilTextBox();
			this.silLabel13 = new Quataza.UI.Common.SilLabel();
			this.silDeleteGridLine8 = new Quataza.UI.Common.SilDeleteGridLine();
			this.silGridTable80 = new Quataza.UI.Common.SilGrid();
			this.Att07b1Table80BS = new Quataza.UI.Common.SilBindingSource();
			this.cbTable80b = new Quataza.UI.Common.SilCheckBox();
			this.silEmptyLine11 = new Quataza.UI.Common.SilEmptyLine();
			this.silTableLayoutPanel10 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.TbTable60To80 = new Quataza.UI.Common.SilTextBox();
			this.silLabel14 = new Quataza.UI.Common.SilLabel();
			this.silTableLayoutPanel11 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.TbTable10To80 = new Quataza.UI.Common.SilTextBox();
			this.silLabel15 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
			this.silLabel16 = new Quataza.UI.Common.SilLabel();
			this.cbTable10a = new Quataza.UI.Common.SilCheckBox();
			this.cbTable20a = new Quataza.UI.Common.SilCheckBox();
			this.cbTable30a = new Quataza.UI.Common.SilCheckBox();
			this.cbTable40a = new Quataza.UI.Common.SilCheckBox();
			this.cbTable50a = new Quataza.UI.Common.SilCheckBox();
			this.cbTable60a = new Quataza.UI.Common.SilCheckBox();
			this.cbTable70a = new Quataza.UI.Common.SilCheckBox();
			this.cbTable80a = new Quataza.UI.Common.SilCheckBox();
			this.silLabel17 = new Quataza.UI.Common.SilLabel();
			this.silLabel18 = new Quataza.UI.Common.SilLabel();
			this.endList = new Quataza.UI.Common.SilEmptyLine();
			this.silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rowBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbProjectName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1BS)).BeginInit();
			this.silTableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table10BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable10b)).BeginInit();
			this.silTableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table20BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable20b)).BeginInit();
			this.silTableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table30BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable30b)).BeginInit();
			this.silTableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table40BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable40b)).BeginInit();
			this.silTableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTable50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table50BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable50b)).BeginInit();
			this.silTableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTable10To50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
			this.silTableLayoutPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTable60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table60BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable60b)).BeginInit();
			this.silTableLayoutPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table70BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable70b)).BeginInit();
			this.silTableLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table80BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable80b)).BeginInit();
			this.silTableLayoutPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbTable60To80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
			this.silTableLayoutPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbTable10To80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable10a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable20a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable30a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable40a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable50a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable60a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable70a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable80a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
			this.SuspendLayout();
			// 
			// silFlowLayoutPanel1
			// 
			this.silFlowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
			this.silFlowLayoutPanel1.Controls.Add(this.tbProjectName);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
			this.silFlowLayoutPanel1.Controls.Add(this.btnDelete);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable10b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable10);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel2);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine2);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable20b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable20);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel3);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine3);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable30b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable30);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel4);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine4);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable40b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable40);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel5);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine5);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable50b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable50);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine6);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel6);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine8);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel9);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine6);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable60b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable60);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine9);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel7);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine7);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable70b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable70);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine10);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel8);
			this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine8);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable80b);
			this.silFlowLayoutPanel1.Controls.Add(this.silGridTable80);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine11);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel10);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel11);
			this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine7);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable10a);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable20a);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable30a);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable40a);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable50a);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable60a);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable70a);
			this.silFlowLayoutPanel1.Controls.Add(this.cbTable80a);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel17);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel18);
			this.silFlowLayoutPanel1.Controls.Add(this.endList);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.RuntimeOptimization = false;
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(703, 2098);
			this.silFlowLayoutPanel1.TabIndex = 1;
			// 
			// silLabel1
			// 
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Title", true));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 6);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(156, 23);
			this.silLabel1.TabIndex = 840;
			this.silLabel1.Text = "Naslov programa/projekta:";
			this.rowBS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.RowData);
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
			this.silLabel4.ForeColor = System.Drawing.Color.Red;
			this.silLabel4.Location = new System.Drawing.Point(461, 6);
			this.silLabel4.Name = "silLabel4";
			this.silLabel4.Size = new System.Drawing.Size(65, 13);
			this.silLabel4.TabIndex = 841;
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
			this.silLabel2.AttributeIndex = 5;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07b1BS, "ObjectBinding", true));
			this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(0, 38);
			this.silLabel2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 3);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new System.Drawing.Size(698, 22);
			this.silLabel2.TabIndex = 1;
			this.silLabel2.Text = "NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI";
			this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.Att07b1BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1);
			// 
			// silEmptyLine3
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
			this.silEmptyLine3.Location = new System.Drawing.Point(3, 66);
			this.silEmptyLine3.Name = "silEmptyLine3";
			this.silEmptyLine3.Size = new System.Drawing.Size(553, 13);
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
			this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 85);
			this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
			this.silTableLayoutPanel1.RowCount = 1;
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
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
			this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel3.Location = new System.Drawing.Point(3, 6);
			this.silLabel3.Name = "silLabel3";
			this.silLabel3.Size = new System.Drawing.Size(574, 16);
			this.silLabel3.TabIndex = 27;
			this.silLabel3.Text = "1. Stroški osebja";
			// 
			// silDeleteGridLine1
			// 
			this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 113);
			this.silDeleteGridLine1.Name = "silDeleteGridLine1";
			this.silDeleteGridLine1.Size = new System.Drawing.Size(419, 20);
			this.silDeleteGridLine1.SilGrid = this.silGridTable10;
			this.silDeleteGridLine1.TabIndex = 2;
			this.silDeleteGridLine1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable10
			// 
			this.silGridTable10.DataSource = this.Att07b1Table10BS;
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable10.DisplayLayout.Appearance = appearance3;
			appearance1.TextHAlignAsString = "Left";
			ultraGridColumn7.Header.Appearance = appearance1;
			ultraGridColumn7.Header.Caption = "Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalce" +
    "v raziskovalno-razvojne dejavnosti:\r\nIme in priimek:";
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn7.Width = 577;
			ultraGridColumn8.Header.Caption = "Znesek v eurih s centi";
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn8.Width = 96;
			band3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
			band3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band3.SummaryFooterCaption = "Skupaj";
			this.silGridTable10.DisplayLayout.BandsSerializer.Add(band3);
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
			appearance9.Image = ((object)(resources.GetObject("appearance3.Image")));
			this.silGridTable10.DisplayLayout.Override.DataErrorCellAppearance = appearance9;
			this.silGridTable10.DisplayLayout.Override.DataErrorRowAppearance = appearance9;
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance7.TextHAlignAsString = "Center";
			this.silGridTable10.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.silGridTable10.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable10.DisplayLayout.Override.RowAppearance = appearance4;
			this.silGridTable10.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance8.BackColor = System.Drawing.Color.Navy;
			appearance8.ForeColor = System.Drawing.Color.White;
			this.silGridTable10.DisplayLayout.Override.SelectedRowAppearance = appearance8;
			this.silGridTable10.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable10.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable10.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable10.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable10.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable10.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.silGridTable10.FirstHeaderLineAttributeIndex = 2;
			this.silFlowLayoutPanel1.SetFlowBreak(this.silGridTable10, true);
			this.silGridTable10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silGridTable10.Location = new System.Drawing.Point(3, 139);
			this.silGridTable10.Name = "silGridTable10";
			this.silGridTable10.SecondHeaderLineAttributeIndex = 3;
			this.silGridTable10.Size = new System.Drawing.Size(696, 132);
			this.silGridTable10.TabIndex = 4;
			this.silGridTable10.Text = "silGridTable10";
			this.silGridTable10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.Att07b1Table10BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table10Data);
			// 
			// cbTable10b
			// 
			this.cbTable10b.AttributeIndex = 5;
			this.cbTable10b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele10", true));
			this.cbTable10b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable10b.Location = new System.Drawing.Point(428, 119);
			this.cbTable10b.Name = "cbTable10b";
			this.cbTable10b.Size = new System.Drawing.Size(269, 14);
			this.cbTable10b.TabIndex = 3;
			this.cbTable10b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine1
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
			this.silEmptyLine1.Location = new System.Drawing.Point(3, 277);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new System.Drawing.Size(696, 23);
			this.silEmptyLine1.TabIndex = 31;
			this.silEmptyLine1.Text = null;
			// 
			// silTableLayoutPanel2
			// 
			this.silTableLayoutPanel2.ColumnCount = 2;
			this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.silTableLayoutPanel2.Controls.Add(this.tbTable20, 1, 0);
			this.silTableLayoutPanel2.Controls.Add(this.silLabel5, 0, 0);
			this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 306);
			this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
			this.silTableLayoutPanel2.RowCount = 1;
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.silTableLayoutPanel2.Size = new System.Drawing.Size(692, 25);
			this.silTableLayoutPanel2.TabIndex = 4;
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
			this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table20Sum", true));
			this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel5.Location = new System.Drawing.Point(3, 6);
			this.silLabel5.Name = "silLabel5";
			this.silLabel5.Size = new System.Drawing.Size(574, 16);
			this.silLabel5.TabIndex = 32;
			this.silLabel5.Text = "2. Stroški instrumentov, opreme, zemljišč in zgradb";
			// 
			// silDeleteGridLine2
			// 
			this.silDeleteGridLine2.Location = new System.Drawing.Point(3, 334);
			this.silDeleteGridLine2.Name = "silDeleteGridLine2";
			this.silDeleteGridLine2.Size = new System.Drawing.Size(419, 19);
			this.silDeleteGridLine2.SilGrid = this.silGridTable20;
			this.silDeleteGridLine2.TabIndex = 5;
			this.silDeleteGridLine2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable20
			// 
			this.silGridTable20.DataSource = this.Att07b1Table20BS;
			appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable20.DisplayLayout.Appearance = appearance15;
			appearance10.TextHAlignAsString = "Left";
			ultraGridColumn12.Header.Appearance = appearance10;
			ultraGridColumn12.Header.Caption = "Št. računa, datum plačila, obračun amortizacije:";
			ultraGridColumn12.Header.VisiblePosition = 0;
			ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn12.Width = 576;
			ultraGridColumn13.Header.Caption = "Znesek v eurih s centi";
			ultraGridColumn13.Header.VisiblePosition = 1;
			ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn13.Width = 92;
			band4.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13});
			band4.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band4.SummaryFooterCaption = "Skupaj";
			this.silGridTable20.DisplayLayout.BandsSerializer.Add(band4);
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
			appearance21.Image = ((object)(resources.GetObject("appearance9.Image")));
			this.silGridTable20.DisplayLayout.Override.DataErrorCellAppearance = appearance21;
			this.silGridTable20.DisplayLayout.Override.DataErrorRowAppearance = appearance21;
			appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance19.TextHAlignAsString = "Center";
			this.silGridTable20.DisplayLayout.Override.HeaderAppearance = appearance19;
			this.silGridTable20.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance16.BackColor = System.Drawing.Color.White;
			appearance16.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable20.DisplayLayout.Override.RowAppearance = appearance16;
			this.silGridTable20.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance20.BackColor = System.Drawing.Color.Navy;
			appearance20.ForeColor = System.Drawing.Color.White;
			this.silGridTable20.DisplayLayout.Override.SelectedRowAppearance = appearance20;
			this.silGridTable20.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable20.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable20.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable20.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable20.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable20.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
			this.Att07b1Table20BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table20Data);
			// 
			// cbTable20b
			// 
			this.cbTable20b.AttributeIndex = 1;
			this.cbTable20b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele20", true));
			this.cbTable20b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable20b.Location = new System.Drawing.Point(428, 340);
			this.cbTable20b.Name = "cbTable20b";
			this.cbTable20b.Size = new System.Drawing.Size(268, 13);
			this.cbTable20b.TabIndex = 6;
			this.cbTable20b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine2
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
			this.silEmptyLine2.Location = new System.Drawing.Point(3, 490);
			this.silEmptyLine2.Name = "silEmptyLine2";
			this.silEmptyLine2.Size = new System.Drawing.Size(688, 26);
			this.silEmptyLine2.TabIndex = 35;
			this.silEmptyLine2.Text = null;
			// 
			// silTableLayoutPanel3
			// 
			this.silTableLayoutPanel3.ColumnCount = 2;
			this.silTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.24856F));
			this.silTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.75144F));
			this.silTableLayoutPanel3.Controls.Add(this.tbTable30, 1, 0);
			this.silTableLayoutPanel3.Controls.Add(this.silLabel6, 0, 0);
			this.silTableLayoutPanel3.Location = new System.Drawing.Point(3, 522);
			this.silTableLayoutPanel3.Name = "silTableLayoutPanel3";
			this.silTableLayoutPanel3.RowCount = 1;
			this.silTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel3.Size = new System.Drawing.Size(692, 25);
			this.silTableLayoutPanel3.TabIndex = 7;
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
			this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table30Sum", true));
			this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel6.Location = new System.Drawing.Point(3, 6);
			this.silLabel6.Name = "silLabel6";
			this.silLabel6.Size = new System.Drawing.Size(577, 16);
			this.silLabel6.TabIndex = 36;
			this.silLabel6.Text = "3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti";
			// 
			// silDeleteGridLine3
			// 
			this.silDeleteGridLine3.Location = new System.Drawing.Point(3, 550);
			this.silDeleteGridLine3.Name = "silDeleteGridLine3";
			this.silDeleteGridLine3.Size = new System.Drawing.Size(419, 19);
			this.silDeleteGridLine3.SilGrid = this.silGridTable30;
			this.silDeleteGridLine3.TabIndex = 8;
			this.silDeleteGridLine3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable30
			// 
			this.silGridTable30.DataSource = this.Att07b1Table30BS;
			appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable30.DisplayLayout.Appearance = appearance27;
			appearance22.TextHAlignAsString = "Left";
			ultraGridColumn17.Header.Appearance = appearance22;
			ultraGridColumn17.Header.Caption = "Obračun režijskih stroškov:";
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn17.Width = 577;
			ultraGridColumn18.Header.Caption = "Znesek v eurih s centi";
			ultraGridColumn18.Header.VisiblePosition = 1;
			ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn18.Width = 91;
			band5.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18});
			band5.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band5.SummaryFooterCaption = "Skupaj";
			this.silGridTable30.DisplayLayout.BandsSerializer.Add(band5);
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
			appearance33.Image = ((object)(resources.GetObject("appearance15.Image")));
			this.silGridTable30.DisplayLayout.Override.DataErrorCellAppearance = appearance33;
			this.silGridTable30.DisplayLayout.Override.DataErrorRowAppearance = appearance33;
			appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance31.TextHAlignAsString = "Center";
			this.silGridTable30.DisplayLayout.Override.HeaderAppearance = appearance31;
			this.silGridTable30.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance28.BackColor = System.Drawing.Color.White;
			appearance28.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable30.DisplayLayout.Override.RowAppearance = appearance28;
			this.silGridTable30.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance32.BackColor = System.Drawing.Color.Navy;
			appearance32.ForeColor = System.Drawing.Color.White;
			this.silGridTable30.DisplayLayout.Override.SelectedRowAppearance = appearance32;
			this.silGridTable30.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable30.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable30.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable30.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable30.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable30.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
			this.Att07b1Table30BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table30Data);
			// 
			// cbTable30b
			// 
			this.cbTable30b.AttributeIndex = 1;
			this.cbTable30b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele30", true));
			this.cbTable30b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable30b.Location = new System.Drawing.Point(428, 556);
			this.cbTable30b.Name = "cbTable30b";
			this.cbTable30b.Size = new System.Drawing.Size(268, 19);
			this.cbTable30b.TabIndex = 9;
			this.cbTable30b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine4
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
			this.silEmptyLine4.Location = new System.Drawing.Point(3, 717);
			this.silEmptyLine4.Name = "silEmptyLine4";
			this.silEmptyLine4.Size = new System.Drawing.Size(683, 10);
			this.silEmptyLine4.TabIndex = 39;
			this.silEmptyLine4.Text = null;
			// 
			// silTableLayoutPanel4
			// 
			this.silTableLayoutPanel4.ColumnCount = 2;
			this.silTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.22576F));
			this.silTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.77424F));
			this.silTableLayoutPanel4.Controls.Add(this.tbTable40, 1, 0);
			this.silTableLayoutPanel4.Controls.Add(this.silLabel7, 0, 0);
			this.silTableLayoutPanel4.Location = new System.Drawing.Point(3, 733);
			this.silTableLayoutPanel4.Name = "silTableLayoutPanel4";
			this.silTableLayoutPanel4.RowCount = 1;
			this.silTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel4.Size = new System.Drawing.Size(691, 25);
			this.silTableLayoutPanel4.TabIndex = 10;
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
			this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table40Sum", true));
			this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel7.Location = new System.Drawing.Point(3, 6);
			this.silLabel7.Name = "silLabel7";
			this.silLabel7.Size = new System.Drawing.Size(576, 16);
			this.silLabel7.TabIndex = 40;
			this.silLabel7.Text = "4. Drugi stroški delovanja";
			// 
			// silDeleteGridLine4
			// 
			this.silDeleteGridLine4.Location = new System.Drawing.Point(3, 761);
			this.silDeleteGridLine4.Name = "silDeleteGridLine4";
			this.silDeleteGridLine4.Size = new System.Drawing.Size(419, 19);
			this.silDeleteGridLine4.SilGrid = this.silGridTable40;
			this.silDeleteGridLine4.TabIndex = 11;
			this.silDeleteGridLine4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable40
			// 
			this.silGridTable40.DataSource = this.Att07b1Table40BS;
			appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable40.DisplayLayout.Appearance = appearance39;
			appearance34.TextHAlignAsString = "Left";
			ultraGridColumn22.Header.Appearance = appearance34;
			ultraGridColumn22.Header.Caption = "Stroški materiala in storitev\r\nŠt. računa, št. prevzemnice:";
			ultraGridColumn22.Header.VisiblePosition = 0;
			ultraGridColumn22.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn22.Width = 577;
			ultraGridColumn23.Header.Caption = "Znesek v eurih s centi";
			ultraGridColumn23.Header.VisiblePosition = 1;
			ultraGridColumn23.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn23.Width = 93;
			band6.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23});
			band6.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band6.SummaryFooterCaption = "Skupaj";
			this.silGridTable40.DisplayLayout.BandsSerializer.Add(band6);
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
			appearance45.Image = ((object)(resources.GetObject("appearance21.Image")));
			this.silGridTable40.DisplayLayout.Override.DataErrorCellAppearance = appearance45;
			this.silGridTable40.DisplayLayout.Override.DataErrorRowAppearance = appearance45;
			appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance43.TextHAlignAsString = "Center";
			this.silGridTable40.DisplayLayout.Override.HeaderAppearance = appearance43;
			this.silGridTable40.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance40.BackColor = System.Drawing.Color.White;
			appearance40.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable40.DisplayLayout.Override.RowAppearance = appearance40;
			this.silGridTable40.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance44.BackColor = System.Drawing.Color.Navy;
			appearance44.ForeColor = System.Drawing.Color.White;
			this.silGridTable40.DisplayLayout.Override.SelectedRowAppearance = appearance44;
			this.silGridTable40.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable40.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable40.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable40.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable40.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable40.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.silGridTable40.FirstHeaderLineAttributeIndex = 2;
			this.silFlowLayoutPanel1.SetFlowBreak(this.silGridTable40, true);
			this.silGridTable40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silGridTable40.Location = new System.Drawing.Point(3, 786);
			this.silGridTable40.Name = "silGridTable40";
			this.silGridTable40.SecondHeaderLineAttributeIndex = 3;
			this.silGridTable40.Size = new System.Drawing.Size(696, 126);
			this.silGridTable40.TabIndex = 13;
			this.silGridTable40.Text = "silGrid4";
			this.silGridTable40.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable40.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.Att07b1Table40BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table40Data);
			// 
			// cbTable40b
			// 
			this.cbTable40b.AttributeIndex = 1;
			this.cbTable40b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele40", true));
			this.cbTable40b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable40b.Location = new System.Drawing.Point(428, 767);
			this.cbTable40b.Name = "cbTable40b";
			this.cbTable40b.Size = new System.Drawing.Size(267, 13);
			this.cbTable40b.TabIndex = 12;
			this.cbTable40b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine5
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
			this.silEmptyLine5.Location = new System.Drawing.Point(3, 918);
			this.silEmptyLine5.Name = "silEmptyLine5";
			this.silEmptyLine5.Size = new System.Drawing.Size(683, 27);
			this.silEmptyLine5.TabIndex = 43;
			this.silEmptyLine5.Text = null;
			// 
			// silTableLayoutPanel5
			// 
			this.silTableLayoutPanel5.ColumnCount = 2;
			this.silTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.22576F));
			this.silTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.77424F));
			this.silTableLayoutPanel5.Controls.Add(this.silLabel8, 0, 0);
			this.silTableLayoutPanel5.Controls.Add(this.tbTable50, 1, 0);
			this.silTableLayoutPanel5.Location = new System.Drawing.Point(3, 951);
			this.silTableLayoutPanel5.Name = "silTableLayoutPanel5";
			this.silTableLayoutPanel5.RowCount = 1;
			this.silTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel5.Size = new System.Drawing.Size(691, 25);
			this.silTableLayoutPanel5.TabIndex = 13;
			// 
			// silLabel8
			// 
			this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table50Sum", true));
			this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel8.Location = new System.Drawing.Point(3, 6);
			this.silLabel8.Name = "silLabel8";
			this.silLabel8.Size = new System.Drawing.Size(576, 16);
			this.silLabel8.TabIndex = 17;
			this.silLabel8.Text = "5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje ve" +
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
			this.silDeleteGridLine5.Location = new System.Drawing.Point(3, 979);
			this.silDeleteGridLine5.Name = "silDeleteGridLine5";
			this.silDeleteGridLine5.Size = new System.Drawing.Size(419, 23);
			this.silDeleteGridLine5.SilGrid = this.silGridTable50;
			this.silDeleteGridLine5.TabIndex = 14;
			this.silDeleteGridLine5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable50
			// 
			this.silGridTable50.DataSource = this.Att07b1Table50BS;
			appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable50.DisplayLayout.Appearance = appearance50;
			appearance47.TextHAlignAsString = "Left";
			ultraGridColumn27.Header.Appearance = appearance47;
			ultraGridColumn27.Header.Caption = "\r\n";
			ultraGridColumn27.Header.VisiblePosition = 0;
			ultraGridColumn27.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn27.Width = 577;
			ultraGridColumn28.Header.Caption = "Znesek v eurih s centi";
			ultraGridColumn28.Header.VisiblePosition = 1;
			ultraGridColumn28.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn28.Width = 88;
			band7.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28});
			band7.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band7.SummaryFooterCaption = "Skupaj";
			this.silGridTable50.DisplayLayout.BandsSerializer.Add(band7);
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
			appearance57.Image = ((object)(resources.GetObject("appearance27.Image")));
			this.silGridTable50.DisplayLayout.Override.DataErrorCellAppearance = appearance57;
			this.silGridTable50.DisplayLayout.Override.DataErrorRowAppearance = appearance57;
			appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance55.TextHAlignAsString = "Center";
			this.silGridTable50.DisplayLayout.Override.HeaderAppearance = appearance55;
			this.silGridTable50.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance52.BackColor = System.Drawing.Color.White;
			appearance52.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable50.DisplayLayout.Override.RowAppearance = appearance52;
			this.silGridTable50.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance56.BackColor = System.Drawing.Color.Navy;
			appearance56.ForeColor = System.Drawing.Color.White;
			this.silGridTable50.DisplayLayout.Override.SelectedRowAppearance = appearance56;
			this.silGridTable50.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable50.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable50.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable50.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable50.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable50.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
			this.Att07b1Table50BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table50Data);
			// 
			// cbTable50b
			// 
			this.cbTable50b.AttributeIndex = 1;
			this.cbTable50b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele50", true));
			this.cbTable50b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable50b.Location = new System.Drawing.Point(428, 985);
			this.cbTable50b.Name = "cbTable50b";
			this.cbTable50b.Size = new System.Drawing.Size(267, 17);
			this.cbTable50b.TabIndex = 15;
			this.cbTable50b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine6
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine6, true);
			this.silEmptyLine6.Location = new System.Drawing.Point(3, 1132);
			this.silEmptyLine6.Name = "silEmptyLine6";
			this.silEmptyLine6.Size = new System.Drawing.Size(688, 10);
			this.silEmptyLine6.TabIndex = 47;
			this.silEmptyLine6.Text = null;
			// 
			// silTableLayoutPanel6
			// 
			this.silTableLayoutPanel6.ColumnCount = 2;
			this.silTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.73837F));
			this.silTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.26163F));
			this.silTableLayoutPanel6.Controls.Add(this.silLabel9, 0, 0);
			this.silTableLayoutPanel6.Controls.Add(this.tbTable10To50, 1, 0);
			this.silTableLayoutPanel6.Location = new System.Drawing.Point(3, 1148);
			this.silTableLayoutPanel6.Name = "silTableLayoutPanel6";
			this.silTableLayoutPanel6.RowCount = 1;
			this.silTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel6.Size = new System.Drawing.Size(693, 25);
			this.silTableLayoutPanel6.TabIndex = 847;
			// 
			// silLabel9
			// 
			this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table10To50Sum", true));
			this.silLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel9.Location = new System.Drawing.Point(3, 6);
			this.silLabel9.Name = "silLabel9";
			this.silLabel9.Size = new System.Drawing.Size(577, 16);
			this.silLabel9.TabIndex = 48;
			this.silLabel9.Text = "6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(za" +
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
			this.silLabel10.AttributeIndex = 6;
			this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07b1BS, "ObjectBinding", true));
			this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel10.Location = new System.Drawing.Point(3, 1182);
			this.silLabel10.Name = "silLabel10";
			this.silLabel10.Size = new System.Drawing.Size(683, 52);
			this.silLabel10.TabIndex = 51;
			this.silLabel10.Text = "ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI";
			this.silLabel10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silEmptyLine8
			// 
			this.silEmptyLine8.Location = new System.Drawing.Point(3, 1240);
			this.silEmptyLine8.Name = "silEmptyLine8";
			this.silEmptyLine8.Size = new System.Drawing.Size(688, 13);
			this.silEmptyLine8.TabIndex = 52;
			this.silEmptyLine8.Text = null;
			// 
			// silTableLayoutPanel9
			// 
			this.silTableLayoutPanel9.ColumnCount = 2;
			this.silTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.82659F));
			this.silTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.17341F));
			this.silTableLayoutPanel9.Controls.Add(this.silLabel11, 0, 0);
			this.silTableLayoutPanel9.Controls.Add(this.tbTable60, 1, 0);
			this.silTableLayoutPanel9.Location = new System.Drawing.Point(3, 1259);
			this.silTableLayoutPanel9.Name = "silTableLayoutPanel9";
			this.silTableLayoutPanel9.RowCount = 1;
			this.silTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel9.Size = new System.Drawing.Size(692, 25);
			this.silTableLayoutPanel9.TabIndex = 16;
			// 
			// silLabel11
			// 
			this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table60Sum", true));
			this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel11.Location = new System.Drawing.Point(3, 6);
			this.silLabel11.Name = "silLabel11";
			this.silLabel11.Size = new System.Drawing.Size(574, 12);
			this.silLabel11.TabIndex = 54;
			this.silLabel11.Text = "7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskov" +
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
			this.silDeleteGridLine6.Location = new System.Drawing.Point(3, 1287);
			this.silDeleteGridLine6.Name = "silDeleteGridLine6";
			this.silDeleteGridLine6.Size = new System.Drawing.Size(419, 26);
			this.silDeleteGridLine6.SilGrid = this.silGridTable60;
			this.silDeleteGridLine6.TabIndex = 17;
			this.silDeleteGridLine6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable60
			// 
			this.silGridTable60.DataSource = this.Att07b1Table60BS;
			appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable60.DisplayLayout.Appearance = appearance26;
			appearance58.TextHAlignAsString = "Left";
			ultraGridColumn32.Header.Appearance = appearance58;
			ultraGridColumn32.Header.Caption = "Št. avtorske pogodbe ter ime in priimek raziskovalca:";
			ultraGridColumn32.Header.VisiblePosition = 0;
			ultraGridColumn32.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn32.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn32.Width = 576;
			ultraGridColumn33.Header.Caption = "Znesek v eurih s centi";
			ultraGridColumn33.Header.VisiblePosition = 1;
			ultraGridColumn33.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn33.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn33.Width = 95;
			band8.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33});
			band8.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band8.SummaryFooterCaption = "Skupaj";
			this.silGridTable60.DisplayLayout.BandsSerializer.Add(band8);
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
			appearance63.Image = ((object)(resources.GetObject("appearance33.Image")));
			this.silGridTable60.DisplayLayout.Override.DataErrorCellAppearance = appearance63;
			this.silGridTable60.DisplayLayout.Override.DataErrorRowAppearance = appearance63;
			appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance61.TextHAlignAsString = "Center";
			this.silGridTable60.DisplayLayout.Override.HeaderAppearance = appearance61;
			this.silGridTable60.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance59.BackColor = System.Drawing.Color.White;
			appearance59.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable60.DisplayLayout.Override.RowAppearance = appearance59;
			this.silGridTable60.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance62.BackColor = System.Drawing.Color.Navy;
			appearance62.ForeColor = System.Drawing.Color.White;
			this.silGridTable60.DisplayLayout.Override.SelectedRowAppearance = appearance62;
			this.silGridTable60.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable60.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable60.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable60.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable60.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable60.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
			this.Att07b1Table60BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table60Data);
			// 
			// cbTable60b
			// 
			this.cbTable60b.AttributeIndex = 1;
			this.cbTable60b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele60", true));
			this.cbTable60b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable60b.Location = new System.Drawing.Point(428, 1293);
			this.cbTable60b.Name = "cbTable60b";
			this.cbTable60b.Size = new System.Drawing.Size(270, 20);
			this.cbTable60b.TabIndex = 18;
			this.cbTable60b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine9
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine9, true);
			this.silEmptyLine9.Location = new System.Drawing.Point(3, 1454);
			this.silEmptyLine9.Name = "silEmptyLine9";
			this.silEmptyLine9.Size = new System.Drawing.Size(691, 22);
			this.silEmptyLine9.TabIndex = 57;
			this.silEmptyLine9.Text = null;
			// 
			// silTableLayoutPanel7
			// 
			this.silTableLayoutPanel7.ColumnCount = 2;
			this.silTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.80463F));
			this.silTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.19537F));
			this.silTableLayoutPanel7.Controls.Add(this.tbTable70, 1, 0);
			this.silTableLayoutPanel7.Controls.Add(this.silLabel12, 0, 0);
			this.silTableLayoutPanel7.Location = new System.Drawing.Point(3, 1482);
			this.silTableLayoutPanel7.Name = "silTableLayoutPanel7";
			this.silTableLayoutPanel7.RowCount = 1;
			this.silTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel7.Size = new System.Drawing.Size(691, 35);
			this.silTableLayoutPanel7.TabIndex = 19;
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
			this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table70Sum", true));
			this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel12.Location = new System.Drawing.Point(3, 6);
			this.silLabel12.Name = "silLabel12";
			this.silLabel12.Size = new System.Drawing.Size(579, 26);
			this.silLabel12.TabIndex = 58;
			this.silLabel12.Text = resources.GetString("silLabel12.Text");
			// 
			// silDeleteGridLine7
			// 
			this.silDeleteGridLine7.Location = new System.Drawing.Point(3, 1520);
			this.silDeleteGridLine7.Name = "silDeleteGridLine7";
			this.silDeleteGridLine7.Size = new System.Drawing.Size(419, 26);
			this.silDeleteGridLine7.SilGrid = this.silGridTable70;
			this.silDeleteGridLine7.TabIndex = 20;
			this.silDeleteGridLine7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable70
			// 
			this.silGridTable70.DataSource = this.Att07b1Table70BS;
			appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable70.DisplayLayout.Appearance = appearance38;
			appearance64.TextHAlignAsString = "Left";
			ultraGridColumn37.Header.Appearance = appearance64;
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
			band9.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38});
			band9.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band9.SummaryFooterCaption = "Skupaj";
			this.silGridTable70.DisplayLayout.BandsSerializer.Add(band9);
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
			appearance69.Image = ((object)(resources.GetObject("appearance39.Image")));
			this.silGridTable70.DisplayLayout.Override.DataErrorCellAppearance = appearance69;
			this.silGridTable70.DisplayLayout.Override.DataErrorRowAppearance = appearance69;
			appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance67.TextHAlignAsString = "Center";
			this.silGridTable70.DisplayLayout.Override.HeaderAppearance = appearance67;
			this.silGridTable70.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance65.BackColor = System.Drawing.Color.White;
			appearance65.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable70.DisplayLayout.Override.RowAppearance = appearance65;
			this.silGridTable70.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance68.BackColor = System.Drawing.Color.Navy;
			appearance68.ForeColor = System.Drawing.Color.White;
			this.silGridTable70.DisplayLayout.Override.SelectedRowAppearance = appearance68;
			this.silGridTable70.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable70.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable70.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable70.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable70.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable70.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
			this.Att07b1Table70BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table70Data);
			// 
			// cbTable70b
			// 
			this.cbTable70b.AttributeIndex = 1;
			this.cbTable70b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele70", true));
			this.cbTable70b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable70b.Location = new System.Drawing.Point(428, 1526);
			this.cbTable70b.Name = "cbTable70b";
			this.cbTable70b.Size = new System.Drawing.Size(267, 20);
			this.cbTable70b.TabIndex = 21;
			this.cbTable70b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine10
			// 
			this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine10, true);
			this.silEmptyLine10.Location = new System.Drawing.Point(3, 1682);
			this.silEmptyLine10.Name = "silEmptyLine10";
			this.silEmptyLine10.Size = new System.Drawing.Size(695, 21);
			this.silEmptyLine10.TabIndex = 61;
			this.silEmptyLine10.Text = null;
			// 
			// silTableLayoutPanel8
			// 
			this.silTableLayoutPanel8.ColumnCount = 2;
			this.silTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.68208F));
			this.silTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.31792F));
			this.silTableLayoutPanel8.Controls.Add(this.tbTable80, 1, 0);
			this.silTableLayoutPanel8.Controls.Add(this.silLabel13, 0, 0);
			this.silTableLayoutPanel8.Location = new System.Drawing.Point(3, 1709);
			this.silTableLayoutPanel8.Name = "silTableLayoutPanel8";
			this.silTableLayoutPanel8.RowCount = 1;
			this.silTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel8.Size = new System.Drawing.Size(692, 25);
			this.silTableLayoutPanel8.TabIndex = 22;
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
			this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table80Sum", true));
			this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel13.Location = new System.Drawing.Point(3, 6);
			this.silLabel13.Name = "silLabel13";
			this.silLabel13.Size = new System.Drawing.Size(580, 16);
			this.silLabel13.TabIndex = 62;
			this.silLabel13.Text = "9. Stroški licenčnih pogodb";
			// 
			// silDeleteGridLine8
			// 
			this.silDeleteGridLine8.Location = new System.Drawing.Point(3, 1737);
			this.silDeleteGridLine8.Name = "silDeleteGridLine8";
			this.silDeleteGridLine8.Size = new System.Drawing.Size(419, 26);
			this.silDeleteGridLine8.SilGrid = this.silGridTable80;
			this.silDeleteGridLine8.TabIndex = 23;
			this.silDeleteGridLine8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silGridTable80
			// 
			this.silGridTable80.DataSource = this.Att07b1Table80BS;
			appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
			this.silGridTable80.DisplayLayout.Appearance = appearance51;
			appearance70.TextHAlignAsString = "Left";
			ultraGridColumn42.Header.Appearance = appearance70;
			ultraGridColumn42.Header.Caption = "Naziv lastnika licenčnih pravic, št. pogodbe, računa:";
			ultraGridColumn42.Header.VisiblePosition = 0;
			ultraGridColumn42.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn42.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn42.Width = 576;
			ultraGridColumn43.Header.Caption = "Znesek v eurih s centi";
			ultraGridColumn43.Header.VisiblePosition = 1;
			ultraGridColumn43.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn43.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn43.Width = 94;
			band10.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43});
			band10.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			band10.SummaryFooterCaption = "Skupaj";
			this.silGridTable80.DisplayLayout.BandsSerializer.Add(band10);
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
			appearance75.Image = ((object)(resources.GetObject("appearance45.Image")));
			this.silGridTable80.DisplayLayout.Override.DataErrorCellAppearance = appearance75;
			this.silGridTable80.DisplayLayout.Override.DataErrorRowAppearance = appearance75;
			appearance73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
			appearance73.TextHAlignAsString = "Center";
			this.silGridTable80.DisplayLayout.Override.HeaderAppearance = appearance73;
			this.silGridTable80.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance71.BackColor = System.Drawing.Color.White;
			appearance71.BorderColor = System.Drawing.Color.LightGray;
			this.silGridTable80.DisplayLayout.Override.RowAppearance = appearance71;
			this.silGridTable80.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance74.BackColor = System.Drawing.Color.Navy;
			appearance74.ForeColor = System.Drawing.Color.White;
			this.silGridTable80.DisplayLayout.Override.SelectedRowAppearance = appearance74;
			this.silGridTable80.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.silGridTable80.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.silGridTable80.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.silGridTable80.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.silGridTable80.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.silGridTable80.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
			this.Att07b1Table80BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att07b1.Table80Data);
			// 
			// cbTable80b
			// 
			this.cbTable80b.AttributeIndex = 1;
			this.cbTable80b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele80", true));
			this.cbTable80b.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable80b.Location = new System.Drawing.Point(428, 1743);
			this.cbTable80b.Name = "cbTable80b";
			this.cbTable80b.Size = new System.Drawing.Size(268, 20);
			this.cbTable80b.TabIndex = 24;
			this.cbTable80b.Text = "Podatki niso specificirani po posameznih zapisih.";
			// 
			// silEmptyLine11
			// 
			this.silEmptyLine11.Location = new System.Drawing.Point(3, 1901);
			this.silEmptyLine11.Name = "silEmptyLine11";
			this.silEmptyLine11.Size = new System.Drawing.Size(690, 10);
			this.silEmptyLine11.TabIndex = 65;
			this.silEmptyLine11.Text = null;
			// 
			// silTableLayoutPanel10
			// 
			this.silTableLayoutPanel10.ColumnCount = 2;
			this.silTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.23878F));
			this.silTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.76122F));
			this.silTableLayoutPanel10.Controls.Add(this.TbTable60To80, 1, 0);
			this.silTableLayoutPanel10.Controls.Add(this.silLabel14, 0, 0);
			this.silTableLayoutPanel10.Location = new System.Drawing.Point(3, 1917);
			this.silTableLayoutPanel10.Name = "silTableLayoutPanel10";
			this.silTableLayoutPanel10.RowCount = 1;
			this.silTableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel10.Size = new System.Drawing.Size(691, 25);
			this.silTableLayoutPanel10.TabIndex = 851;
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
			this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "Table60To80Sum", true));
			this.silLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel14.Location = new System.Drawing.Point(3, 6);
			this.silLabel14.Name = "silLabel14";
			this.silLabel14.Size = new System.Drawing.Size(582, 16);
			this.silLabel14.TabIndex = 66;
			this.silLabel14.Text = "10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap." +
    " št. 7. do 9.)";
			// 
			// silTableLayoutPanel11
			// 
			this.silTableLayoutPanel11.ColumnCount = 2;
			this.silTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.3835F));
			this.silTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.6165F));
			this.silTableLayoutPanel11.Controls.Add(this.TbTable10To80, 1, 0);
			this.silTableLayoutPanel11.Controls.Add(this.silLabel15, 0, 0);
			this.silTableLayoutPanel11.Location = new System.Drawing.Point(3, 1948);
			this.silTableLayoutPanel11.Name = "silTableLayoutPanel11";
			this.silTableLayoutPanel11.RowCount = 1;
			this.silTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.silTableLayoutPanel11.Size = new System.Drawing.Size(691, 25);
			this.silTableLayoutPanel11.TabIndex = 852;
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
			this.silLabel15.AttributeIndex = 1;
			this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "TableAllSum", true));
			this.silLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel15.Location = new System.Drawing.Point(3, 6);
			this.silLabel15.Name = "silLabel15";
			this.silLabel15.Size = new System.Drawing.Size(583, 16);
			this.silLabel15.TabIndex = 68;
			this.silLabel15.Text = "11. SKUPAJ (zap.št.6.+ zap.št.10.)";
			// 
			// silEmptyLine7
			// 
			this.silEmptyLine7.Location = new System.Drawing.Point(3, 1979);
			this.silEmptyLine7.Name = "silEmptyLine7";
			this.silEmptyLine7.Size = new System.Drawing.Size(586, 8);
			this.silEmptyLine7.TabIndex = 853;
			this.silEmptyLine7.Text = null;
			// 
			// silLabel16
			// 
			this.silLabel16.AttributeIndex = 1;
			this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "StatementTabele10", true));
			this.silLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel16.Location = new System.Drawing.Point(3, 1996);
			this.silLabel16.Name = "silLabel16";
			this.silLabel16.Size = new System.Drawing.Size(382, 20);
			this.silLabel16.TabIndex = 70;
			this.silLabel16.Text = "Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),";
			this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbTable10a
			// 
			this.cbTable10a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele10", true));
			this.cbTable10a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable10a.Location = new System.Drawing.Point(391, 1996);
			this.cbTable10a.Name = "cbTable10a";
			this.cbTable10a.Size = new System.Drawing.Size(31, 20);
			this.cbTable10a.TabIndex = 26;
			this.cbTable10a.Text = "1,";
			// 
			// cbTable20a
			// 
			this.cbTable20a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele20", true));
			this.cbTable20a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable20a.Location = new System.Drawing.Point(428, 1996);
			this.cbTable20a.Name = "cbTable20a";
			this.cbTable20a.Size = new System.Drawing.Size(31, 20);
			this.cbTable20a.TabIndex = 27;
			this.cbTable20a.Text = "2,";
			// 
			// cbTable30a
			// 
			this.cbTable30a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele30", true));
			this.cbTable30a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable30a.Location = new System.Drawing.Point(465, 1996);
			this.cbTable30a.Name = "cbTable30a";
			this.cbTable30a.Size = new System.Drawing.Size(34, 20);
			this.cbTable30a.TabIndex = 28;
			this.cbTable30a.Text = "3,";
			// 
			// cbTable40a
			// 
			this.cbTable40a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele40", true));
			this.cbTable40a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable40a.Location = new System.Drawing.Point(505, 1996);
			this.cbTable40a.Name = "cbTable40a";
			this.cbTable40a.Size = new System.Drawing.Size(31, 20);
			this.cbTable40a.TabIndex = 29;
			this.cbTable40a.Text = "4,";
			// 
			// cbTable50a
			// 
			this.cbTable50a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele50", true));
			this.cbTable50a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable50a.Location = new System.Drawing.Point(542, 1996);
			this.cbTable50a.Name = "cbTable50a";
			this.cbTable50a.Size = new System.Drawing.Size(31, 20);
			this.cbTable50a.TabIndex = 30;
			this.cbTable50a.Text = "5,";
			// 
			// cbTable60a
			// 
			this.cbTable60a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele60", true));
			this.cbTable60a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable60a.Location = new System.Drawing.Point(579, 1996);
			this.cbTable60a.Name = "cbTable60a";
			this.cbTable60a.Size = new System.Drawing.Size(32, 20);
			this.cbTable60a.TabIndex = 31;
			this.cbTable60a.Text = "7,";
			// 
			// cbTable70a
			// 
			this.cbTable70a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele70", true));
			this.cbTable70a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable70a.Location = new System.Drawing.Point(617, 1996);
			this.cbTable70a.Name = "cbTable70a";
			this.cbTable70a.Size = new System.Drawing.Size(36, 20);
			this.cbTable70a.TabIndex = 32;
			this.cbTable70a.Text = "8,";
			// 
			// cbTable80a
			// 
			this.cbTable80a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rowBS, "StatementTabele80", true));
			this.cbTable80a.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbTable80a.Location = new System.Drawing.Point(659, 1996);
			this.cbTable80a.Name = "cbTable80a";
			this.cbTable80a.Size = new System.Drawing.Size(34, 20);
			this.cbTable80a.TabIndex = 33;
			this.cbTable80a.Text = "9,";
			// 
			// silLabel17
			// 
			this.silLabel17.AttributeIndex = 2;
			this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "StatementTabele10", true));
			this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel17, true);
			this.silLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel17.Location = new System.Drawing.Point(3, 2025);
			this.silLabel17.Name = "silLabel17";
			this.silLabel17.Size = new System.Drawing.Size(651, 19);
			this.silLabel17.TabIndex = 79;
			this.silLabel17.Text = "niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na " +
    "podlagi poziva davčnega organa";
			this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel18
			// 
			this.silLabel18.AttributeIndex = 3;
			this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rowBS, "StatementTabele10", true));
			this.silLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel18.Location = new System.Drawing.Point(3, 2053);
			this.silLabel18.Name = "silLabel18";
			this.silLabel18.Size = new System.Drawing.Size(703, 17);
			this.silLabel18.TabIndex = 80;
			this.silLabel18.Text = "bom nemudoma predložil specificirane podatke.";
			// 
			// endList
			// 
			this.endList.Location = new System.Drawing.Point(3, 2076);
			this.endList.Name = "endList";
			this.endList.Size = new System.Drawing.Size(694, 13);
			this.endList.TabIndex = 33;
			this.endList.Text = null;
			// 
			// Att07b1Row
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att07b1Row";
			this.Size = new System.Drawing.Size(703, 2098);
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rowBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbProjectName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1BS)).EndInit();
			this.silTableLayoutPanel1.ResumeLayout(false);
			this.silTableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table10BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable10b)).EndInit();
			this.silTableLayoutPanel2.ResumeLayout(false);
			this.silTableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table20BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable20b)).EndInit();
			this.silTableLayoutPanel3.ResumeLayout(false);
			this.silTableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table30BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable30b)).EndInit();
			this.silTableLayoutPanel4.ResumeLayout(false);
			this.silTableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table40BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable40b)).EndInit();
			this.silTableLayoutPanel5.ResumeLayout(false);
			this.silTableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTable50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table50BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable50b)).EndInit();
			this.silTableLayoutPanel6.ResumeLayout(false);
			this.silTableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTable10To50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
			this.silTableLayoutPanel9.ResumeLayout(false);
			this.silTableLayoutPanel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTable60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table60BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable60b)).EndInit();
			this.silTableLayoutPanel7.ResumeLayout(false);
			this.silTableLayoutPanel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table70BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable70b)).EndInit();
			this.silTableLayoutPanel8.ResumeLayout(false);
			this.silTableLayoutPanel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTable80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silGridTable80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att07b1Table80BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable80b)).EndInit();
			this.silTableLayoutPanel10.ResumeLayout(false);
			this.silTableLayoutPanel10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbTable60To80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
			this.silTableLayoutPanel11.ResumeLayout(false);
			this.silTableLayoutPanel11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbTable10To80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable10a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable20a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable30a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable40a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable50a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable60a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable70a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTable80a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
			this.ResumeLayout(false);

        }
		#pragma warning disable
        #endregion
    }
}
