/*
 * Lays out bound form rows from Att01dBS and a read-only bracket grid from AttDddTaxData.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddd.V010;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V010
{
    public partial class Att01d : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Controls.Add(control, column, row) places each control, and that row's RowStyles entry
        /// sets its height.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance2 = new Infragistics.Win.Appearance();
            var band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AdvanceIncomeTaxRowData", -1);
            var column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            var column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            var column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            var column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            var appearance3 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Att01d));
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            silLabel8 = new SilLabel();
            Att01dBS = new SilBindingSource();
            euLab = new Label();
            AttDddTaxData = new SilBindingSource();
            silTableLayoutPanel1 = new SilTableLayoutPanel();
            silTableProperty76 = new SilTableProperty();
            silTableProperty75 = new SilTableProperty();
            silTableProperty74 = new SilTableProperty();
            silTableProperty73 = new SilTableProperty();
            silTableProperty72 = new SilTableProperty();
            silTableProperty71 = new SilTableProperty();
            silTableProperty55 = new SilTableProperty();
            silTableProperty70 = new SilTableProperty();
            silTableProperty69 = new SilTableProperty();
            silTableProperty68 = new SilTableProperty();
            silTableProperty67 = new SilTableProperty();
            silTableProperty66 = new SilTableProperty();
            silTableProperty65 = new SilTableProperty();
            silTableProperty64 = new SilTableProperty();
            silTableProperty63 = new SilTableProperty();
            silTableProperty99 = new SilTableProperty();
            silTableProperty111 = new SilTableProperty();
            silTableProperty110 = new SilTableProperty();
            silTableProperty109 = new SilTableProperty();
            silTableProperty108 = new SilTableProperty();
            silTableProperty107 = new SilTableProperty();
            silTableProperty105 = new SilTableProperty();
            silTableProperty104 = new SilTableProperty();
            silTableProperty103 = new SilTableProperty();
            silTableProperty101 = new SilTableProperty();
            silTableProperty100 = new SilTableProperty();
            silTableProperty98 = new SilTableProperty();
            silTableProperty97 = new SilTableProperty();
            silTableProperty96 = new SilTableProperty();
            silTableProperty91 = new SilTableProperty();
            silTableProperty78 = new SilTableProperty();
            silTableProperty77 = new SilTableProperty();
            silTableProperty54 = new SilTableProperty();
            silTableProperty53 = new SilTableProperty();
            silTableProperty52 = new SilTableProperty();
            silTableProperty51 = new SilTableProperty();
            silTableProperty50 = new SilTableProperty();
            silTableProperty49 = new SilTableProperty();
            silTableProperty48 = new SilTableProperty();
            silTableProperty46 = new SilTableProperty();
            silTableProperty45 = new SilTableProperty();
            silTableProperty44 = new SilTableProperty();
            silTableProperty43 = new SilTableProperty();
            silTableProperty2 = new SilTableProperty();
            silTableProperty1 = new SilTableProperty();
            silTableProperty3 = new SilTableProperty();
            silTableProperty4 = new SilTableProperty();
            silTableProperty7 = new SilTableProperty();
            silTableProperty6 = new SilTableProperty();
            silTableProperty8 = new SilTableProperty();
            silTableProperty9 = new SilTableProperty();
            silTableProperty106 = new SilTableProperty();
            silPanel1 = new SilPanel();
            silLabel6 = new SilLabel();
            silGrid1 = new SilGrid();
            silTableProperty56 = new SilTableProperty();
            silTableProperty35 = new SilTableProperty();
            silTableProperty92 = new SilTableProperty();
            silTableProperty93 = new SilTableProperty();
            silTableProperty94 = new SilTableProperty();
            silTableProperty95 = new SilTableProperty();
            silTableProperty59 = new SilTableProperty();
            silTableProperty60 = new SilTableProperty();
            silTableProperty61 = new SilTableProperty();
            silTableProperty62 = new SilTableProperty();
            silTableProperty88 = new SilTableProperty();
            silTableProperty58 = new SilTableProperty();
            silTableProperty47 = new SilTableProperty();
            silTableProperty87 = new SilTableProperty();
            silTableProperty37 = new SilTableProperty();
            silTableProperty86 = new SilTableProperty();
            silTableProperty85 = new SilTableProperty();
            silTableProperty84 = new SilTableProperty();
            silTableProperty82 = new SilTableProperty();
            silTableProperty81 = new SilTableProperty();
            silTableProperty80 = new SilTableProperty();
            silTableProperty90 = new SilTableProperty();
            silTableProperty79 = new SilTableProperty();
            silTableProperty42 = new SilTableProperty();
            silTableProperty41 = new SilTableProperty();
            silTableProperty40 = new SilTableProperty();
            silTableProperty39 = new SilTableProperty();
            silTableProperty38 = new SilTableProperty();
            silTableProperty36 = new SilTableProperty();
            silTableProperty34 = new SilTableProperty();
            silTableProperty33 = new SilTableProperty();
            silTableProperty24 = new SilTableProperty();
            silTableProperty29 = new SilTableProperty();
            silTableProperty31 = new SilTableProperty();
            silTableProperty30 = new SilTableProperty();
            silTableProperty32 = new SilTableProperty();
            silTableProperty28 = new SilTableProperty();
            silTableProperty27 = new SilTableProperty();
            silTableProperty26 = new SilTableProperty();
            silTableProperty25 = new SilTableProperty();
            silTableProperty23 = new SilTableProperty();
            silTableProperty22 = new SilTableProperty();
            silTableProperty21 = new SilTableProperty();
            silTableProperty20 = new SilTableProperty();
            silTableProperty57 = new SilTableProperty();
            silTableProperty19 = new SilTableProperty();
            silTableProperty17 = new SilTableProperty();
            silTableProperty18 = new SilTableProperty();
            silTableProperty16 = new SilTableProperty();
            silTableProperty15 = new SilTableProperty();
            silTableProperty14 = new SilTableProperty();
            silTableProperty5 = new SilTableProperty();
            silTableProperty13 = new SilTableProperty();
            silTableProperty12 = new SilTableProperty();
            silTableProperty11 = new SilTableProperty();
            silTableProperty10 = new SilTableProperty();
            silEmptyLine2 = new SilEmptyLine();
            AttDddBS = new SilBindingSource();
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Att01dBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AttDddTaxData)).BeginInit();
            silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty106)).BeginInit();
            silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AttDddBS)).BeginInit();
            SuspendLayout();
            // 
            // silLabel8
            // 
            silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", Att01dBS, "ObjectBinding", true));
            silLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel8.Location = new System.Drawing.Point(4, 0);
            silLabel8.Name = "silLabel8";
            silLabel8.Size = new System.Drawing.Size(816, 32);
            silLabel8.TabIndex = 2;
            silLabel8.Text = "V. IZRAČUN AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI (DEJANSKI) ";
            silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att01dBS
            // 
            Att01dBS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att01d);
            // 
            // euLab
            // 
            euLab.AutoSize = true;
            euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            euLab.Location = new System.Drawing.Point(697, 29);
            euLab.Name = "euLab";
            euLab.Size = new System.Drawing.Size(120, 15);
            euLab.TabIndex = 138;
            euLab.Text = "Zneski v eurih s centi";
            // 
            // AttDddTaxData
            // 
            AttDddTaxData.DataSource = typeof(Quataza.Classes.Ddd.V010.Att01d.AdvanceIncomeTaxTableData);
            // 
            // silTableLayoutPanel1
            // 
            silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            silTableLayoutPanel1.ColumnCount = 3;
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            silTableLayoutPanel1.Controls.Add(silTableProperty76, 0, 95);
            silTableLayoutPanel1.Controls.Add(silTableProperty75, 0, 94);
            silTableLayoutPanel1.Controls.Add(silTableProperty74, 0, 91);
            silTableLayoutPanel1.Controls.Add(silTableProperty73, 0, 16);
            silTableLayoutPanel1.Controls.Add(silTableProperty72, 0, 89);
            silTableLayoutPanel1.Controls.Add(silTableProperty71, 0, 88);
            silTableLayoutPanel1.Controls.Add(silTableProperty55, 0, 87);
            silTableLayoutPanel1.Controls.Add(silTableProperty70, 0, 9);
            silTableLayoutPanel1.Controls.Add(silTableProperty69, 0, 15);
            silTableLayoutPanel1.Controls.Add(silTableProperty68, 0, 48);
            silTableLayoutPanel1.Controls.Add(silTableProperty67, 0, 47);
            silTableLayoutPanel1.Controls.Add(silTableProperty66, 0, 46);
            silTableLayoutPanel1.Controls.Add(silTableProperty65, 0, 57);
            silTableLayoutPanel1.Controls.Add(silTableProperty64, 0, 56);
            silTableLayoutPanel1.Controls.Add(silTableProperty63, 0, 69);
            silTableLayoutPanel1.Controls.Add(silTableProperty99, 0, 97);
            silTableLayoutPanel1.Controls.Add(silTableProperty111, 0, 109);
            silTableLayoutPanel1.Controls.Add(silTableProperty110, 0, 108);
            silTableLayoutPanel1.Controls.Add(silTableProperty109, 0, 107);
            silTableLayoutPanel1.Controls.Add(silTableProperty108, 0, 106);
            silTableLayoutPanel1.Controls.Add(silTableProperty107, 0, 105);
            silTableLayoutPanel1.Controls.Add(silTableProperty105, 0, 103);
            silTableLayoutPanel1.Controls.Add(silTableProperty104, 0, 102);
            silTableLayoutPanel1.Controls.Add(silTableProperty103, 0, 101);
            silTableLayoutPanel1.Controls.Add(silTableProperty101, 0, 100);
            silTableLayoutPanel1.Controls.Add(silTableProperty100, 0, 99);
            silTableLayoutPanel1.Controls.Add(silTableProperty98, 0, 90);
            silTableLayoutPanel1.Controls.Add(silTableProperty97, 0, 86);
            silTableLayoutPanel1.Controls.Add(silTableProperty96, 0, 85);
            silTableLayoutPanel1.Controls.Add(silTableProperty91, 0, 79);
            silTableLayoutPanel1.Controls.Add(silTableProperty78, 0, 63);
            silTableLayoutPanel1.Controls.Add(silTableProperty77, 0, 62);
            silTableLayoutPanel1.Controls.Add(silTableProperty54, 0, 61);
            silTableLayoutPanel1.Controls.Add(silTableProperty53, 0, 60);
            silTableLayoutPanel1.Controls.Add(silTableProperty52, 0, 59);
            silTableLayoutPanel1.Controls.Add(silTableProperty51, 0, 58);
            silTableLayoutPanel1.Controls.Add(silTableProperty50, 0, 55);
            silTableLayoutPanel1.Controls.Add(silTableProperty49, 0, 53);
            silTableLayoutPanel1.Controls.Add(silTableProperty48, 0, 52);
            silTableLayoutPanel1.Controls.Add(silTableProperty46, 0, 51);
            silTableLayoutPanel1.Controls.Add(silTableProperty45, 0, 50);
            silTableLayoutPanel1.Controls.Add(silTableProperty44, 0, 49);
            silTableLayoutPanel1.Controls.Add(silTableProperty43, 0, 45);
            silTableLayoutPanel1.Controls.Add(silTableProperty2, 0, 1);
            silTableLayoutPanel1.Controls.Add(silTableProperty1, 0, 0);
            silTableLayoutPanel1.Controls.Add(silTableProperty3, 0, 2);
            silTableLayoutPanel1.Controls.Add(silTableProperty4, 0, 3);
            silTableLayoutPanel1.Controls.Add(silTableProperty7, 0, 5);
            silTableLayoutPanel1.Controls.Add(silTableProperty6, 0, 4);
            silTableLayoutPanel1.Controls.Add(silTableProperty8, 0, 6);
            silTableLayoutPanel1.Controls.Add(silTableProperty9, 0, 8);
            silTableLayoutPanel1.Controls.Add(silTableProperty106, 0, 104);
            silTableLayoutPanel1.Controls.Add(silPanel1, 1, 98);
            silTableLayoutPanel1.Controls.Add(silTableProperty56, 0, 7);
            silTableLayoutPanel1.Controls.Add(silTableProperty35, 0, 54);
            silTableLayoutPanel1.Controls.Add(silTableProperty92, 0, 80);
            silTableLayoutPanel1.Controls.Add(silTableProperty93, 0, 81);
            silTableLayoutPanel1.Controls.Add(silTableProperty94, 0, 82);
            silTableLayoutPanel1.Controls.Add(silTableProperty95, 0, 83);
            silTableLayoutPanel1.Controls.Add(silTableProperty59, 0, 84);
            silTableLayoutPanel1.Controls.Add(silTableProperty60, 0, 92);
            silTableLayoutPanel1.Controls.Add(silTableProperty61, 0, 93);
            silTableLayoutPanel1.Controls.Add(silTableProperty62, 0, 96);
            silTableLayoutPanel1.Controls.Add(silTableProperty88, 0, 78);
            silTableLayoutPanel1.Controls.Add(silTableProperty58, 0, 77);
            silTableLayoutPanel1.Controls.Add(silTableProperty47, 0, 76);
            silTableLayoutPanel1.Controls.Add(silTableProperty87, 0, 75);
            silTableLayoutPanel1.Controls.Add(silTableProperty37, 0, 74);
            silTableLayoutPanel1.Controls.Add(silTableProperty86, 0, 73);
            silTableLayoutPanel1.Controls.Add(silTableProperty85, 0, 72);
            silTableLayoutPanel1.Controls.Add(silTableProperty84, 0, 70);
            silTableLayoutPanel1.Controls.Add(silTableProperty82, 0, 68);
            silTableLayoutPanel1.Controls.Add(silTableProperty81, 0, 67);
            silTableLayoutPanel1.Controls.Add(silTableProperty80, 0, 66);
            silTableLayoutPanel1.Controls.Add(silTableProperty90, 0, 65);
            silTableLayoutPanel1.Controls.Add(silTableProperty79, 0, 64);
            silTableLayoutPanel1.Controls.Add(silTableProperty42, 0, 44);
            silTableLayoutPanel1.Controls.Add(silTableProperty41, 0, 43);
            silTableLayoutPanel1.Controls.Add(silTableProperty40, 0, 42);
            silTableLayoutPanel1.Controls.Add(silTableProperty39, 0, 41);
            silTableLayoutPanel1.Controls.Add(silTableProperty38, 0, 40);
            silTableLayoutPanel1.Controls.Add(silTableProperty36, 0, 39);
            silTableLayoutPanel1.Controls.Add(silTableProperty34, 0, 38);
            silTableLayoutPanel1.Controls.Add(silTableProperty33, 0, 37);
            silTableLayoutPanel1.Controls.Add(silTableProperty24, 0, 36);
            silTableLayoutPanel1.Controls.Add(silTableProperty29, 0, 35);
            silTableLayoutPanel1.Controls.Add(silTableProperty31, 0, 34);
            silTableLayoutPanel1.Controls.Add(silTableProperty30, 0, 33);
            silTableLayoutPanel1.Controls.Add(silTableProperty32, 0, 32);
            silTableLayoutPanel1.Controls.Add(silTableProperty28, 0, 31);
            silTableLayoutPanel1.Controls.Add(silTableProperty27, 0, 30);
            silTableLayoutPanel1.Controls.Add(silTableProperty26, 0, 29);
            silTableLayoutPanel1.Controls.Add(silTableProperty25, 0, 28);
            silTableLayoutPanel1.Controls.Add(silTableProperty23, 0, 27);
            silTableLayoutPanel1.Controls.Add(silTableProperty22, 0, 26);
            silTableLayoutPanel1.Controls.Add(silTableProperty21, 0, 25);
            silTableLayoutPanel1.Controls.Add(silTableProperty20, 0, 24);
            silTableLayoutPanel1.Controls.Add(silTableProperty57, 0, 23);
            silTableLayoutPanel1.Controls.Add(silTableProperty19, 0, 22);
            silTableLayoutPanel1.Controls.Add(silTableProperty17, 0, 21);
            silTableLayoutPanel1.Controls.Add(silTableProperty18, 0, 20);
            silTableLayoutPanel1.Controls.Add(silTableProperty16, 0, 19);
            silTableLayoutPanel1.Controls.Add(silTableProperty15, 0, 18);
            silTableLayoutPanel1.Controls.Add(silTableProperty14, 0, 17);
            silTableLayoutPanel1.Controls.Add(silTableProperty5, 0, 14);
            silTableLayoutPanel1.Controls.Add(silTableProperty13, 0, 13);
            silTableLayoutPanel1.Controls.Add(silTableProperty12, 0, 12);
            silTableLayoutPanel1.Controls.Add(silTableProperty11, 0, 11);
            silTableLayoutPanel1.Controls.Add(silTableProperty10, 0, 10);
            silTableLayoutPanel1.Location = new System.Drawing.Point(8, 48);
            silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            silTableLayoutPanel1.RowCount = 110;
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            silTableLayoutPanel1.Size = new System.Drawing.Size(815, 3381);
            silTableLayoutPanel1.TabIndex = 139;
            // 
            // silTableProperty76
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty76, 3);
            silTableProperty76.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E767", true));
            silTableProperty76.Location = new System.Drawing.Point(1, 2917);
            silTableProperty76.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty76.Name = "silTableProperty76";
            silTableProperty76.ReadOnly = true;
            silTableProperty76.Size = new System.Drawing.Size(811, 26);
            silTableProperty76.TabIndex = 108;
            silTableProperty76.Value = "";
            // 
            // silTableProperty75
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty75, 3);
            silTableProperty75.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E769", true));
            silTableProperty75.Location = new System.Drawing.Point(1, 2876);
            silTableProperty75.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty75.Name = "silTableProperty75";
            silTableProperty75.Size = new System.Drawing.Size(811, 40);
            silTableProperty75.TabIndex = 90;
            silTableProperty75.Value = "";
            // 
            // silTableProperty74
            // 
            silTableProperty74.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty74, 3);
            silTableProperty74.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E765", true));
            silTableProperty74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty74.Location = new System.Drawing.Point(1, 2781);
            silTableProperty74.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty74.Name = "silTableProperty74";
            silTableProperty74.ReadOnly = true;
            silTableProperty74.Size = new System.Drawing.Size(946, 26);
            silTableProperty74.TabIndex = 106;
            silTableProperty74.TabStop = false;
            silTableProperty74.Value = "";
            // 
            // silTableProperty73
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty73, 3);
            silTableProperty73.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E128", true));
            silTableProperty73.Location = new System.Drawing.Point(1, 489);
            silTableProperty73.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty73.Name = "silTableProperty73";
            silTableProperty73.Size = new System.Drawing.Size(811, 40);
            silTableProperty73.TabIndex = 16;
            silTableProperty73.Value = "";
            // 
            // silTableProperty72
            // 
            silTableProperty72.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty72, 3);
            silTableProperty72.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E753", true));
            silTableProperty72.Location = new System.Drawing.Point(1, 2727);
            silTableProperty72.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty72.Name = "silTableProperty72";
            silTableProperty72.Size = new System.Drawing.Size(811, 26);
            silTableProperty72.TabIndex = 87;
            silTableProperty72.Value = "";
            // 
            // silTableProperty71
            // 
            silTableProperty71.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty71, 3);
            silTableProperty71.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E752", true));
            silTableProperty71.Location = new System.Drawing.Point(1, 2700);
            silTableProperty71.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty71.Name = "silTableProperty71";
            silTableProperty71.Size = new System.Drawing.Size(811, 26);
            silTableProperty71.TabIndex = 86;
            silTableProperty71.Value = "";
            // 
            // silTableProperty55
            // 
            silTableProperty55.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty55, 3);
            silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E751", true));
            silTableProperty55.Location = new System.Drawing.Point(1, 2673);
            silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty55.Name = "silTableProperty55";
            silTableProperty55.Size = new System.Drawing.Size(811, 26);
            silTableProperty55.TabIndex = 85;
            silTableProperty55.Value = "";
            // 
            // silTableProperty70
            // 
            silTableProperty70.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty70, 3);
            silTableProperty70.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E83", true));
            silTableProperty70.Location = new System.Drawing.Point(1, 272);
            silTableProperty70.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty70.Name = "silTableProperty70";
            silTableProperty70.Size = new System.Drawing.Size(811, 40);
            silTableProperty70.TabIndex = 9;
            silTableProperty70.Value = "";
            // 
            // silTableProperty69
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty69, 3);
            silTableProperty69.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E127", true));
            silTableProperty69.Location = new System.Drawing.Point(1, 448);
            silTableProperty69.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty69.Name = "silTableProperty69";
            silTableProperty69.Size = new System.Drawing.Size(811, 40);
            silTableProperty69.TabIndex = 15;
            silTableProperty69.Value = "";
            // 
            // silTableProperty68
            // 
            silTableProperty68.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty68, 3);
            silTableProperty68.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E426", true));
            silTableProperty68.Location = new System.Drawing.Point(1, 1437);
            silTableProperty68.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty68.Name = "silTableProperty68";
            silTableProperty68.Size = new System.Drawing.Size(811, 40);
            silTableProperty68.TabIndex = 47;
            silTableProperty68.Value = "";
            // 
            // silTableProperty67
            // 
            silTableProperty67.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty67, 3);
            silTableProperty67.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E424", true));
            silTableProperty67.Location = new System.Drawing.Point(1, 1410);
            silTableProperty67.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty67.Name = "silTableProperty67";
            silTableProperty67.Size = new System.Drawing.Size(811, 26);
            silTableProperty67.TabIndex = 46;
            silTableProperty67.Value = "";
            // 
            // silTableProperty66
            // 
            silTableProperty66.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty66, 3);
            silTableProperty66.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E422", true));
            silTableProperty66.Location = new System.Drawing.Point(1, 1383);
            silTableProperty66.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty66.Name = "silTableProperty66";
            silTableProperty66.Size = new System.Drawing.Size(811, 26);
            silTableProperty66.TabIndex = 45;
            silTableProperty66.Value = "";
            // 
            // silTableProperty65
            // 
            silTableProperty65.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty65, 3);
            silTableProperty65.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E496", true));
            silTableProperty65.Location = new System.Drawing.Point(1, 1736);
            silTableProperty65.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty65.Name = "silTableProperty65";
            silTableProperty65.Size = new System.Drawing.Size(811, 40);
            silTableProperty65.TabIndex = 56;
            silTableProperty65.Value = "";
            // 
            // silTableProperty64
            // 
            silTableProperty64.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty64, 3);
            silTableProperty64.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E493", true));
            silTableProperty64.Location = new System.Drawing.Point(1, 1709);
            silTableProperty64.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty64.Name = "silTableProperty64";
            silTableProperty64.Size = new System.Drawing.Size(811, 26);
            silTableProperty64.TabIndex = 55;
            silTableProperty64.Value = "";
            // 
            // silTableProperty63
            // 
            silTableProperty63.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty63, 3);
            silTableProperty63.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E626", true));
            silTableProperty63.Location = new System.Drawing.Point(1, 2155);
            silTableProperty63.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty63.Name = "silTableProperty63";
            silTableProperty63.Size = new System.Drawing.Size(811, 26);
            silTableProperty63.TabIndex = 68;
            silTableProperty63.Value = "";
            // 
            // silTableProperty99
            // 
            silTableProperty99.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty99, 3);
            silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E780", true));
            silTableProperty99.Location = new System.Drawing.Point(1, 2971);
            silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty99.Name = "silTableProperty99";
            silTableProperty99.ReadOnly = true;
            silTableProperty99.Size = new System.Drawing.Size(811, 26);
            silTableProperty99.TabIndex = 92;
            silTableProperty99.TabStop = false;
            silTableProperty99.Value = "";
            // 
            // silTableProperty111
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty111, 3);
            silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E890", true));
            silTableProperty111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty111.Location = new System.Drawing.Point(1, 3352);
            silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty111.Name = "silTableProperty111";
            silTableProperty111.ReadOnly = true;
            silTableProperty111.Size = new System.Drawing.Size(811, 28);
            silTableProperty111.TabIndex = 104;
            silTableProperty111.TabStop = false;
            silTableProperty111.Value = "";
            // 
            // silTableProperty110
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty110, 3);
            silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E880", true));
            silTableProperty110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty110.Location = new System.Drawing.Point(1, 3325);
            silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty110.Name = "silTableProperty110";
            silTableProperty110.ReadOnly = true;
            silTableProperty110.Size = new System.Drawing.Size(811, 26);
            silTableProperty110.TabIndex = 103;
            silTableProperty110.TabStop = false;
            silTableProperty110.Value = "";
            // 
            // silTableProperty109
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty109, 3);
            silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E870", true));
            silTableProperty109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty109.Location = new System.Drawing.Point(1, 3298);
            silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty109.Name = "silTableProperty109";
            silTableProperty109.ReadOnly = true;
            silTableProperty109.Size = new System.Drawing.Size(811, 26);
            silTableProperty109.TabIndex = 102;
            silTableProperty109.TabStop = false;
            silTableProperty109.Value = "";
            // 
            // silTableProperty108
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty108, 3);
            silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E860", true));
            silTableProperty108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty108.Location = new System.Drawing.Point(1, 3271);
            silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty108.Name = "silTableProperty108";
            silTableProperty108.ReadOnly = true;
            silTableProperty108.Size = new System.Drawing.Size(811, 26);
            silTableProperty108.TabIndex = 101;
            silTableProperty108.TabStop = false;
            silTableProperty108.Value = "";
            // 
            // silTableProperty107
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty107, 3);
            silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E850", true));
            silTableProperty107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty107.Location = new System.Drawing.Point(1, 3244);
            silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty107.Name = "silTableProperty107";
            silTableProperty107.ReadOnly = true;
            silTableProperty107.Size = new System.Drawing.Size(811, 26);
            silTableProperty107.TabIndex = 100;
            silTableProperty107.TabStop = false;
            silTableProperty107.Value = "";
            // 
            // silTableProperty105
            // 
            silTableProperty105.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty105, 3);
            silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E830", true));
            silTableProperty105.Location = new System.Drawing.Point(1, 3190);
            silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty105.Name = "silTableProperty105";
            silTableProperty105.Size = new System.Drawing.Size(811, 26);
            silTableProperty105.TabIndex = 98;
            silTableProperty105.Value = "";
            // 
            // silTableProperty104
            // 
            silTableProperty104.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty104, 3);
            silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E820", true));
            silTableProperty104.Location = new System.Drawing.Point(1, 3163);
            silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty104.Name = "silTableProperty104";
            silTableProperty104.Size = new System.Drawing.Size(811, 26);
            silTableProperty104.TabIndex = 97;
            silTableProperty104.Value = "";
            // 
            // silTableProperty103
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty103, 3);
            silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E810", true));
            silTableProperty103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty103.Location = new System.Drawing.Point(1, 3136);
            silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty103.Name = "silTableProperty103";
            silTableProperty103.ReadOnly = true;
            silTableProperty103.Size = new System.Drawing.Size(811, 26);
            silTableProperty103.TabIndex = 96;
            silTableProperty103.TabStop = false;
            silTableProperty103.Value = "";
            // 
            // silTableProperty101
            // 
            silTableProperty101.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty101, 3);
            silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E800", true));
            silTableProperty101.Location = new System.Drawing.Point(1, 3109);
            silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty101.Name = "silTableProperty101";
            silTableProperty101.Size = new System.Drawing.Size(811, 26);
            silTableProperty101.TabIndex = 95;
            silTableProperty101.Value = "";
            // 
            // silTableProperty100
            // 
            silTableProperty100.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty100, 3);
            silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E790", true));
            silTableProperty100.Location = new System.Drawing.Point(1, 3082);
            silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty100.Name = "silTableProperty100";
            silTableProperty100.Size = new System.Drawing.Size(811, 26);
            silTableProperty100.TabIndex = 94;
            silTableProperty100.Value = "";
            // 
            // silTableProperty98
            // 
            silTableProperty98.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty98, 3);
            silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E763", true));
            silTableProperty98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty98.Location = new System.Drawing.Point(1, 2754);
            silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty98.Name = "silTableProperty98";
            silTableProperty98.ReadOnly = true;
            silTableProperty98.Size = new System.Drawing.Size(946, 26);
            silTableProperty98.TabIndex = 88;
            silTableProperty98.TabStop = false;
            silTableProperty98.Value = "";
            // 
            // silTableProperty97
            // 
            silTableProperty97.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty97, 3);
            silTableProperty97.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E760", true));
            silTableProperty97.Location = new System.Drawing.Point(1, 2646);
            silTableProperty97.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty97.Name = "silTableProperty97";
            silTableProperty97.Size = new System.Drawing.Size(811, 26);
            silTableProperty97.TabIndex = 84;
            silTableProperty97.Value = "";
            // 
            // silTableProperty96
            // 
            silTableProperty96.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty96, 3);
            silTableProperty96.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E750", true));
            silTableProperty96.Location = new System.Drawing.Point(1, 2619);
            silTableProperty96.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty96.Name = "silTableProperty96";
            silTableProperty96.ReadOnly = true;
            silTableProperty96.Size = new System.Drawing.Size(811, 26);
            silTableProperty96.TabIndex = 83;
            silTableProperty96.Value = "";
            // 
            // silTableProperty91
            // 
            silTableProperty91.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty91, 3);
            silTableProperty91.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E700", true));
            silTableProperty91.Location = new System.Drawing.Point(1, 2430);
            silTableProperty91.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty91.Name = "silTableProperty91";
            silTableProperty91.Size = new System.Drawing.Size(811, 26);
            silTableProperty91.TabIndex = 77;
            silTableProperty91.Value = "";
            // 
            // silTableProperty78
            // 
            silTableProperty78.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty78, 3);
            silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E570", true));
            silTableProperty78.Location = new System.Drawing.Point(1, 1926);
            silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty78.Name = "silTableProperty78";
            silTableProperty78.Size = new System.Drawing.Size(811, 26);
            silTableProperty78.TabIndex = 62;
            silTableProperty78.Value = "";
            // 
            // silTableProperty77
            // 
            silTableProperty77.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty77, 3);
            silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E560", true));
            silTableProperty77.Location = new System.Drawing.Point(1, 1899);
            silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty77.Name = "silTableProperty77";
            silTableProperty77.Size = new System.Drawing.Size(811, 26);
            silTableProperty77.TabIndex = 61;
            silTableProperty77.Value = "";
            // 
            // silTableProperty54
            // 
            silTableProperty54.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty54, 3);
            silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E530", true));
            silTableProperty54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty54.Location = new System.Drawing.Point(1, 1858);
            silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty54.Name = "silTableProperty54";
            silTableProperty54.ReadOnly = true;
            silTableProperty54.Size = new System.Drawing.Size(946, 40);
            silTableProperty54.TabIndex = 60;
            silTableProperty54.TabStop = false;
            silTableProperty54.Value = "";
            // 
            // silTableProperty53
            // 
            silTableProperty53.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty53, 3);
            silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E520", true));
            silTableProperty53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty53.Location = new System.Drawing.Point(1, 1831);
            silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty53.Name = "silTableProperty53";
            silTableProperty53.ReadOnly = true;
            silTableProperty53.Size = new System.Drawing.Size(946, 26);
            silTableProperty53.TabIndex = 59;
            silTableProperty53.TabStop = false;
            silTableProperty53.Value = "";
            // 
            // silTableProperty52
            // 
            silTableProperty52.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty52, 3);
            silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E510", true));
            silTableProperty52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty52.Location = new System.Drawing.Point(1, 1804);
            silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty52.Name = "silTableProperty52";
            silTableProperty52.ReadOnly = true;
            silTableProperty52.Size = new System.Drawing.Size(946, 26);
            silTableProperty52.TabIndex = 58;
            silTableProperty52.TabStop = false;
            silTableProperty52.Value = "";
            // 
            // silTableProperty51
            // 
            silTableProperty51.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty51, 3);
            silTableProperty51.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E500", true));
            silTableProperty51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty51.Location = new System.Drawing.Point(1, 1777);
            silTableProperty51.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty51.Name = "silTableProperty51";
            silTableProperty51.ReadOnly = true;
            silTableProperty51.Size = new System.Drawing.Size(946, 26);
            silTableProperty51.TabIndex = 57;
            silTableProperty51.TabStop = false;
            silTableProperty51.Value = "";
            // 
            // silTableProperty50
            // 
            silTableProperty50.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty50, 3);
            silTableProperty50.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E490", true));
            silTableProperty50.Location = new System.Drawing.Point(1, 1668);
            silTableProperty50.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty50.Name = "silTableProperty50";
            silTableProperty50.Size = new System.Drawing.Size(811, 40);
            silTableProperty50.TabIndex = 54;
            silTableProperty50.Value = "";
            // 
            // silTableProperty49
            // 
            silTableProperty49.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty49, 3);
            silTableProperty49.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E480", true));
            silTableProperty49.Location = new System.Drawing.Point(1, 1600);
            silTableProperty49.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty49.Name = "silTableProperty49";
            silTableProperty49.Size = new System.Drawing.Size(811, 40);
            silTableProperty49.TabIndex = 52;
            silTableProperty49.Value = "";
            // 
            // silTableProperty48
            // 
            silTableProperty48.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty48, 3);
            silTableProperty48.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E455", true));
            silTableProperty48.Location = new System.Drawing.Point(1, 1573);
            silTableProperty48.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty48.Name = "silTableProperty48";
            silTableProperty48.Size = new System.Drawing.Size(811, 26);
            silTableProperty48.TabIndex = 51;
            silTableProperty48.Value = "";
            // 
            // silTableProperty46
            // 
            silTableProperty46.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty46, 3);
            silTableProperty46.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E450", true));
            silTableProperty46.Location = new System.Drawing.Point(1, 1532);
            silTableProperty46.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty46.Name = "silTableProperty46";
            silTableProperty46.Size = new System.Drawing.Size(811, 40);
            silTableProperty46.TabIndex = 50;
            silTableProperty46.Value = "";
            // 
            // silTableProperty45
            // 
            silTableProperty45.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty45, 3);
            silTableProperty45.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E440", true));
            silTableProperty45.Location = new System.Drawing.Point(1, 1505);
            silTableProperty45.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty45.Name = "silTableProperty45";
            silTableProperty45.Size = new System.Drawing.Size(811, 26);
            silTableProperty45.TabIndex = 49;
            silTableProperty45.Value = "";
            // 
            // silTableProperty44
            // 
            silTableProperty44.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty44, 3);
            silTableProperty44.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E430", true));
            silTableProperty44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty44.Location = new System.Drawing.Point(1, 1478);
            silTableProperty44.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty44.Name = "silTableProperty44";
            silTableProperty44.ReadOnly = true;
            silTableProperty44.Size = new System.Drawing.Size(946, 26);
            silTableProperty44.TabIndex = 48;
            silTableProperty44.TabStop = false;
            silTableProperty44.Value = "";
            // 
            // silTableProperty43
            // 
            silTableProperty43.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty43, 3);
            silTableProperty43.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E420", true));
            silTableProperty43.Location = new System.Drawing.Point(1, 1356);
            silTableProperty43.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty43.Name = "silTableProperty43";
            silTableProperty43.Size = new System.Drawing.Size(811, 26);
            silTableProperty43.TabIndex = 44;
            silTableProperty43.Value = "";
            // 
            // silTableProperty2
            // 
            silTableProperty2.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty2, 3);
            silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E20", true));
            silTableProperty2.Location = new System.Drawing.Point(1, 28);
            silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty2.Name = "silTableProperty2";
            silTableProperty2.Size = new System.Drawing.Size(811, 26);
            silTableProperty2.TabIndex = 1;
            silTableProperty2.Value = "";
            // 
            // silTableProperty1
            // 
            silTableProperty1.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty1, 3);
            silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E10", true));
            silTableProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty1.Location = new System.Drawing.Point(1, 1);
            silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty1.Name = "silTableProperty1";
            silTableProperty1.Size = new System.Drawing.Size(946, 26);
            silTableProperty1.TabIndex = 0;
            silTableProperty1.Value = "";
            // 
            // silTableProperty3
            // 
            silTableProperty3.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty3, 3);
            silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E30", true));
            silTableProperty3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty3.Location = new System.Drawing.Point(1, 55);
            silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty3.Name = "silTableProperty3";
            silTableProperty3.ReadOnly = true;
            silTableProperty3.Size = new System.Drawing.Size(946, 26);
            silTableProperty3.TabIndex = 2;
            silTableProperty3.TabStop = false;
            silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            silTableProperty4.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty4, 3);
            silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E40", true));
            silTableProperty4.Location = new System.Drawing.Point(1, 82);
            silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty4.Name = "silTableProperty4";
            silTableProperty4.Size = new System.Drawing.Size(811, 26);
            silTableProperty4.TabIndex = 3;
            silTableProperty4.Value = "";
            // 
            // silTableProperty7
            // 
            silTableProperty7.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty7, 3);
            silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E60", true));
            silTableProperty7.Location = new System.Drawing.Point(1, 136);
            silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty7.Name = "silTableProperty7";
            silTableProperty7.Size = new System.Drawing.Size(811, 26);
            silTableProperty7.TabIndex = 5;
            silTableProperty7.Value = "";
            // 
            // silTableProperty6
            // 
            silTableProperty6.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty6, 3);
            silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E50", true));
            silTableProperty6.Location = new System.Drawing.Point(1, 109);
            silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty6.Name = "silTableProperty6";
            silTableProperty6.Size = new System.Drawing.Size(811, 26);
            silTableProperty6.TabIndex = 4;
            silTableProperty6.Value = "";
            // 
            // silTableProperty8
            // 
            silTableProperty8.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty8, 3);
            silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E70", true));
            silTableProperty8.Location = new System.Drawing.Point(1, 163);
            silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty8.Name = "silTableProperty8";
            silTableProperty8.Size = new System.Drawing.Size(811, 40);
            silTableProperty8.TabIndex = 6;
            silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            silTableProperty9.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty9, 3);
            silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E80", true));
            silTableProperty9.Location = new System.Drawing.Point(1, 245);
            silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty9.Name = "silTableProperty9";
            silTableProperty9.Size = new System.Drawing.Size(811, 26);
            silTableProperty9.TabIndex = 8;
            silTableProperty9.Value = "";
            // 
            // silTableProperty106
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty106, 3);
            silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E840", true));
            silTableProperty106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty106.Location = new System.Drawing.Point(1, 3217);
            silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty106.Name = "silTableProperty106";
            silTableProperty106.ReadOnly = true;
            silTableProperty106.Size = new System.Drawing.Size(811, 26);
            silTableProperty106.TabIndex = 99;
            silTableProperty106.TabStop = false;
            silTableProperty106.Value = "";
            // 
            // silPanel1
            // 
            silPanel1.Controls.Add(silLabel6);
            silPanel1.Controls.Add(silGrid1);
            silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel1.Location = new System.Drawing.Point(51, 2998);
            silPanel1.Margin = new System.Windows.Forms.Padding(0);
            silPanel1.Name = "silPanel1";
            silPanel1.Size = new System.Drawing.Size(658, 83);
            silPanel1.TabIndex = 93;
            // 
            // silLabel6
            // 
            silLabel6.AutoSize = true;
            silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", Att01dBS, "AdvanceIncomeTax", true));
            silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel6.Location = new System.Drawing.Point(13, 2);
            silLabel6.Name = "silLabel6";
            silLabel6.Size = new System.Drawing.Size(319, 13);
            silLabel6.TabIndex = 79;
            silLabel6.Text = "Izračun akontacije dohodnine od osnove za akontacijo dohodnine";
            // 
            // silGrid1
            // 
            silGrid1.DataSource = AttDddTaxData;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            silGrid1.DisplayLayout.Appearance = appearance2;
            column5.Header.Caption = "Nad";
            column5.Header.VisiblePosition = 0;
            column5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            column5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column8.Header.Caption = "Do";
            column8.Header.VisiblePosition = 1;
            column8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            column8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column9.Header.Caption = "Znesek davka";
            column9.Header.VisiblePosition = 2;
            column9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            column9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column10.Header.Caption = "Stopnja davka";
            column10.Header.VisiblePosition = 3;
            column10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            column10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            band2.Columns.AddRange(new object[] { column5, column8, column9, column10 });
            band2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            band2.SummaryFooterCaption = "Skupaj";
            silGrid1.DisplayLayout.BandsSerializer.Add(band2);
            silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance3.Image = ((object)(resources.GetObject("appearance2.Image")));
            silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance3;
            silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance4.TextHAlignAsString = "Center";
            silGrid1.DisplayLayout.Override.HeaderAppearance = appearance4;
            silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.LightGray;
            silGrid1.DisplayLayout.Override.RowAppearance = appearance5;
            silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.Color.Navy;
            appearance6.ForeColor = System.Drawing.Color.White;
            silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            silGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silGrid1.Location = new System.Drawing.Point(14, 18);
            silGrid1.Margin = new System.Windows.Forms.Padding(0);
            silGrid1.Name = "silGrid1";
            silGrid1.ReadOnly = true;
            silGrid1.Size = new System.Drawing.Size(378, 57);
            silGrid1.TabIndex = 0;
            silGrid1.TabStop = false;
            silGrid1.Text = "silGrid1";
            silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // silTableProperty56
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty56, 3);
            silTableProperty56.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E75", true));
            silTableProperty56.Location = new System.Drawing.Point(1, 204);
            silTableProperty56.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty56.Name = "silTableProperty56";
            silTableProperty56.Size = new System.Drawing.Size(811, 40);
            silTableProperty56.TabIndex = 7;
            silTableProperty56.Value = "";
            // 
            // silTableProperty35
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty35, 3);
            silTableProperty35.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E470", true));
            silTableProperty35.Location = new System.Drawing.Point(1, 1641);
            silTableProperty35.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty35.Name = "silTableProperty35";
            silTableProperty35.Size = new System.Drawing.Size(811, 26);
            silTableProperty35.TabIndex = 53;
            silTableProperty35.Value = "";
            // 
            // silTableProperty92
            // 
            silTableProperty92.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty92, 3);
            silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E710", true));
            silTableProperty92.Location = new System.Drawing.Point(1, 2457);
            silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty92.Name = "silTableProperty92";
            silTableProperty92.Size = new System.Drawing.Size(811, 26);
            silTableProperty92.TabIndex = 78;
            silTableProperty92.Value = "";
            // 
            // silTableProperty93
            // 
            silTableProperty93.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty93, 3);
            silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E720", true));
            silTableProperty93.Location = new System.Drawing.Point(1, 2484);
            silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty93.Name = "silTableProperty93";
            silTableProperty93.Size = new System.Drawing.Size(811, 26);
            silTableProperty93.TabIndex = 79;
            silTableProperty93.Value = "";
            // 
            // silTableProperty94
            // 
            silTableProperty94.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty94, 3);
            silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E730", true));
            silTableProperty94.Location = new System.Drawing.Point(1, 2511);
            silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty94.Name = "silTableProperty94";
            silTableProperty94.Size = new System.Drawing.Size(811, 25);
            silTableProperty94.TabIndex = 80;
            silTableProperty94.Value = "";
            // 
            // silTableProperty95
            // 
            silTableProperty95.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty95, 3);
            silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E740", true));
            silTableProperty95.Location = new System.Drawing.Point(1, 2537);
            silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty95.Name = "silTableProperty95";
            silTableProperty95.Size = new System.Drawing.Size(811, 40);
            silTableProperty95.TabIndex = 81;
            silTableProperty95.Value = "";
            // 
            // silTableProperty59
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty59, 3);
            silTableProperty59.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E745", true));
            silTableProperty59.Location = new System.Drawing.Point(1, 2578);
            silTableProperty59.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty59.Name = "silTableProperty59";
            silTableProperty59.Size = new System.Drawing.Size(811, 40);
            silTableProperty59.TabIndex = 82;
            silTableProperty59.Value = "";
            // 
            // silTableProperty60
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty60, 3);
            silTableProperty60.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E766", true));
            silTableProperty60.Location = new System.Drawing.Point(1, 2808);
            silTableProperty60.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty60.Name = "silTableProperty60";
            silTableProperty60.Size = new System.Drawing.Size(811, 26);
            silTableProperty60.TabIndex = 89;
            silTableProperty60.Value = "";
            // 
            // silTableProperty61
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty61, 3);
            silTableProperty61.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E768", true));
            silTableProperty61.Location = new System.Drawing.Point(1, 2835);
            silTableProperty61.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty61.Name = "silTableProperty61";
            silTableProperty61.ReadOnly = true;
            silTableProperty61.Size = new System.Drawing.Size(811, 40);
            silTableProperty61.TabIndex = 90;
            silTableProperty61.Value = "";
            // 
            // silTableProperty62
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty62, 3);
            silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E770", true));
            silTableProperty62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty62.Location = new System.Drawing.Point(1, 2944);
            silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty62.Name = "silTableProperty62";
            silTableProperty62.ReadOnly = true;
            silTableProperty62.Size = new System.Drawing.Size(811, 26);
            silTableProperty62.TabIndex = 91;
            silTableProperty62.Value = "";
            // 
            // silTableProperty88
            // 
            silTableProperty88.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty88, 3);
            silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E675", true));
            silTableProperty88.Location = new System.Drawing.Point(1, 2403);
            silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty88.Name = "silTableProperty88";
            silTableProperty88.Size = new System.Drawing.Size(811, 26);
            silTableProperty88.TabIndex = 76;
            silTableProperty88.Value = "";
            // 
            // silTableProperty58
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty58, 3);
            silTableProperty58.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E666", true));
            silTableProperty58.Location = new System.Drawing.Point(1, 2377);
            silTableProperty58.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty58.Name = "silTableProperty58";
            silTableProperty58.Size = new System.Drawing.Size(811, 25);
            silTableProperty58.TabIndex = 75;
            silTableProperty58.Value = "";
            // 
            // silTableProperty47
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty47, 3);
            silTableProperty47.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E663", true));
            silTableProperty47.Location = new System.Drawing.Point(1, 2351);
            silTableProperty47.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty47.Name = "silTableProperty47";
            silTableProperty47.ReadOnly = true;
            silTableProperty47.Size = new System.Drawing.Size(811, 25);
            silTableProperty47.TabIndex = 74;
            silTableProperty47.Value = "";
            // 
            // silTableProperty87
            // 
            silTableProperty87.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty87, 3);
            silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E660", true));
            silTableProperty87.Location = new System.Drawing.Point(1, 2324);
            silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty87.Name = "silTableProperty87";
            silTableProperty87.Size = new System.Drawing.Size(811, 26);
            silTableProperty87.TabIndex = 73;
            silTableProperty87.Value = "";
            // 
            // silTableProperty37
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty37, 3);
            silTableProperty37.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E655", true));
            silTableProperty37.Location = new System.Drawing.Point(1, 2297);
            silTableProperty37.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty37.Name = "silTableProperty37";
            silTableProperty37.Size = new System.Drawing.Size(811, 26);
            silTableProperty37.TabIndex = 72;
            silTableProperty37.Value = "";
            // 
            // silTableProperty86
            // 
            silTableProperty86.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty86, 3);
            silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E650", true));
            silTableProperty86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty86.Location = new System.Drawing.Point(1, 2256);
            silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty86.Name = "silTableProperty86";
            silTableProperty86.ReadOnly = true;
            silTableProperty86.Size = new System.Drawing.Size(946, 40);
            silTableProperty86.TabIndex = 71;
            silTableProperty86.TabStop = false;
            silTableProperty86.Value = "";
            // 
            // silTableProperty85
            // 
            silTableProperty85.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty85, 3);
            silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E640", true));
            silTableProperty85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty85.Location = new System.Drawing.Point(1, 2230);
            silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty85.Name = "silTableProperty85";
            silTableProperty85.ReadOnly = true;
            silTableProperty85.Size = new System.Drawing.Size(946, 25);
            silTableProperty85.TabIndex = 70;
            silTableProperty85.TabStop = false;
            silTableProperty85.Value = "";
            // 
            // silTableProperty84
            // 
            silTableProperty84.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty84, 3);
            silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E630", true));
            silTableProperty84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty84.Location = new System.Drawing.Point(1, 2182);
            silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty84.Name = "silTableProperty84";
            silTableProperty84.ReadOnly = true;
            silTableProperty84.Size = new System.Drawing.Size(946, 26);
            silTableProperty84.TabIndex = 69;
            silTableProperty84.TabStop = false;
            silTableProperty84.Value = "";
            // 
            // silTableProperty82
            // 
            silTableProperty82.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty82, 3);
            silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E610", true));
            silTableProperty82.Location = new System.Drawing.Point(1, 2118);
            silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty82.Name = "silTableProperty82";
            silTableProperty82.Size = new System.Drawing.Size(811, 36);
            silTableProperty82.TabIndex = 67;
            silTableProperty82.Value = "";
            // 
            // silTableProperty81
            // 
            silTableProperty81.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty81, 3);
            silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E600", true));
            silTableProperty81.Location = new System.Drawing.Point(1, 2091);
            silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty81.Name = "silTableProperty81";
            silTableProperty81.Size = new System.Drawing.Size(811, 26);
            silTableProperty81.TabIndex = 66;
            silTableProperty81.Value = "";
            // 
            // silTableProperty80
            // 
            silTableProperty80.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty80, 3);
            silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E590", true));
            silTableProperty80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty80.Location = new System.Drawing.Point(1, 2065);
            silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty80.Name = "silTableProperty80";
            silTableProperty80.ReadOnly = true;
            silTableProperty80.Size = new System.Drawing.Size(946, 25);
            silTableProperty80.TabIndex = 65;
            silTableProperty80.TabStop = false;
            silTableProperty80.Value = "";
            // 
            // silTableProperty90
            // 
            silTableProperty90.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty90, 3);
            silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E583", true));
            silTableProperty90.Location = new System.Drawing.Point(1, 2009);
            silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty90.Name = "silTableProperty90";
            silTableProperty90.Size = new System.Drawing.Size(811, 55);
            silTableProperty90.TabIndex = 64;
            silTableProperty90.Value = "";
            // 
            // silTableProperty79
            // 
            silTableProperty79.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty79, 3);
            silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E580", true));
            silTableProperty79.Location = new System.Drawing.Point(1, 1953);
            silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty79.Name = "silTableProperty79";
            silTableProperty79.Size = new System.Drawing.Size(811, 55);
            silTableProperty79.TabIndex = 63;
            silTableProperty79.Value = "";
            // 
            // silTableProperty42
            // 
            silTableProperty42.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty42, 3);
            silTableProperty42.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E410", true));
            silTableProperty42.Location = new System.Drawing.Point(1, 1315);
            silTableProperty42.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty42.Name = "silTableProperty42";
            silTableProperty42.Size = new System.Drawing.Size(811, 40);
            silTableProperty42.TabIndex = 43;
            silTableProperty42.Value = "";
            // 
            // silTableProperty41
            // 
            silTableProperty41.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty41, 3);
            silTableProperty41.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E400", true));
            silTableProperty41.Location = new System.Drawing.Point(1, 1288);
            silTableProperty41.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty41.Name = "silTableProperty41";
            silTableProperty41.Size = new System.Drawing.Size(811, 26);
            silTableProperty41.TabIndex = 42;
            silTableProperty41.Value = "";
            // 
            // silTableProperty40
            // 
            silTableProperty40.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty40, 3);
            silTableProperty40.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E395", true));
            silTableProperty40.Location = new System.Drawing.Point(1, 1247);
            silTableProperty40.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty40.Name = "silTableProperty40";
            silTableProperty40.Size = new System.Drawing.Size(811, 40);
            silTableProperty40.TabIndex = 41;
            silTableProperty40.Value = "";
            // 
            // silTableProperty39
            // 
            silTableProperty39.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty39, 3);
            silTableProperty39.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E385", true));
            silTableProperty39.Location = new System.Drawing.Point(1, 1220);
            silTableProperty39.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty39.Name = "silTableProperty39";
            silTableProperty39.Size = new System.Drawing.Size(811, 26);
            silTableProperty39.TabIndex = 40;
            silTableProperty39.Value = "";
            // 
            // silTableProperty38
            // 
            silTableProperty38.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty38, 3);
            silTableProperty38.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E380", true));
            silTableProperty38.Location = new System.Drawing.Point(1, 1193);
            silTableProperty38.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty38.Name = "silTableProperty38";
            silTableProperty38.Size = new System.Drawing.Size(811, 26);
            silTableProperty38.TabIndex = 39;
            silTableProperty38.Value = "";
            // 
            // silTableProperty36
            // 
            silTableProperty36.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty36, 3);
            silTableProperty36.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E370", true));
            silTableProperty36.Location = new System.Drawing.Point(1, 1152);
            silTableProperty36.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty36.Name = "silTableProperty36";
            silTableProperty36.Size = new System.Drawing.Size(811, 40);
            silTableProperty36.TabIndex = 38;
            silTableProperty36.Value = "";
            // 
            // silTableProperty34
            // 
            silTableProperty34.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty34, 3);
            silTableProperty34.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E350", true));
            silTableProperty34.Location = new System.Drawing.Point(1, 1111);
            silTableProperty34.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty34.Name = "silTableProperty34";
            silTableProperty34.Size = new System.Drawing.Size(811, 40);
            silTableProperty34.TabIndex = 37;
            silTableProperty34.Value = "";
            // 
            // silTableProperty33
            // 
            silTableProperty33.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty33, 3);
            silTableProperty33.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E330", true));
            silTableProperty33.Location = new System.Drawing.Point(1, 1084);
            silTableProperty33.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty33.Name = "silTableProperty33";
            silTableProperty33.Size = new System.Drawing.Size(811, 26);
            silTableProperty33.TabIndex = 36;
            silTableProperty33.Value = "";
            // 
            // silTableProperty24
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty24, 3);
            silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E320", true));
            silTableProperty24.Location = new System.Drawing.Point(1, 1057);
            silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty24.Name = "silTableProperty24";
            silTableProperty24.Size = new System.Drawing.Size(811, 26);
            silTableProperty24.TabIndex = 35;
            silTableProperty24.Value = "";
            // 
            // silTableProperty29
            // 
            silTableProperty29.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty29, 3);
            silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E310", true));
            silTableProperty29.Location = new System.Drawing.Point(1, 1030);
            silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty29.Name = "silTableProperty29";
            silTableProperty29.Size = new System.Drawing.Size(811, 26);
            silTableProperty29.TabIndex = 34;
            silTableProperty29.Value = "";
            // 
            // silTableProperty31
            // 
            silTableProperty31.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty31, 3);
            silTableProperty31.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E300", true));
            silTableProperty31.Location = new System.Drawing.Point(1, 1003);
            silTableProperty31.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty31.Name = "silTableProperty31";
            silTableProperty31.Size = new System.Drawing.Size(811, 26);
            silTableProperty31.TabIndex = 33;
            silTableProperty31.Value = "";
            // 
            // silTableProperty30
            // 
            silTableProperty30.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty30, 3);
            silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E290", true));
            silTableProperty30.Location = new System.Drawing.Point(1, 976);
            silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty30.Name = "silTableProperty30";
            silTableProperty30.Size = new System.Drawing.Size(811, 26);
            silTableProperty30.TabIndex = 32;
            silTableProperty30.Value = "";
            // 
            // silTableProperty32
            // 
            silTableProperty32.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty32, 3);
            silTableProperty32.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E280", true));
            silTableProperty32.Location = new System.Drawing.Point(1, 949);
            silTableProperty32.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty32.Name = "silTableProperty32";
            silTableProperty32.Size = new System.Drawing.Size(811, 26);
            silTableProperty32.TabIndex = 31;
            silTableProperty32.Value = "";
            // 
            // silTableProperty28
            // 
            silTableProperty28.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty28, 3);
            silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E270", true));
            silTableProperty28.Location = new System.Drawing.Point(1, 922);
            silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty28.Name = "silTableProperty28";
            silTableProperty28.Size = new System.Drawing.Size(811, 26);
            silTableProperty28.TabIndex = 30;
            silTableProperty28.Value = "";
            // 
            // silTableProperty27
            // 
            silTableProperty27.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty27, 3);
            silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E260", true));
            silTableProperty27.Location = new System.Drawing.Point(1, 895);
            silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty27.Name = "silTableProperty27";
            silTableProperty27.Size = new System.Drawing.Size(811, 26);
            silTableProperty27.TabIndex = 29;
            silTableProperty27.Value = "";
            // 
            // silTableProperty26
            // 
            silTableProperty26.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty26, 3);
            silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E250", true));
            silTableProperty26.Location = new System.Drawing.Point(1, 868);
            silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty26.Name = "silTableProperty26";
            silTableProperty26.Size = new System.Drawing.Size(811, 26);
            silTableProperty26.TabIndex = 28;
            silTableProperty26.Value = "";
            // 
            // silTableProperty25
            // 
            silTableProperty25.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty25, 3);
            silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E240", true));
            silTableProperty25.Location = new System.Drawing.Point(1, 841);
            silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty25.Name = "silTableProperty25";
            silTableProperty25.Size = new System.Drawing.Size(811, 26);
            silTableProperty25.TabIndex = 27;
            silTableProperty25.Value = "";
            // 
            // silTableProperty23
            // 
            silTableProperty23.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty23, 3);
            silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E220", true));
            silTableProperty23.Location = new System.Drawing.Point(1, 814);
            silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty23.Name = "silTableProperty23";
            silTableProperty23.ReadOnly = true;
            silTableProperty23.Size = new System.Drawing.Size(811, 26);
            silTableProperty23.TabIndex = 26;
            silTableProperty23.TabStop = false;
            silTableProperty23.Value = "";
            // 
            // silTableProperty22
            // 
            silTableProperty22.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty22, 3);
            silTableProperty22.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E210", true));
            silTableProperty22.Location = new System.Drawing.Point(1, 787);
            silTableProperty22.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty22.Name = "silTableProperty22";
            silTableProperty22.Size = new System.Drawing.Size(811, 26);
            silTableProperty22.TabIndex = 25;
            silTableProperty22.Value = "";
            // 
            // silTableProperty21
            // 
            silTableProperty21.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty21, 3);
            silTableProperty21.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E200", true));
            silTableProperty21.Location = new System.Drawing.Point(1, 746);
            silTableProperty21.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty21.Name = "silTableProperty21";
            silTableProperty21.Size = new System.Drawing.Size(811, 40);
            silTableProperty21.TabIndex = 24;
            silTableProperty21.Value = "";
            // 
            // silTableProperty20
            // 
            silTableProperty20.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty20, 3);
            silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E196", true));
            silTableProperty20.Location = new System.Drawing.Point(1, 719);
            silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty20.Name = "silTableProperty20";
            silTableProperty20.Size = new System.Drawing.Size(811, 26);
            silTableProperty20.TabIndex = 23;
            silTableProperty20.Value = "";
            // 
            // silTableProperty57
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty57, 3);
            silTableProperty57.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E193", true));
            silTableProperty57.Location = new System.Drawing.Point(1, 692);
            silTableProperty57.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty57.Name = "silTableProperty57";
            silTableProperty57.Size = new System.Drawing.Size(811, 26);
            silTableProperty57.TabIndex = 22;
            silTableProperty57.Value = "";
            // 
            // silTableProperty19
            // 
            silTableProperty19.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty19, 3);
            silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E180", true));
            silTableProperty19.Location = new System.Drawing.Point(1, 665);
            silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty19.Name = "silTableProperty19";
            silTableProperty19.Size = new System.Drawing.Size(811, 26);
            silTableProperty19.TabIndex = 21;
            silTableProperty19.Value = "";
            // 
            // silTableProperty17
            // 
            silTableProperty17.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty17, 3);
            silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E170", true));
            silTableProperty17.Location = new System.Drawing.Point(1, 638);
            silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty17.Name = "silTableProperty17";
            silTableProperty17.Size = new System.Drawing.Size(811, 26);
            silTableProperty17.TabIndex = 20;
            silTableProperty17.Value = "";
            // 
            // silTableProperty18
            // 
            silTableProperty18.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty18, 3);
            silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E160", true));
            silTableProperty18.Location = new System.Drawing.Point(1, 611);
            silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty18.Name = "silTableProperty18";
            silTableProperty18.Size = new System.Drawing.Size(811, 26);
            silTableProperty18.TabIndex = 19;
            silTableProperty18.Value = "";
            // 
            // silTableProperty16
            // 
            silTableProperty16.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty16, 3);
            silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E150", true));
            silTableProperty16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty16.Location = new System.Drawing.Point(1, 584);
            silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty16.Name = "silTableProperty16";
            silTableProperty16.ReadOnly = true;
            silTableProperty16.Size = new System.Drawing.Size(946, 26);
            silTableProperty16.TabIndex = 18;
            silTableProperty16.TabStop = false;
            silTableProperty16.Value = "";
            // 
            // silTableProperty15
            // 
            silTableProperty15.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty15, 3);
            silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E140", true));
            silTableProperty15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty15.Location = new System.Drawing.Point(1, 557);
            silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty15.Name = "silTableProperty15";
            silTableProperty15.Size = new System.Drawing.Size(946, 26);
            silTableProperty15.TabIndex = 17;
            silTableProperty15.Value = "";
            // 
            // silTableProperty14
            // 
            silTableProperty14.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty14, 3);
            silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E130", true));
            silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty14.Location = new System.Drawing.Point(1, 530);
            silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty14.Name = "silTableProperty14";
            silTableProperty14.ReadOnly = true;
            silTableProperty14.Size = new System.Drawing.Size(946, 26);
            silTableProperty14.TabIndex = 16;
            silTableProperty14.TabStop = false;
            silTableProperty14.Value = "";
            // 
            // silTableProperty5
            // 
            silTableLayoutPanel1.SetColumnSpan(silTableProperty5, 3);
            silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E125", true));
            silTableProperty5.Location = new System.Drawing.Point(1, 421);
            silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty5.Name = "silTableProperty5";
            silTableProperty5.Size = new System.Drawing.Size(811, 26);
            silTableProperty5.TabIndex = 14;
            silTableProperty5.Value = "";
            // 
            // silTableProperty13
            // 
            silTableProperty13.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty13, 3);
            silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E115", true));
            silTableProperty13.Location = new System.Drawing.Point(1, 394);
            silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty13.Name = "silTableProperty13";
            silTableProperty13.Size = new System.Drawing.Size(811, 26);
            silTableProperty13.TabIndex = 13;
            silTableProperty13.Value = "";
            // 
            // silTableProperty12
            // 
            silTableProperty12.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty12, 3);
            silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E110", true));
            silTableProperty12.Location = new System.Drawing.Point(1, 367);
            silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty12.Name = "silTableProperty12";
            silTableProperty12.Size = new System.Drawing.Size(811, 26);
            silTableProperty12.TabIndex = 12;
            silTableProperty12.Value = "";
            // 
            // silTableProperty11
            // 
            silTableProperty11.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty11, 3);
            silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E100", true));
            silTableProperty11.Location = new System.Drawing.Point(1, 340);
            silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty11.Name = "silTableProperty11";
            silTableProperty11.Size = new System.Drawing.Size(811, 26);
            silTableProperty11.TabIndex = 11;
            silTableProperty11.Value = "";
            // 
            // silTableProperty10
            // 
            silTableProperty10.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silTableProperty10, 3);
            silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", Att01dBS, "E90", true));
            silTableProperty10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silTableProperty10.Location = new System.Drawing.Point(1, 313);
            silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
            silTableProperty10.Name = "silTableProperty10";
            silTableProperty10.ReadOnly = true;
            silTableProperty10.Size = new System.Drawing.Size(946, 26);
            silTableProperty10.TabIndex = 10;
            silTableProperty10.TabStop = false;
            silTableProperty10.Value = "";
            // 
            // silEmptyLine2
            // 
            silEmptyLine2.Location = new System.Drawing.Point(5, 3419);
            silEmptyLine2.Name = "silEmptyLine2";
            silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            silEmptyLine2.TabIndex = 140;
            silEmptyLine2.Text = null;
            // 
            // AttDddBS
            // 
            AttDddBS.DataSource = typeof(DDD_DDD);
            // 
            // Att01d
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            Controls.Add(silEmptyLine2);
            Controls.Add(silTableLayoutPanel1);
            Controls.Add(euLab);
            Controls.Add(silLabel8);
            Name = "Att01d";
            Size = new System.Drawing.Size(826, 3465);
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Att01dBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AttDddTaxData)).EndInit();
            silTableLayoutPanel1.ResumeLayout(false);
            silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty106)).EndInit();
            silPanel1.ResumeLayout(false);
            silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AttDddBS)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
