namespace Quataza.UI.Ddpo.V005
{
    partial class Att05
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.silFlowLayoutPanel1 = new Common.SilFlowLayoutPanel();
            this.silLabel31 = new Common.SilLabel();
            this.att005BS = new Common.SilBindingSource();
            this.silLabel30 = new Common.SilLabel();
            this.silEmptyLine3 = new Common.SilEmptyLine();
            this.silLabel2 = new Common.SilLabel();
            this.silCheckBox1 = new Common.SilCheckBox();
            this.euLab = new System.Windows.Forms.Label();
            this.silTableLayoutPanel1 = new Common.SilTableLayoutPanel();
            this.silTextBox109 = new Common.SilTextBox();
            this.n12BS = new Common.SilBindingSource();
            this.silTextBox108 = new Common.SilTextBox();
            this.n13BS = new Common.SilBindingSource();
            this.silTextBox107 = new Common.SilTextBox();
            this.n14BS = new Common.SilBindingSource();
            this.silTextBox106 = new Common.SilTextBox();
            this.silTextBox105 = new Common.SilTextBox();
            this.silTextBox104 = new Common.SilTextBox();
            this.silTextBox103 = new Common.SilTextBox();
            this.silTextBox102 = new Common.SilTextBox();
            this.silTextBox101 = new Common.SilTextBox();
            this.silTextBox100 = new Common.SilTextBox();
            this.silTextBox99 = new Common.SilTextBox();
            this.silTextBox98 = new Common.SilTextBox();
            this.silTextBox97 = new Common.SilTextBox();
            this.silTextBox96 = new Common.SilTextBox();
            this.silTextBox95 = new Common.SilTextBox();
            this.silTextBox94 = new Common.SilTextBox();
            this.silTextBox93 = new Common.SilTextBox();
            this.silTextBox92 = new Common.SilTextBox();
            this.silTextBox91 = new Common.SilTextBox();
            this.silTextBox90 = new Common.SilTextBox();
            this.silTextBox89 = new Common.SilTextBox();
            this.silDateTimeEditor30 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor29 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor28 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor27 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor26 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor25 = new Common.SilDateTimeEditor();
            this.silLabel39 = new Common.SilLabel();
            this.silLabel38 = new Common.SilLabel();
            this.silLabel37 = new Common.SilLabel();
            this.silTextBox88 = new Common.SilTextBox();
            this.n11BS = new Common.SilBindingSource();
            this.silTextBox87 = new Common.SilTextBox();
            this.n10BS = new Common.SilBindingSource();
            this.silTextBox86 = new Common.SilTextBox();
            this.n9BS = new Common.SilBindingSource();
            this.silTextBox85 = new Common.SilTextBox();
            this.silTextBox84 = new Common.SilTextBox();
            this.silTextBox83 = new Common.SilTextBox();
            this.silTextBox82 = new Common.SilTextBox();
            this.silTextBox81 = new Common.SilTextBox();
            this.silTextBox80 = new Common.SilTextBox();
            this.silTextBox78 = new Common.SilTextBox();
            this.silTextBox63 = new Common.SilTextBox();
            this.silTextBox62 = new Common.SilTextBox();
            this.silTextBox59 = new Common.SilTextBox();
            this.silTextBox55 = new Common.SilTextBox();
            this.silTextBox47 = new Common.SilTextBox();
            this.silTextBox16 = new Common.SilTextBox();
            this.silTextBox10 = new Common.SilTextBox();
            this.silTextBox7 = new Common.SilTextBox();
            this.silTextBox6 = new Common.SilTextBox();
            this.silTextBox3 = new Common.SilTextBox();
            this.silTextBox1 = new Common.SilTextBox();
            this.silDateTimeEditor24 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor23 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor22 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor21 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor2 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor1 = new Common.SilDateTimeEditor();
            this.silLabel36 = new Common.SilLabel();
            this.silLabel35 = new Common.SilLabel();
            this.silLabel32 = new Common.SilLabel();
            this.silLabel4 = new Common.SilLabel();
            this.n8BS = new Common.SilBindingSource();
            this.silLabel5 = new Common.SilLabel();
            this.silLabel6 = new Common.SilLabel();
            this.silLabel7 = new Common.SilLabel();
            this.silTextBox23 = new Common.SilTextBox();
            this.silTextBox24 = new Common.SilTextBox();
            this.n7BS = new Common.SilBindingSource();
            this.silTextBox25 = new Common.SilTextBox();
            this.n6BS = new Common.SilBindingSource();
            this.silTextBox26 = new Common.SilTextBox();
            this.n5BS = new Common.SilBindingSource();
            this.silTextBox27 = new Common.SilTextBox();
            this.n4BS = new Common.SilBindingSource();
            this.silTextBox28 = new Common.SilTextBox();
            this.n3BS = new Common.SilBindingSource();
            this.silTextBox31 = new Common.SilTextBox();
            this.n2BS = new Common.SilBindingSource();
            this.silTextBox32 = new Common.SilTextBox();
            this.silTextBox33 = new Common.SilTextBox();
            this.silTextBox34 = new Common.SilTextBox();
            this.silTextBox35 = new Common.SilTextBox();
            this.silTextBox36 = new Common.SilTextBox();
            this.silTextBox37 = new Common.SilTextBox();
            this.silTextBox38 = new Common.SilTextBox();
            this.silTextBox40 = new Common.SilTextBox();
            this.silTextBox39 = new Common.SilTextBox();
            this.silTextBox41 = new Common.SilTextBox();
            this.silTextBox42 = new Common.SilTextBox();
            this.silTextBox43 = new Common.SilTextBox();
            this.silTextBox45 = new Common.SilTextBox();
            this.silTextBox48 = new Common.SilTextBox();
            this.silTextBox50 = new Common.SilTextBox();
            this.silTextBox49 = new Common.SilTextBox();
            this.silTextBox51 = new Common.SilTextBox();
            this.silTextBox52 = new Common.SilTextBox();
            this.silTextBox44 = new Common.SilTextBox();
            this.silTextBox53 = new Common.SilTextBox();
            this.silTextBox54 = new Common.SilTextBox();
            this.silTextBox58 = new Common.SilTextBox();
            this.n1BS = new Common.SilBindingSource();
            this.silTextBox56 = new Common.SilTextBox();
            this.silLabel3 = new Common.SilLabel();
            this.silLabel8 = new Common.SilLabel();
            this.silLabel9 = new Common.SilLabel();
            this.silLabel10 = new Common.SilLabel();
            this.silLabel11 = new Common.SilLabel();
            this.silLabel12 = new Common.SilLabel();
            this.silLabel13 = new Common.SilLabel();
            this.silLabel14 = new Common.SilLabel();
            this.silLabel15 = new Common.SilLabel();
            this.silLabel16 = new Common.SilLabel();
            this.silLabel1 = new Common.SilLabel();
            this.silLabel17 = new Common.SilLabel();
            this.silLabel18 = new Common.SilLabel();
            this.silLabel19 = new Common.SilLabel();
            this.silLabel20 = new Common.SilLabel();
            this.silLabel21 = new Common.SilLabel();
            this.silLabel22 = new Common.SilLabel();
            this.silLabel23 = new Common.SilLabel();
            this.silLabel24 = new Common.SilLabel();
            this.silLabel26 = new Common.SilLabel();
            this.silLabel25 = new Common.SilLabel();
            this.silTextBox5 = new Common.SilTextBox();
            this.silTextBox8 = new Common.SilTextBox();
            this.silTextBox9 = new Common.SilTextBox();
            this.silTextBox46 = new Common.SilTextBox();
            this.silTextBox64 = new Common.SilTextBox();
            this.silTextBox65 = new Common.SilTextBox();
            this.silTextBox66 = new Common.SilTextBox();
            this.silTextBox67 = new Common.SilTextBox();
            this.silTextBox68 = new Common.SilTextBox();
            this.silTextBox69 = new Common.SilTextBox();
            this.silTextBox70 = new Common.SilTextBox();
            this.silTextBox71 = new Common.SilTextBox();
            this.silTextBox72 = new Common.SilTextBox();
            this.silTextBox73 = new Common.SilTextBox();
            this.silTextBox74 = new Common.SilTextBox();
            this.silTextBox75 = new Common.SilTextBox();
            this.silTextBox76 = new Common.SilTextBox();
            this.silTextBox60 = new Common.SilTextBox();
            this.silTextBox61 = new Common.SilTextBox();
            this.nBS = new Common.SilBindingSource();
            this.silPanel1 = new Common.SilPanel();
            this.silTextBox77 = new Common.SilTextBox();
            this.silTextBox79 = new Common.SilTextBox();
            this.silDateTimeEditor3 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor4 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor5 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor6 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor7 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor8 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor10 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor11 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor9 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor12 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor13 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor14 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor15 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor16 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor17 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor18 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor19 = new Common.SilDateTimeEditor();
            this.silDateTimeEditor20 = new Common.SilDateTimeEditor();
            this.silTextBox2 = new Common.SilTextBox();
            this.silTextBox4 = new Common.SilTextBox();
            this.silTextBox11 = new Common.SilTextBox();
            this.silTextBox12 = new Common.SilTextBox();
            this.silTextBox13 = new Common.SilTextBox();
            this.silTextBox14 = new Common.SilTextBox();
            this.silPanel3 = new Common.SilPanel();
            this.silLabel28 = new Common.SilLabel();
            this.silTextBox15 = new Common.SilTextBox();
            this.silLabel33 = new Common.SilLabel();
            this.silLabel34 = new Common.SilLabel();
            this.silTextBox17 = new Common.SilTextBox();
            this.silTextBox18 = new Common.SilTextBox();
            this.silTextBox19 = new Common.SilTextBox();
            this.silTextBox20 = new Common.SilTextBox();
            this.silTextBox21 = new Common.SilTextBox();
            this.silTextBox22 = new Common.SilTextBox();
            this.silTextBox29 = new Common.SilTextBox();
            this.silTextBox30 = new Common.SilTextBox();
            this.silTextBox57 = new Common.SilTextBox();
            this.silPanel2 = new Common.SilPanel();
            this.silLabel29 = new Common.SilLabel();
            this.silLabel27 = new Common.SilLabel();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att005BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n12BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n13BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n14BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n10BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n9BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n8BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n7BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel31);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel30);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox1);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(959, 676);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel31
            // 
            this.silLabel31.AttributeIndex = 1;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel31, true);
            this.silLabel31.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(3, 6);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(787, 35);
            this.silLabel31.TabIndex = 0;
            this.silLabel31.Text = "Priloga 5";
            this.silLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att005BS
            // 
            this.att005BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05);
            // 
            // silLabel30
            // 
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel30, true);
            this.silLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(3, 44);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(658, 19);
            this.silLabel30.TabIndex = 1;
            this.silLabel30.Text = "PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53., 84. in 89. čl. ZDD" +
    "PO-2)";
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(768, 16);
            this.silEmptyLine3.TabIndex = 2;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 2;
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 91);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(295, 13);
            this.silLabel2.TabIndex = 3;
            this.silLabel2.Text = "PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO ";
            // 
            // silCheckBox1
            // 
            this.silCheckBox1.BindingInProgress = false;
            this.silCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att005BS, "ChangeOfOwnership50", true));
            this.silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox1.Location = new System.Drawing.Point(3, 137);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(274, 37);
            this.silCheckBox1.TabIndex = 5;
            this.silCheckBox1.Text = "Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev" +
    "";
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(283, 131);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(604, 43);
            this.euLab.TabIndex = 6;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 10;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox109, 9, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox108, 9, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox107, 9, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox106, 8, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox105, 8, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox104, 8, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox103, 7, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox102, 7, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox101, 7, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox100, 6, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox99, 6, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox98, 6, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox97, 5, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox96, 5, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox95, 5, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox94, 4, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox93, 4, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox92, 4, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox91, 3, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox90, 3, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox89, 3, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor30, 1, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor29, 1, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor28, 2, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor27, 2, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor26, 2, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor25, 1, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel39, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel38, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel37, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox88, 9, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox87, 9, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox86, 9, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox85, 8, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox84, 8, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox83, 8, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox82, 7, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox81, 7, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox80, 7, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox78, 6, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox63, 6, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox62, 6, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox59, 5, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox55, 5, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox47, 5, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox16, 4, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox10, 4, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox7, 4, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox6, 3, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 3, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 3, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor24, 2, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor23, 2, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor22, 2, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor21, 1, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor2, 1, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor1, 1, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel36, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel35, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel32, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 3, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 4, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 5, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 7, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox23, 3, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox24, 3, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox25, 3, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox26, 3, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox27, 3, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox28, 3, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox31, 3, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox32, 4, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox33, 4, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox34, 4, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox35, 4, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox36, 4, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox37, 4, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox38, 4, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox40, 5, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox39, 5, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox41, 5, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox42, 5, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox43, 5, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox45, 5, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox48, 7, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox50, 7, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox49, 7, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox51, 7, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox52, 7, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox44, 7, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox53, 5, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox54, 7, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox58, 7, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox56, 4, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel9, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel10, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel14, 0, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 0, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel16, 0, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel17, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel18, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel19, 3, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel20, 4, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel21, 5, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel22, 7, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel23, 8, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel24, 9, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel26, 9, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel25, 8, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 9, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox8, 8, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox9, 8, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox46, 9, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox64, 8, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox65, 9, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox66, 8, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox67, 9, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox68, 8, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox69, 9, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox70, 9, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox71, 8, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox72, 8, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox73, 9, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox74, 9, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox75, 8, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox76, 5, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox60, 3, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox61, 3, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 4, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox77, 7, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox79, 9, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor3, 1, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor4, 2, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor5, 1, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor6, 2, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor7, 2, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor8, 1, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor10, 2, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor11, 1, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor9, 2, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor12, 1, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor13, 1, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor14, 2, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor15, 1, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor16, 2, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor17, 1, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor18, 2, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor19, 1, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor20, 2, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 3, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 4, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox11, 5, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox12, 7, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox13, 8, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox14, 9, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel3, 8, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel28, 0, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox15, 5, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel33, 6, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel34, 6, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox17, 6, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox18, 6, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox19, 6, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox20, 6, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox21, 6, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox22, 6, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox29, 6, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox30, 6, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox57, 6, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel2, 6, 17);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 180);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 19;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(885, 468);
            this.silTableLayoutPanel1.TabIndex = 1;
            this.silTableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.silTableLayoutPanel1_Paint);
            // 
            // silTextBox109
            // 
            this.silTextBox109.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E60", true));
            this.silTextBox109.Location = new System.Drawing.Point(786, 160);
            this.silTextBox109.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox109.Name = "silTextBox109";
            this.silTextBox109.ReadOnly = true;
            this.silTextBox109.Size = new System.Drawing.Size(96, 20);
            this.silTextBox109.TabIndex = 47;
            // 
            // n12BS
            // 
            this.n12BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox108
            // 
            this.silTextBox108.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E60", true));
            this.silTextBox108.Location = new System.Drawing.Point(786, 138);
            this.silTextBox108.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox108.Name = "silTextBox108";
            this.silTextBox108.ReadOnly = true;
            this.silTextBox108.Size = new System.Drawing.Size(96, 20);
            this.silTextBox108.TabIndex = 37;
            // 
            // n13BS
            // 
            this.n13BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox107
            // 
            this.silTextBox107.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E60", true));
            this.silTextBox107.Location = new System.Drawing.Point(786, 116);
            this.silTextBox107.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox107.Name = "silTextBox107";
            this.silTextBox107.ReadOnly = true;
            this.silTextBox107.Size = new System.Drawing.Size(96, 20);
            this.silTextBox107.TabIndex = 27;
            // 
            // n14BS
            // 
            this.n14BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox106
            // 
            this.silTextBox106.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E50", true));
            this.silTextBox106.Location = new System.Drawing.Point(689, 160);
            this.silTextBox106.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox106.Name = "silTextBox106";
            this.silTextBox106.Size = new System.Drawing.Size(96, 20);
            this.silTextBox106.TabIndex = 46;
            // 
            // silTextBox105
            // 
            this.silTextBox105.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E50", true));
            this.silTextBox105.Location = new System.Drawing.Point(689, 138);
            this.silTextBox105.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox105.Name = "silTextBox105";
            this.silTextBox105.Size = new System.Drawing.Size(96, 20);
            this.silTextBox105.TabIndex = 36;
            // 
            // silTextBox104
            // 
            this.silTextBox104.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E50", true));
            this.silTextBox104.Location = new System.Drawing.Point(689, 116);
            this.silTextBox104.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox104.Name = "silTextBox104";
            this.silTextBox104.Size = new System.Drawing.Size(96, 20);
            this.silTextBox104.TabIndex = 26;
            // 
            // silTextBox103
            // 
            this.silTextBox103.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E40", true));
            this.silTextBox103.Location = new System.Drawing.Point(592, 160);
            this.silTextBox103.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox103.Name = "silTextBox103";
            this.silTextBox103.ReadOnly = true;
            this.silTextBox103.Size = new System.Drawing.Size(96, 20);
            this.silTextBox103.TabIndex = 45;
            // 
            // silTextBox102
            // 
            this.silTextBox102.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E40", true));
            this.silTextBox102.Location = new System.Drawing.Point(592, 138);
            this.silTextBox102.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox102.Name = "silTextBox102";
            this.silTextBox102.ReadOnly = true;
            this.silTextBox102.Size = new System.Drawing.Size(96, 20);
            this.silTextBox102.TabIndex = 35;
            // 
            // silTextBox101
            // 
            this.silTextBox101.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E40", true));
            this.silTextBox101.Location = new System.Drawing.Point(592, 116);
            this.silTextBox101.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox101.Name = "silTextBox101";
            this.silTextBox101.ReadOnly = true;
            this.silTextBox101.Size = new System.Drawing.Size(96, 20);
            this.silTextBox101.TabIndex = 25;
            // 
            // silTextBox100
            // 
            this.silTextBox100.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E35", true));
            this.silTextBox100.Location = new System.Drawing.Point(495, 160);
            this.silTextBox100.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox100.Name = "silTextBox100";
            this.silTextBox100.Size = new System.Drawing.Size(96, 20);
            this.silTextBox100.TabIndex = 44;
            // 
            // silTextBox99
            // 
            this.silTextBox99.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E35", true));
            this.silTextBox99.Location = new System.Drawing.Point(495, 138);
            this.silTextBox99.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox99.Name = "silTextBox99";
            this.silTextBox99.Size = new System.Drawing.Size(96, 20);
            this.silTextBox99.TabIndex = 34;
            // 
            // silTextBox98
            // 
            this.silTextBox98.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E35", true));
            this.silTextBox98.Location = new System.Drawing.Point(495, 116);
            this.silTextBox98.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox98.Name = "silTextBox98";
            this.silTextBox98.Size = new System.Drawing.Size(96, 20);
            this.silTextBox98.TabIndex = 24;
            // 
            // silTextBox97
            // 
            this.silTextBox97.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E30", true));
            this.silTextBox97.Location = new System.Drawing.Point(398, 160);
            this.silTextBox97.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox97.Name = "silTextBox97";
            this.silTextBox97.Size = new System.Drawing.Size(96, 20);
            this.silTextBox97.TabIndex = 43;
            // 
            // silTextBox96
            // 
            this.silTextBox96.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E30", true));
            this.silTextBox96.Location = new System.Drawing.Point(398, 138);
            this.silTextBox96.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox96.Name = "silTextBox96";
            this.silTextBox96.Size = new System.Drawing.Size(96, 20);
            this.silTextBox96.TabIndex = 33;
            // 
            // silTextBox95
            // 
            this.silTextBox95.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E30", true));
            this.silTextBox95.Location = new System.Drawing.Point(398, 116);
            this.silTextBox95.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox95.Name = "silTextBox95";
            this.silTextBox95.Size = new System.Drawing.Size(96, 20);
            this.silTextBox95.TabIndex = 23;
            // 
            // silTextBox94
            // 
            this.silTextBox94.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E20", true));
            this.silTextBox94.Location = new System.Drawing.Point(301, 160);
            this.silTextBox94.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox94.Name = "silTextBox94";
            this.silTextBox94.Size = new System.Drawing.Size(96, 20);
            this.silTextBox94.TabIndex = 42;
            // 
            // silTextBox93
            // 
            this.silTextBox93.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E20", true));
            this.silTextBox93.Location = new System.Drawing.Point(301, 138);
            this.silTextBox93.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox93.Name = "silTextBox93";
            this.silTextBox93.Size = new System.Drawing.Size(96, 20);
            this.silTextBox93.TabIndex = 32;
            // 
            // silTextBox92
            // 
            this.silTextBox92.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E20", true));
            this.silTextBox92.Location = new System.Drawing.Point(301, 116);
            this.silTextBox92.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox92.Name = "silTextBox92";
            this.silTextBox92.Size = new System.Drawing.Size(96, 20);
            this.silTextBox92.TabIndex = 22;
            // 
            // silTextBox91
            // 
            this.silTextBox91.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E10", true));
            this.silTextBox91.Location = new System.Drawing.Point(204, 160);
            this.silTextBox91.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox91.Name = "silTextBox91";
            this.silTextBox91.Size = new System.Drawing.Size(96, 20);
            this.silTextBox91.TabIndex = 41;
            // 
            // silTextBox90
            // 
            this.silTextBox90.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E10", true));
            this.silTextBox90.Location = new System.Drawing.Point(204, 138);
            this.silTextBox90.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox90.Name = "silTextBox90";
            this.silTextBox90.Size = new System.Drawing.Size(96, 20);
            this.silTextBox90.TabIndex = 31;
            // 
            // silTextBox89
            // 
            this.silTextBox89.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E10", true));
            this.silTextBox89.Location = new System.Drawing.Point(204, 116);
            this.silTextBox89.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox89.Name = "silTextBox89";
            this.silTextBox89.Size = new System.Drawing.Size(96, 20);
            this.silTextBox89.TabIndex = 21;
            // 
            // silDateTimeEditor30
            // 
            this.silDateTimeEditor30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n12BS, "PeriodStart", true));
            this.silDateTimeEditor30.Location = new System.Drawing.Point(34, 160);
            this.silDateTimeEditor30.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor30.Name = "silDateTimeEditor30";
            this.silDateTimeEditor30.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor30.TabIndex = 39;
            // 
            // silDateTimeEditor29
            // 
            this.silDateTimeEditor29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n13BS, "PeriodStart", true));
            this.silDateTimeEditor29.Location = new System.Drawing.Point(34, 138);
            this.silDateTimeEditor29.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor29.Name = "silDateTimeEditor29";
            this.silDateTimeEditor29.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor29.TabIndex = 29;
            // 
            // silDateTimeEditor28
            // 
            this.silDateTimeEditor28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n12BS, "PeriodEnd", true));
            this.silDateTimeEditor28.Location = new System.Drawing.Point(119, 160);
            this.silDateTimeEditor28.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor28.Name = "silDateTimeEditor28";
            this.silDateTimeEditor28.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor28.TabIndex = 40;
            // 
            // silDateTimeEditor27
            // 
            this.silDateTimeEditor27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n13BS, "PeriodEnd", true));
            this.silDateTimeEditor27.Location = new System.Drawing.Point(119, 138);
            this.silDateTimeEditor27.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor27.Name = "silDateTimeEditor27";
            this.silDateTimeEditor27.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor27.TabIndex = 30;
            // 
            // silDateTimeEditor26
            // 
            this.silDateTimeEditor26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n14BS, "PeriodEnd", true));
            this.silDateTimeEditor26.Location = new System.Drawing.Point(119, 116);
            this.silDateTimeEditor26.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor26.Name = "silDateTimeEditor26";
            this.silDateTimeEditor26.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor26.TabIndex = 20;
            // 
            // silDateTimeEditor25
            // 
            this.silDateTimeEditor25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n14BS, "PeriodStart", true));
            this.silDateTimeEditor25.Location = new System.Drawing.Point(34, 116);
            this.silDateTimeEditor25.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor25.Name = "silDateTimeEditor25";
            this.silDateTimeEditor25.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor25.TabIndex = 19;
            // 
            // silLabel39
            // 
            this.silLabel39.AutoSize = true;
            this.silLabel39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N12", true));
            this.silLabel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel39.Location = new System.Drawing.Point(1, 160);
            this.silLabel39.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel39.Name = "silLabel39";
            this.silLabel39.Size = new System.Drawing.Size(32, 21);
            this.silLabel39.TabIndex = 38;
            this.silLabel39.Text = "n-12";
            this.silLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel38
            // 
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N13", true));
            this.silLabel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(1, 138);
            this.silLabel38.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(32, 21);
            this.silLabel38.TabIndex = 28;
            this.silLabel38.Text = "n-13";
            this.silLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel37
            // 
            this.silLabel37.AutoSize = true;
            this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N14", true));
            this.silLabel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel37.Location = new System.Drawing.Point(1, 116);
            this.silLabel37.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new System.Drawing.Size(32, 21);
            this.silLabel37.TabIndex = 18;
            this.silLabel37.Text = "n-14";
            this.silLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox88
            // 
            this.silTextBox88.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E60", true));
            this.silTextBox88.Location = new System.Drawing.Point(786, 182);
            this.silTextBox88.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox88.Name = "silTextBox88";
            this.silTextBox88.ReadOnly = true;
            this.silTextBox88.Size = new System.Drawing.Size(96, 20);
            this.silTextBox88.TabIndex = 57;
            // 
            // n11BS
            // 
            this.n11BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox87
            // 
            this.silTextBox87.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E60", true));
            this.silTextBox87.Location = new System.Drawing.Point(786, 204);
            this.silTextBox87.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox87.Name = "silTextBox87";
            this.silTextBox87.ReadOnly = true;
            this.silTextBox87.Size = new System.Drawing.Size(96, 20);
            this.silTextBox87.TabIndex = 67;
            // 
            // n10BS
            // 
            this.n10BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox86
            // 
            this.silTextBox86.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E60", true));
            this.silTextBox86.Location = new System.Drawing.Point(786, 226);
            this.silTextBox86.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox86.Name = "silTextBox86";
            this.silTextBox86.ReadOnly = true;
            this.silTextBox86.Size = new System.Drawing.Size(96, 20);
            this.silTextBox86.TabIndex = 77;
            // 
            // n9BS
            // 
            this.n9BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox85
            // 
            this.silTextBox85.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E50", true));
            this.silTextBox85.Location = new System.Drawing.Point(689, 182);
            this.silTextBox85.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox85.Name = "silTextBox85";
            this.silTextBox85.Size = new System.Drawing.Size(96, 20);
            this.silTextBox85.TabIndex = 56;
            // 
            // silTextBox84
            // 
            this.silTextBox84.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E50", true));
            this.silTextBox84.Location = new System.Drawing.Point(689, 204);
            this.silTextBox84.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox84.Name = "silTextBox84";
            this.silTextBox84.Size = new System.Drawing.Size(96, 20);
            this.silTextBox84.TabIndex = 66;
            // 
            // silTextBox83
            // 
            this.silTextBox83.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E50", true));
            this.silTextBox83.Location = new System.Drawing.Point(689, 226);
            this.silTextBox83.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox83.Name = "silTextBox83";
            this.silTextBox83.Size = new System.Drawing.Size(96, 20);
            this.silTextBox83.TabIndex = 76;
            // 
            // silTextBox82
            // 
            this.silTextBox82.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E40", true));
            this.silTextBox82.Location = new System.Drawing.Point(592, 182);
            this.silTextBox82.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox82.Name = "silTextBox82";
            this.silTextBox82.ReadOnly = true;
            this.silTextBox82.Size = new System.Drawing.Size(96, 20);
            this.silTextBox82.TabIndex = 55;
            // 
            // silTextBox81
            // 
            this.silTextBox81.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E40", true));
            this.silTextBox81.Location = new System.Drawing.Point(592, 204);
            this.silTextBox81.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox81.Name = "silTextBox81";
            this.silTextBox81.ReadOnly = true;
            this.silTextBox81.Size = new System.Drawing.Size(96, 20);
            this.silTextBox81.TabIndex = 65;
            // 
            // silTextBox80
            // 
            this.silTextBox80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E40", true));
            this.silTextBox80.Location = new System.Drawing.Point(592, 226);
            this.silTextBox80.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox80.Name = "silTextBox80";
            this.silTextBox80.ReadOnly = true;
            this.silTextBox80.Size = new System.Drawing.Size(96, 20);
            this.silTextBox80.TabIndex = 75;
            // 
            // silTextBox78
            // 
            this.silTextBox78.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E35", true));
            this.silTextBox78.Location = new System.Drawing.Point(495, 182);
            this.silTextBox78.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox78.Name = "silTextBox78";
            this.silTextBox78.Size = new System.Drawing.Size(96, 20);
            this.silTextBox78.TabIndex = 54;
            // 
            // silTextBox63
            // 
            this.silTextBox63.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E35", true));
            this.silTextBox63.Location = new System.Drawing.Point(495, 204);
            this.silTextBox63.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox63.Name = "silTextBox63";
            this.silTextBox63.Size = new System.Drawing.Size(96, 20);
            this.silTextBox63.TabIndex = 64;
            // 
            // silTextBox62
            // 
            this.silTextBox62.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E35", true));
            this.silTextBox62.Location = new System.Drawing.Point(495, 226);
            this.silTextBox62.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox62.Name = "silTextBox62";
            this.silTextBox62.Size = new System.Drawing.Size(96, 20);
            this.silTextBox62.TabIndex = 74;
            // 
            // silTextBox59
            // 
            this.silTextBox59.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E30", true));
            this.silTextBox59.Location = new System.Drawing.Point(398, 204);
            this.silTextBox59.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox59.Name = "silTextBox59";
            this.silTextBox59.Size = new System.Drawing.Size(96, 20);
            this.silTextBox59.TabIndex = 63;
            // 
            // silTextBox55
            // 
            this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E30", true));
            this.silTextBox55.Location = new System.Drawing.Point(398, 182);
            this.silTextBox55.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox55.Name = "silTextBox55";
            this.silTextBox55.Size = new System.Drawing.Size(96, 20);
            this.silTextBox55.TabIndex = 53;
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E30", true));
            this.silTextBox47.Location = new System.Drawing.Point(398, 226);
            this.silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.Size = new System.Drawing.Size(96, 20);
            this.silTextBox47.TabIndex = 73;
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E20", true));
            this.silTextBox16.Location = new System.Drawing.Point(301, 182);
            this.silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(96, 20);
            this.silTextBox16.TabIndex = 52;
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E20", true));
            this.silTextBox10.Location = new System.Drawing.Point(301, 204);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.Size = new System.Drawing.Size(96, 20);
            this.silTextBox10.TabIndex = 62;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E20", true));
            this.silTextBox7.Location = new System.Drawing.Point(301, 226);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new System.Drawing.Size(96, 20);
            this.silTextBox7.TabIndex = 72;
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E10", true));
            this.silTextBox6.Location = new System.Drawing.Point(204, 182);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new System.Drawing.Size(96, 20);
            this.silTextBox6.TabIndex = 51;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E10", true));
            this.silTextBox3.Location = new System.Drawing.Point(204, 204);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 61;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E10", true));
            this.silTextBox1.Location = new System.Drawing.Point(204, 226);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 71;
            // 
            // silDateTimeEditor24
            // 
            this.silDateTimeEditor24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n11BS, "PeriodEnd", true));
            this.silDateTimeEditor24.Location = new System.Drawing.Point(119, 182);
            this.silDateTimeEditor24.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor24.Name = "silDateTimeEditor24";
            this.silDateTimeEditor24.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor24.TabIndex = 50;
            // 
            // silDateTimeEditor23
            // 
            this.silDateTimeEditor23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n10BS, "PeriodEnd", true));
            this.silDateTimeEditor23.Location = new System.Drawing.Point(119, 204);
            this.silDateTimeEditor23.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor23.Name = "silDateTimeEditor23";
            this.silDateTimeEditor23.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor23.TabIndex = 60;
            // 
            // silDateTimeEditor22
            // 
            this.silDateTimeEditor22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n9BS, "PeriodEnd", true));
            this.silDateTimeEditor22.Location = new System.Drawing.Point(119, 226);
            this.silDateTimeEditor22.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor22.Name = "silDateTimeEditor22";
            this.silDateTimeEditor22.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor22.TabIndex = 70;
            // 
            // silDateTimeEditor21
            // 
            this.silDateTimeEditor21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n11BS, "PeriodStart", true));
            this.silDateTimeEditor21.Location = new System.Drawing.Point(34, 182);
            this.silDateTimeEditor21.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor21.Name = "silDateTimeEditor21";
            this.silDateTimeEditor21.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor21.TabIndex = 49;
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n10BS, "PeriodStart", true));
            this.silDateTimeEditor2.Location = new System.Drawing.Point(34, 204);
            this.silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 59;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n9BS, "PeriodStart", true));
            this.silDateTimeEditor1.Location = new System.Drawing.Point(34, 226);
            this.silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 69;
            // 
            // silLabel36
            // 
            this.silLabel36.AutoSize = true;
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N11", true));
            this.silLabel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(1, 182);
            this.silLabel36.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(32, 21);
            this.silLabel36.TabIndex = 48;
            this.silLabel36.Text = "n-11";
            this.silLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel35
            // 
            this.silLabel35.AutoSize = true;
            this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N10", true));
            this.silLabel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel35.Location = new System.Drawing.Point(1, 204);
            this.silLabel35.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(32, 21);
            this.silLabel35.TabIndex = 58;
            this.silLabel35.Text = "n-10";
            this.silLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel32
            // 
            this.silLabel32.AutoSize = true;
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N9", true));
            this.silLabel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(1, 226);
            this.silLabel32.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(32, 21);
            this.silLabel32.TabIndex = 68;
            this.silLabel32.Text = "n-9";
            this.silLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E10", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(204, 1);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel4, 2);
            this.silLabel4.Size = new System.Drawing.Size(96, 92);
            this.silLabel4.TabIndex = 1;
            this.silLabel4.Text = "Nepokrita davčna izguba iz preteklih davčnih obdobij";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n8BS
            // 
            this.n8BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E20", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(301, 1);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel5, 2);
            this.silLabel5.Size = new System.Drawing.Size(96, 92);
            this.silLabel5.TabIndex = 2;
            this.silLabel5.Text = "Sprememba višine davčne izgube zaradi odločbe v postopku nadzora";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E30", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(398, 1);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new System.Drawing.Size(96, 92);
            this.silLabel6.TabIndex = 3;
            this.silLabel6.Text = "Prenos izgub zaradi prenosa premoženja, združitve ali delitve";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 2;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E40", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(592, 1);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new System.Drawing.Size(96, 92);
            this.silLabel7.TabIndex = 5;
            this.silLabel7.Text = "Skupaj nepokrita davčna izguba";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E10", true));
            this.silTextBox23.Location = new System.Drawing.Point(204, 248);
            this.silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.Size = new System.Drawing.Size(96, 20);
            this.silTextBox23.TabIndex = 81;
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E10", true));
            this.silTextBox24.Location = new System.Drawing.Point(204, 270);
            this.silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.Size = new System.Drawing.Size(96, 20);
            this.silTextBox24.TabIndex = 91;
            // 
            // n7BS
            // 
            this.n7BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this.silTextBox25.Location = new System.Drawing.Point(204, 292);
            this.silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.Size = new System.Drawing.Size(96, 20);
            this.silTextBox25.TabIndex = 101;
            // 
            // n6BS
            // 
            this.n6BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E10", true));
            this.silTextBox26.Location = new System.Drawing.Point(204, 314);
            this.silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.Size = new System.Drawing.Size(96, 20);
            this.silTextBox26.TabIndex = 111;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E10", true));
            this.silTextBox27.Location = new System.Drawing.Point(204, 336);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.Size = new System.Drawing.Size(96, 20);
            this.silTextBox27.TabIndex = 121;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E10", true));
            this.silTextBox28.Location = new System.Drawing.Point(204, 358);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.Size = new System.Drawing.Size(96, 20);
            this.silTextBox28.TabIndex = 131;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E10", true));
            this.silTextBox31.Location = new System.Drawing.Point(204, 380);
            this.silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.Size = new System.Drawing.Size(96, 20);
            this.silTextBox31.TabIndex = 141;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E20", true));
            this.silTextBox32.Location = new System.Drawing.Point(301, 248);
            this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.Size = new System.Drawing.Size(96, 20);
            this.silTextBox32.TabIndex = 82;
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E20", true));
            this.silTextBox33.Location = new System.Drawing.Point(301, 270);
            this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.Size = new System.Drawing.Size(96, 20);
            this.silTextBox33.TabIndex = 92;
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silTextBox34.Location = new System.Drawing.Point(301, 292);
            this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.Size = new System.Drawing.Size(96, 20);
            this.silTextBox34.TabIndex = 102;
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E20", true));
            this.silTextBox35.Location = new System.Drawing.Point(301, 314);
            this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.Size = new System.Drawing.Size(96, 20);
            this.silTextBox35.TabIndex = 112;
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this.silTextBox36.Location = new System.Drawing.Point(301, 336);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new System.Drawing.Size(96, 20);
            this.silTextBox36.TabIndex = 122;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E20", true));
            this.silTextBox37.Location = new System.Drawing.Point(301, 358);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.Size = new System.Drawing.Size(96, 20);
            this.silTextBox37.TabIndex = 132;
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E20", true));
            this.silTextBox38.Location = new System.Drawing.Point(301, 380);
            this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.Size = new System.Drawing.Size(96, 20);
            this.silTextBox38.TabIndex = 142;
            // 
            // silTextBox40
            // 
            this.silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E30", true));
            this.silTextBox40.Location = new System.Drawing.Point(398, 270);
            this.silTextBox40.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox40.Name = "silTextBox40";
            this.silTextBox40.Size = new System.Drawing.Size(96, 20);
            this.silTextBox40.TabIndex = 93;
            // 
            // silTextBox39
            // 
            this.silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E30", true));
            this.silTextBox39.Location = new System.Drawing.Point(398, 248);
            this.silTextBox39.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox39.Name = "silTextBox39";
            this.silTextBox39.Size = new System.Drawing.Size(96, 20);
            this.silTextBox39.TabIndex = 83;
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silTextBox41.Location = new System.Drawing.Point(398, 292);
            this.silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.Size = new System.Drawing.Size(96, 20);
            this.silTextBox41.TabIndex = 103;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E30", true));
            this.silTextBox42.Location = new System.Drawing.Point(398, 314);
            this.silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox42.Name = "silTextBox42";
            this.silTextBox42.Size = new System.Drawing.Size(96, 20);
            this.silTextBox42.TabIndex = 113;
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silTextBox43.Location = new System.Drawing.Point(398, 336);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.Size = new System.Drawing.Size(96, 20);
            this.silTextBox43.TabIndex = 123;
            // 
            // silTextBox45
            // 
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox45.Location = new System.Drawing.Point(398, 380);
            this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox45.Name = "silTextBox45";
            this.silTextBox45.Size = new System.Drawing.Size(96, 20);
            this.silTextBox45.TabIndex = 143;
            // 
            // silTextBox48
            // 
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E40", true));
            this.silTextBox48.Location = new System.Drawing.Point(592, 248);
            this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox48.Name = "silTextBox48";
            this.silTextBox48.ReadOnly = true;
            this.silTextBox48.Size = new System.Drawing.Size(96, 20);
            this.silTextBox48.TabIndex = 85;
            // 
            // silTextBox50
            // 
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silTextBox50.Location = new System.Drawing.Point(592, 292);
            this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox50.Name = "silTextBox50";
            this.silTextBox50.ReadOnly = true;
            this.silTextBox50.Size = new System.Drawing.Size(96, 20);
            this.silTextBox50.TabIndex = 105;
            // 
            // silTextBox49
            // 
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E40", true));
            this.silTextBox49.Location = new System.Drawing.Point(592, 314);
            this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox49.Name = "silTextBox49";
            this.silTextBox49.ReadOnly = true;
            this.silTextBox49.Size = new System.Drawing.Size(96, 20);
            this.silTextBox49.TabIndex = 115;
            // 
            // silTextBox51
            // 
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E40", true));
            this.silTextBox51.Location = new System.Drawing.Point(592, 270);
            this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox51.Name = "silTextBox51";
            this.silTextBox51.ReadOnly = true;
            this.silTextBox51.Size = new System.Drawing.Size(96, 20);
            this.silTextBox51.TabIndex = 95;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this.silTextBox52.Location = new System.Drawing.Point(592, 336);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.ReadOnly = true;
            this.silTextBox52.Size = new System.Drawing.Size(96, 20);
            this.silTextBox52.TabIndex = 125;
            // 
            // silTextBox44
            // 
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this.silTextBox44.Location = new System.Drawing.Point(592, 358);
            this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox44.Name = "silTextBox44";
            this.silTextBox44.ReadOnly = true;
            this.silTextBox44.Size = new System.Drawing.Size(96, 20);
            this.silTextBox44.TabIndex = 135;
            // 
            // silTextBox53
            // 
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this.silTextBox53.Location = new System.Drawing.Point(398, 358);
            this.silTextBox53.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox53.Name = "silTextBox53";
            this.silTextBox53.Size = new System.Drawing.Size(96, 20);
            this.silTextBox53.TabIndex = 133;
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox54.Location = new System.Drawing.Point(592, 380);
            this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.ReadOnly = true;
            this.silTextBox54.Size = new System.Drawing.Size(96, 20);
            this.silTextBox54.TabIndex = 145;
            // 
            // silTextBox58
            // 
            this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox58.Location = new System.Drawing.Point(592, 402);
            this.silTextBox58.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox58.Name = "silTextBox58";
            this.silTextBox58.ReadOnly = true;
            this.silTextBox58.Size = new System.Drawing.Size(96, 20);
            this.silTextBox58.TabIndex = 155;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silTextBox56
            // 
            this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silTextBox56.Location = new System.Drawing.Point(301, 402);
            this.silTextBox56.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox56.Name = "silTextBox56";
            this.silTextBox56.Size = new System.Drawing.Size(96, 20);
            this.silTextBox56.TabIndex = 152;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodEnd", true));
            this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(119, 72);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(84, 21);
            this.silLabel3.TabIndex = 9;
            this.silLabel3.Text = "Do";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N8", true));
            this.silLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(1, 248);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(32, 21);
            this.silLabel8.TabIndex = 78;
            this.silLabel8.Text = "n-8";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel9
            // 
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N7", true));
            this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(1, 270);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(32, 21);
            this.silLabel9.TabIndex = 88;
            this.silLabel9.Text = "n-7";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N6", true));
            this.silLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(1, 292);
            this.silLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(32, 21);
            this.silLabel10.TabIndex = 98;
            this.silLabel10.Text = "n-6";
            this.silLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N5", true));
            this.silLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(1, 314);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(32, 21);
            this.silLabel11.TabIndex = 108;
            this.silLabel11.Text = "n-5";
            this.silLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N4", true));
            this.silLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 336);
            this.silLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(32, 21);
            this.silLabel12.TabIndex = 118;
            this.silLabel12.Text = "n-4";
            this.silLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N3", true));
            this.silLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(1, 358);
            this.silLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(32, 21);
            this.silLabel13.TabIndex = 128;
            this.silLabel13.Text = "n-3";
            this.silLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel14
            // 
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N2", true));
            this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(1, 380);
            this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(32, 21);
            this.silLabel14.TabIndex = 138;
            this.silLabel14.Text = "n-2";
            this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel15
            // 
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N1", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(1, 402);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(32, 21);
            this.silLabel15.TabIndex = 148;
            this.silLabel15.Text = "n-1";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel16
            // 
            this.silLabel16.AutoSize = true;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N", true));
            this.silLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(1, 424);
            this.silLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(32, 21);
            this.silLabel16.TabIndex = 158;
            this.silLabel16.Text = "n";
            this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 2;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodStart", true));
            this.silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(34, 72);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(84, 21);
            this.silLabel1.TabIndex = 8;
            this.silLabel1.Text = "Od";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel17, 3);
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodStart", true));
            this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(1, 1);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(202, 70);
            this.silLabel17.TabIndex = 0;
            this.silLabel17.Text = "Davčno obdobje";
            this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = 1;
            this.silLabel18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel18, 3);
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodStart", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(1, 94);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(202, 21);
            this.silLabel18.TabIndex = 10;
            this.silLabel18.Text = "1";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E10", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(204, 94);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(96, 21);
            this.silLabel19.TabIndex = 11;
            this.silLabel19.Text = "2";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel20
            // 
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E20", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(301, 94);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(96, 21);
            this.silLabel20.TabIndex = 12;
            this.silLabel20.Text = "3";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E30", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(398, 94);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(96, 21);
            this.silLabel21.TabIndex = 13;
            this.silLabel21.Text = "4";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel22
            // 
            this.silLabel22.AttributeIndex = 1;
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E40", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(592, 94);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(96, 21);
            this.silLabel22.TabIndex = 15;
            this.silLabel22.Text = "6 = 2 + 3 + 4 - 5";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = 1;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(689, 1);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel23.Name = "silLabel23";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel23, 2);
            this.silLabel23.Size = new System.Drawing.Size(96, 92);
            this.silLabel23.TabIndex = 6;
            this.silLabel23.Text = "Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)";
            this.silLabel23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 2;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E60", true));
            this.silLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(786, 1);
            this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel24.MaximumSize = new System.Drawing.Size(98, 0);
            this.silLabel24.Name = "silLabel24";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel24, 2);
            this.silLabel24.Size = new System.Drawing.Size(98, 92);
            this.silLabel24.TabIndex = 7;
            this.silLabel24.Text = "Ostanek nepokrite davčne izgube";
            this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel26
            // 
            this.silLabel26.AttributeIndex = 1;
            this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E60", true));
            this.silLabel26.Dock = System.Windows.Forms.DockStyle.Left;
            this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel26.Location = new System.Drawing.Point(786, 94);
            this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel26.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(96, 21);
            this.silLabel26.TabIndex = 17;
            this.silLabel26.Text = "8 = 6 - 7";
            this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            this.silLabel25.AutoSize = true;
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
            this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(689, 94);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(96, 21);
            this.silLabel25.TabIndex = 16;
            this.silLabel25.Text = "7";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E60", true));
            this.silTextBox5.Location = new System.Drawing.Point(786, 248);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.ReadOnly = true;
            this.silTextBox5.Size = new System.Drawing.Size(96, 20);
            this.silTextBox5.TabIndex = 87;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
            this.silTextBox8.Location = new System.Drawing.Point(689, 248);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.Size = new System.Drawing.Size(96, 20);
            this.silTextBox8.TabIndex = 86;
            // 
            // silTextBox9
            // 
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
            this.silTextBox9.Location = new System.Drawing.Point(689, 270);
            this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox9.Name = "silTextBox9";
            this.silTextBox9.Size = new System.Drawing.Size(96, 20);
            this.silTextBox9.TabIndex = 96;
            // 
            // silTextBox46
            // 
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E60", true));
            this.silTextBox46.Location = new System.Drawing.Point(786, 270);
            this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox46.Name = "silTextBox46";
            this.silTextBox46.ReadOnly = true;
            this.silTextBox46.Size = new System.Drawing.Size(96, 20);
            this.silTextBox46.TabIndex = 97;
            // 
            // silTextBox64
            // 
            this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silTextBox64.Location = new System.Drawing.Point(689, 292);
            this.silTextBox64.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox64.Name = "silTextBox64";
            this.silTextBox64.Size = new System.Drawing.Size(96, 20);
            this.silTextBox64.TabIndex = 106;
            // 
            // silTextBox65
            // 
            this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silTextBox65.Location = new System.Drawing.Point(786, 292);
            this.silTextBox65.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox65.Name = "silTextBox65";
            this.silTextBox65.ReadOnly = true;
            this.silTextBox65.Size = new System.Drawing.Size(96, 20);
            this.silTextBox65.TabIndex = 107;
            // 
            // silTextBox66
            // 
            this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E50", true));
            this.silTextBox66.Location = new System.Drawing.Point(689, 314);
            this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox66.Name = "silTextBox66";
            this.silTextBox66.Size = new System.Drawing.Size(96, 20);
            this.silTextBox66.TabIndex = 116;
            // 
            // silTextBox67
            // 
            this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E60", true));
            this.silTextBox67.Location = new System.Drawing.Point(786, 314);
            this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox67.Name = "silTextBox67";
            this.silTextBox67.ReadOnly = true;
            this.silTextBox67.Size = new System.Drawing.Size(96, 20);
            this.silTextBox67.TabIndex = 117;
            // 
            // silTextBox68
            // 
            this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silTextBox68.Location = new System.Drawing.Point(689, 336);
            this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox68.Name = "silTextBox68";
            this.silTextBox68.Size = new System.Drawing.Size(96, 20);
            this.silTextBox68.TabIndex = 126;
            // 
            // silTextBox69
            // 
            this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
            this.silTextBox69.Location = new System.Drawing.Point(786, 358);
            this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox69.Name = "silTextBox69";
            this.silTextBox69.ReadOnly = true;
            this.silTextBox69.Size = new System.Drawing.Size(96, 20);
            this.silTextBox69.TabIndex = 137;
            // 
            // silTextBox70
            // 
            this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silTextBox70.Location = new System.Drawing.Point(786, 336);
            this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox70.Name = "silTextBox70";
            this.silTextBox70.ReadOnly = true;
            this.silTextBox70.Size = new System.Drawing.Size(96, 20);
            this.silTextBox70.TabIndex = 127;
            // 
            // silTextBox71
            // 
            this.silTextBox71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this.silTextBox71.Location = new System.Drawing.Point(689, 380);
            this.silTextBox71.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox71.Name = "silTextBox71";
            this.silTextBox71.Size = new System.Drawing.Size(96, 20);
            this.silTextBox71.TabIndex = 146;
            // 
            // silTextBox72
            // 
            this.silTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
            this.silTextBox72.Location = new System.Drawing.Point(689, 358);
            this.silTextBox72.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox72.Name = "silTextBox72";
            this.silTextBox72.Size = new System.Drawing.Size(96, 20);
            this.silTextBox72.TabIndex = 136;
            // 
            // silTextBox73
            // 
            this.silTextBox73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
            this.silTextBox73.Location = new System.Drawing.Point(786, 380);
            this.silTextBox73.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox73.Name = "silTextBox73";
            this.silTextBox73.ReadOnly = true;
            this.silTextBox73.Size = new System.Drawing.Size(96, 20);
            this.silTextBox73.TabIndex = 147;
            // 
            // silTextBox74
            // 
            this.silTextBox74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
            this.silTextBox74.Location = new System.Drawing.Point(786, 402);
            this.silTextBox74.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox74.Name = "silTextBox74";
            this.silTextBox74.ReadOnly = true;
            this.silTextBox74.Size = new System.Drawing.Size(96, 20);
            this.silTextBox74.TabIndex = 157;
            // 
            // silTextBox75
            // 
            this.silTextBox75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this.silTextBox75.Location = new System.Drawing.Point(689, 402);
            this.silTextBox75.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox75.Name = "silTextBox75";
            this.silTextBox75.Size = new System.Drawing.Size(96, 20);
            this.silTextBox75.TabIndex = 156;
            // 
            // silTextBox76
            // 
            this.silTextBox76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox76.Location = new System.Drawing.Point(398, 402);
            this.silTextBox76.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox76.Name = "silTextBox76";
            this.silTextBox76.Size = new System.Drawing.Size(96, 20);
            this.silTextBox76.TabIndex = 153;
            // 
            // silTextBox60
            // 
            this.silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E10", true));
            this.silTextBox60.Location = new System.Drawing.Point(204, 402);
            this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox60.Name = "silTextBox60";
            this.silTextBox60.Size = new System.Drawing.Size(96, 20);
            this.silTextBox60.TabIndex = 151;
            // 
            // silTextBox61
            // 
            this.silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E10", true));
            this.silTextBox61.Location = new System.Drawing.Point(204, 424);
            this.silTextBox61.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox61.Name = "silTextBox61";
            this.silTextBox61.Size = new System.Drawing.Size(96, 20);
            this.silTextBox61.TabIndex = 161;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att05.PeriodAtt05Data);
            // 
            // silPanel1
            // 
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(301, 424);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 21);
            this.silPanel1.TabIndex = 162;
            // 
            // silTextBox77
            // 
            this.silTextBox77.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E40", true));
            this.silTextBox77.Location = new System.Drawing.Point(592, 424);
            this.silTextBox77.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox77.Name = "silTextBox77";
            this.silTextBox77.ReadOnly = true;
            this.silTextBox77.Size = new System.Drawing.Size(96, 20);
            this.silTextBox77.TabIndex = 165;
            // 
            // silTextBox79
            // 
            this.silTextBox79.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E60", true));
            this.silTextBox79.Location = new System.Drawing.Point(786, 424);
            this.silTextBox79.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox79.Name = "silTextBox79";
            this.silTextBox79.ReadOnly = true;
            this.silTextBox79.Size = new System.Drawing.Size(96, 20);
            this.silTextBox79.TabIndex = 167;
            // 
            // silDateTimeEditor3
            // 
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodStart", true));
            this.silDateTimeEditor3.Location = new System.Drawing.Point(34, 248);
            this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor3.TabIndex = 79;
            // 
            // silDateTimeEditor4
            // 
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodEnd", true));
            this.silDateTimeEditor4.Location = new System.Drawing.Point(119, 248);
            this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor4.TabIndex = 80;
            // 
            // silDateTimeEditor5
            // 
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodStart", true));
            this.silDateTimeEditor5.Location = new System.Drawing.Point(34, 270);
            this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor5.TabIndex = 89;
            // 
            // silDateTimeEditor6
            // 
            this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodEnd", true));
            this.silDateTimeEditor6.Location = new System.Drawing.Point(119, 270);
            this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor6.Name = "silDateTimeEditor6";
            this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor6.TabIndex = 90;
            // 
            // silDateTimeEditor7
            // 
            this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this.silDateTimeEditor7.Location = new System.Drawing.Point(119, 292);
            this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor7.Name = "silDateTimeEditor7";
            this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor7.TabIndex = 100;
            // 
            // silDateTimeEditor8
            // 
            this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this.silDateTimeEditor8.Location = new System.Drawing.Point(34, 314);
            this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor8.Name = "silDateTimeEditor8";
            this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor8.TabIndex = 109;
            // 
            // silDateTimeEditor10
            // 
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor10.Location = new System.Drawing.Point(119, 336);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 120;
            // 
            // silDateTimeEditor11
            // 
            this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this.silDateTimeEditor11.Location = new System.Drawing.Point(34, 292);
            this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor11.Name = "silDateTimeEditor11";
            this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor11.TabIndex = 99;
            // 
            // silDateTimeEditor9
            // 
            this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this.silDateTimeEditor9.Location = new System.Drawing.Point(119, 314);
            this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor9.Name = "silDateTimeEditor9";
            this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor9.TabIndex = 110;
            // 
            // silDateTimeEditor12
            // 
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor12.Location = new System.Drawing.Point(34, 336);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 119;
            // 
            // silDateTimeEditor13
            // 
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor13.Location = new System.Drawing.Point(34, 358);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 129;
            // 
            // silDateTimeEditor14
            // 
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor14.Location = new System.Drawing.Point(119, 358);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 130;
            // 
            // silDateTimeEditor15
            // 
            this.silDateTimeEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor15.Location = new System.Drawing.Point(34, 380);
            this.silDateTimeEditor15.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor15.Name = "silDateTimeEditor15";
            this.silDateTimeEditor15.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor15.TabIndex = 139;
            // 
            // silDateTimeEditor16
            // 
            this.silDateTimeEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor16.Location = new System.Drawing.Point(119, 380);
            this.silDateTimeEditor16.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor16.Name = "silDateTimeEditor16";
            this.silDateTimeEditor16.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor16.TabIndex = 140;
            // 
            // silDateTimeEditor17
            // 
            this.silDateTimeEditor17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor17.Location = new System.Drawing.Point(34, 402);
            this.silDateTimeEditor17.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor17.Name = "silDateTimeEditor17";
            this.silDateTimeEditor17.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor17.TabIndex = 149;
            // 
            // silDateTimeEditor18
            // 
            this.silDateTimeEditor18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor18.Location = new System.Drawing.Point(119, 402);
            this.silDateTimeEditor18.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor18.Name = "silDateTimeEditor18";
            this.silDateTimeEditor18.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor18.TabIndex = 150;
            // 
            // silDateTimeEditor19
            // 
            this.silDateTimeEditor19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor19.Location = new System.Drawing.Point(34, 424);
            this.silDateTimeEditor19.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor19.Name = "silDateTimeEditor19";
            this.silDateTimeEditor19.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor19.TabIndex = 159;
            // 
            // silDateTimeEditor20
            // 
            this.silDateTimeEditor20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor20.Location = new System.Drawing.Point(119, 424);
            this.silDateTimeEditor20.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor20.Name = "silDateTimeEditor20";
            this.silDateTimeEditor20.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor20.TabIndex = 160;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E10Sum", true));
            this.silTextBox2.Location = new System.Drawing.Point(204, 446);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 169;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E20Sum", true));
            this.silTextBox4.Location = new System.Drawing.Point(301, 446);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.ReadOnly = true;
            this.silTextBox4.Size = new System.Drawing.Size(96, 20);
            this.silTextBox4.TabIndex = 170;
            // 
            // silTextBox11
            // 
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E30Sum", true));
            this.silTextBox11.Location = new System.Drawing.Point(398, 446);
            this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.ReadOnly = true;
            this.silTextBox11.Size = new System.Drawing.Size(96, 20);
            this.silTextBox11.TabIndex = 171;
            // 
            // silTextBox12
            // 
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E40Sum", true));
            this.silTextBox12.Location = new System.Drawing.Point(592, 446);
            this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox12.Name = "silTextBox12";
            this.silTextBox12.ReadOnly = true;
            this.silTextBox12.Size = new System.Drawing.Size(96, 20);
            this.silTextBox12.TabIndex = 173;
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E50Sum", true));
            this.silTextBox13.Location = new System.Drawing.Point(689, 446);
            this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.ReadOnly = true;
            this.silTextBox13.Size = new System.Drawing.Size(96, 20);
            this.silTextBox13.TabIndex = 174;
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E60Sum", true));
            this.silTextBox14.Location = new System.Drawing.Point(786, 446);
            this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.ReadOnly = true;
            this.silTextBox14.Size = new System.Drawing.Size(96, 20);
            this.silTextBox14.TabIndex = 175;
            // 
            // silPanel3
            // 
            this.silPanel3.BackColor = System.Drawing.Color.LightGray;
            this.silPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel3.Location = new System.Drawing.Point(689, 424);
            this.silPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel3.Name = "silPanel3";
            this.silPanel3.Size = new System.Drawing.Size(96, 21);
            this.silPanel3.TabIndex = 166;
            // 
            // silLabel28
            // 
            this.silLabel28.AttributeIndex = 3;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel28, 3);
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E10Sum", true));
            this.silLabel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(4, 446);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(196, 21);
            this.silLabel28.TabIndex = 168;
            this.silLabel28.Text = "Skupaj";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E30", true));
            this.silTextBox15.Location = new System.Drawing.Point(398, 424);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 163;
            // 
            // silLabel33
            // 
            this.silLabel33.AttributeIndex = 1;
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E35", true));
            this.silLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(495, 1);
            this.silLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel33.Name = "silLabel33";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel33, 2);
            this.silLabel33.Size = new System.Drawing.Size(96, 92);
            this.silLabel33.TabIndex = 4;
            this.silLabel33.Text = "Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ";
            this.silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel34
            // 
            this.silLabel34.AutoSize = true;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E35", true));
            this.silLabel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(495, 94);
            this.silLabel34.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(96, 21);
            this.silLabel34.TabIndex = 14;
            this.silLabel34.Text = "5";
            this.silLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E35", true));
            this.silTextBox17.Location = new System.Drawing.Point(495, 248);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.Size = new System.Drawing.Size(96, 20);
            this.silTextBox17.TabIndex = 84;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E35", true));
            this.silTextBox18.Location = new System.Drawing.Point(495, 270);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.Size = new System.Drawing.Size(96, 20);
            this.silTextBox18.TabIndex = 94;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E35", true));
            this.silTextBox19.Location = new System.Drawing.Point(495, 292);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.Size = new System.Drawing.Size(96, 20);
            this.silTextBox19.TabIndex = 104;
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E35", true));
            this.silTextBox20.Location = new System.Drawing.Point(495, 314);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.Size = new System.Drawing.Size(96, 20);
            this.silTextBox20.TabIndex = 114;
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E35", true));
            this.silTextBox21.Location = new System.Drawing.Point(495, 336);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.Size = new System.Drawing.Size(96, 20);
            this.silTextBox21.TabIndex = 124;
            // 
            // silTextBox22
            // 
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E35", true));
            this.silTextBox22.Location = new System.Drawing.Point(495, 358);
            this.silTextBox22.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox22.Name = "silTextBox22";
            this.silTextBox22.Size = new System.Drawing.Size(96, 20);
            this.silTextBox22.TabIndex = 134;
            // 
            // silTextBox29
            // 
            this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E35", true));
            this.silTextBox29.Location = new System.Drawing.Point(495, 380);
            this.silTextBox29.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox29.Name = "silTextBox29";
            this.silTextBox29.Size = new System.Drawing.Size(96, 20);
            this.silTextBox29.TabIndex = 144;
            // 
            // silTextBox30
            // 
            this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E35", true));
            this.silTextBox30.Location = new System.Drawing.Point(495, 402);
            this.silTextBox30.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox30.Name = "silTextBox30";
            this.silTextBox30.Size = new System.Drawing.Size(96, 20);
            this.silTextBox30.TabIndex = 154;
            // 
            // silTextBox57
            // 
            this.silTextBox57.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E35Sum", true));
            this.silTextBox57.Location = new System.Drawing.Point(495, 446);
            this.silTextBox57.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox57.Name = "silTextBox57";
            this.silTextBox57.ReadOnly = true;
            this.silTextBox57.Size = new System.Drawing.Size(96, 20);
            this.silTextBox57.TabIndex = 172;
            // 
            // silPanel2
            // 
            this.silPanel2.BackColor = System.Drawing.Color.LightGray;
            this.silPanel2.Location = new System.Drawing.Point(495, 424);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(96, 21);
            this.silPanel2.TabIndex = 164;
            // 
            // silLabel29
            // 
            this.silLabel29.AttributeIndex = 3;
            this.silLabel29.AutoSize = true;
            this.silLabel29.ForeColor = System.Drawing.Color.Red;
            this.silLabel29.Location = new System.Drawing.Point(302, 315);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(0, 15);
            this.silLabel29.TabIndex = 181;
            // 
            // silLabel27
            // 
            this.silLabel27.AutoSize = true;
            this.silLabel27.ForeColor = System.Drawing.Color.Red;
            this.silLabel27.Location = new System.Drawing.Point(399, 315);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(0, 15);
            this.silLabel27.TabIndex = 170;
            // 
            // Att05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att05";
            this.Size = new System.Drawing.Size(959, 676);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att005BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n12BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n13BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n14BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n9BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n8BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n7BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
