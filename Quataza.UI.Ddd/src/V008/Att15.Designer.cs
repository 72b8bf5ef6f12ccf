using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Quataza.Classes.Ddd.V008;

namespace Quataza.UI.Ddd.V008
{
    partial class Att15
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att15));
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.att15BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel6 = new Quataza.UI.Common.SilCheckBox();
            this.tbIzjavaIYear = new Quataza.UI.Common.SilTextBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel7 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox2 = new Quataza.UI.Common.SilCheckBox();
            this.izjavaIIABS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox3 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox4 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox6 = new Quataza.UI.Common.SilCheckBox();
            this.izjavaIIBBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel21 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox7 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel22 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox8 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox5 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel14 = new Quataza.UI.Common.SilCheckBox();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att15BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIBBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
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
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel24);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel8);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel9);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel17);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel11);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel12);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel19);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel20);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox6);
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
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(825, 750);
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
            this.silLabel5.TabIndex = 23;
            this.silLabel5.Text = "Priloga 15";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att15BS
            // 
            this.att15BS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att15);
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
            this.silLabel1.TabIndex = 24;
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
            this.silLabel2.TabIndex = 30;
            this.silLabel2.Text = "V skladu z določbo prvega odstavka 308. člena ZDavP-2 in v povezavi s tretjim ali" +
    " šestim odstavkom 48. člena ZDoh-2:";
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
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.BindingInProgress = false;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att15BS, "IsI", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(10, 135);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(201, 13);
            this.silLabel6.TabIndex = 35;
            this.silLabel6.Text = "I.	Izjavljam, da želim v davčnem letu";
            this.silLabel6.CheckedChanged += new System.EventHandler(this.silLabel6_CheckedChanged);
            // 
            // tbIzjavaIYear
            // 
            this.tbIzjavaIYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "YearNorm", true));
            this.tbIzjavaIYear.Location = new System.Drawing.Point(217, 132);
            this.tbIzjavaIYear.MaxLength = 4;
            this.tbIzjavaIYear.Name = "tbIzjavaIYear";
            this.tbIzjavaIYear.Size = new System.Drawing.Size(32, 20);
            this.tbIzjavaIYear.TabIndex = 33;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 2;
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "IsI", true));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(255, 135);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(513, 13);
            this.silLabel3.TabIndex = 64;
            this.silLabel3.Text = "ugotavljati davčno osnovo z upoštevanjem normiranih odhodkov v višini 70% prihodk" +
    "ov, in sicer do preklica";
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 3;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "IsI", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(15, 155);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(15, 0, 3, 3);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(686, 33);
            this.silLabel4.TabIndex = 34;
            this.silLabel4.Text = resources.GetString("silLabel4.Text");
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(10, 191);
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
            this.silLabel7.Location = new System.Drawing.Point(10, 210);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(812, 16);
            this.silLabel7.TabIndex = 38;
            this.silLabel7.Text = "II.	Izjavljam, da izpolnjujem pogoje za ugotavljanje davčne osnove z upoštevanjem " +
    "normiranih odhodkov, ki so določeni z zakonom, ki ureja dohodnino in sicer";
            // 
            // silLabel24
            // 
            this.silLabel24.AutoSize = true;
            this.silLabel24.ForeColor = System.Drawing.Color.Red;
            this.silLabel24.Location = new System.Drawing.Point(3, 235);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new System.Drawing.Size(37, 13);
            this.silLabel24.TabIndex = 65;
            this.silLabel24.Text = "          ";
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = 2;
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableAStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel8, true);
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(46, 235);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(606, 13);
            this.silLabel8.TabIndex = 37;
            this.silLabel8.Text = "A.	da nisem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlagi dej" +
    "anskih prihodkov in normiranih odhodkov";
            // 
            // silLabel9
            // 
            this.silLabel9.AutoSize = true;
            this.silLabel9.ForeColor = System.Drawing.Color.Red;
            this.silLabel9.Location = new System.Drawing.Point(3, 257);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(37, 13);
            this.silLabel9.TabIndex = 41;
            this.silLabel9.Text = "          ";
            // 
            // silCheckBox2
            // 
            this.silCheckBox2.AttributeIndex = 1;
            this.silCheckBox2.BindingInProgress = false;
            this.silCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIABS, "Is2_a_1", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox2, true);
            this.silCheckBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox2.Location = new System.Drawing.Point(46, 257);
            this.silCheckBox2.Name = "silCheckBox2";
            this.silCheckBox2.Size = new System.Drawing.Size(691, 21);
            this.silCheckBox2.TabIndex = 40;
            this.silCheckBox2.Text = "ponovno začel opravljati dejavnost potem, ko sem v obdobju šestih mesecih pred te" +
    "m prenehal z opravljanjem dejavnosti;";
            // 
            // izjavaIIABS
            // 
            this.izjavaIIABS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att15.IzjavaIIAStatements);
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.ForeColor = System.Drawing.Color.Red;
            this.silLabel10.Location = new System.Drawing.Point(3, 287);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(37, 13);
            this.silLabel10.TabIndex = 42;
            this.silLabel10.Text = "          ";
            // 
            // silCheckBox1
            // 
            this.silCheckBox1.AttributeIndex = 1;
            this.silCheckBox1.BindingInProgress = false;
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIABS, "Is2_a_2", true));
            this.silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox1.Location = new System.Drawing.Point(46, 287);
            this.silCheckBox1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(359, 20);
            this.silCheckBox1.TabIndex = 39;
            this.silCheckBox1.Text = "ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;";
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(418, 281);
            this.silEmptyLine4.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine4.TabIndex = 47;
            this.silEmptyLine4.Text = null;
            // 
            // silLabel16
            // 
            this.silLabel16.AutoSize = true;
            this.silLabel16.ForeColor = System.Drawing.Color.Red;
            this.silLabel16.Location = new System.Drawing.Point(3, 313);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(37, 13);
            this.silLabel16.TabIndex = 51;
            this.silLabel16.Text = "          ";
            // 
            // silCheckBox3
            // 
            this.silCheckBox3.AttributeIndex = 1;
            this.silCheckBox3.BindingInProgress = false;
            this.silCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIABS, "Is2_a_3", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox3, true);
            this.silCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox3.Location = new System.Drawing.Point(46, 313);
            this.silCheckBox3.Name = "silCheckBox3";
            this.silCheckBox3.Size = new System.Drawing.Size(655, 21);
            this.silCheckBox3.TabIndex = 50;
            this.silCheckBox3.Text = "preoblikoval s prenosom dela podjetja na družbo, s pridobitvijo lastniškega deleža" +
    " ali na fizično osebo, ki opravlja dejavnost;";
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silLabel17.ForeColor = System.Drawing.Color.Red;
            this.silLabel17.Location = new System.Drawing.Point(3, 343);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(37, 13);
            this.silLabel17.TabIndex = 53;
            this.silLabel17.Text = "          ";
            // 
            // silCheckBox4
            // 
            this.silCheckBox4.AttributeIndex = 1;
            this.silCheckBox4.BindingInProgress = false;
            this.silCheckBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIABS, "Is2_a_4", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox4, true);
            this.silCheckBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox4.Location = new System.Drawing.Point(46, 343);
            this.silCheckBox4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.silCheckBox4.Name = "silCheckBox4";
            this.silCheckBox4.Size = new System.Drawing.Size(691, 27);
            this.silCheckBox4.TabIndex = 52;
            this.silCheckBox4.Text = "začel opravljati dejavnost na podlagi prenosa podjetja ali dela podjetja od druge" +
    " osebe;";
            // 
            // silLabel11
            // 
            this.silLabel11.AttributeIndex = 5;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel11, true);
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(10, 370);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(660, 16);
            this.silLabel11.TabIndex = 66;
            this.silLabel11.Text = "in moji prihodki iz dejavnosti, ugotovljeni po pravilih o računovodenju, v davčnem" +
    " letu pred tem davčnim letom ne presegajo 50.000 eurov";
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.ForeColor = System.Drawing.Color.Red;
            this.silLabel12.Location = new System.Drawing.Point(3, 398);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(37, 13);
            this.silLabel12.TabIndex = 67;
            this.silLabel12.Text = "          ";
            // 
            // silLabel19
            // 
            this.silLabel19.AttributeIndex = 1;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att15BS, "TableBStatements", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel19, true);
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(53, 392);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(617, 16);
            this.silLabel19.TabIndex = 56;
            this.silLabel19.Text = "B.	da sem v 18. mesecih pred priglasitvijo ugotavljanja davčne osnove na podlag" +
    "i dejanskih prihodkov in normiranih odhodkov:";
            // 
            // silLabel20
            // 
            this.silLabel20.AutoSize = true;
            this.silLabel20.ForeColor = System.Drawing.Color.Red;
            this.silLabel20.Location = new System.Drawing.Point(3, 420);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(37, 13);
            this.silLabel20.TabIndex = 58;
            this.silLabel20.Text = "          ";
            // 
            // silCheckBox6
            // 
            this.silCheckBox6.AttributeIndex = 1;
            this.silCheckBox6.BindingInProgress = false;
            this.silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIBBS, "Is2_b_1", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox6, true);
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(46, 414);
            this.silCheckBox6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(700, 43);
            this.silCheckBox6.TabIndex = 57;
            this.silCheckBox6.Text = resources.GetString("silCheckBox6.Text");
            // 
            // izjavaIIBBS
            // 
            this.izjavaIIBBS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att15.IzjavaIIBStatements);
            // 
            // silLabel21
            // 
            this.silLabel21.AutoSize = true;
            this.silLabel21.ForeColor = System.Drawing.Color.Red;
            this.silLabel21.Location = new System.Drawing.Point(3, 466);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(37, 13);
            this.silLabel21.TabIndex = 60;
            this.silLabel21.Text = "          ";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.AttributeIndex = 1;
            this.silCheckBox7.BindingInProgress = false;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIBBS, "Is2_b_2", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox7, true);
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(46, 466);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(700, 37);
            this.silCheckBox7.TabIndex = 59;
            this.silCheckBox7.Text = resources.GetString("silCheckBox7.Text");
            // 
            // silLabel22
            // 
            this.silLabel22.AutoSize = true;
            this.silLabel22.ForeColor = System.Drawing.Color.Red;
            this.silLabel22.Location = new System.Drawing.Point(3, 512);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(37, 13);
            this.silLabel22.TabIndex = 62;
            this.silLabel22.Text = "          ";
            // 
            // silCheckBox8
            // 
            this.silCheckBox8.AttributeIndex = 1;
            this.silCheckBox8.BindingInProgress = false;
            this.silCheckBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIBBS, "Is2_b_3", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox8, true);
            this.silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox8.Location = new System.Drawing.Point(46, 512);
            this.silCheckBox8.Name = "silCheckBox8";
            this.silCheckBox8.Size = new System.Drawing.Size(700, 44);
            this.silCheckBox8.TabIndex = 61;
            this.silCheckBox8.Text = resources.GetString("silCheckBox8.Text");
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.ForeColor = System.Drawing.Color.Red;
            this.silLabel13.Location = new System.Drawing.Point(3, 565);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(37, 13);
            this.silLabel13.TabIndex = 69;
            this.silLabel13.Text = "          ";
            // 
            // silCheckBox5
            // 
            this.silCheckBox5.AttributeIndex = 1;
            this.silCheckBox5.BindingInProgress = false;
            this.silCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.izjavaIIBBS, "Is2_b_4", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silCheckBox5, true);
            this.silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox5.Location = new System.Drawing.Point(46, 565);
            this.silCheckBox5.Name = "silCheckBox5";
            this.silCheckBox5.Size = new System.Drawing.Size(700, 44);
            this.silCheckBox5.TabIndex = 70;
            this.silCheckBox5.Text = resources.GetString("silCheckBox5.Text");
            // 
            // silLabel14
            // 
            this.silLabel14.AttributeIndex = 1;
            this.silLabel14.BindingInProgress = false;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att15BS, "IsIII", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel14, true);
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(10, 615);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(750, 34);
            this.silLabel14.TabIndex = 71;
            this.silLabel14.Text = resources.GetString("silLabel14.Text");
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(10, 652);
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
            this.silLabel15.Location = new System.Drawing.Point(10, 668);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(750, 56);
            this.silLabel15.TabIndex = 73;
            this.silLabel15.Text = resources.GetString("silLabel15.Text");
            // 
            // Att15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att15";
            this.Size = new System.Drawing.Size(825, 750);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att15BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izjavaIIBBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilCheckBox silCheckBox2;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilCheckBox silCheckBox1;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.SilBindingSource izjavaIIBBS;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilCheckBox silCheckBox3;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilCheckBox silCheckBox4;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilCheckBox silCheckBox6;
        private Quataza.UI.Common.SilLabel silLabel21;
        private Quataza.UI.Common.SilCheckBox silCheckBox7;
        private Quataza.UI.Common.SilLabel silLabel22;
        private Quataza.UI.Common.SilCheckBox silCheckBox8;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilCheckBox silCheckBox5;
        private Quataza.UI.Common.SilCheckBox silLabel14;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
        private Quataza.UI.Common.SilLabel silLabel15;
    }
}
