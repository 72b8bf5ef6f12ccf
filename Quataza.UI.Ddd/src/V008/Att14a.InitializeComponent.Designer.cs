#region

using System;
using System.Windows.Forms;

#endregion

namespace Quataza.UI.Ddd.V008
{
    public partial class Att14a
    {
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();

            var ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TransferData", -1);
            var ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            var ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            var ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNumber");
            silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            silLabel24 = new Quataza.UI.Common.SilLabel();
            Att14aBS = new Quataza.UI.Common.SilBindingSource();
            silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            silLabel1 = new Quataza.UI.Common.SilLabel();
            silPanel1 = new Quataza.UI.Common.SilPanel();
            label19 = new System.Windows.Forms.Label();
            silPanel4 = new Quataza.UI.Common.SilPanel();
            silTextBox64 = new Quataza.UI.Common.SilTextBox();
            transferData3BS = new Quataza.UI.Common.SilBindingSource();
            silLabel57 = new Quataza.UI.Common.SilLabel();
            transferData1BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox65 = new Quataza.UI.Common.SilTextBox();
            silLabel86 = new Quataza.UI.Common.SilLabel();
            silTextBox66 = new Quataza.UI.Common.SilTextBox();
            silLabel91 = new Quataza.UI.Common.SilLabel();
            label20 = new System.Windows.Forms.Label();
            cbPrenosZGD = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
            gridTransferData2 = new Quataza.UI.Common.SilGrid();
            transferDataTableBS2 = new Quataza.UI.Common.SilBindingSource();
            silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            gridTranferData1 = new Quataza.UI.Common.SilGrid();
            transferDataTableBS1 = new Quataza.UI.Common.SilBindingSource();
            silLabel56 = new Quataza.UI.Common.SilLabel();
            cbIzjava2 = new Quataza.UI.Common.SilCheckBox();
            cbPrenosPravna = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            silPanel3 = new Quataza.UI.Common.SilPanel();
            silTextBox56 = new Quataza.UI.Common.SilTextBox();
            transferData2BS = new Quataza.UI.Common.SilBindingSource();
            silLabel70 = new Quataza.UI.Common.SilLabel();
            silTextBox57 = new Quataza.UI.Common.SilTextBox();
            silLabel71 = new Quataza.UI.Common.SilLabel();
            silTextBox58 = new Quataza.UI.Common.SilTextBox();
            silLabel72 = new Quataza.UI.Common.SilLabel();
            silPanel2 = new Quataza.UI.Common.SilPanel();
            silTextBox55 = new Quataza.UI.Common.SilTextBox();
            silLabel69 = new Quataza.UI.Common.SilLabel();
            silTextBox54 = new Quataza.UI.Common.SilTextBox();
            silLabel68 = new Quataza.UI.Common.SilLabel();
            silTextBox53 = new Quataza.UI.Common.SilTextBox();
            silLabel34 = new Quataza.UI.Common.SilLabel();
            label1 = new System.Windows.Forms.Label();
            cbIzjava1IzbrisIzRegistra = new Quataza.UI.Common.SilCheckBox();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            cbPrenos = new Quataza.UI.Common.SilCheckBox();
            cbPripojitevKapitalska = new Quataza.UI.Common.SilCheckBox();
            cbNovaKapitalska = new Quataza.UI.Common.SilCheckBox();
            label3 = new System.Windows.Forms.Label();
            silLabel2 = new Quataza.UI.Common.SilLabel();
            cbIzjava1Priloga = new Quataza.UI.Common.SilCheckBox();
            silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            silLabel3 = new Quataza.UI.Common.SilLabel();
            silLabel29 = new Quataza.UI.Common.SilLabel();
            euLab = new System.Windows.Forms.Label();
            silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            label16 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            silTextBox52 = new Quataza.UI.Common.SilTextBox();
            tableAData = new Quataza.UI.Common.SilBindingSource();
            silLabel67 = new Quataza.UI.Common.SilLabel();
            silLabel66 = new Quataza.UI.Common.SilLabel();
            silLabel65 = new Quataza.UI.Common.SilLabel();
            silLabel64 = new Quataza.UI.Common.SilLabel();
            silLabel63 = new Quataza.UI.Common.SilLabel();
            silLabel62 = new Quataza.UI.Common.SilLabel();
            silTextBox51 = new Quataza.UI.Common.SilTextBox();
            tAv17BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox50 = new Quataza.UI.Common.SilTextBox();
            tAv16BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox49 = new Quataza.UI.Common.SilTextBox();
            tAv15BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox48 = new Quataza.UI.Common.SilTextBox();
            silTextBox47 = new Quataza.UI.Common.SilTextBox();
            silTextBox46 = new Quataza.UI.Common.SilTextBox();
            silTextBox45 = new Quataza.UI.Common.SilTextBox();
            silTextBox44 = new Quataza.UI.Common.SilTextBox();
            silTextBox43 = new Quataza.UI.Common.SilTextBox();
            silTextBox42 = new Quataza.UI.Common.SilTextBox();
            tAv13BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox41 = new Quataza.UI.Common.SilTextBox();
            tAv14BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox40 = new Quataza.UI.Common.SilTextBox();
            silTextBox39 = new Quataza.UI.Common.SilTextBox();
            silTextBox38 = new Quataza.UI.Common.SilTextBox();
            silLabel61 = new Quataza.UI.Common.SilLabel();
            silLabel60 = new Quataza.UI.Common.SilLabel();
            silTextBox37 = new Quataza.UI.Common.SilTextBox();
            silLabel59 = new Quataza.UI.Common.SilLabel();
            tAv1BS = new Quataza.UI.Common.SilBindingSource();
            silLabel55 = new Quataza.UI.Common.SilLabel();
            silLabel52 = new Quataza.UI.Common.SilLabel();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            silLabel54 = new Quataza.UI.Common.SilLabel();
            silLabel53 = new Quataza.UI.Common.SilLabel();
            silLabel51 = new Quataza.UI.Common.SilLabel();
            silLabel50 = new Quataza.UI.Common.SilLabel();
            silLabel48 = new Quataza.UI.Common.SilLabel();
            silLabel49 = new Quataza.UI.Common.SilLabel();
            silLabel47 = new Quataza.UI.Common.SilLabel();
            silLabel46 = new Quataza.UI.Common.SilLabel();
            silLabel45 = new Quataza.UI.Common.SilLabel();
            silLabel44 = new Quataza.UI.Common.SilLabel();
            silLabel42 = new Quataza.UI.Common.SilLabel();
            silLabel43 = new Quataza.UI.Common.SilLabel();
            silTextBox34 = new Quataza.UI.Common.SilTextBox();
            tAv12BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox35 = new Quataza.UI.Common.SilTextBox();
            silTextBox36 = new Quataza.UI.Common.SilTextBox();
            silLabel40 = new Quataza.UI.Common.SilLabel();
            silLabel41 = new Quataza.UI.Common.SilLabel();
            silTextBox31 = new Quataza.UI.Common.SilTextBox();
            tAv11BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox32 = new Quataza.UI.Common.SilTextBox();
            silTextBox33 = new Quataza.UI.Common.SilTextBox();
            silLabel38 = new Quataza.UI.Common.SilLabel();
            silLabel39 = new Quataza.UI.Common.SilLabel();
            silTextBox28 = new Quataza.UI.Common.SilTextBox();
            tAv10BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox29 = new Quataza.UI.Common.SilTextBox();
            silTextBox30 = new Quataza.UI.Common.SilTextBox();
            silLabel36 = new Quataza.UI.Common.SilLabel();
            silLabel37 = new Quataza.UI.Common.SilLabel();
            silTextBox25 = new Quataza.UI.Common.SilTextBox();
            tAv9BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox26 = new Quataza.UI.Common.SilTextBox();
            silTextBox27 = new Quataza.UI.Common.SilTextBox();
            silLabel35 = new Quataza.UI.Common.SilLabel();
            silLabel33 = new Quataza.UI.Common.SilLabel();
            silLabel32 = new Quataza.UI.Common.SilLabel();
            silLabel31 = new Quataza.UI.Common.SilLabel();
            silLabel30 = new Quataza.UI.Common.SilLabel();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            silLabel11 = new Quataza.UI.Common.SilLabel();
            silLabel10 = new Quataza.UI.Common.SilLabel();
            silLabel9 = new Quataza.UI.Common.SilLabel();
            silLabel8 = new Quataza.UI.Common.SilLabel();
            silLabel7 = new Quataza.UI.Common.SilLabel();
            silLabel4 = new Quataza.UI.Common.SilLabel();
            silLabel5 = new Quataza.UI.Common.SilLabel();
            silLabel6 = new Quataza.UI.Common.SilLabel();
            label8 = new System.Windows.Forms.Label();
            silLabel12 = new Quataza.UI.Common.SilLabel();
            silLabel13 = new Quataza.UI.Common.SilLabel();
            silLabel14 = new Quataza.UI.Common.SilLabel();
            silLabel15 = new Quataza.UI.Common.SilLabel();
            silLabel16 = new Quataza.UI.Common.SilLabel();
            silLabel17 = new Quataza.UI.Common.SilLabel();
            silLabel18 = new Quataza.UI.Common.SilLabel();
            silLabel19 = new Quataza.UI.Common.SilLabel();
            silLabel20 = new Quataza.UI.Common.SilLabel();
            silLabel21 = new Quataza.UI.Common.SilLabel();
            silLabel22 = new Quataza.UI.Common.SilLabel();
            silLabel23 = new Quataza.UI.Common.SilLabel();
            silLabel25 = new Quataza.UI.Common.SilLabel();
            silLabel27 = new Quataza.UI.Common.SilLabel();
            silLabel28 = new Quataza.UI.Common.SilLabel();
            silTextBox1 = new Quataza.UI.Common.SilTextBox();
            silTextBox2 = new Quataza.UI.Common.SilTextBox();
            silTextBox3 = new Quataza.UI.Common.SilTextBox();
            silLabel26 = new Quataza.UI.Common.SilLabel();
            silTextBox4 = new Quataza.UI.Common.SilTextBox();
            tAv2BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox5 = new Quataza.UI.Common.SilTextBox();
            tAv3BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox6 = new Quataza.UI.Common.SilTextBox();
            tAv4BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox7 = new Quataza.UI.Common.SilTextBox();
            tAv5BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox8 = new Quataza.UI.Common.SilTextBox();
            tAv6BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox9 = new Quataza.UI.Common.SilTextBox();
            tAv7BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox10 = new Quataza.UI.Common.SilTextBox();
            tAv8BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox11 = new Quataza.UI.Common.SilTextBox();
            silTextBox12 = new Quataza.UI.Common.SilTextBox();
            silTextBox13 = new Quataza.UI.Common.SilTextBox();
            silTextBox14 = new Quataza.UI.Common.SilTextBox();
            silTextBox15 = new Quataza.UI.Common.SilTextBox();
            silTextBox16 = new Quataza.UI.Common.SilTextBox();
            silTextBox17 = new Quataza.UI.Common.SilTextBox();
            silTextBox18 = new Quataza.UI.Common.SilTextBox();
            silTextBox19 = new Quataza.UI.Common.SilTextBox();
            silTextBox20 = new Quataza.UI.Common.SilTextBox();
            silTextBox21 = new Quataza.UI.Common.SilTextBox();
            silTextBox22 = new Quataza.UI.Common.SilTextBox();
            silTextBox23 = new Quataza.UI.Common.SilTextBox();
            silTextBox24 = new Quataza.UI.Common.SilTextBox();
            silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            silLabel58 = new Quataza.UI.Common.SilLabel();
            silLabel73 = new Quataza.UI.Common.SilLabel();
            euLab2 = new System.Windows.Forms.Label();
            tlpTabelaB = new Quataza.UI.Common.SilTableLayoutPanel();
            silTextBox67 = new Quataza.UI.Common.SilTextBox();
            tableBData = new Quataza.UI.Common.SilBindingSource();
            silLabel93 = new Quataza.UI.Common.SilLabel();
            silLabel92 = new Quataza.UI.Common.SilLabel();
            silTextBox62 = new Quataza.UI.Common.SilTextBox();
            silTextBox61 = new Quataza.UI.Common.SilTextBox();
            silLabel81 = new Quataza.UI.Common.SilLabel();
            silLabel80 = new Quataza.UI.Common.SilLabel();
            silLabel79 = new Quataza.UI.Common.SilLabel();
            silLabel77 = new Quataza.UI.Common.SilLabel();
            label23 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            silTextBox59 = new Quataza.UI.Common.SilTextBox();
            silLabel74 = new Quataza.UI.Common.SilLabel();
            silLabel75 = new Quataza.UI.Common.SilLabel();
            silLabel76 = new Quataza.UI.Common.SilLabel();
            silLabel78 = new Quataza.UI.Common.SilLabel();
            silTextBox60 = new Quataza.UI.Common.SilTextBox();
            silLabel87 = new Quataza.UI.Common.SilLabel();
            silLabel88 = new Quataza.UI.Common.SilLabel();
            silLabel89 = new Quataza.UI.Common.SilLabel();
            silLabel90 = new Quataza.UI.Common.SilLabel();
            label28 = new System.Windows.Forms.Label();
            silLabel108 = new Quataza.UI.Common.SilLabel();
            tBv1BS = new Quataza.UI.Common.SilBindingSource();
            silLabel109 = new Quataza.UI.Common.SilLabel();
            silLabel110 = new Quataza.UI.Common.SilLabel();
            silLabel111 = new Quataza.UI.Common.SilLabel();
            silLabel112 = new Quataza.UI.Common.SilLabel();
            silLabel113 = new Quataza.UI.Common.SilLabel();
            silLabel114 = new Quataza.UI.Common.SilLabel();
            silLabel115 = new Quataza.UI.Common.SilLabel();
            label29 = new System.Windows.Forms.Label();
            silLabel116 = new Quataza.UI.Common.SilLabel();
            silLabel117 = new Quataza.UI.Common.SilLabel();
            silLabel118 = new Quataza.UI.Common.SilLabel();
            silLabel119 = new Quataza.UI.Common.SilLabel();
            silLabel120 = new Quataza.UI.Common.SilLabel();
            silLabel121 = new Quataza.UI.Common.SilLabel();
            silLabel122 = new Quataza.UI.Common.SilLabel();
            silLabel123 = new Quataza.UI.Common.SilLabel();
            silLabel124 = new Quataza.UI.Common.SilLabel();
            silLabel125 = new Quataza.UI.Common.SilLabel();
            silLabel126 = new Quataza.UI.Common.SilLabel();
            silLabel127 = new Quataza.UI.Common.SilLabel();
            silLabel128 = new Quataza.UI.Common.SilLabel();
            silLabel129 = new Quataza.UI.Common.SilLabel();
            silLabel130 = new Quataza.UI.Common.SilLabel();
            silTextBox87 = new Quataza.UI.Common.SilTextBox();
            silTextBox88 = new Quataza.UI.Common.SilTextBox();
            silTextBox89 = new Quataza.UI.Common.SilTextBox();
            silLabel131 = new Quataza.UI.Common.SilLabel();
            silTextBox90 = new Quataza.UI.Common.SilTextBox();
            tBv2BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox91 = new Quataza.UI.Common.SilTextBox();
            tBv3BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox92 = new Quataza.UI.Common.SilTextBox();
            tBv4BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox93 = new Quataza.UI.Common.SilTextBox();
            tBv5BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox94 = new Quataza.UI.Common.SilTextBox();
            tBv6BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox95 = new Quataza.UI.Common.SilTextBox();
            tBv7BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox96 = new Quataza.UI.Common.SilTextBox();
            tBv8BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox97 = new Quataza.UI.Common.SilTextBox();
            silTextBox98 = new Quataza.UI.Common.SilTextBox();
            silTextBox99 = new Quataza.UI.Common.SilTextBox();
            silTextBox100 = new Quataza.UI.Common.SilTextBox();
            silTextBox101 = new Quataza.UI.Common.SilTextBox();
            silTextBox102 = new Quataza.UI.Common.SilTextBox();
            silTextBox103 = new Quataza.UI.Common.SilTextBox();
            silTextBox104 = new Quataza.UI.Common.SilTextBox();
            silTextBox105 = new Quataza.UI.Common.SilTextBox();
            silTextBox106 = new Quataza.UI.Common.SilTextBox();
            silTextBox107 = new Quataza.UI.Common.SilTextBox();
            silTextBox108 = new Quataza.UI.Common.SilTextBox();
            silTextBox109 = new Quataza.UI.Common.SilTextBox();
            silTextBox110 = new Quataza.UI.Common.SilTextBox();
            silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            silLabel82 = new Quataza.UI.Common.SilLabel();
            euLab3 = new System.Windows.Forms.Label();
            tlpTableC = new Quataza.UI.Common.SilTableLayoutPanel();
            label25 = new System.Windows.Forms.Label();
            silLabel85 = new Quataza.UI.Common.SilLabel();
            silTextBox63 = new Quataza.UI.Common.SilTextBox();
            tableCData = new Quataza.UI.Common.SilBindingSource();
            silLabel84 = new Quataza.UI.Common.SilLabel();
            silLabel83 = new Quataza.UI.Common.SilLabel();
            silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            Statement1DataBS = new Quataza.UI.Common.SilBindingSource();

            silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) silLabel24).BeginInit();
            ((System.ComponentModel.ISupportInitialize) Att14aBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel1).BeginInit();
            silPanel1.SuspendLayout();
            silPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) silTextBox64).BeginInit();
            ((System.ComponentModel.ISupportInitialize) transferData3BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel57).BeginInit();
            ((System.ComponentModel.ISupportInitialize) transferData1BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox65).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel86).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox66).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel91).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbPrenosZGD).BeginInit();
            ((System.ComponentModel.ISupportInitialize) gridTransferData2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) transferDataTableBS2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) gridTranferData1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) transferDataTableBS1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel56).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbIzjava2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbPrenosPravna).BeginInit();
            silPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) silTextBox56).BeginInit();
            ((System.ComponentModel.ISupportInitialize) transferData2BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel70).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox57).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel71).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox58).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel72).BeginInit();
            silPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) silTextBox55).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel69).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox54).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel68).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox53).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel34).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbIzjava1IzbrisIzRegistra).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbPrenos).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbPripojitevKapitalska).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbNovaKapitalska).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbIzjava1Priloga).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel29).BeginInit();
            silTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) silTextBox52).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tableAData).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel67).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel66).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel65).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel64).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel63).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel62).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox51).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv17BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox50).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv16BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox49).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv15BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox48).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox47).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox46).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox45).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox44).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox43).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox42).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv13BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox41).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv14BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox40).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox39).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox38).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel61).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel60).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox37).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel59).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv1BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel55).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel52).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel54).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel53).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel51).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel50).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel48).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel49).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel47).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel46).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel45).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel44).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel42).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel43).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox34).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv12BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox35).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox36).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel40).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel41).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox31).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv11BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox32).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox33).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel38).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel39).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox28).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv10BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox29).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox30).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel36).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel37).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox25).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv9BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox26).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox27).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel35).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel33).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel32).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel31).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel30).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel11).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel10).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel9).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel8).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel7).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel4).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel5).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel6).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel12).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel13).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel14).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel15).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel16).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel17).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel18).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel19).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel20).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel21).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel22).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel23).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel25).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel27).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel28).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel26).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv2BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv3BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv4BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv5BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv6BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv7BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tAv8BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox17).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox18).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox19).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox20).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox21).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox22).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox23).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox24).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel58).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel73).BeginInit();
            tlpTabelaB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) silTextBox67).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tableBData).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel93).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel92).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox62).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox61).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel81).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel80).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel79).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel77).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox59).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel74).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel75).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel76).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel78).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox60).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel87).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel88).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel89).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel90).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel108).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv1BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel109).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel110).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel111).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel112).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel113).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel114).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel115).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel116).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel117).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel118).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel119).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel120).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel121).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel122).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel123).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel124).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel125).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel126).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel127).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel128).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel129).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel130).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox87).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox88).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox89).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel131).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox90).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv2BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox91).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv3BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox92).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv4BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox93).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv5BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox94).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv6BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox95).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv7BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox96).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tBv8BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox97).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox98).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox99).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox100).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox101).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox102).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox103).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox104).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox105).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox106).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox107).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox108).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox109).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox110).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel82).BeginInit();
            tlpTableC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) silLabel85).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silTextBox63).BeginInit();
            ((System.ComponentModel.ISupportInitialize) tableCData).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel84).BeginInit();
            ((System.ComponentModel.ISupportInitialize) silLabel83).BeginInit();
            ((System.ComponentModel.ISupportInitialize) Statement1DataBS).BeginInit();
            SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            silFlowLayoutPanel1.AutoScroll = true;
            silFlowLayoutPanel1.AutoSize = true;
            silFlowLayoutPanel1.Controls.Add(silLabel24);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine1);
            silFlowLayoutPanel1.Controls.Add(silLabel1);
            silFlowLayoutPanel1.Controls.Add(silPanel1);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine2);
            silFlowLayoutPanel1.Controls.Add(silLabel3);
            silFlowLayoutPanel1.Controls.Add(silLabel29);
            silFlowLayoutPanel1.Controls.Add(euLab);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel2);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine4);
            silFlowLayoutPanel1.Controls.Add(silLabel58);
            silFlowLayoutPanel1.Controls.Add(silLabel73);
            silFlowLayoutPanel1.Controls.Add(euLab2);
            silFlowLayoutPanel1.Controls.Add(tlpTabelaB);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine5);
            silFlowLayoutPanel1.Controls.Add(silLabel82);
            silFlowLayoutPanel1.Controls.Add(euLab3);
            silFlowLayoutPanel1.Controls.Add(tlpTableC);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine6);
            silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            silFlowLayoutPanel1.Size = new System.Drawing.Size(886, 2415);
            silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel24
            // 
            silLabel24.AttributeIndex = 1;
            silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", Att14aBS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel24, true);
            silLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel24.Location = new System.Drawing.Point(3, 6);
            silLabel24.Name = "silLabel24";
            silLabel24.Size = new System.Drawing.Size(754, 32);
            silLabel24.TabIndex = 0;
            silLabel24.Text = "Priloga 14a";
            silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att14aBS
            // 
            Att14aBS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att14a);
            // 
            // silEmptyLine1
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine1, true);
            silEmptyLine1.Location = new System.Drawing.Point(3, 44);
            silEmptyLine1.Name = "silEmptyLine1";
            silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            silEmptyLine1.TabIndex = 16;
            silEmptyLine1.Text = null;
            // 
            // silLabel1
            // 
            silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", Att14aBS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel1, true);
            silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel1.Location = new System.Drawing.Point(3, 60);
            silLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            silLabel1.Name = "silLabel1";
            silLabel1.Size = new System.Drawing.Size(710, 35);
            silLabel1.TabIndex = 1;
            silLabel1.Text = "PODATKI O UČINKIH NA DAVČNO OSNOVO PRI ZAVEZANCU, KI PRENEHA Z OPRAVLJANJEM DEJAVN" +
                             "OSTI";
            // 
            // silPanel1
            // 
            silPanel1.Controls.Add(label19);
            silPanel1.Controls.Add(silPanel4);
            silPanel1.Controls.Add(label20);
            silPanel1.Controls.Add(cbPrenosZGD);
            silPanel1.Controls.Add(silEmptyLine7);
            silPanel1.Controls.Add(label18);
            silPanel1.Controls.Add(label17);
            silPanel1.Controls.Add(label2);
            silPanel1.Controls.Add(silDeleteGridLine2);
            silPanel1.Controls.Add(silDeleteGridLine1);
            silPanel1.Controls.Add(silLabel56);
            silPanel1.Controls.Add(cbIzjava2);
            silPanel1.Controls.Add(gridTransferData2);
            silPanel1.Controls.Add(cbPrenosPravna);
            silPanel1.Controls.Add(gridTranferData1);
            silPanel1.Controls.Add(silEmptyLine3);
            silPanel1.Controls.Add(label7);
            silPanel1.Controls.Add(label6);
            silPanel1.Controls.Add(silPanel3);
            silPanel1.Controls.Add(silPanel2);
            silPanel1.Controls.Add(label1);
            silPanel1.Controls.Add(cbIzjava1IzbrisIzRegistra);
            silPanel1.Controls.Add(label5);
            silPanel1.Controls.Add(label4);
            silPanel1.Controls.Add(cbPrenos);
            silPanel1.Controls.Add(cbPripojitevKapitalska);
            silPanel1.Controls.Add(cbNovaKapitalska);
            silPanel1.Controls.Add(label3);
            silPanel1.Controls.Add(silLabel2);
            silPanel1.Controls.Add(cbIzjava1Priloga);
            silFlowLayoutPanel1.SetFlowBreak(silPanel1, true);
            silPanel1.Location = new System.Drawing.Point(3, 98);
            silPanel1.Name = "silPanel1";
            silPanel1.Size = new System.Drawing.Size(754, 651);
            silPanel1.TabIndex = 0;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(4, 260);
            label19.Margin = new System.Windows.Forms.Padding(3);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(31, 13);
            label19.TabIndex = 230;
            label19.Text = "        ";
            // 
            // silPanel4
            // 
            silPanel4.Controls.Add(silTextBox64);
            silPanel4.Controls.Add(silLabel57);
            silPanel4.Controls.Add(silTextBox65);
            silPanel4.Controls.Add(silLabel86);
            silPanel4.Controls.Add(silTextBox66);
            silPanel4.Controls.Add(silLabel91);
            silPanel4.Location = new System.Drawing.Point(77, 254);
            silPanel4.Name = "silPanel4";
            silPanel4.Size = new System.Drawing.Size(621, 27);
            silPanel4.TabIndex = 228;
            // 
            // silTextBox64
            // 
            silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", transferData3BS, "TaxNumber", true));
            silTextBox64.Location = new System.Drawing.Point(482, 3);
            silTextBox64.Name = "silTextBox64";
            silTextBox64.Size = new System.Drawing.Size(129, 20);
            silTextBox64.TabIndex = 2;
            // 
            // transferData3BS
            // 
            transferData3BS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att14a.TransferData);
            // 
            // silLabel57
            // 
            silLabel57.AutoSize = true;
            silLabel57.DataBindings.Add(new System.Windows.Forms.Binding("Text", transferData1BS, "TaxNumber", true));
            silLabel57.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel57.Location = new System.Drawing.Point(389, 6);
            silLabel57.Name = "silLabel57";
            silLabel57.Size = new System.Drawing.Size(87, 13);
            silLabel57.TabIndex = 4;
            silLabel57.Text = "Davčna številka:";
            // 
            // transferData1BS
            // 
            transferData1BS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att14a.TransferData);
            // 
            // silTextBox65
            // 
            silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", transferData3BS, "Address", true));
            silTextBox65.Location = new System.Drawing.Point(254, 3);
            silTextBox65.Name = "silTextBox65";
            silTextBox65.Size = new System.Drawing.Size(129, 20);
            silTextBox65.TabIndex = 1;
            // 
            // silLabel86
            // 
            silLabel86.AutoSize = true;
            silLabel86.DataBindings.Add(new System.Windows.Forms.Binding("Text", transferData1BS, "Address", true));
            silLabel86.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel86.Location = new System.Drawing.Point(205, 6);
            silLabel86.Name = "silLabel86";
            silLabel86.Size = new System.Drawing.Size(43, 13);
            silLabel86.TabIndex = 2;
            silLabel86.Text = "Naslov:";
            // 
            // silTextBox66
            // 
            silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", transferData3BS, "Name", true));
            silTextBox66.Location = new System.Drawing.Point(46, 3);
            silTextBox66.Name = "silTextBox66";
            silTextBox66.Size = new System.Drawing.Size(153, 20);
            silTextBox66.TabIndex = 0;
            // 
            // silLabel91
            // 
            silLabel91.AutoSize = true;
            silLabel91.DataBindings.Add(new System.Windows.Forms.Binding("Text", transferData1BS, "Name", true));
            silLabel91.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel91.Location = new System.Drawing.Point(3, 6);
            silLabel91.Name = "silLabel91";
            silLabel91.Size = new System.Drawing.Size(37, 13);
            silLabel91.TabIndex = 0;
            silLabel91.Text = "Naziv:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(4, 222);
            label20.Margin = new System.Windows.Forms.Padding(3);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(19, 13);
            label20.TabIndex = 229;
            label20.Text = "    ";
            // 
            // cbPrenosZGD
            // 
            cbPrenosZGD.BindingInProgress = false;
            cbPrenosZGD.ForeColor = System.Drawing.SystemColors.ControlText;
            cbPrenosZGD.Location = new System.Drawing.Point(62, 222);
            cbPrenosZGD.Name = "cbPrenosZGD";
            cbPrenosZGD.Size = new System.Drawing.Size(569, 26);
            cbPrenosZGD.TabIndex = 227;
            cbPrenosZGD.Text = "prenosa podjetja na podjetnika prevzemnika v skladu z Zakonom o gospodarskih družb" +
                               "ah s podatki:";
            cbPrenosZGD.CheckedChanged += new System.EventHandler(cbPrenosZGD_CheckedChanged);
            // 
            // silEmptyLine7
            // 
            silEmptyLine7.Location = new System.Drawing.Point(7, 589);
            silEmptyLine7.Name = "silEmptyLine7";
            silEmptyLine7.Size = new System.Drawing.Size(354, 12);
            silEmptyLine7.TabIndex = 226;
            silEmptyLine7.Text = null;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(4, 471);
            label18.Margin = new System.Windows.Forms.Padding(3);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(31, 13);
            label18.TabIndex = 225;
            label18.Text = "        ";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(4, 319);
            label17.Margin = new System.Windows.Forms.Padding(3);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(31, 13);
            label17.TabIndex = 224;
            label17.Text = "        ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(4, 443);
            label2.Margin = new System.Windows.Forms.Padding(3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(19, 13);
            label2.TabIndex = 223;
            label2.Text = "    ";
            // 
            // silDeleteGridLine2
            // 
            silDeleteGridLine2.Enabled = false;
            silDeleteGridLine2.Location = new System.Drawing.Point(622, 462);
            silDeleteGridLine2.Name = "silDeleteGridLine2";
            silDeleteGridLine2.SilGrid = gridTransferData2;
            silDeleteGridLine2.Size = new System.Drawing.Size(74, 13);
            silDeleteGridLine2.TabIndex = 222;
            // 
            // gridTransferData2
            // 
            gridTransferData2.DataSource = transferDataTableBS2;
            appearance1.BackColor = System.Drawing.Color.FromArgb(234, 237, 242);
            gridTransferData2.DisplayLayout.Appearance = appearance1;
            gridTransferData2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Ime in Priimek:\r\nNaziv:";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 117;
            ultraGridColumn2.Header.Caption = "Naslov:";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 261;
            ultraGridColumn3.Header.Caption = "Davčna številka:";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 159;
            ultraGridBand1.Columns.AddRange(new object[] {ultraGridColumn1, ultraGridColumn2, ultraGridColumn3});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            gridTransferData2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            gridTransferData2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gridTransferData2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            gridTransferData2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
