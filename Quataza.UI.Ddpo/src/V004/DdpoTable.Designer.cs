using Quataza.UI.Common;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.UI.Ddpo.V004
{
    public partial class DdpoTable : BaseFormControl
    {
    #region InitializeComponent

        /// <summary>
        /// Lays out 138 rows, each property bound to a same-named DOD_DDPO field, committed on
        /// validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTableProperty135 = new Quataza.UI.Common.SilTableProperty();
            this.ddpoBS = new Quataza.UI.Common.SilBindingSource();
            this.silTableProperty134 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty133 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty56 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty132 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty131 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty130 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty129 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty128 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty127 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty126 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty125 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty124 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty123 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty122 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty121 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty120 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty104 = new Quataza.UI.Common.SilTableProperty();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty106 = new Quataza.UI.Common.SilTableProperty();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silTableProperty117 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty116 = new Quataza.UI.Common.SilTableProperty();
            this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
            this.silTableProperty114 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty113 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty112 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty111 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty110 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty109 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty108 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty107 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty105 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty103 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty102 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty101 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty100 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty99 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty98 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty97 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty96 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty95 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty94 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty93 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty92 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty91 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty90 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty89 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty88 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty87 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty86 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty85 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty84 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty83 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty82 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty81 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty80 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty79 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty78 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty77 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty71 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty72 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty73 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty74 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty75 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty76 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty70 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty69 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty68 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty119 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty67 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty66 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty65 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty64 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty63 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty62 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty61 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty60 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty59 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty118 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty58 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty57 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty55 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty54 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty53 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty52 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty50 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty49 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty48 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty47 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty43 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty41 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty40 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty39 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty38 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty37 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty36 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty35 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty34 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty33 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty32 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty31 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty30 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty29 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty28 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty27 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty26 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty25 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty24 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty23 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty22 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty21 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty115 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty51 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty46 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty45 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty44 = new Quataza.UI.Common.SilTableProperty();
            this.silTableProperty42 = new Quataza.UI.Common.SilTableProperty();
            this.silPanel2 = new Quataza.UI.Common.SilPanel();
            this.silTextBox4 = new Quataza.UI.Common.SilTextBox();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.euLab = new System.Windows.Forms.Label();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddpoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty124)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).BeginInit();
            this.silPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            this.silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 3;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty135, 0, 72);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty134, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty133, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty56, 0, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty132, 0, 64);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty131, 0, 65);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty130, 0, 66);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty129, 0, 70);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty128, 0, 71);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty127, 0, 83);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty126, 0, 84);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty125, 0, 104);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty124, 0, 124);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty123, 0, 24);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty122, 0, 69);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty121, 0, 68);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty120, 0, 85);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty104, 0, 95);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 1, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty8, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty9, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty10, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty12, 0, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty13, 0, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty14, 0, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty11, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty106, 0, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty117, 0, 137);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty116, 0, 136);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 2, 135);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty114, 0, 134);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty113, 0, 133);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty112, 0, 132);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty111, 0, 131);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty110, 0, 130);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty109, 0, 129);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty108, 0, 128);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty107, 0, 127);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty105, 0, 125);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty103, 0, 123);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty102, 0, 122);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty101, 0, 121);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty100, 0, 120);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty99, 0, 119);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty98, 0, 118);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty97, 0, 117);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty96, 0, 116);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty95, 0, 115);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty94, 0, 114);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty93, 0, 113);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty92, 0, 112);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty91, 0, 111);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty90, 0, 110);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty89, 0, 109);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty88, 0, 108);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty87, 0, 107);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty86, 0, 106);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty85, 0, 105);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty84, 0, 103);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty83, 0, 102);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty82, 0, 101);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty81, 0, 100);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty80, 0, 99);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty79, 0, 98);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty78, 0, 97);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty77, 0, 96);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty71, 0, 89);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty72, 0, 90);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty73, 0, 91);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty74, 0, 92);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty75, 0, 93);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty76, 0, 94);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty70, 0, 88);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty69, 0, 87);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty68, 0, 86);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty119, 0, 82);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty67, 0, 81);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty66, 0, 80);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty65, 0, 79);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty64, 0, 78);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty63, 0, 77);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty62, 0, 76);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty61, 0, 75);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty60, 0, 74);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty59, 0, 73);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty118, 0, 67);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty58, 0, 63);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty57, 0, 62);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty55, 0, 61);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty54, 0, 60);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty53, 0, 59);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty52, 0, 58);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty50, 0, 56);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty49, 0, 55);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty48, 0, 54);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty47, 0, 53);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty43, 0, 49);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty41, 0, 47);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty40, 0, 46);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty39, 0, 45);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty38, 0, 44);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty37, 0, 43);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty36, 0, 42);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty35, 0, 41);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty34, 0, 40);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty33, 0, 39);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty32, 0, 38);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty31, 0, 37);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty30, 0, 36);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty29, 0, 35);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty28, 0, 34);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty27, 0, 33);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty26, 0, 32);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty25, 0, 31);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty24, 0, 30);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty23, 0, 29);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty22, 0, 28);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty20, 0, 27);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty19, 0, 26);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty18, 0, 25);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty15, 0, 19);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty16, 0, 20);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty17, 0, 21);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty21, 0, 22);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty115, 0, 23);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty51, 0, 57);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty46, 0, 52);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty45, 0, 51);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty44, 0, 50);
            this.silTableLayoutPanel1.Controls.Add(this.silTableProperty42, 0, 48);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel2, 1, 135);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 0, 135);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 1, 126);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 0, 126);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 2, 126);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(0, 20);
            this.silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 138;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(821, 4197);
            this.silTableLayoutPanel1.TabIndex = 0;
            // 
            // silTableProperty135
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty135, 3);
            this.silTableProperty135.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E579", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty135.Location = new System.Drawing.Point(1, 2213);
            this.silTableProperty135.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty135.Name = "silTableProperty135";
            this.silTableProperty135.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty135.TabIndex = 71;
            this.silTableProperty135.Value = "";
            // 
            // ddpoBS
            // 
            this.ddpoBS.DataSource = typeof(Quataza.Classes.Ddpo.V004.DOD_DDPO);
            // 
            // silTableProperty134
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty134, 3);
            this.silTableProperty134.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E83", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty134.Location = new System.Drawing.Point(1, 276);
            this.silTableProperty134.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty134.Name = "silTableProperty134";
            this.silTableProperty134.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty134.TabIndex = 9;
            this.silTableProperty134.Value = "";
            // 
            // silTableProperty133
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty133, 3);
            this.silTableProperty133.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E86", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty133.Location = new System.Drawing.Point(1, 317);
            this.silTableProperty133.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty133.Name = "silTableProperty133";
            this.silTableProperty133.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty133.TabIndex = 10;
            this.silTableProperty133.Value = "";
            // 
            // silTableProperty56
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty56, 3);
            this.silTableProperty56.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E117", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty56.Location = new System.Drawing.Point(1, 488);
            this.silTableProperty56.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty56.Name = "silTableProperty56";
            this.silTableProperty56.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty56.TabIndex = 16;
            this.silTableProperty56.Value = "";
            // 
            // silTableProperty132
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty132, 3);
            this.silTableProperty132.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E545", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty132.Location = new System.Drawing.Point(1, 1905);
            this.silTableProperty132.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty132.Name = "silTableProperty132";
            this.silTableProperty132.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty132.TabIndex = 63;
            this.silTableProperty132.Value = "";
            // 
            // silTableProperty131
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty131, 3);
            this.silTableProperty131.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E550", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty131.Location = new System.Drawing.Point(1, 1946);
            this.silTableProperty131.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty131.Name = "silTableProperty131";
            this.silTableProperty131.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty131.TabIndex = 64;
            this.silTableProperty131.Value = "";
            // 
            // silTableProperty130
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty130, 3);
            this.silTableProperty130.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E555", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty130.Location = new System.Drawing.Point(1, 1987);
            this.silTableProperty130.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty130.Name = "silTableProperty130";
            this.silTableProperty130.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty130.TabIndex = 65;
            this.silTableProperty130.Value = "";
            // 
            // silTableProperty129
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty129, 3);
            this.silTableProperty129.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E573", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty129.Location = new System.Drawing.Point(1, 2161);
            this.silTableProperty129.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty129.Name = "silTableProperty129";
            this.silTableProperty129.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty129.TabIndex = 69;
            this.silTableProperty129.Value = "";
            // 
            // silTableProperty128
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty128, 3);
            this.silTableProperty128.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E578", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty128.Location = new System.Drawing.Point(1, 2187);
            this.silTableProperty128.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty128.Name = "silTableProperty128";
            this.silTableProperty128.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty128.TabIndex = 70;
            this.silTableProperty128.Value = "";
            // 
            // silTableProperty127
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty127, 3);
            this.silTableProperty127.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E646", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty127.Location = new System.Drawing.Point(1, 2544);
            this.silTableProperty127.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty127.Name = "silTableProperty127";
            this.silTableProperty127.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty127.TabIndex = 82;
            this.silTableProperty127.Value = "";
            // 
            // silTableProperty126
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty126, 3);
            this.silTableProperty126.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E647", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty126.Location = new System.Drawing.Point(1, 2595);
            this.silTableProperty126.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty126.Name = "silTableProperty126";
            this.silTableProperty126.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty126.TabIndex = 83;
            this.silTableProperty126.Value = "";
            // 
            // silTableProperty125
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty125, 3);
            this.silTableProperty125.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E766", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty125.Location = new System.Drawing.Point(1, 3235);
            this.silTableProperty125.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty125.Name = "silTableProperty125";
            this.silTableProperty125.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty125.TabIndex = 103;
            this.silTableProperty125.Value = "";
            // 
            // silTableProperty124
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty124, 3);
            this.silTableProperty124.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E930", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty124.Location = new System.Drawing.Point(1, 3830);
            this.silTableProperty124.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty124.Name = "silTableProperty124";
            this.silTableProperty124.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty124.TabIndex = 123;
            this.silTableProperty124.Value = "";
            // 
            // silTableProperty123
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty123, 3);
            this.silTableProperty123.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E158", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty123.Location = new System.Drawing.Point(1, 695);
            this.silTableProperty123.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty123.Name = "silTableProperty123";
            this.silTableProperty123.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty123.TabIndex = 23;
            this.silTableProperty123.Value = "";
            // 
            // silTableProperty122
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty122, 3);
            this.silTableProperty122.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E571", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty122.Location = new System.Drawing.Point(1, 2120);
            this.silTableProperty122.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty122.Name = "silTableProperty122";
            this.silTableProperty122.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty122.TabIndex = 68;
            this.silTableProperty122.Value = "";
            // 
            // silTableProperty121
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty121, 3);
            this.silTableProperty121.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E569", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty121.Location = new System.Drawing.Point(1, 2069);
            this.silTableProperty121.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty121.Name = "silTableProperty121";
            this.silTableProperty121.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty121.TabIndex = 67;
            this.silTableProperty121.Value = "";
            this.silTableProperty121.Load += new System.EventHandler(this.silTableProperty121_Load);
            // 
            // silTableProperty120
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty120, 3);
            this.silTableProperty120.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E648", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty120.Location = new System.Drawing.Point(1, 2636);
            this.silTableProperty120.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty120.Name = "silTableProperty120";
            this.silTableProperty120.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty120.TabIndex = 84;
            this.silTableProperty120.Value = "";
            // 
            // silTableProperty104
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty104, 3);
            this.silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E732", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty104.Location = new System.Drawing.Point(1, 2971);
            this.silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty104.Name = "silTableProperty104";
            this.silTableProperty104.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty104.TabIndex = 94;
            this.silTableProperty104.Value = "";
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 3;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(1, 1);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(49, 25);
            this.silLabel1.TabIndex = 0;
            this.silLabel1.Text = "Zap.št.";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 4;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(54, 7);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(60, 13);
            this.silLabel2.TabIndex = 125;
            this.silLabel2.Text = "Postavka";
            // 
            // silTableProperty1
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E10", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty1.Location = new System.Drawing.Point(1, 27);
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E20", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty2.Location = new System.Drawing.Point(1, 53);
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty2.TabIndex = 1;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E30", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty3.Location = new System.Drawing.Point(1, 79);
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.ReadOnly = true;
            this.silTableProperty3.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty3.TabIndex = 2;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E40", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty4.Location = new System.Drawing.Point(1, 105);
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty4.TabIndex = 3;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
            this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E50", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty5.Location = new System.Drawing.Point(1, 131);
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty5.TabIndex = 4;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E60", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty6.Location = new System.Drawing.Point(1, 157);
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty6.TabIndex = 5;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
            this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E70", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty7.Location = new System.Drawing.Point(1, 183);
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty7.TabIndex = 6;
            this.silTableProperty7.Value = "";
            // 
            // silTableProperty8
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty8, 3);
            this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E75", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty8.Location = new System.Drawing.Point(1, 209);
            this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty8.TabIndex = 7;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty9, 3);
            this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E80", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty9.Location = new System.Drawing.Point(1, 235);
            this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty9.TabIndex = 8;
            this.silTableProperty9.Value = "";
            // 
            // silTableProperty10
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty10, 3);
            this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E90", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty10.Location = new System.Drawing.Point(1, 343);
            this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty10.TabIndex = 11;
            this.silTableProperty10.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty12, 3);
            this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E105", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty12.Location = new System.Drawing.Point(1, 395);
            this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty12.TabIndex = 13;
            this.silTableProperty12.Value = "";
            // 
            // silTableProperty13
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty13, 3);
            this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E110", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty13.Location = new System.Drawing.Point(1, 436);
            this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty13.Name = "silTableProperty13";
            this.silTableProperty13.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty13.TabIndex = 14;
            this.silTableProperty13.Value = "";
            // 
            // silTableProperty14
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty14, 3);
            this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E120", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty14.Location = new System.Drawing.Point(1, 539);
            this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty14.Name = "silTableProperty14";
            this.silTableProperty14.ReadOnly = true;
            this.silTableProperty14.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty14.TabIndex = 17;
            this.silTableProperty14.Value = "";
            // 
            // silTableProperty11
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty11, 3);
            this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E95", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty11.Location = new System.Drawing.Point(1, 369);
            this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty11.TabIndex = 12;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty106
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty106, 3);
            this.silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E115", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty106.Location = new System.Drawing.Point(1, 462);
            this.silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty106.Name = "silTableProperty106";
            this.silTableProperty106.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty106.TabIndex = 15;
            this.silTableProperty106.Value = "";
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 5;
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E10", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(713, 7);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(49, 13);
            this.silLabel3.TabIndex = 2;
            this.silLabel3.Text = "Znesek";
            // 
            // silTableProperty117
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty117, 3);
            this.silTableProperty117.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1060", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty117.Location = new System.Drawing.Point(1, 4168);
            this.silTableProperty117.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty117.Name = "silTableProperty117";
            this.silTableProperty117.ReadOnly = true;
            this.silTableProperty117.Size = new System.Drawing.Size(811, 28);
            this.silTableProperty117.TabIndex = 142;
            this.silTableProperty117.Value = "";
            // 
            // silTableProperty116
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty116, 3);
            this.silTableProperty116.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1050", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty116.Location = new System.Drawing.Point(1, 4142);
            this.silTableProperty116.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty116.Name = "silTableProperty116";
            this.silTableProperty116.ReadOnly = true;
            this.silTableProperty116.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty116.TabIndex = 141;
            this.silTableProperty116.Value = "";
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E1040", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTextBox3.Location = new System.Drawing.Point(713, 4119);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 140;
            // 
            // silTableProperty114
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty114, 3);
            this.silTableProperty114.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1030", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty114.Location = new System.Drawing.Point(1, 4090);
            this.silTableProperty114.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty114.Name = "silTableProperty114";
            this.silTableProperty114.ReadOnly = true;
            this.silTableProperty114.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty114.TabIndex = 136;
            this.silTableProperty114.Value = "";
            // 
            // silTableProperty113
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty113, 3);
            this.silTableProperty113.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1020", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty113.Location = new System.Drawing.Point(1, 4064);
            this.silTableProperty113.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty113.Name = "silTableProperty113";
            this.silTableProperty113.ReadOnly = true;
            this.silTableProperty113.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty113.TabIndex = 135;
            this.silTableProperty113.Value = "";
            // 
            // silTableProperty112
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty112, 3);
            this.silTableProperty112.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1010", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty112.Location = new System.Drawing.Point(1, 4038);
            this.silTableProperty112.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty112.Name = "silTableProperty112";
            this.silTableProperty112.ReadOnly = true;
            this.silTableProperty112.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty112.TabIndex = 134;
            this.silTableProperty112.Value = "";
            this.silTableProperty112.Load += new System.EventHandler(this.silTableProperty112_Load);
            // 
            // silTableProperty111
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty111, 3);
            this.silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E1000", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty111.Location = new System.Drawing.Point(1, 4012);
            this.silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty111.Name = "silTableProperty111";
            this.silTableProperty111.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty111.TabIndex = 133;
            this.silTableProperty111.Value = "";
            // 
            // silTableProperty110
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty110, 3);
            this.silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E990", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty110.Location = new System.Drawing.Point(1, 3986);
            this.silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty110.Name = "silTableProperty110";
            this.silTableProperty110.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty110.TabIndex = 132;
            this.silTableProperty110.Value = "";
            // 
            // silTableProperty109
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty109, 3);
            this.silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E980", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty109.Location = new System.Drawing.Point(1, 3960);
            this.silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty109.Name = "silTableProperty109";
            this.silTableProperty109.ReadOnly = true;
            this.silTableProperty109.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty109.TabIndex = 131;
            this.silTableProperty109.Value = "";
            // 
            // silTableProperty108
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty108, 3);
            this.silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E970", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty108.Location = new System.Drawing.Point(1, 3934);
            this.silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty108.Name = "silTableProperty108";
            this.silTableProperty108.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty108.TabIndex = 130;
            this.silTableProperty108.Value = "";
            // 
            // silTableProperty107
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty107, 3);
            this.silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E960", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty107.Location = new System.Drawing.Point(1, 3908);
            this.silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty107.Name = "silTableProperty107";
            this.silTableProperty107.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty107.TabIndex = 129;
            this.silTableProperty107.Value = "";
            // 
            // silTableProperty105
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty105, 3);
            this.silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E940", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty105.Location = new System.Drawing.Point(1, 3856);
            this.silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty105.Name = "silTableProperty105";
            this.silTableProperty105.ReadOnly = true;
            this.silTableProperty105.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty105.TabIndex = 124;
            this.silTableProperty105.Value = "";
            // 
            // silTableProperty103
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty103, 3);
            this.silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E920", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty103.Location = new System.Drawing.Point(1, 3804);
            this.silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty103.Name = "silTableProperty103";
            this.silTableProperty103.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty103.TabIndex = 122;
            this.silTableProperty103.Value = "";
            // 
            // silTableProperty102
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty102, 3);
            this.silTableProperty102.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E910", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty102.Location = new System.Drawing.Point(1, 3778);
            this.silTableProperty102.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty102.Name = "silTableProperty102";
            this.silTableProperty102.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty102.TabIndex = 121;
            this.silTableProperty102.Value = "";
            // 
            // silTableProperty101
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty101, 3);
            this.silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E903", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty101.Location = new System.Drawing.Point(1, 3737);
            this.silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty101.Name = "silTableProperty101";
            this.silTableProperty101.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty101.TabIndex = 120;
            this.silTableProperty101.Value = "";
            // 
            // silTableProperty100
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty100, 3);
            this.silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E900", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty100.Location = new System.Drawing.Point(1, 3696);
            this.silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty100.Name = "silTableProperty100";
            this.silTableProperty100.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty100.TabIndex = 119;
            this.silTableProperty100.Value = "";
            // 
            // silTableProperty99
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty99, 3);
            this.silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E890", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty99.Location = new System.Drawing.Point(1, 3670);
            this.silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty99.Name = "silTableProperty99";
            this.silTableProperty99.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty99.TabIndex = 118;
            this.silTableProperty99.Value = "";
            // 
            // silTableProperty98
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty98, 3);
            this.silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E860", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty98.Location = new System.Drawing.Point(1, 3644);
            this.silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty98.Name = "silTableProperty98";
            this.silTableProperty98.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty98.TabIndex = 117;
            this.silTableProperty98.Value = "";
            // 
            // silTableProperty97
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty97, 3);
            this.silTableProperty97.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E880", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty97.Location = new System.Drawing.Point(1, 3618);
            this.silTableProperty97.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty97.Name = "silTableProperty97";
            this.silTableProperty97.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty97.TabIndex = 116;
            this.silTableProperty97.Value = "";
            // 
            // silTableProperty96
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty96, 3);
            this.silTableProperty96.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E870", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty96.Location = new System.Drawing.Point(1, 3592);
            this.silTableProperty96.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty96.Name = "silTableProperty96";
            this.silTableProperty96.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty96.TabIndex = 115;
            this.silTableProperty96.Value = "";
            // 
            // silTableProperty95
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty95, 3);
            this.silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E853", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty95.Location = new System.Drawing.Point(1, 3566);
            this.silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty95.Name = "silTableProperty95";
            this.silTableProperty95.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty95.TabIndex = 114;
            this.silTableProperty95.Value = "";
            // 
            // silTableProperty94
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty94, 3);
            this.silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E846", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty94.Location = new System.Drawing.Point(1, 3540);
            this.silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty94.Name = "silTableProperty94";
            this.silTableProperty94.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty94.TabIndex = 113;
            this.silTableProperty94.Value = "";
            // 
            // silTableProperty93
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty93, 3);
            this.silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E843", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty93.Location = new System.Drawing.Point(1, 3514);
            this.silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty93.Name = "silTableProperty93";
            this.silTableProperty93.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty93.TabIndex = 112;
            this.silTableProperty93.Value = "";
            // 
            // silTableProperty92
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty92, 3);
            this.silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E850", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty92.Location = new System.Drawing.Point(1, 3488);
            this.silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty92.Name = "silTableProperty92";
            this.silTableProperty92.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty92.TabIndex = 111;
            this.silTableProperty92.Value = "";
            // 
            // silTableProperty91
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty91, 3);
            this.silTableProperty91.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E830", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty91.Location = new System.Drawing.Point(1, 3447);
            this.silTableProperty91.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty91.Name = "silTableProperty91";
            this.silTableProperty91.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty91.TabIndex = 110;
            this.silTableProperty91.Value = "";
            // 
            // silTableProperty90
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty90, 3);
            this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E820", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty90.Location = new System.Drawing.Point(1, 3421);
            this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty90.Name = "silTableProperty90";
            this.silTableProperty90.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty90.TabIndex = 109;
            this.silTableProperty90.Value = "";
            // 
            // silTableProperty89
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty89, 3);
            this.silTableProperty89.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E815", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty89.Location = new System.Drawing.Point(1, 3395);
            this.silTableProperty89.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty89.Name = "silTableProperty89";
            this.silTableProperty89.ReadOnly = true;
            this.silTableProperty89.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty89.TabIndex = 108;
            this.silTableProperty89.Value = "";
            // 
            // silTableProperty88
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty88, 3);
            this.silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E810", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty88.Location = new System.Drawing.Point(1, 3354);
            this.silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty88.Name = "silTableProperty88";
            this.silTableProperty88.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty88.TabIndex = 107;
            this.silTableProperty88.Value = "";
            // 
            // silTableProperty87
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty87, 3);
            this.silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E800", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty87.Location = new System.Drawing.Point(1, 3313);
            this.silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty87.Name = "silTableProperty87";
            this.silTableProperty87.ReadOnly = true;
            this.silTableProperty87.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty87.TabIndex = 106;
            this.silTableProperty87.Value = "";
            // 
            // silTableProperty86
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty86, 3);
            this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E790", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty86.Location = new System.Drawing.Point(1, 3287);
            this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty86.Name = "silTableProperty86";
            this.silTableProperty86.ReadOnly = true;
            this.silTableProperty86.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty86.TabIndex = 105;
            this.silTableProperty86.Value = "";
            // 
            // silTableProperty85
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty85, 3);
            this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E780", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty85.Location = new System.Drawing.Point(1, 3261);
            this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty85.Name = "silTableProperty85";
            this.silTableProperty85.ReadOnly = true;
            this.silTableProperty85.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty85.TabIndex = 104;
            this.silTableProperty85.Value = "";
            // 
            // silTableProperty84
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty84, 3);
            this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E763", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty84.Location = new System.Drawing.Point(1, 3209);
            this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty84.Name = "silTableProperty84";
            this.silTableProperty84.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty84.TabIndex = 102;
            this.silTableProperty84.Value = "";
            this.silTableProperty84.Load += new System.EventHandler(this.silTableProperty84_Load);
            // 
            // silTableProperty83
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty83, 3);
            this.silTableProperty83.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E756", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty83.Location = new System.Drawing.Point(1, 3183);
            this.silTableProperty83.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty83.Name = "silTableProperty83";
            this.silTableProperty83.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty83.TabIndex = 101;
            this.silTableProperty83.Value = "";
            // 
            // silTableProperty82
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty82, 3);
            this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E753", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty82.Location = new System.Drawing.Point(1, 3142);
            this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty82.Name = "silTableProperty82";
            this.silTableProperty82.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty82.TabIndex = 100;
            this.silTableProperty82.Value = "";
            // 
            // silTableProperty81
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty81, 3);
            this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E746", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty81.Location = new System.Drawing.Point(1, 3116);
            this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty81.Name = "silTableProperty81";
            this.silTableProperty81.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty81.TabIndex = 99;
            this.silTableProperty81.Value = "";
            // 
            // silTableProperty80
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty80, 3);
            this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E743", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty80.Location = new System.Drawing.Point(1, 3090);
            this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty80.Name = "silTableProperty80";
            this.silTableProperty80.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty80.TabIndex = 98;
            this.silTableProperty80.Value = "";
            // 
            // silTableProperty79
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty79, 3);
            this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E760", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty79.Location = new System.Drawing.Point(1, 3064);
            this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty79.Name = "silTableProperty79";
            this.silTableProperty79.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty79.TabIndex = 97;
            this.silTableProperty79.Value = "";
            // 
            // silTableProperty78
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty78, 3);
            this.silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E750", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty78.Location = new System.Drawing.Point(1, 3038);
            this.silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty78.Name = "silTableProperty78";
            this.silTableProperty78.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty78.TabIndex = 96;
            this.silTableProperty78.Value = "";
            // 
            // silTableProperty77
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty77, 3);
            this.silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E740", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty77.Location = new System.Drawing.Point(1, 3012);
            this.silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty77.Name = "silTableProperty77";
            this.silTableProperty77.ReadOnly = true;
            this.silTableProperty77.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty77.TabIndex = 95;
            this.silTableProperty77.Value = "";
            // 
            // silTableProperty71
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty71, 3);
            this.silTableProperty71.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E680", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty71.Location = new System.Drawing.Point(1, 2740);
            this.silTableProperty71.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty71.Name = "silTableProperty71";
            this.silTableProperty71.ReadOnly = true;
            this.silTableProperty71.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty71.TabIndex = 88;
            this.silTableProperty71.Value = "";
            // 
            // silTableProperty72
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty72, 3);
            this.silTableProperty72.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E690", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty72.Location = new System.Drawing.Point(1, 2781);
            this.silTableProperty72.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty72.Name = "silTableProperty72";
            this.silTableProperty72.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty72.TabIndex = 89;
            this.silTableProperty72.Value = "";
            // 
            // silTableProperty73
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty73, 3);
            this.silTableProperty73.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E700", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty73.Location = new System.Drawing.Point(1, 2822);
            this.silTableProperty73.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty73.Name = "silTableProperty73";
            this.silTableProperty73.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty73.TabIndex = 90;
            this.silTableProperty73.Value = "";
            // 
            // silTableProperty74
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty74, 3);
            this.silTableProperty74.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E710", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty74.Location = new System.Drawing.Point(1, 2863);
            this.silTableProperty74.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty74.Name = "silTableProperty74";
            this.silTableProperty74.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty74.TabIndex = 91;
            this.silTableProperty74.Value = "";
            // 
            // silTableProperty75
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty75, 3);
            this.silTableProperty75.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E720", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty75.Location = new System.Drawing.Point(1, 2889);
            this.silTableProperty75.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty75.Name = "silTableProperty75";
            this.silTableProperty75.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty75.TabIndex = 92;
            this.silTableProperty75.Value = "";
            // 
            // silTableProperty76
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty76, 3);
            this.silTableProperty76.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E730", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty76.Location = new System.Drawing.Point(1, 2930);
            this.silTableProperty76.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty76.Name = "silTableProperty76";
            this.silTableProperty76.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty76.TabIndex = 93;
            this.silTableProperty76.Value = "";
            // 
            // silTableProperty70
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty70, 3);
            this.silTableProperty70.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E670", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty70.Location = new System.Drawing.Point(1, 2714);
            this.silTableProperty70.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty70.Name = "silTableProperty70";
            this.silTableProperty70.ReadOnly = true;
            this.silTableProperty70.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty70.TabIndex = 87;
            this.silTableProperty70.Value = "";
            // 
            // silTableProperty69
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty69, 3);
            this.silTableProperty69.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E660", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty69.Location = new System.Drawing.Point(1, 2688);
            this.silTableProperty69.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty69.Name = "silTableProperty69";
            this.silTableProperty69.ReadOnly = true;
            this.silTableProperty69.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty69.TabIndex = 86;
            this.silTableProperty69.Value = "";
            // 
            // silTableProperty68
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty68, 3);
            this.silTableProperty68.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E650", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty68.Location = new System.Drawing.Point(1, 2662);
            this.silTableProperty68.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty68.Name = "silTableProperty68";
            this.silTableProperty68.ReadOnly = true;
            this.silTableProperty68.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty68.TabIndex = 85;
            this.silTableProperty68.Value = "";
            // 
            // silTableProperty119
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty119, 3);
            this.silTableProperty119.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E645", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty119.Location = new System.Drawing.Point(1, 2518);
            this.silTableProperty119.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty119.Name = "silTableProperty119";
            this.silTableProperty119.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty119.TabIndex = 81;
            this.silTableProperty119.Value = "";
            // 
            // silTableProperty67
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty67, 3);
            this.silTableProperty67.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E640", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty67.Location = new System.Drawing.Point(1, 2477);
            this.silTableProperty67.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty67.Name = "silTableProperty67";
            this.silTableProperty67.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty67.TabIndex = 80;
            this.silTableProperty67.Value = "";
            // 
            // silTableProperty66
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty66, 3);
            this.silTableProperty66.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E620", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty66.Location = new System.Drawing.Point(1, 2451);
            this.silTableProperty66.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty66.Name = "silTableProperty66";
            this.silTableProperty66.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty66.TabIndex = 79;
            this.silTableProperty66.Value = "";
            this.silTableProperty66.Load += new System.EventHandler(this.silTableProperty66_Load);
            // 
            // silTableProperty65
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty65, 3);
            this.silTableProperty65.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E630", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty65.Location = new System.Drawing.Point(1, 2410);
            this.silTableProperty65.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty65.Name = "silTableProperty65";
            this.silTableProperty65.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty65.TabIndex = 78;
            this.silTableProperty65.Value = "";
            // 
            // silTableProperty64
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty64, 3);
            this.silTableProperty64.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E625", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty64.Location = new System.Drawing.Point(1, 2384);
            this.silTableProperty64.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty64.Name = "silTableProperty64";
            this.silTableProperty64.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty64.TabIndex = 77;
            this.silTableProperty64.Value = "";
            // 
            // silTableProperty63
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty63, 3);
            this.silTableProperty63.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E615", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty63.Location = new System.Drawing.Point(1, 2358);
            this.silTableProperty63.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty63.Name = "silTableProperty63";
            this.silTableProperty63.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty63.TabIndex = 76;
            this.silTableProperty63.Value = "";
            // 
            // silTableProperty62
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty62, 3);
            this.silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E605", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty62.Location = new System.Drawing.Point(1, 2332);
            this.silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty62.Name = "silTableProperty62";
            this.silTableProperty62.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty62.TabIndex = 75;
            this.silTableProperty62.Value = "";
            // 
            // silTableProperty61
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty61, 3);
            this.silTableProperty61.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E600", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty61.Location = new System.Drawing.Point(1, 2291);
            this.silTableProperty61.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty61.Name = "silTableProperty61";
            this.silTableProperty61.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty61.TabIndex = 74;
            this.silTableProperty61.Value = "";
            // 
            // silTableProperty60
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty60, 3);
            this.silTableProperty60.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E590", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty60.Location = new System.Drawing.Point(1, 2265);
            this.silTableProperty60.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty60.Name = "silTableProperty60";
            this.silTableProperty60.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty60.TabIndex = 73;
            this.silTableProperty60.Value = "";
            // 
            // silTableProperty59
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty59, 3);
            this.silTableProperty59.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E580", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty59.Location = new System.Drawing.Point(1, 2239);
            this.silTableProperty59.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty59.Name = "silTableProperty59";
            this.silTableProperty59.ReadOnly = true;
            this.silTableProperty59.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty59.TabIndex = 72;
            this.silTableProperty59.Value = "";
            // 
            // silTableProperty118
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty118, 3);
            this.silTableProperty118.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E567", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty118.Location = new System.Drawing.Point(1, 2028);
            this.silTableProperty118.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty118.Name = "silTableProperty118";
            this.silTableProperty118.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty118.TabIndex = 66;
            this.silTableProperty118.Value = "";
            // 
            // silTableProperty58
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty58, 3);
            this.silTableProperty58.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E540", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty58.Location = new System.Drawing.Point(1, 1879);
            this.silTableProperty58.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty58.Name = "silTableProperty58";
            this.silTableProperty58.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty58.TabIndex = 62;
            this.silTableProperty58.Value = "";
            // 
            // silTableProperty57
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty57, 3);
            this.silTableProperty57.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E535", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty57.Location = new System.Drawing.Point(1, 1828);
            this.silTableProperty57.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty57.Name = "silTableProperty57";
            this.silTableProperty57.Size = new System.Drawing.Size(811, 50);
            this.silTableProperty57.TabIndex = 61;
            this.silTableProperty57.Value = "";
            // 
            // silTableProperty55
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty55, 3);
            this.silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E530", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty55.Location = new System.Drawing.Point(1, 1787);
            this.silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty55.Name = "silTableProperty55";
            this.silTableProperty55.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty55.TabIndex = 60;
            this.silTableProperty55.Value = "";
            // 
            // silTableProperty54
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty54, 3);
            this.silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E520", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty54.Location = new System.Drawing.Point(1, 1746);
            this.silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty54.Name = "silTableProperty54";
            this.silTableProperty54.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty54.TabIndex = 59;
            this.silTableProperty54.Value = "";
            // 
            // silTableProperty53
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty53, 3);
            this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E515", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty53.Location = new System.Drawing.Point(1, 1705);
            this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty53.Name = "silTableProperty53";
            this.silTableProperty53.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty53.TabIndex = 58;
            this.silTableProperty53.Value = "";
            // 
            // silTableProperty52
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty52, 3);
            this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E570", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty52.Location = new System.Drawing.Point(1, 1664);
            this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty52.Name = "silTableProperty52";
            this.silTableProperty52.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty52.TabIndex = 57;
            this.silTableProperty52.Value = "";
            // 
            // silTableProperty50
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty50, 3);
            this.silTableProperty50.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E490", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty50.Location = new System.Drawing.Point(1, 1582);
            this.silTableProperty50.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty50.Name = "silTableProperty50";
            this.silTableProperty50.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty50.TabIndex = 55;
            this.silTableProperty50.Value = "";
            // 
            // silTableProperty49
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty49, 3);
            this.silTableProperty49.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E480", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty49.Location = new System.Drawing.Point(1, 1556);
            this.silTableProperty49.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty49.Name = "silTableProperty49";
            this.silTableProperty49.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty49.TabIndex = 54;
            this.silTableProperty49.Value = "";
            // 
            // silTableProperty48
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty48, 3);
            this.silTableProperty48.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E460", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty48.Location = new System.Drawing.Point(1, 1530);
            this.silTableProperty48.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty48.Name = "silTableProperty48";
            this.silTableProperty48.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty48.TabIndex = 53;
            this.silTableProperty48.Value = "";
            this.silTableProperty48.Load += new System.EventHandler(this.silTableProperty48_Load);
            // 
            // silTableProperty47
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty47, 3);
            this.silTableProperty47.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E450", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty47.Location = new System.Drawing.Point(1, 1504);
            this.silTableProperty47.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty47.Name = "silTableProperty47";
            this.silTableProperty47.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty47.TabIndex = 52;
            this.silTableProperty47.Value = "";
            this.silTableProperty47.Load += new System.EventHandler(this.silTableProperty47_Load);
            // 
            // silTableProperty43
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty43, 3);
            this.silTableProperty43.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E430", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty43.Location = new System.Drawing.Point(1, 1400);
            this.silTableProperty43.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty43.Name = "silTableProperty43";
            this.silTableProperty43.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty43.TabIndex = 48;
            this.silTableProperty43.Value = "";
            this.silTableProperty43.Load += new System.EventHandler(this.silTableProperty43_Load);
            // 
            // silTableProperty41
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty41, 3);
            this.silTableProperty41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E400", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty41.Location = new System.Drawing.Point(1, 1348);
            this.silTableProperty41.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty41.Name = "silTableProperty41";
            this.silTableProperty41.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty41.TabIndex = 46;
            this.silTableProperty41.Value = "";
            // 
            // silTableProperty40
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty40, 3);
            this.silTableProperty40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E390", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty40.Location = new System.Drawing.Point(1, 1322);
            this.silTableProperty40.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty40.Name = "silTableProperty40";
            this.silTableProperty40.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty40.TabIndex = 45;
            this.silTableProperty40.Value = "";
            this.silTableProperty40.Load += new System.EventHandler(this.silTableProperty40_Load);
            // 
            // silTableProperty39
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty39, 3);
            this.silTableProperty39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E380", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty39.Location = new System.Drawing.Point(1, 1296);
            this.silTableProperty39.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty39.Name = "silTableProperty39";
            this.silTableProperty39.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty39.TabIndex = 44;
            this.silTableProperty39.Value = "";
            // 
            // silTableProperty38
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty38, 3);
            this.silTableProperty38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E370", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty38.Location = new System.Drawing.Point(1, 1270);
            this.silTableProperty38.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty38.Name = "silTableProperty38";
            this.silTableProperty38.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty38.TabIndex = 43;
            this.silTableProperty38.Value = "";
            // 
            // silTableProperty37
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty37, 3);
            this.silTableProperty37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E350", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty37.Location = new System.Drawing.Point(1, 1244);
            this.silTableProperty37.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty37.Name = "silTableProperty37";
            this.silTableProperty37.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty37.TabIndex = 42;
            this.silTableProperty37.Value = "";
            // 
            // silTableProperty36
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty36, 3);
            this.silTableProperty36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E340", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty36.Location = new System.Drawing.Point(1, 1218);
            this.silTableProperty36.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty36.Name = "silTableProperty36";
            this.silTableProperty36.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty36.TabIndex = 41;
            this.silTableProperty36.Value = "";
            // 
            // silTableProperty35
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty35, 3);
            this.silTableProperty35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E330", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty35.Location = new System.Drawing.Point(1, 1192);
            this.silTableProperty35.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty35.Name = "silTableProperty35";
            this.silTableProperty35.ReadOnly = true;
            this.silTableProperty35.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty35.TabIndex = 40;
            this.silTableProperty35.Value = "";
            // 
            // silTableProperty34
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty34, 3);
            this.silTableProperty34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E310", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty34.Location = new System.Drawing.Point(1, 1166);
            this.silTableProperty34.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty34.Name = "silTableProperty34";
            this.silTableProperty34.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty34.TabIndex = 39;
            this.silTableProperty34.Value = "";
            // 
            // silTableProperty33
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty33, 3);
            this.silTableProperty33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E300", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty33.Location = new System.Drawing.Point(1, 1140);
            this.silTableProperty33.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty33.Name = "silTableProperty33";
            this.silTableProperty33.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty33.TabIndex = 38;
            this.silTableProperty33.Value = "";
            // 
            // silTableProperty32
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty32, 3);
            this.silTableProperty32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E280", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty32.Location = new System.Drawing.Point(1, 1114);
            this.silTableProperty32.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty32.Name = "silTableProperty32";
            this.silTableProperty32.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty32.TabIndex = 37;
            this.silTableProperty32.Value = "";
            this.silTableProperty32.Load += new System.EventHandler(this.silTableProperty32_Load);
            // 
            // silTableProperty31
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty31, 3);
            this.silTableProperty31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E273", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty31.Location = new System.Drawing.Point(1, 1088);
            this.silTableProperty31.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty31.Name = "silTableProperty31";
            this.silTableProperty31.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty31.TabIndex = 36;
            this.silTableProperty31.Value = "";
            // 
            // silTableProperty30
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty30, 3);
            this.silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E266", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty30.Location = new System.Drawing.Point(1, 1047);
            this.silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty30.Name = "silTableProperty30";
            this.silTableProperty30.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty30.TabIndex = 35;
            this.silTableProperty30.Value = "";
            // 
            // silTableProperty29
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty29, 3);
            this.silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E263", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty29.Location = new System.Drawing.Point(1, 1021);
            this.silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty29.Name = "silTableProperty29";
            this.silTableProperty29.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty29.TabIndex = 34;
            this.silTableProperty29.Value = "";
            // 
            // silTableProperty28
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty28, 3);
            this.silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E260", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty28.Location = new System.Drawing.Point(1, 980);
            this.silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty28.Name = "silTableProperty28";
            this.silTableProperty28.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty28.TabIndex = 33;
            this.silTableProperty28.Value = "";
            // 
            // silTableProperty27
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty27, 3);
            this.silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E236", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty27.Location = new System.Drawing.Point(1, 954);
            this.silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty27.Name = "silTableProperty27";
            this.silTableProperty27.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty27.TabIndex = 32;
            this.silTableProperty27.Value = "";
            // 
            // silTableProperty26
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty26, 3);
            this.silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E233", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty26.Location = new System.Drawing.Point(1, 928);
            this.silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty26.Name = "silTableProperty26";
            this.silTableProperty26.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty26.TabIndex = 31;
            this.silTableProperty26.Value = "";
            // 
            // silTableProperty25
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty25, 3);
            this.silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E230", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty25.Location = new System.Drawing.Point(1, 902);
            this.silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty25.Name = "silTableProperty25";
            this.silTableProperty25.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty25.TabIndex = 30;
            this.silTableProperty25.Value = "";
            // 
            // silTableProperty24
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty24, 3);
            this.silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E220", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty24.Location = new System.Drawing.Point(1, 876);
            this.silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty24.Name = "silTableProperty24";
            this.silTableProperty24.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty24.TabIndex = 29;
            this.silTableProperty24.Value = "";
            // 
            // silTableProperty23
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty23, 3);
            this.silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E210", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty23.Location = new System.Drawing.Point(1, 850);
            this.silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty23.Name = "silTableProperty23";
            this.silTableProperty23.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty23.TabIndex = 28;
            this.silTableProperty23.Value = "";
            // 
            // silTableProperty22
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty22, 3);
            this.silTableProperty22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E200", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty22.Location = new System.Drawing.Point(1, 824);
            this.silTableProperty22.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty22.Name = "silTableProperty22";
            this.silTableProperty22.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty22.TabIndex = 27;
            this.silTableProperty22.Value = "";
            // 
            // silTableProperty20
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty20, 3);
            this.silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E190", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty20.Location = new System.Drawing.Point(1, 798);
            this.silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty20.Name = "silTableProperty20";
            this.silTableProperty20.ReadOnly = true;
            this.silTableProperty20.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty20.TabIndex = 26;
            this.silTableProperty20.Value = "";
            // 
            // silTableProperty19
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty19, 3);
            this.silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E180", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty19.Location = new System.Drawing.Point(1, 772);
            this.silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty19.Name = "silTableProperty19";
            this.silTableProperty19.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty19.TabIndex = 25;
            this.silTableProperty19.Value = "";
            // 
            // silTableProperty18
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty18, 3);
            this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E170", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty18.Location = new System.Drawing.Point(1, 746);
            this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty18.Name = "silTableProperty18";
            this.silTableProperty18.ReadOnly = true;
            this.silTableProperty18.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty18.TabIndex = 24;
            this.silTableProperty18.Value = "";
            // 
            // silTableProperty15
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty15, 3);
            this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E130", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty15.Location = new System.Drawing.Point(1, 565);
            this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty15.Name = "silTableProperty15";
            this.silTableProperty15.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty15.TabIndex = 18;
            this.silTableProperty15.Value = "";
            // 
            // silTableProperty16
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty16, 3);
            this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E140", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty16.Location = new System.Drawing.Point(1, 591);
            this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty16.Name = "silTableProperty16";
            this.silTableProperty16.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty16.TabIndex = 19;
            this.silTableProperty16.Value = "";
            this.silTableProperty16.Load += new System.EventHandler(this.silTableProperty16_Load);
            // 
            // silTableProperty17
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty17, 3);
            this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E150", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty17.Location = new System.Drawing.Point(1, 617);
            this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty17.Name = "silTableProperty17";
            this.silTableProperty17.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty17.TabIndex = 20;
            this.silTableProperty17.Value = "";
            // 
            // silTableProperty21
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty21, 3);
            this.silTableProperty21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E155", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty21.Location = new System.Drawing.Point(1, 643);
            this.silTableProperty21.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty21.Name = "silTableProperty21";
            this.silTableProperty21.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty21.TabIndex = 21;
            this.silTableProperty21.Value = "";
            // 
            // silTableProperty115
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty115, 3);
            this.silTableProperty115.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E157", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty115.Location = new System.Drawing.Point(1, 669);
            this.silTableProperty115.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty115.Name = "silTableProperty115";
            this.silTableProperty115.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty115.TabIndex = 22;
            this.silTableProperty115.Value = "";
            // 
            // silTableProperty51
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty51, 3);
            this.silTableProperty51.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E510", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty51.Location = new System.Drawing.Point(1, 1623);
            this.silTableProperty51.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty51.Name = "silTableProperty51";
            this.silTableProperty51.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty51.TabIndex = 56;
            this.silTableProperty51.Value = "";
            // 
            // silTableProperty46
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty46, 3);
            this.silTableProperty46.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E440", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty46.Location = new System.Drawing.Point(1, 1478);
            this.silTableProperty46.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty46.Name = "silTableProperty46";
            this.silTableProperty46.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty46.TabIndex = 51;
            this.silTableProperty46.Value = "";
            // 
            // silTableProperty45
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty45, 3);
            this.silTableProperty45.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E423", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty45.Location = new System.Drawing.Point(1, 1452);
            this.silTableProperty45.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty45.Name = "silTableProperty45";
            this.silTableProperty45.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty45.TabIndex = 50;
            this.silTableProperty45.Value = "";
            // 
            // silTableProperty44
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty44, 3);
            this.silTableProperty44.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E420", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty44.Location = new System.Drawing.Point(1, 1426);
            this.silTableProperty44.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty44.Name = "silTableProperty44";
            this.silTableProperty44.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty44.TabIndex = 49;
            this.silTableProperty44.Value = "";
            // 
            // silTableProperty42
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty42, 3);
            this.silTableProperty42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ddpoBS, "E410", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTableProperty42.Location = new System.Drawing.Point(1, 1374);
            this.silTableProperty42.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty42.Name = "silTableProperty42";
            this.silTableProperty42.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty42.TabIndex = 47;
            this.silTableProperty42.Value = "";
            this.silTableProperty42.Load += new System.EventHandler(this.silTableProperty42_Load);
            // 
            // silPanel2
            // 
            this.silPanel2.Controls.Add(this.silTextBox4);
            this.silPanel2.Controls.Add(this.silLabel8);
            this.silPanel2.Location = new System.Drawing.Point(51, 4116);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(658, 25);
            this.silPanel2.TabIndex = 136;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E1040Per", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTextBox4.Location = new System.Drawing.Point(76, 3);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.Size = new System.Drawing.Size(83, 20);
            this.silTextBox4.TabIndex = 139;
            this.silTextBox4.TabStop = false;
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = 1;
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E1040", true));
            this.silLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(6, 6);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(57, 13);
            this.silLabel8.TabIndex = 138;
            this.silLabel8.Text = "Akontacija";
            // 
            // silLabel7
            // 
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E1040", true));
            this.silLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(4, 4122);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(22, 13);
            this.silLabel7.TabIndex = 137;
            this.silLabel7.Text = "26.";
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.silLabel6);
            this.silPanel1.Controls.Add(this.silTextBox2);
            this.silPanel1.Controls.Add(this.silLabel5);
            this.silPanel1.Location = new System.Drawing.Point(51, 3882);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(658, 25);
            this.silPanel1.TabIndex = 126;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 4;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(232, 6);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(67, 13);
            this.silLabel6.TabIndex = 127;
            this.silLabel6.Text = "odstotkov)";
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950Per", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.silTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTextBox2.Location = new System.Drawing.Point(161, 3);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(65, 20);
            this.silTextBox2.TabIndex = 126;
            this.silTextBox2.TabStop = false;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 3;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(142, 13);
            this.silLabel5.TabIndex = 125;
            this.silLabel5.Text = "DAVEK (zap. št. 16 krat";
            // 
            // silLabel4
            // 
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(4, 3888);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(25, 13);
            this.silLabel4.TabIndex = 125;
            this.silLabel4.Text = "17.";
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ddpoBS, "E950", true));
            this.silTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTextBox1.Location = new System.Drawing.Point(713, 3885);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 128;
            // 
            // euLab
            // 
            this.euLab.AutoSize = true;
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(690, 0);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(124, 15);
            this.euLab.TabIndex = 1;
            this.euLab.Text = "Znesek v eurih s centi";
            // 
            // DdpoTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.euLab);
            this.Controls.Add(this.silTableLayoutPanel1);
            this.Name = "DdpoTable";
            this.Size = new System.Drawing.Size(823, 4222);
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddpoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty134)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty132)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTableProperty42)).EndInit();
            this.silPanel2.ResumeLayout(false);
            this.silPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    #endregion
    }
}
