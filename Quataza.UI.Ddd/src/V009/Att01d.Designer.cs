using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V009
{
    public partial class Att01d : BaseFormControl, IDocumentContainerControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AdvanceIncomeTaxRowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att01d));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.Att01dBS = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.AttDddTaxData = new Quataza.UI.Common.SilBindingSource();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTableProperty76 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty75 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty74 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty73 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty72 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty71 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty55 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty70 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty69 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty68 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty67 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty66 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty65 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty64 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty63 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty99 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty111 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty110 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty109 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty108 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty107 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty105 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty104 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty103 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty101 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty100 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty98 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty97 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty96 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty91 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty78 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty77 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty54 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty53 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty52 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty51 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty50 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty49 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty48 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty46 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty45 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty44 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty43 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty106 = new Quataza.UI.Common.SilTableProperty();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.silTableProperty56 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty35 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty92 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty93 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty94 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty95 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty59 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty60 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty61 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty62 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty88 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty58 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty47 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty87 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty37 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty86 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty85 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty84 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty82 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty81 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty80 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty90 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty79 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty42 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty41 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty40 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty39 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty38 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty36 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty34 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty33 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty24 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty29 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty31 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty30 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty32 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty28 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty27 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty26 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty25 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty23 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty22 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty21 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty57 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.AttDddBS = new Quataza.UI.Common.SilBindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att01dBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).BeginInit();
            this.SuspendLayout();
            // 
            // silLabel8
            // 
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att01dBS, "ObjectBinding", true));
            this.silLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(4, 0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(816, 32);
            this.silLabel8.TabIndex = 2;
            this.silLabel8.Text = "V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI) ";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att01dBS
            // 
            this.Att01dBS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att01d);
            // 
            // euLab
            // 
            this.euLab.AutoSize = true;
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(697, 29);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(120, 15);
            this.euLab.TabIndex = 138;
            this.euLab.Text = "Zneski v eurih s centi";
            // 
            // AttDddTaxData
            // 
            this.AttDddTaxData.DataSource = typeof(Quataza.Classes.Ddd.V009.Att01d.AdvanceIncomeTaxTableData);
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 3;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 252F));
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty76, 0, 95);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty75, 0, 94);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty74, 0, 91);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty73, 0, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty72, 0, 89);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty71, 0, 88);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty55, 0, 87);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty70, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty69, 0, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty68, 0, 48);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty67, 0, 47);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty66, 0, 46);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty65, 0, 57);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty64, 0, 56);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty63, 0, 69);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty99, 0, 97);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty111, 0, 109);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty110, 0, 108);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty109, 0, 107);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty108, 0, 106);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty107, 0, 105);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty105, 0, 103);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty104, 0, 102);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty103, 0, 101);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty101, 0, 100);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty100, 0, 99);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty98, 0, 90);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty97, 0, 86);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty96, 0, 85);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty91, 0, 79);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty78, 0, 63);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty77, 0, 62);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty54, 0, 61);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty53, 0, 60);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty52, 0, 59);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty51, 0, 58);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty50, 0, 55);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty49, 0, 53);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty48, 0, 52);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty46, 0, 51);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty45, 0, 50);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty44, 0, 49);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty43, 0, 45);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty8, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty9, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty106, 0, 104);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 1, 98);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty56, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty35, 0, 54);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty92, 0, 80);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty93, 0, 81);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty94, 0, 82);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty95, 0, 83);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty59, 0, 84);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty60, 0, 92);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty61, 0, 93);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty62, 0, 96);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty88, 0, 78);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty58, 0, 77);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty47, 0, 76);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty87, 0, 75);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty37, 0, 74);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty86, 0, 73);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty85, 0, 72);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty84, 0, 70);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty82, 0, 68);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty81, 0, 67);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty80, 0, 66);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty90, 0, 65);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty79, 0, 64);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty42, 0, 44);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty41, 0, 43);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty40, 0, 42);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty39, 0, 41);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty38, 0, 40);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty36, 0, 39);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty34, 0, 38);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty33, 0, 37);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty24, 0, 36);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty29, 0, 35);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty31, 0, 34);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty30, 0, 33);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty32, 0, 32);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty28, 0, 31);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty27, 0, 30);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty26, 0, 29);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty25, 0, 28);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty23, 0, 27);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty22, 0, 26);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty21, 0, 25);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty20, 0, 24);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty57, 0, 23);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty19, 0, 22);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty17, 0, 21);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty18, 0, 20);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty16, 0, 19);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty15, 0, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty14, 0, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty13, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty12, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty11, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty10, 0, 10);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(8, 48);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 110;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(815, 3381);
            this.silTableLayoutPanel1.TabIndex = 139;
            // 
            // silTableProperty76
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty76, 3);
            this.silTableProperty76.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E767", true));
            this.silTableProperty76.Location = new System.Drawing.Point(1, 2917);
            this.silTableProperty76.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty76.Name = "silTableProperty76";
            this.silTableProperty76.ReadOnly = true;
            this.silTableProperty76.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty76.TabIndex = 108;
            this.silTableProperty76.Value = "";
            // 
            // silTableProperty75
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty75, 3);
            this.silTableProperty75.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E769", true));
            this.silTableProperty75.Location = new System.Drawing.Point(1, 2876);
            this.silTableProperty75.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty75.Name = "silTableProperty75";
            this.silTableProperty75.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty75.TabIndex = 90;
            this.silTableProperty75.Value = "";
            // 
            // silTableProperty74
            // 
            this.silTableProperty74.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty74, 3);
            this.silTableProperty74.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E765", true));
            this.silTableProperty74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty74.Location = new System.Drawing.Point(1, 2781);
            this.silTableProperty74.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty74.Name = "silTableProperty74";
            this.silTableProperty74.ReadOnly = true;
            this.silTableProperty74.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty74.TabIndex = 106;
            this.silTableProperty74.TabStop = false;
            this.silTableProperty74.Value = "";
            // 
            // silTableProperty73
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty73, 3);
            this.silTableProperty73.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E128", true));
            this.silTableProperty73.Location = new System.Drawing.Point(1, 489);
            this.silTableProperty73.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty73.Name = "silTableProperty73";
            this.silTableProperty73.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty73.TabIndex = 16;
            this.silTableProperty73.Value = "";
            // 
            // silTableProperty72
            // 
            this.silTableProperty72.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty72, 3);
            this.silTableProperty72.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E753", true));
            this.silTableProperty72.Location = new System.Drawing.Point(1, 2727);
            this.silTableProperty72.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty72.Name = "silTableProperty72";
            this.silTableProperty72.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty72.TabIndex = 87;
            this.silTableProperty72.Value = "";
            // 
            // silTableProperty71
            // 
            this.silTableProperty71.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty71, 3);
            this.silTableProperty71.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E752", true));
            this.silTableProperty71.Location = new System.Drawing.Point(1, 2700);
            this.silTableProperty71.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty71.Name = "silTableProperty71";
            this.silTableProperty71.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty71.TabIndex = 86;
            this.silTableProperty71.Value = "";
            // 
            // silTableProperty55
            // 
            this.silTableProperty55.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty55, 3);
            this.silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E751", true));
            this.silTableProperty55.Location = new System.Drawing.Point(1, 2673);
            this.silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty55.Name = "silTableProperty55";
            this.silTableProperty55.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty55.TabIndex = 85;
            this.silTableProperty55.Value = "";
            // 
            // silTableProperty70
            // 
            this.silTableProperty70.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty70, 3);
            this.silTableProperty70.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E83", true));
            this.silTableProperty70.Location = new System.Drawing.Point(1, 272);
            this.silTableProperty70.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty70.Name = "silTableProperty70";
            this.silTableProperty70.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty70.TabIndex = 9;
            this.silTableProperty70.Value = "";
            // 
            // silTableProperty69
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty69, 3);
            this.silTableProperty69.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E127", true));
            this.silTableProperty69.Location = new System.Drawing.Point(1, 448);
            this.silTableProperty69.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty69.Name = "silTableProperty69";
            this.silTableProperty69.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty69.TabIndex = 15;
            this.silTableProperty69.Value = "";
            // 
            // silTableProperty68
            // 
            this.silTableProperty68.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty68, 3);
            this.silTableProperty68.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E426", true));
            this.silTableProperty68.Location = new System.Drawing.Point(1, 1437);
            this.silTableProperty68.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty68.Name = "silTableProperty68";
            this.silTableProperty68.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty68.TabIndex = 47;
            this.silTableProperty68.Value = "";
            // 
            // silTableProperty67
            // 
            this.silTableProperty67.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty67, 3);
            this.silTableProperty67.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E424", true));
            this.silTableProperty67.Location = new System.Drawing.Point(1, 1410);
            this.silTableProperty67.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty67.Name = "silTableProperty67";
            this.silTableProperty67.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty67.TabIndex = 46;
            this.silTableProperty67.Value = "";
            // 
            // silTableProperty66
            // 
            this.silTableProperty66.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty66, 3);
            this.silTableProperty66.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E422", true));
            this.silTableProperty66.Location = new System.Drawing.Point(1, 1383);
            this.silTableProperty66.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty66.Name = "silTableProperty66";
            this.silTableProperty66.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty66.TabIndex = 45;
            this.silTableProperty66.Value = "";
            // 
            // silTableProperty65
            // 
            this.silTableProperty65.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty65, 3);
            this.silTableProperty65.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E496", true));
            this.silTableProperty65.Location = new System.Drawing.Point(1, 1736);
            this.silTableProperty65.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty65.Name = "silTableProperty65";
            this.silTableProperty65.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty65.TabIndex = 56;
            this.silTableProperty65.Value = "";
            // 
            // silTableProperty64
            // 
            this.silTableProperty64.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty64, 3);
            this.silTableProperty64.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E493", true));
            this.silTableProperty64.Location = new System.Drawing.Point(1, 1709);
            this.silTableProperty64.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty64.Name = "silTableProperty64";
            this.silTableProperty64.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty64.TabIndex = 55;
            this.silTableProperty64.Value = "";
            // 
            // silTableProperty63
            // 
            this.silTableProperty63.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty63, 3);
            this.silTableProperty63.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E626", true));
            this.silTableProperty63.Location = new System.Drawing.Point(1, 2155);
            this.silTableProperty63.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty63.Name = "silTableProperty63";
            this.silTableProperty63.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty63.TabIndex = 68;
            this.silTableProperty63.Value = "";
            // 
            // silTableProperty99
            // 
            this.silTableProperty99.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty99, 3);
            this.silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E780", true));
            this.silTableProperty99.Location = new System.Drawing.Point(1, 2971);
            this.silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty99.Name = "silTableProperty99";
            this.silTableProperty99.ReadOnly = true;
            this.silTableProperty99.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty99.TabIndex = 92;
            this.silTableProperty99.TabStop = false;
            this.silTableProperty99.Value = "";
            // 
            // silTableProperty111
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty111, 3);
            this.silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E890", true));
            this.silTableProperty111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty111.Location = new System.Drawing.Point(1, 3352);
            this.silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty111.Name = "silTableProperty111";
            this.silTableProperty111.ReadOnly = true;
            this.silTableProperty111.Size = new System.Drawing.Size(811, 28);
            this.silTableProperty111.TabIndex = 104;
            this.silTableProperty111.TabStop = false;
            this.silTableProperty111.Value = "";
            // 
            // silTableProperty110
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty110, 3);
            this.silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E880", true));
            this.silTableProperty110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty110.Location = new System.Drawing.Point(1, 3325);
            this.silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty110.Name = "silTableProperty110";
            this.silTableProperty110.ReadOnly = true;
            this.silTableProperty110.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty110.TabIndex = 103;
            this.silTableProperty110.TabStop = false;
            this.silTableProperty110.Value = "";
            // 
            // silTableProperty109
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty109, 3);
            this.silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E870", true));
            this.silTableProperty109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty109.Location = new System.Drawing.Point(1, 3298);
            this.silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty109.Name = "silTableProperty109";
            this.silTableProperty109.ReadOnly = true;
            this.silTableProperty109.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty109.TabIndex = 102;
            this.silTableProperty109.TabStop = false;
            this.silTableProperty109.Value = "";
            // 
            // silTableProperty108
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty108, 3);
            this.silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E860", true));
            this.silTableProperty108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty108.Location = new System.Drawing.Point(1, 3271);
            this.silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty108.Name = "silTableProperty108";
            this.silTableProperty108.ReadOnly = true;
            this.silTableProperty108.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty108.TabIndex = 101;
            this.silTableProperty108.TabStop = false;
            this.silTableProperty108.Value = "";
            // 
            // silTableProperty107
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty107, 3);
            this.silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E850", true));
            this.silTableProperty107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty107.Location = new System.Drawing.Point(1, 3244);
            this.silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty107.Name = "silTableProperty107";
            this.silTableProperty107.ReadOnly = true;
            this.silTableProperty107.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty107.TabIndex = 100;
            this.silTableProperty107.TabStop = false;
            this.silTableProperty107.Value = "";
            // 
            // silTableProperty105
            // 
            this.silTableProperty105.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty105, 3);
            this.silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E830", true));
            this.silTableProperty105.Location = new System.Drawing.Point(1, 3190);
            this.silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty105.Name = "silTableProperty105";
            this.silTableProperty105.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty105.TabIndex = 98;
            this.silTableProperty105.Value = "";
            // 
            // silTableProperty104
            // 
            this.silTableProperty104.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty104, 3);
            this.silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E820", true));
            this.silTableProperty104.Location = new System.Drawing.Point(1, 3163);
            this.silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty104.Name = "silTableProperty104";
            this.silTableProperty104.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty104.TabIndex = 97;
            this.silTableProperty104.Value = "";
            // 
            // silTableProperty103
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty103, 3);
            this.silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E810", true));
            this.silTableProperty103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty103.Location = new System.Drawing.Point(1, 3136);
            this.silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty103.Name = "silTableProperty103";
            this.silTableProperty103.ReadOnly = true;
            this.silTableProperty103.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty103.TabIndex = 96;
            this.silTableProperty103.TabStop = false;
            this.silTableProperty103.Value = "";
            // 
            // silTableProperty101
            // 
            this.silTableProperty101.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty101, 3);
            this.silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E800", true));
            this.silTableProperty101.Location = new System.Drawing.Point(1, 3109);
            this.silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty101.Name = "silTableProperty101";
            this.silTableProperty101.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty101.TabIndex = 95;
            this.silTableProperty101.Value = "";
            // 
            // silTableProperty100
            // 
            this.silTableProperty100.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty100, 3);
            this.silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E790", true));
            this.silTableProperty100.Location = new System.Drawing.Point(1, 3082);
            this.silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty100.Name = "silTableProperty100";
            this.silTableProperty100.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty100.TabIndex = 94;
            this.silTableProperty100.Value = "";
            // 
            // silTableProperty98
            // 
            this.silTableProperty98.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty98, 3);
            this.silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E763", true));
            this.silTableProperty98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty98.Location = new System.Drawing.Point(1, 2754);
            this.silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty98.Name = "silTableProperty98";
            this.silTableProperty98.ReadOnly = true;
            this.silTableProperty98.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty98.TabIndex = 88;
            this.silTableProperty98.TabStop = false;
            this.silTableProperty98.Value = "";
            // 
            // silTableProperty97
            // 
            this.silTableProperty97.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty97, 3);
            this.silTableProperty97.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E760", true));
            this.silTableProperty97.Location = new System.Drawing.Point(1, 2646);
            this.silTableProperty97.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty97.Name = "silTableProperty97";
            this.silTableProperty97.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty97.TabIndex = 84;
            this.silTableProperty97.Value = "";
            // 
            // silTableProperty96
            // 
            this.silTableProperty96.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty96, 3);
            this.silTableProperty96.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E750", true));
            this.silTableProperty96.Location = new System.Drawing.Point(1, 2619);
            this.silTableProperty96.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty96.Name = "silTableProperty96";
            this.silTableProperty96.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty96.TabIndex = 83;
            this.silTableProperty96.Value = "";
            // 
            // silTableProperty91
            // 
            this.silTableProperty91.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty91, 3);
            this.silTableProperty91.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E700", true));
            this.silTableProperty91.Location = new System.Drawing.Point(1, 2430);
            this.silTableProperty91.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty91.Name = "silTableProperty91";
            this.silTableProperty91.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty91.TabIndex = 77;
            this.silTableProperty91.Value = "";
            // 
            // silTableProperty78
            // 
            this.silTableProperty78.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty78, 3);
            this.silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E570", true));
            this.silTableProperty78.Location = new System.Drawing.Point(1, 1926);
            this.silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty78.Name = "silTableProperty78";
            this.silTableProperty78.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty78.TabIndex = 62;
            this.silTableProperty78.Value = "";
            // 
            // silTableProperty77
            // 
            this.silTableProperty77.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty77, 3);
            this.silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E560", true));
            this.silTableProperty77.Location = new System.Drawing.Point(1, 1899);
            this.silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty77.Name = "silTableProperty77";
            this.silTableProperty77.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty77.TabIndex = 61;
            this.silTableProperty77.Value = "";
            // 
            // silTableProperty54
            // 
            this.silTableProperty54.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty54, 3);
            this.silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E530", true));
            this.silTableProperty54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty54.Location = new System.Drawing.Point(1, 1858);
            this.silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty54.Name = "silTableProperty54";
            this.silTableProperty54.ReadOnly = true;
            this.silTableProperty54.Size = new System.Drawing.Size(946, 40);
            this.silTableProperty54.TabIndex = 60;
            this.silTableProperty54.TabStop = false;
            this.silTableProperty54.Value = "";
            // 
            // silTableProperty53
            // 
            this.silTableProperty53.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty53, 3);
            this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E520", true));
            this.silTableProperty53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty53.Location = new System.Drawing.Point(1, 1831);
            this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty53.Name = "silTableProperty53";
            this.silTableProperty53.ReadOnly = true;
            this.silTableProperty53.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty53.TabIndex = 59;
            this.silTableProperty53.TabStop = false;
            this.silTableProperty53.Value = "";
            // 
            // silTableProperty52
            // 
            this.silTableProperty52.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty52, 3);
            this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E510", true));
            this.silTableProperty52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty52.Location = new System.Drawing.Point(1, 1804);
            this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty52.Name = "silTableProperty52";
            this.silTableProperty52.ReadOnly = true;
            this.silTableProperty52.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty52.TabIndex = 58;
            this.silTableProperty52.TabStop = false;
            this.silTableProperty52.Value = "";
            // 
            // silTableProperty51
            // 
            this.silTableProperty51.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty51, 3);
            this.silTableProperty51.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E500", true));
            this.silTableProperty51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty51.Location = new System.Drawing.Point(1, 1777);
            this.silTableProperty51.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty51.Name = "silTableProperty51";
            this.silTableProperty51.ReadOnly = true;
            this.silTableProperty51.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty51.TabIndex = 57;
            this.silTableProperty51.TabStop = false;
            this.silTableProperty51.Value = "";
            // 
            // silTableProperty50
            // 
            this.silTableProperty50.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty50, 3);
            this.silTableProperty50.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E490", true));
            this.silTableProperty50.Location = new System.Drawing.Point(1, 1668);
            this.silTableProperty50.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty50.Name = "silTableProperty50";
            this.silTableProperty50.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty50.TabIndex = 54;
            this.silTableProperty50.Value = "";
            // 
            // silTableProperty49
            // 
            this.silTableProperty49.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty49, 3);
            this.silTableProperty49.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E480", true));
            this.silTableProperty49.Location = new System.Drawing.Point(1, 1600);
            this.silTableProperty49.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty49.Name = "silTableProperty49";
            this.silTableProperty49.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty49.TabIndex = 52;
            this.silTableProperty49.Value = "";
            // 
            // silTableProperty48
            // 
            this.silTableProperty48.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty48, 3);
            this.silTableProperty48.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E455", true));
            this.silTableProperty48.Location = new System.Drawing.Point(1, 1573);
            this.silTableProperty48.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty48.Name = "silTableProperty48";
            this.silTableProperty48.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty48.TabIndex = 51;
            this.silTableProperty48.Value = "";
            // 
            // silTableProperty46
            // 
            this.silTableProperty46.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty46, 3);
            this.silTableProperty46.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E450", true));
            this.silTableProperty46.Location = new System.Drawing.Point(1, 1532);
            this.silTableProperty46.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty46.Name = "silTableProperty46";
            this.silTableProperty46.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty46.TabIndex = 50;
            this.silTableProperty46.Value = "";
            // 
            // silTableProperty45
            // 
            this.silTableProperty45.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty45, 3);
            this.silTableProperty45.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E440", true));
            this.silTableProperty45.Location = new System.Drawing.Point(1, 1505);
            this.silTableProperty45.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty45.Name = "silTableProperty45";
            this.silTableProperty45.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty45.TabIndex = 49;
            this.silTableProperty45.Value = "";
            // 
            // silTableProperty44
            // 
            this.silTableProperty44.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty44, 3);
            this.silTableProperty44.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E430", true));
            this.silTableProperty44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty44.Location = new System.Drawing.Point(1, 1478);
            this.silTableProperty44.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty44.Name = "silTableProperty44";
            this.silTableProperty44.ReadOnly = true;
            this.silTableProperty44.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty44.TabIndex = 48;
            this.silTableProperty44.TabStop = false;
            this.silTableProperty44.Value = "";
            // 
            // silTableProperty43
            // 
            this.silTableProperty43.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty43, 3);
            this.silTableProperty43.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E420", true));
            this.silTableProperty43.Location = new System.Drawing.Point(1, 1356);
            this.silTableProperty43.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty43.Name = "silTableProperty43";
            this.silTableProperty43.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty43.TabIndex = 44;
            this.silTableProperty43.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableProperty2.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E20", true));
            this.silTableProperty2.Location = new System.Drawing.Point(1, 28);
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty2.TabIndex = 1;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty1
            // 
            this.silTableProperty1.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E10", true));
            this.silTableProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty1.Location = new System.Drawing.Point(1, 1);
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableProperty3.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E30", true));
            this.silTableProperty3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty3.Location = new System.Drawing.Point(1, 55);
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.ReadOnly = true;
            this.silTableProperty3.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty3.TabIndex = 2;
            this.silTableProperty3.TabStop = false;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableProperty4.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E40", true));
            this.silTableProperty4.Location = new System.Drawing.Point(1, 82);
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty4.TabIndex = 3;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableProperty7.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
            this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E60", true));
            this.silTableProperty7.Location = new System.Drawing.Point(1, 136);
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty7.TabIndex = 5;
            this.silTableProperty7.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableProperty6.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E50", true));
            this.silTableProperty6.Location = new System.Drawing.Point(1, 109);
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty6.TabIndex = 4;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty8
            // 
            this.silTableProperty8.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty8, 3);
            this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E70", true));
            this.silTableProperty8.Location = new System.Drawing.Point(1, 163);
            this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty8.TabIndex = 6;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableProperty9.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty9, 3);
            this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E80", true));
            this.silTableProperty9.Location = new System.Drawing.Point(1, 245);
            this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty9.TabIndex = 8;
            this.silTableProperty9.Value = "";
            // 
            // silTableProperty106
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty106, 3);
            this.silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E840", true));
            this.silTableProperty106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty106.Location = new System.Drawing.Point(1, 3217);
            this.silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty106.Name = "silTableProperty106";
            this.silTableProperty106.ReadOnly = true;
            this.silTableProperty106.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty106.TabIndex = 99;
            this.silTableProperty106.TabStop = false;
            this.silTableProperty106.Value = "";
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.silLabel6);
            this.silPanel1.Controls.Add(this.silGrid1);
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(51, 2998);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(658, 83);
            this.silPanel1.TabIndex = 93;
            // 
            // silLabel6
            // 
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att01dBS, "AdvanceIncomeTax", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(13, 2);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(319, 13);
            this.silLabel6.TabIndex = 79;
            this.silLabel6.Text = "Izračun akontacije dohodnine od osnove za akontacijo dohodnine";
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.AttDddTaxData;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Nad";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn2.Header.Caption = "Do";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn3.Header.Caption = "Znesek davka";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn4.Header.Caption = "Stopnja davka";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance6.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance6;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance6;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance4.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance3;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance1;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(14, 18);
            this.silGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.ReadOnly = true;
            this.silGrid1.Size = new System.Drawing.Size(378, 57);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.TabStop = false;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // silTableProperty56
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty56, 3);
            this.silTableProperty56.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E75", true));
            this.silTableProperty56.Location = new System.Drawing.Point(1, 204);
            this.silTableProperty56.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty56.Name = "silTableProperty56";
            this.silTableProperty56.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty56.TabIndex = 7;
            this.silTableProperty56.Value = "";
            // 
            // silTableProperty35
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty35, 3);
            this.silTableProperty35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E470", true));
            this.silTableProperty35.Location = new System.Drawing.Point(1, 1641);
            this.silTableProperty35.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty35.Name = "silTableProperty35";
            this.silTableProperty35.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty35.TabIndex = 53;
            this.silTableProperty35.Value = "";
            // 
            // silTableProperty92
            // 
            this.silTableProperty92.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty92, 3);
            this.silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E710", true));
            this.silTableProperty92.Location = new System.Drawing.Point(1, 2457);
            this.silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty92.Name = "silTableProperty92";
            this.silTableProperty92.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty92.TabIndex = 78;
            this.silTableProperty92.Value = "";
            // 
            // silTableProperty93
            // 
            this.silTableProperty93.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty93, 3);
            this.silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E720", true));
            this.silTableProperty93.Location = new System.Drawing.Point(1, 2484);
            this.silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty93.Name = "silTableProperty93";
            this.silTableProperty93.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty93.TabIndex = 79;
            this.silTableProperty93.Value = "";
            // 
            // silTableProperty94
            // 
            this.silTableProperty94.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty94, 3);
            this.silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E730", true));
            this.silTableProperty94.Location = new System.Drawing.Point(1, 2511);
            this.silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty94.Name = "silTableProperty94";
            this.silTableProperty94.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty94.TabIndex = 80;
            this.silTableProperty94.Value = "";
            // 
            // silTableProperty95
            // 
            this.silTableProperty95.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty95, 3);
            this.silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E740", true));
            this.silTableProperty95.Location = new System.Drawing.Point(1, 2537);
            this.silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty95.Name = "silTableProperty95";
            this.silTableProperty95.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty95.TabIndex = 81;
            this.silTableProperty95.Value = "";
            // 
            // silTableProperty59
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty59, 3);
            this.silTableProperty59.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E745", true));
            this.silTableProperty59.Location = new System.Drawing.Point(1, 2578);
            this.silTableProperty59.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty59.Name = "silTableProperty59";
            this.silTableProperty59.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty59.TabIndex = 82;
            this.silTableProperty59.Value = "";
            // 
            // silTableProperty60
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty60, 3);
            this.silTableProperty60.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E766", true));
            this.silTableProperty60.Location = new System.Drawing.Point(1, 2808);
            this.silTableProperty60.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty60.Name = "silTableProperty60";
            this.silTableProperty60.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty60.TabIndex = 89;
            this.silTableProperty60.Value = "";
            // 
            // silTableProperty61
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty61, 3);
            this.silTableProperty61.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E768", true));
            this.silTableProperty61.Location = new System.Drawing.Point(1, 2835);
            this.silTableProperty61.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty61.Name = "silTableProperty61";
            this.silTableProperty61.ReadOnly = true;
            this.silTableProperty61.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty61.TabIndex = 90;
            this.silTableProperty61.Value = "";
            // 
            // silTableProperty62
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty62, 3);
            this.silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E770", true));
            this.silTableProperty62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty62.Location = new System.Drawing.Point(1, 2944);
            this.silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty62.Name = "silTableProperty62";
            this.silTableProperty62.ReadOnly = true;
            this.silTableProperty62.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty62.TabIndex = 91;
            this.silTableProperty62.Value = "";
            // 
            // silTableProperty88
            // 
            this.silTableProperty88.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty88, 3);
            this.silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E675", true));
            this.silTableProperty88.Location = new System.Drawing.Point(1, 2403);
            this.silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty88.Name = "silTableProperty88";
            this.silTableProperty88.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty88.TabIndex = 76;
            this.silTableProperty88.Value = "";
            // 
            // silTableProperty58
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty58, 3);
            this.silTableProperty58.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E666", true));
            this.silTableProperty58.Location = new System.Drawing.Point(1, 2377);
            this.silTableProperty58.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty58.Name = "silTableProperty58";
            this.silTableProperty58.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty58.TabIndex = 75;
            this.silTableProperty58.Value = "";
            // 
            // silTableProperty47
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty47, 3);
            this.silTableProperty47.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E663", true));
            this.silTableProperty47.Location = new System.Drawing.Point(1, 2351);
            this.silTableProperty47.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty47.Name = "silTableProperty47";
            this.silTableProperty47.ReadOnly = true;
            this.silTableProperty47.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty47.TabIndex = 74;
            this.silTableProperty47.Value = "";
            // 
            // silTableProperty87
            // 
            this.silTableProperty87.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty87, 3);
            this.silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E660", true));
            this.silTableProperty87.Location = new System.Drawing.Point(1, 2324);
            this.silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty87.Name = "silTableProperty87";
            this.silTableProperty87.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty87.TabIndex = 73;
            this.silTableProperty87.Value = "";
            // 
            // silTableProperty37
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty37, 3);
            this.silTableProperty37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E655", true));
            this.silTableProperty37.Location = new System.Drawing.Point(1, 2297);
            this.silTableProperty37.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty37.Name = "silTableProperty37";
            this.silTableProperty37.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty37.TabIndex = 72;
            this.silTableProperty37.Value = "";
            // 
            // silTableProperty86
            // 
            this.silTableProperty86.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty86, 3);
            this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E650", true));
            this.silTableProperty86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty86.Location = new System.Drawing.Point(1, 2256);
            this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty86.Name = "silTableProperty86";
            this.silTableProperty86.ReadOnly = true;
            this.silTableProperty86.Size = new System.Drawing.Size(946, 40);
            this.silTableProperty86.TabIndex = 71;
            this.silTableProperty86.TabStop = false;
            this.silTableProperty86.Value = "";
            // 
            // silTableProperty85
            // 
            this.silTableProperty85.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty85, 3);
            this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E640", true));
            this.silTableProperty85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty85.Location = new System.Drawing.Point(1, 2230);
            this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty85.Name = "silTableProperty85";
            this.silTableProperty85.ReadOnly = true;
            this.silTableProperty85.Size = new System.Drawing.Size(946, 25);
            this.silTableProperty85.TabIndex = 70;
            this.silTableProperty85.TabStop = false;
            this.silTableProperty85.Value = "";
            // 
            // silTableProperty84
            // 
            this.silTableProperty84.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty84, 3);
            this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E630", true));
            this.silTableProperty84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty84.Location = new System.Drawing.Point(1, 2182);
            this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty84.Name = "silTableProperty84";
            this.silTableProperty84.ReadOnly = true;
            this.silTableProperty84.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty84.TabIndex = 69;
            this.silTableProperty84.TabStop = false;
            this.silTableProperty84.Value = "";
            // 
            // silTableProperty82
            // 
            this.silTableProperty82.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty82, 3);
            this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E610", true));
            this.silTableProperty82.Location = new System.Drawing.Point(1, 2118);
            this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty82.Name = "silTableProperty82";
            this.silTableProperty82.Size = new System.Drawing.Size(811, 36);
            this.silTableProperty82.TabIndex = 67;
            this.silTableProperty82.Value = "";
            // 
            // silTableProperty81
            // 
            this.silTableProperty81.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty81, 3);
            this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E600", true));
            this.silTableProperty81.Location = new System.Drawing.Point(1, 2091);
            this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty81.Name = "silTableProperty81";
            this.silTableProperty81.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty81.TabIndex = 66;
            this.silTableProperty81.Value = "";
            // 
            // silTableProperty80
            // 
            this.silTableProperty80.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty80, 3);
            this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E590", true));
            this.silTableProperty80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty80.Location = new System.Drawing.Point(1, 2065);
            this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty80.Name = "silTableProperty80";
            this.silTableProperty80.ReadOnly = true;
            this.silTableProperty80.Size = new System.Drawing.Size(946, 25);
            this.silTableProperty80.TabIndex = 65;
            this.silTableProperty80.TabStop = false;
            this.silTableProperty80.Value = "";
            // 
            // silTableProperty90
            // 
            this.silTableProperty90.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty90, 3);
            this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E583", true));
            this.silTableProperty90.Location = new System.Drawing.Point(1, 2009);
            this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty90.Name = "silTableProperty90";
            this.silTableProperty90.Size = new System.Drawing.Size(811, 55);
            this.silTableProperty90.TabIndex = 64;
            this.silTableProperty90.Value = "";
            // 
            // silTableProperty79
            // 
            this.silTableProperty79.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty79, 3);
            this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E580", true));
            this.silTableProperty79.Location = new System.Drawing.Point(1, 1953);
            this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty79.Name = "silTableProperty79";
            this.silTableProperty79.Size = new System.Drawing.Size(811, 55);
            this.silTableProperty79.TabIndex = 63;
            this.silTableProperty79.Value = "";
            // 
            // silTableProperty42
            // 
            this.silTableProperty42.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty42, 3);
            this.silTableProperty42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E410", true));
            this.silTableProperty42.Location = new System.Drawing.Point(1, 1315);
            this.silTableProperty42.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty42.Name = "silTableProperty42";
            this.silTableProperty42.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty42.TabIndex = 43;
            this.silTableProperty42.Value = "";
            // 
            // silTableProperty41
            // 
            this.silTableProperty41.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty41, 3);
            this.silTableProperty41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E400", true));
            this.silTableProperty41.Location = new System.Drawing.Point(1, 1288);
            this.silTableProperty41.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty41.Name = "silTableProperty41";
            this.silTableProperty41.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty41.TabIndex = 42;
            this.silTableProperty41.Value = "";
            // 
            // silTableProperty40
            // 
            this.silTableProperty40.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty40, 3);
            this.silTableProperty40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E395", true));
            this.silTableProperty40.Location = new System.Drawing.Point(1, 1247);
            this.silTableProperty40.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty40.Name = "silTableProperty40";
            this.silTableProperty40.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty40.TabIndex = 41;
            this.silTableProperty40.Value = "";
            // 
            // silTableProperty39
            // 
            this.silTableProperty39.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty39, 3);
            this.silTableProperty39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E385", true));
            this.silTableProperty39.Location = new System.Drawing.Point(1, 1220);
            this.silTableProperty39.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty39.Name = "silTableProperty39";
            this.silTableProperty39.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty39.TabIndex = 40;
            this.silTableProperty39.Value = "";
            // 
            // silTableProperty38
            // 
            this.silTableProperty38.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty38, 3);
            this.silTableProperty38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E380", true));
            this.silTableProperty38.Location = new System.Drawing.Point(1, 1193);
            this.silTableProperty38.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty38.Name = "silTableProperty38";
            this.silTableProperty38.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty38.TabIndex = 39;
            this.silTableProperty38.Value = "";
            // 
            // silTableProperty36
            // 
            this.silTableProperty36.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty36, 3);
            this.silTableProperty36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E370", true));
            this.silTableProperty36.Location = new System.Drawing.Point(1, 1152);
            this.silTableProperty36.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty36.Name = "silTableProperty36";
            this.silTableProperty36.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty36.TabIndex = 38;
            this.silTableProperty36.Value = "";
            // 
            // silTableProperty34
            // 
            this.silTableProperty34.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty34, 3);
            this.silTableProperty34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E350", true));
            this.silTableProperty34.Location = new System.Drawing.Point(1, 1111);
            this.silTableProperty34.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty34.Name = "silTableProperty34";
            this.silTableProperty34.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty34.TabIndex = 37;
            this.silTableProperty34.Value = "";
            // 
            // silTableProperty33
            // 
            this.silTableProperty33.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty33, 3);
            this.silTableProperty33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E330", true));
            this.silTableProperty33.Location = new System.Drawing.Point(1, 1084);
            this.silTableProperty33.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty33.Name = "silTableProperty33";
            this.silTableProperty33.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty33.TabIndex = 36;
            this.silTableProperty33.Value = "";
            // 
            // silTableProperty24
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty24, 3);
            this.silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E320", true));
            this.silTableProperty24.Location = new System.Drawing.Point(1, 1057);
            this.silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty24.Name = "silTableProperty24";
            this.silTableProperty24.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty24.TabIndex = 35;
            this.silTableProperty24.Value = "";
            // 
            // silTableProperty29
            // 
            this.silTableProperty29.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty29, 3);
            this.silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E310", true));
            this.silTableProperty29.Location = new System.Drawing.Point(1, 1030);
            this.silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty29.Name = "silTableProperty29";
            this.silTableProperty29.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty29.TabIndex = 34;
            this.silTableProperty29.Value = "";
            // 
            // silTableProperty31
            // 
            this.silTableProperty31.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty31, 3);
            this.silTableProperty31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E300", true));
            this.silTableProperty31.Location = new System.Drawing.Point(1, 1003);
            this.silTableProperty31.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty31.Name = "silTableProperty31";
            this.silTableProperty31.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty31.TabIndex = 33;
            this.silTableProperty31.Value = "";
            // 
            // silTableProperty30
            // 
            this.silTableProperty30.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty30, 3);
            this.silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E290", true));
            this.silTableProperty30.Location = new System.Drawing.Point(1, 976);
            this.silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty30.Name = "silTableProperty30";
            this.silTableProperty30.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty30.TabIndex = 32;
            this.silTableProperty30.Value = "";
            // 
            // silTableProperty32
            // 
            this.silTableProperty32.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty32, 3);
            this.silTableProperty32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E280", true));
            this.silTableProperty32.Location = new System.Drawing.Point(1, 949);
            this.silTableProperty32.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty32.Name = "silTableProperty32";
            this.silTableProperty32.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty32.TabIndex = 31;
            this.silTableProperty32.Value = "";
            // 
            // silTableProperty28
            // 
            this.silTableProperty28.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty28, 3);
            this.silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E270", true));
            this.silTableProperty28.Location = new System.Drawing.Point(1, 922);
            this.silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty28.Name = "silTableProperty28";
            this.silTableProperty28.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty28.TabIndex = 30;
            this.silTableProperty28.Value = "";
            // 
            // silTableProperty27
            // 
            this.silTableProperty27.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty27, 3);
            this.silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E260", true));
            this.silTableProperty27.Location = new System.Drawing.Point(1, 895);
            this.silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty27.Name = "silTableProperty27";
            this.silTableProperty27.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty27.TabIndex = 29;
            this.silTableProperty27.Value = "";
            // 
            // silTableProperty26
            // 
            this.silTableProperty26.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty26, 3);
            this.silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E250", true));
            this.silTableProperty26.Location = new System.Drawing.Point(1, 868);
            this.silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty26.Name = "silTableProperty26";
            this.silTableProperty26.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty26.TabIndex = 28;
            this.silTableProperty26.Value = "";
            // 
            // silTableProperty25
            // 
            this.silTableProperty25.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty25, 3);
            this.silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E240", true));
            this.silTableProperty25.Location = new System.Drawing.Point(1, 841);
            this.silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty25.Name = "silTableProperty25";
            this.silTableProperty25.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty25.TabIndex = 27;
            this.silTableProperty25.Value = "";
            // 
            // silTableProperty23
            // 
            this.silTableProperty23.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty23, 3);
            this.silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E220", true));
            this.silTableProperty23.Location = new System.Drawing.Point(1, 814);
            this.silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty23.Name = "silTableProperty23";
            this.silTableProperty23.ReadOnly = true;
            this.silTableProperty23.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty23.TabIndex = 26;
            this.silTableProperty23.TabStop = false;
            this.silTableProperty23.Value = "";
            // 
            // silTableProperty22
            // 
            this.silTableProperty22.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty22, 3);
            this.silTableProperty22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E210", true));
            this.silTableProperty22.Location = new System.Drawing.Point(1, 787);
            this.silTableProperty22.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty22.Name = "silTableProperty22";
            this.silTableProperty22.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty22.TabIndex = 25;
            this.silTableProperty22.Value = "";
            // 
            // silTableProperty21
            // 
            this.silTableProperty21.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty21, 3);
            this.silTableProperty21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E200", true));
            this.silTableProperty21.Location = new System.Drawing.Point(1, 746);
            this.silTableProperty21.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty21.Name = "silTableProperty21";
            this.silTableProperty21.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty21.TabIndex = 24;
            this.silTableProperty21.Value = "";
            // 
            // silTableProperty20
            // 
            this.silTableProperty20.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty20, 3);
            this.silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E196", true));
            this.silTableProperty20.Location = new System.Drawing.Point(1, 719);
            this.silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty20.Name = "silTableProperty20";
            this.silTableProperty20.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty20.TabIndex = 23;
            this.silTableProperty20.Value = "";
            // 
            // silTableProperty57
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty57, 3);
            this.silTableProperty57.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E193", true));
            this.silTableProperty57.Location = new System.Drawing.Point(1, 692);
            this.silTableProperty57.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty57.Name = "silTableProperty57";
            this.silTableProperty57.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty57.TabIndex = 22;
            this.silTableProperty57.Value = "";
            // 
            // silTableProperty19
            // 
            this.silTableProperty19.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty19, 3);
            this.silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E180", true));
            this.silTableProperty19.Location = new System.Drawing.Point(1, 665);
            this.silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty19.Name = "silTableProperty19";
            this.silTableProperty19.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty19.TabIndex = 21;
            this.silTableProperty19.Value = "";
            // 
            // silTableProperty17
            // 
            this.silTableProperty17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty17, 3);
            this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E170", true));
            this.silTableProperty17.Location = new System.Drawing.Point(1, 638);
            this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty17.Name = "silTableProperty17";
            this.silTableProperty17.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty17.TabIndex = 20;
            this.silTableProperty17.Value = "";
            // 
            // silTableProperty18
            // 
            this.silTableProperty18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty18, 3);
            this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E160", true));
            this.silTableProperty18.Location = new System.Drawing.Point(1, 611);
            this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty18.Name = "silTableProperty18";
            this.silTableProperty18.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty18.TabIndex = 19;
            this.silTableProperty18.Value = "";
            // 
            // silTableProperty16
            // 
            this.silTableProperty16.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty16, 3);
            this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E150", true));
            this.silTableProperty16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty16.Location = new System.Drawing.Point(1, 584);
            this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty16.Name = "silTableProperty16";
            this.silTableProperty16.ReadOnly = true;
            this.silTableProperty16.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty16.TabIndex = 18;
            this.silTableProperty16.TabStop = false;
            this.silTableProperty16.Value = "";
            // 
            // silTableProperty15
            // 
            this.silTableProperty15.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty15, 3);
            this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E140", true));
            this.silTableProperty15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty15.Location = new System.Drawing.Point(1, 557);
            this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty15.Name = "silTableProperty15";
            this.silTableProperty15.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty15.TabIndex = 17;
            this.silTableProperty15.Value = "";
            // 
            // silTableProperty14
            // 
            this.silTableProperty14.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty14, 3);
            this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E130", true));
            this.silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty14.Location = new System.Drawing.Point(1, 530);
            this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty14.Name = "silTableProperty14";
            this.silTableProperty14.ReadOnly = true;
            this.silTableProperty14.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty14.TabIndex = 16;
            this.silTableProperty14.TabStop = false;
            this.silTableProperty14.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
            this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E125", true));
            this.silTableProperty5.Location = new System.Drawing.Point(1, 421);
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty5.TabIndex = 14;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty13
            // 
            this.silTableProperty13.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty13, 3);
            this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E115", true));
            this.silTableProperty13.Location = new System.Drawing.Point(1, 394);
            this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty13.Name = "silTableProperty13";
            this.silTableProperty13.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty13.TabIndex = 13;
            this.silTableProperty13.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableProperty12.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty12, 3);
            this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E110", true));
            this.silTableProperty12.Location = new System.Drawing.Point(1, 367);
            this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty12.TabIndex = 12;
            this.silTableProperty12.Value = "";
            // 
            // silTableProperty11
            // 
            this.silTableProperty11.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty11, 3);
            this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E100", true));
            this.silTableProperty11.Location = new System.Drawing.Point(1, 340);
            this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty11.TabIndex = 11;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty10
            // 
            this.silTableProperty10.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty10, 3);
            this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01dBS, "E90", true));
            this.silTableProperty10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty10.Location = new System.Drawing.Point(1, 313);
            this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.ReadOnly = true;
            this.silTableProperty10.Size = new System.Drawing.Size(946, 26);
            this.silTableProperty10.TabIndex = 10;
            this.silTableProperty10.TabStop = false;
            this.silTableProperty10.Value = "";
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(5, 3419);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 140;
            this.silEmptyLine2.Text = null;
            // 
            // AttDddBS
            // 
            this.AttDddBS.DataSource = typeof(Quataza.Classes.Ddd.V009.DDD_DDD);
            // 
            // Att01d
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.silEmptyLine2);
            this.Controls.Add(this.silTableLayoutPanel1);
            this.Controls.Add(this.euLab);
            this.Controls.Add(this.silLabel8);
            this.Name = "Att01d";
            this.Size = new System.Drawing.Size(826, 3465);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att01dBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddTaxData)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SilLabel silLabel8;
        private SilBindingSource Att01dBS;
        private System.Windows.Forms.Label euLab;
        private SilBindingSource AttDddBS;
        private SilBindingSource AttDddTaxData;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilTableProperty silTableProperty76;
        private SilTableProperty silTableProperty75;
        private SilTableProperty silTableProperty74;
        private SilTableProperty silTableProperty73;
        private SilTableProperty silTableProperty72;
        private SilTableProperty silTableProperty71;
        private SilTableProperty silTableProperty55;
        private SilTableProperty silTableProperty70;
        private SilTableProperty silTableProperty69;
        private SilTableProperty silTableProperty68;
        private SilTableProperty silTableProperty67;
        private SilTableProperty silTableProperty66;
        private SilTableProperty silTableProperty65;
        private SilTableProperty silTableProperty64;
        private SilTableProperty silTableProperty63;
        private SilTableProperty silTableProperty99;
        private SilTableProperty silTableProperty111;
        private SilTableProperty silTableProperty110;
        private SilTableProperty silTableProperty109;
        private SilTableProperty silTableProperty108;
        private SilTableProperty silTableProperty107;
        private SilTableProperty silTableProperty105;
        private SilTableProperty silTableProperty104;
        private SilTableProperty silTableProperty103;
        private SilTableProperty silTableProperty101;
        private SilTableProperty silTableProperty100;
        private SilTableProperty silTableProperty98;
        private SilTableProperty silTableProperty97;
        private SilTableProperty silTableProperty96;
        private SilTableProperty silTableProperty91;
        private SilTableProperty silTableProperty78;
        private SilTableProperty silTableProperty77;
        private SilTableProperty silTableProperty54;
        private SilTableProperty silTableProperty53;
        private SilTableProperty silTableProperty52;
        private SilTableProperty silTableProperty51;
        private SilTableProperty silTableProperty50;
        private SilTableProperty silTableProperty49;
        private SilTableProperty silTableProperty48;
        private SilTableProperty silTableProperty46;
        private SilTableProperty silTableProperty45;
        private SilTableProperty silTableProperty44;
        private SilTableProperty silTableProperty43;
        private SilTableProperty silTableProperty2;
        private SilTableProperty silTableProperty1;
        private SilTableProperty silTableProperty3;
        private SilTableProperty silTableProperty4;
        private SilTableProperty silTableProperty7;
        private SilTableProperty silTableProperty6;
        private SilTableProperty silTableProperty8;
        private SilTableProperty silTableProperty9;
        private SilTableProperty silTableProperty106;
        private SilPanel silPanel1;
        private SilLabel silLabel6;
        private SilGrid silGrid1;
        private SilTableProperty silTableProperty56;
        private SilTableProperty silTableProperty35;
        private SilTableProperty silTableProperty92;
        private SilTableProperty silTableProperty93;
        private SilTableProperty silTableProperty94;
        private SilTableProperty silTableProperty95;
        private SilTableProperty silTableProperty59;
        private SilTableProperty silTableProperty60;
        private SilTableProperty silTableProperty61;
        private SilTableProperty silTableProperty62;
        private SilTableProperty silTableProperty88;
        private SilTableProperty silTableProperty58;
        private SilTableProperty silTableProperty47;
        private SilTableProperty silTableProperty87;
        private SilTableProperty silTableProperty37;
        private SilTableProperty silTableProperty86;
        private SilTableProperty silTableProperty85;
        private SilTableProperty silTableProperty84;
        private SilTableProperty silTableProperty82;
        private SilTableProperty silTableProperty81;
        private SilTableProperty silTableProperty80;
        private SilTableProperty silTableProperty90;
        private SilTableProperty silTableProperty79;
        private SilTableProperty silTableProperty42;
        private SilTableProperty silTableProperty41;
        private SilTableProperty silTableProperty40;
        private SilTableProperty silTableProperty39;
        private SilTableProperty silTableProperty38;
        private SilTableProperty silTableProperty36;
        private SilTableProperty silTableProperty34;
        private SilTableProperty silTableProperty33;
        private SilTableProperty silTableProperty24;
        private SilTableProperty silTableProperty29;
        private SilTableProperty silTableProperty31;
        private SilTableProperty silTableProperty30;
        private SilTableProperty silTableProperty32;
        private SilTableProperty silTableProperty28;
        private SilTableProperty silTableProperty27;
        private SilTableProperty silTableProperty26;
        private SilTableProperty silTableProperty25;
        private SilTableProperty silTableProperty23;
        private SilTableProperty silTableProperty22;
        private SilTableProperty silTableProperty21;
        private SilTableProperty silTableProperty20;
        private SilTableProperty silTableProperty57;
        private SilTableProperty silTableProperty19;
        private SilTableProperty silTableProperty17;
        private SilTableProperty silTableProperty18;
        private SilTableProperty silTableProperty16;
        private SilTableProperty silTableProperty15;
        private SilTableProperty silTableProperty14;
        private SilTableProperty silTableProperty5;
        private SilTableProperty silTableProperty13;
        private SilTableProperty silTableProperty12;
        private SilTableProperty silTableProperty11;
        private SilTableProperty silTableProperty10;
        private SilEmptyLine silEmptyLine2;
    }
}
