#pragma warning disable 1591

namespace Quataza.UI.Ddd.V009
{
    partial class Att15
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilBindingSource att15BS;
        private Quataza.UI.Common.SilBindingSource izjavaIIABS;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilTextBox tbIzjavaIYear;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilCheckBox silLabel6;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilCheckBox silLabel7;
        private Quataza.UI.Common.SilCheckBox silCheckBox2;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilBindingSource izjavaIIBBS;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilCheckBox silCheckBox6;
        private Quataza.UI.Common.SilLabel silLabel21;
        private Quataza.UI.Common.SilCheckBox silCheckBox7;
        private Quataza.UI.Common.SilLabel silLabel22;
        private Quataza.UI.Common.SilCheckBox silCheckBox8;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilCheckBox silCheckBox5;
        private Quataza.UI.Common.SilCheckBox silLabel14;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilLabel silLabel23;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilCheckBox silCheckBox1;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilCheckBox silCheckBox3;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.SilLabel silLabel25;
        private Quataza.UI.Common.SilCheckBox silCheckBox4;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine6;
        private Quataza.UI.Common.SilLabel silLabel26;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel28;
        private Quataza.UI.Common.SilLabel silLabel29;
        private Quataza.UI.Common.SilLabel silLabel30;
        private Quataza.UI.Common.SilLabel silLabel31;
        private Quataza.UI.Common.SilLabel silLabel32;
        private Quataza.UI.Common.SilLabel silLabel33;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
        private Quataza.UI.Common.SilLabel silLabel34;
        private Quataza.UI.Common.SilLabel silLabel35;
        private Quataza.UI.Common.SilLabel silLabel36;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att15));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel6 = new Quataza.UI.Common.SilCheckBox();
            this.tbIzjavaIYear = new Quataza.UI.Common.SilTextBox();
            this.silLabel36 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel7 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel23 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            this.izjavaIIABS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox3 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel25 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox4 = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel35 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silLabel29 = new Quataza.UI.Common.SilLabel();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silLabel31 = new Quataza.UI.Common.SilLabel();
            this.silLabel32 = new Quataza.UI.Common.SilLabel();
            this.silLabel33 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel34 = new Quataza.UI.Common.SilLabel();
            this.silLabel21 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            this.izjavaIIBBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel22 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox8 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox5 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel14 = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.att15BS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIBBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att15BS)).BeginInit();
            this.SuspendLayout();
            //
            // silFlowLayoutPanel1
            //
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel1.Controls.Add(this.tbIzjavaIYear);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel36);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel24);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel8);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel9);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel17);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel11);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel12);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel18);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel23);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel19);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel20);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel25);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine6);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel35);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox6);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel26);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel28);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel29);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel30);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel31);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel32);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel33);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel34);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel21);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel22);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox8);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel13);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel14);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel15);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(847, 1000);
            this.silFlowLayoutPanel1.TabIndex = 0;
            //
            // silLabel5
            //
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(788, 32);
            this.silLabel5.TabIndex = 0;
            this.silLabel5.Text = "Priloga 15";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // silLabel1
            //
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(10, 47);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(781, 13);
            this.silLabel1.TabIndex = 1;
            this.silLabel1.Text = "PRIGLASITEV ugotavljanja davčne osnove na podlagi dejanskih prihodkov in normiran" +
                "ih odhodkov za naslednje davčno leto";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // silEmptyLine1
            //
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 29;
            this.silEmptyLine1.Text = null;
            //
            // silLabel2
            //
            this.silLabel2.AttributeIndex = 4;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(10, 88);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(781, 16);
            this.silLabel2.TabIndex = 2;
            this.silLabel2.Text = "V skladu z določbo prvega odstavka 308. člena ZDavP-2 in v povezavi s tretjim al" +
                "i šestim odstavkom 48. člena ZDoh-2:";
            //
            // silEmptyLine2
            //
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 110);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 31;
            this.silEmptyLine2.Text = null;
            //
            // silLabel6
            //
            appearance5.FontData.BoldAsString = "True";
            this.silLabel6.Appearance = appearance5;
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.BindingInProgress = false;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att15BS, "IsI", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(10, 139);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(226, 17);
            this.silLabel6.TabIndex = 3;
            this.silLabel6.Text = "I.   Izjavljam, da želim v davčnem letu";
            this.silLabel6.CheckedChanged += new System.EventHandler(this.silLabel6_CheckedChanged);
            //
            // tbIzjavaIYear
            //
            this.tbIzjavaIYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "YearNorm", true));
            this.tbIzjavaIYear.Location = new System.Drawing.Point(242, 136);
            this.tbIzjavaIYear.MaxLength = 4;
            this.tbIzjavaIYear.Name = "tbIzjavaIYear";
            this.tbIzjavaIYear.Size = new System.Drawing.Size(32, 20);
            this.tbIzjavaIYear.TabIndex = 4;
            //
            // silLabel36
            //
            this.silLabel36.AttributeIndex = 2;
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "IsI", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel36, true);
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(280, 139);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(526, 18);
            this.silLabel36.TabIndex = 5;
            this.silLabel36.Text = "* ugotavljati davčno osnovo z upoštevanjem normiranih odhodkov, in sicer do preklica" +
                " oziroma do davčnega obdobja,";
            //
            // silLabel3
            //
            this.silLabel3.AttributeIndex = 3;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "IsI", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(15, 163);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(522, 17);
            this.silLabel3.TabIndex = 6;
            this.silLabel3.Text = "ko ne bom več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem no" +
                "rmiranih odhodkov.";
            //
            // silLabel4
            //
            this.silLabel4.AttributeIndex = 4;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "IsI", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel4, true);
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(15, 183);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(15, 0, 3, 3);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(604, 20);
            this.silLabel4.TabIndex = 7;
            this.silLabel4.Text = "(*Vpiše se leto, ki sledi koledarskemu letu, za katerega se oddaja obračun akonta" +
                "cije dohodnine od dohodka iz dejavnosti.)";
            //
            // silEmptyLine3
            //
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(10, 206);
            this.silEmptyLine3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine3.TabIndex = 36;
            this.silEmptyLine3.Text = null;
            //
            // silLabel7
            //
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.BindingInProgress = false;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att15BS, "IsII", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel7, true);
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(10, 225);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(812, 29);
            this.silLabel7.TabIndex = 8;
            this.silLabel7.Text = "II.   Izjavljam, da izpolnjujem pogoje za ugotavljanje davčne osnove z upoštevanj" +
                "em normiranih odhodkov, ki so določeni z zakonom, ki ureja dohodnino, in sicer";
            //
            // silLabel24
            //
            this.silLabel24.AutoSize = true;
            this.silLabel24.ForeColor = System.Drawing.Color.Red;
            this.silLabel24.Location = new System.Drawing.Point(3, 263);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new System.Drawing.Size(37, 13);
            this.silLabel24.TabIndex = 10;
            this.silLabel24.Text = "          ";
            //
            // silCheckBox2
            //
            appearance6.FontData.BoldAsString = "True";
            this.silCheckBox2.Appearance = appearance6;
            this.silCheckBox2.AttributeIndex = 1;
            this.silCheckBox2.BindingInProgress = false;
            this.silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att15BS, "IsII_A", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox2, true);
            this.silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox2.Location = new System.Drawing.Point(46, 263);
            this.silCheckBox2.Name = "silCheckBox2";
            this.silCheckBox2.Size = new System.Drawing.Size(707, 21);
            this.silCheckBox2.TabIndex = 9;
            this.silCheckBox2.Text = "A. da nisem v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove na podlag" +
                "i dejanskih prihodkov in normiranih odhodkov:";
            this.silCheckBox2.Click += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // silLabel10
            //
            this.silLabel10.AutoSize = true;
            this.silLabel10.ForeColor = System.Drawing.Color.Red;
            this.silLabel10.Location = new System.Drawing.Point(3, 293);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(37, 13);
            this.silLabel10.TabIndex = 42;
            this.silLabel10.Text = "          ";
            //
            // silLabel8
            //
            this.silLabel8.AttributeIndex = 2;
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableAStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel8, true);
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(46, 293);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(583, 13);
            this.silLabel8.TabIndex = 11;
            this.silLabel8.Text = "- ponovno začel opravljati dejavnost potem, ko sem v obdobju šestih mesecih pred" +
                " tem prenehal z opravljanjem dejavnosti;";
            //
            // silLabel16
            //
            this.silLabel16.AutoSize = true;
            this.silLabel16.ForeColor = System.Drawing.Color.Red;
            this.silLabel16.Location = new System.Drawing.Point(3, 315);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(37, 13);
            this.silLabel16.TabIndex = 51;
            this.silLabel16.Text = "          ";
            //
            // silLabel9
            //
            this.silLabel9.AttributeIndex = 3;
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableAStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel9, true);
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(46, 315);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(301, 13);
            this.silLabel9.TabIndex = 12;
            this.silLabel9.Text = "- ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;";
            //
            // silLabel17
            //
            this.silLabel17.AutoSize = true;
            this.silLabel17.ForeColor = System.Drawing.Color.Red;
            this.silLabel17.Location = new System.Drawing.Point(3, 337);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(37, 13);
            this.silLabel17.TabIndex = 53;
            this.silLabel17.Text = "          ";
            //
            // silLabel11
            //
            this.silLabel11.AttributeIndex = 4;
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableAStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel11, true);
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(46, 337);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(593, 13);
            this.silLabel11.TabIndex = 13;
            this.silLabel11.Text = "- preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega del" +
                "eleža ali na fizično osebo, ki opravlja dejavnost;";
            //
            // silLabel12
            //
            this.silLabel12.AutoSize = true;
            this.silLabel12.ForeColor = System.Drawing.Color.Red;
            this.silLabel12.Location = new System.Drawing.Point(3, 359);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(37, 13);
            this.silLabel12.TabIndex = 67;
            this.silLabel12.Text = "          ";
            //
            // silLabel18
            //
            this.silLabel18.AttributeIndex = 5;
            this.silLabel18.AutoSize = true;
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableAStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel18, true);
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(46, 359);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(421, 13);
            this.silLabel18.TabIndex = 14;
            this.silLabel18.Text = "- začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od dru" +
                "ge osebe;";
            //
            // silEmptyLine4
            //
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 378);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine4.TabIndex = 83;
            this.silEmptyLine4.Text = null;
            //
            // silLabel23
            //
            this.silLabel23.AttributeIndex = 6;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableAStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel23, true);
            this.silLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(3, 400);
            this.silLabel23.Name = "silLabel23";
            this.silLabel23.Size = new System.Drawing.Size(632, 13);
            this.silLabel23.TabIndex = 15;
            this.silLabel23.Text = "in moji prihodki iz dejavnosti, ugotovljeni po pravilih o računovodenju, v davčn" +
                "em letu pred tem davčnim letom";
            //
            // silLabel19
            //
            this.silLabel19.AutoSize = true;
            this.silLabel19.ForeColor = System.Drawing.Color.Red;
            this.silLabel19.Location = new System.Drawing.Point(3, 422);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(49, 13);
            this.silLabel19.TabIndex = 79;
            this.silLabel19.Text = "              ";
            //
            // silCheckBox1
            //
            appearance1.FontData.BoldAsString = "True";
            this.silCheckBox1.Appearance = appearance1;
            this.silCheckBox1.AttributeIndex = 1;
            this.silCheckBox1.BindingInProgress = false;
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIABS, "Is2_a_5_1", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox1, true);
            this.silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox1.Location = new System.Drawing.Point(58, 422);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(235, 20);
            this.silCheckBox1.TabIndex = 16;
            this.silCheckBox1.Text = "ne presegajo 50.000 eurov,";
            this.silCheckBox1.CheckedChanged += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // izjavaIIABS
            //
            this.izjavaIIABS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att15.IzjavaIIAStatements);
            //
            // silLabel20
            //
            this.silLabel20.AutoSize = true;
            this.silLabel20.ForeColor = System.Drawing.Color.Red;
            this.silLabel20.Location = new System.Drawing.Point(3, 451);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(49, 13);
            this.silLabel20.TabIndex = 81;
            this.silLabel20.Text = "              ";
            //
            // silCheckBox3
            //
            appearance2.FontData.BoldAsString = "True";
            this.silCheckBox3.Appearance = appearance2;
            this.silCheckBox3.AttributeIndex = 1;
            this.silCheckBox3.BindingInProgress = false;
            this.silCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIABS, "Is2_a_5_2", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox3, true);
            this.silCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox3.Location = new System.Drawing.Point(58, 451);
            this.silCheckBox3.Name = "silCheckBox3";
            this.silCheckBox3.Size = new System.Drawing.Size(745, 33);
            this.silCheckBox3.TabIndex = 17;
            this.silCheckBox3.Text = resources.GetString("silCheckBox3.Text");
            this.silCheckBox3.Click += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // silLabel25
            //
            this.silLabel25.AutoSize = true;
            this.silLabel25.ForeColor = System.Drawing.Color.Red;
            this.silLabel25.Location = new System.Drawing.Point(3, 493);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(49, 13);
            this.silLabel25.TabIndex = 84;
            this.silLabel25.Text = "              ";
            //
            // silCheckBox4
            //
            appearance3.FontData.BoldAsString = "True";
            this.silCheckBox4.Appearance = appearance3;
            this.silCheckBox4.AttributeIndex = 1;
            this.silCheckBox4.BindingInProgress = false;
            this.silCheckBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIABS, "Is2_a_5_3", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox4, true);
            this.silCheckBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox4.Location = new System.Drawing.Point(58, 493);
            this.silCheckBox4.Name = "silCheckBox4";
            this.silCheckBox4.Size = new System.Drawing.Size(745, 32);
            this.silCheckBox4.TabIndex = 18;
            this.silCheckBox4.Text = resources.GetString("silCheckBox4.Text");
            this.silCheckBox4.Click += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // silEmptyLine6
            //
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine6, true);
            this.silEmptyLine6.Location = new System.Drawing.Point(3, 531);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine6.TabIndex = 86;
            this.silEmptyLine6.Text = null;
            //
            // silLabel35
            //
            this.silLabel35.AutoSize = true;
            this.silLabel35.ForeColor = System.Drawing.Color.Red;
            this.silLabel35.Location = new System.Drawing.Point(3, 556);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(37, 13);
            this.silLabel35.TabIndex = 97;
            this.silLabel35.Text = "          ";
            //
            // silCheckBox6
            //
            appearance4.FontData.BoldAsString = "True";
            this.silCheckBox6.Appearance = appearance4;
            this.silCheckBox6.AttributeIndex = 1;
            this.silCheckBox6.BindingInProgress = false;
            this.silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att15BS, "IsII_B", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox6, true);
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(46, 550);
            this.silCheckBox6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(714, 21);
            this.silCheckBox6.TabIndex = 19;
            this.silCheckBox6.Text = "B. da sem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi" +
                " dejanskih prihodkov in normiranih odhodkov:";
            this.silCheckBox6.Click += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // silLabel26
            //
            this.silLabel26.AutoSize = true;
            this.silLabel26.ForeColor = System.Drawing.Color.Red;
            this.silLabel26.Location = new System.Drawing.Point(3, 580);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(37, 13);
            this.silLabel26.TabIndex = 87;
            this.silLabel26.Text = "          ";
            //
            // silLabel27
            //
            this.silLabel27.AttributeIndex = 2;
            this.silLabel27.AutoSize = true;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableBStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel27, true);
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(46, 580);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(469, 13);
            this.silLabel27.TabIndex = 20;
            this.silLabel27.Text = "- ponovno začel opravljati dejavnost, ki sem jo v roku šestih mesecev pred tem p" +
                "renehal opravljati;";
            //
            // silLabel28
            //
            this.silLabel28.AutoSize = true;
            this.silLabel28.ForeColor = System.Drawing.Color.Red;
            this.silLabel28.Location = new System.Drawing.Point(3, 602);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(37, 13);
            this.silLabel28.TabIndex = 88;
            this.silLabel28.Text = "          ";
            //
            // silLabel29
            //
            this.silLabel29.AttributeIndex = 3;
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableBStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel29, true);
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(46, 602);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(295, 13);
            this.silLabel29.TabIndex = 21;
            this.silLabel29.Text = "- ustanovil družbo, zavod ali primerljivo osebo po tujem pravu;";
            //
            // silLabel30
            //
            this.silLabel30.AutoSize = true;
            this.silLabel30.ForeColor = System.Drawing.Color.Red;
            this.silLabel30.Location = new System.Drawing.Point(3, 624);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(37, 13);
            this.silLabel30.TabIndex = 89;
            this.silLabel30.Text = "          ";
            //
            // silLabel31
            //
            this.silLabel31.AttributeIndex = 4;
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableBStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel31, true);
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(46, 624);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(610, 13);
            this.silLabel31.TabIndex = 22;
            this.silLabel31.Text = "- se preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega" +
                " deleža, ali na fizično osebo, ki opravlja dejavnost;";
            //
            // silLabel32
            //
            this.silLabel32.AutoSize = true;
            this.silLabel32.ForeColor = System.Drawing.Color.Red;
            this.silLabel32.Location = new System.Drawing.Point(3, 646);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(37, 13);
            this.silLabel32.TabIndex = 90;
            this.silLabel32.Text = "          ";
            //
            // silLabel33
            //
            this.silLabel33.AttributeIndex = 5;
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableBStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel33, true);
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(46, 646);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(418, 13);
            this.silLabel33.TabIndex = 23;
            this.silLabel33.Text = "- začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od dr" +
                "uge osebe";
            //
            // silEmptyLine7
            //
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine7, true);
            this.silEmptyLine7.Location = new System.Drawing.Point(3, 665);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine7.TabIndex = 96;
            this.silEmptyLine7.Text = null;
            //
            // silLabel34
            //
            this.silLabel34.AttributeIndex = 6;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableBStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel34, true);
            this.silLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(3, 687);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(831, 39);
            this.silLabel34.TabIndex = 24;
            this.silLabel34.Text = resources.GetString("silLabel34.Text");
            //
            // silLabel21
            //
            this.silLabel21.AutoSize = true;
            this.silLabel21.ForeColor = System.Drawing.Color.Red;
            this.silLabel21.Location = new System.Drawing.Point(3, 735);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(49, 13);
            this.silLabel21.TabIndex = 60;
            this.silLabel21.Text = "              ";
            //
            // silCheckBox7
            //
            appearance7.FontData.BoldAsString = "True";
            this.silCheckBox7.Appearance = appearance7;
            this.silCheckBox7.AttributeIndex = 1;
            this.silCheckBox7.BindingInProgress = false;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIBBS, "Is2_b_5_1", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox7, true);
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(58, 735);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(203, 23);
            this.silCheckBox7.TabIndex = 25;
            this.silCheckBox7.Text = "ne presegajo 50.000 eurov,";
            this.silCheckBox7.Click += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // izjavaIIBBS
            //
            this.izjavaIIBBS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att15.IzjavaIIBStatements);
            //
            // silLabel22
            //
            this.silLabel22.AutoSize = true;
            this.silLabel22.ForeColor = System.Drawing.Color.Red;
            this.silLabel22.Location = new System.Drawing.Point(3, 767);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(49, 13);
            this.silLabel22.TabIndex = 62;
            this.silLabel22.Text = "              ";
            //
            // silCheckBox8
            //
            appearance8.FontData.BoldAsString = "True";
            this.silCheckBox8.Appearance = appearance8;
            this.silCheckBox8.AttributeIndex = 1;
            this.silCheckBox8.BindingInProgress = false;
            this.silCheckBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIBBS, "Is2_b_5_2", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox8, true);
            this.silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox8.Location = new System.Drawing.Point(58, 767);
            this.silCheckBox8.Name = "silCheckBox8";
            this.silCheckBox8.Size = new System.Drawing.Size(745, 33);
            this.silCheckBox8.TabIndex = 26;
            this.silCheckBox8.Text = resources.GetString("silCheckBox8.Text");
            this.silCheckBox8.Click += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // silLabel13
            //
            this.silLabel13.AutoSize = true;
            this.silLabel13.ForeColor = System.Drawing.Color.Red;
            this.silLabel13.Location = new System.Drawing.Point(3, 809);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(49, 13);
            this.silLabel13.TabIndex = 69;
            this.silLabel13.Text = "              ";
            //
            // silCheckBox5
            //
            appearance9.FontData.BoldAsString = "True";
            this.silCheckBox5.Appearance = appearance9;
            this.silCheckBox5.AttributeIndex = 1;
            this.silCheckBox5.BindingInProgress = false;
            this.silCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIBBS, "Is2_b_5_3", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox5, true);
            this.silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox5.Location = new System.Drawing.Point(58, 809);
            this.silCheckBox5.Name = "silCheckBox5";
            this.silCheckBox5.Size = new System.Drawing.Size(745, 28);
            this.silCheckBox5.TabIndex = 27;
            this.silCheckBox5.Text = resources.GetString("silCheckBox5.Text");
            this.silCheckBox5.Click += new System.EventHandler(this.silCheckBox_CheckedChanged);
            //
            // silLabel14
            //
            this.silLabel14.AttributeIndex = 1;
            this.silLabel14.BindingInProgress = false;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att15BS, "IsIII", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel14, true);
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(3, 846);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(750, 34);
            this.silLabel14.TabIndex = 28;
            this.silLabel14.Text = resources.GetString("silLabel14.Text");
            //
            // silEmptyLine5
            //
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(10, 883);
            this.silEmptyLine5.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine5.TabIndex = 72;
            this.silEmptyLine5.Text = null;
            //
            // silLabel15
            //
            this.silLabel15.AttributeIndex = 3;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel15, true);
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(10, 899);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(750, 56);
            this.silLabel15.TabIndex = 29;
            this.silLabel15.Text = resources.GetString("silLabel15.Text");
            //
            // att15BS
            //
            this.att15BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att15);
            //
            // Att15
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att15";
            this.Size = new System.Drawing.Size(847, 1000);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIBBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att15BS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

#pragma warning restore 1591
