namespace Quataza.UI.Ddpo.V008
{
  using System;
  using System.Drawing;
  using System.Text;
  using System.Windows.Forms;
  using System.ComponentModel;
  using Quataza.Common;
  using Quataza.Classes.Ddpo.V008;

  using Quataza.UI.Common;
  using Quataza.UI.Common.Interfaces;
  using Quataza.UI.Ddpo;


  partial class Att20 : BaseFormControl, IDocumentContainerControl
  {
    #region Designer

    private global::System.ComponentModel.IContainer components;

    ///<summary>
    /// Clean up any resources being used.
    ///</summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Att20));
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilPanel();
            this.silEmptyLine6 = new Quataza.UI.Common.SilEmptyLine();
            this.silCheckBox10 = new Quataza.UI.Common.SilCheckBox();
            this.att20BS = new Quataza.UI.Common.SilBindingSource();
            this.cb_III_2a = new Quataza.UI.Common.SilCheckBox();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.cbII_2_b = new Quataza.UI.Common.SilCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbII_2_a = new Quataza.UI.Common.SilCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbII_1 = new Quataza.UI.Common.SilCheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.label1 = new System.Windows.Forms.Label();
            this.cbI = new Quataza.UI.Common.SilCheckBox();
            this.cbIII_1 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.tbIzjavaIYear = new Quataza.UI.Common.SilTextBox();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox1 = new Quataza.UI.Common.SilLabel();
            this.tbIzjavaIIYear = new Quataza.UI.Common.SilTextBox();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silCheckBox3 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox4 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox5 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox6 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox7 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox8 = new Quataza.UI.Common.SilLabel();
            this.silLabel23 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine7 = new Quataza.UI.Common.SilEmptyLine();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att20BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_III_2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbII_2_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbII_2_a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbII_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIII_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIIYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel12);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel9);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine6);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox10);
            this.silFlowLayoutPanel1.Controls.Add(this.cb_III_2a);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel7);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel1.Controls.Add(this.cbII_2_b);
            this.silFlowLayoutPanel1.Controls.Add(this.label11);
            this.silFlowLayoutPanel1.Controls.Add(this.cbII_2_a);
            this.silFlowLayoutPanel1.Controls.Add(this.label2);
            this.silFlowLayoutPanel1.Controls.Add(this.cbII_1);
            this.silFlowLayoutPanel1.Controls.Add(this.label12);
            this.silFlowLayoutPanel1.Controls.Add(this.label9);
            this.silFlowLayoutPanel1.Controls.Add(this.label8);
            this.silFlowLayoutPanel1.Controls.Add(this.label7);
            this.silFlowLayoutPanel1.Controls.Add(this.label6);
            this.silFlowLayoutPanel1.Controls.Add(this.label5);
            this.silFlowLayoutPanel1.Controls.Add(this.label4);
            this.silFlowLayoutPanel1.Controls.Add(this.label3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.label1);
            this.silFlowLayoutPanel1.Controls.Add(this.cbI);
            this.silFlowLayoutPanel1.Controls.Add(this.cbIII_1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.tbIzjavaIYear);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel8);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox1);
            this.silFlowLayoutPanel1.Controls.Add(this.tbIzjavaIIYear);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel11);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox3);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox4);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox5);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox6);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox7);
            this.silFlowLayoutPanel1.Controls.Add(this.silCheckBox8);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel23);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(820, 901);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silEmptyLine6
            // 
            this.silEmptyLine6.Location = new System.Drawing.Point(13, 775);
            this.silEmptyLine6.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine6.TabIndex = 92;
            this.silEmptyLine6.Text = null;
            // 
            // silCheckBox10
            // 
            this.silCheckBox10.AttributeIndex = 6;
            this.silCheckBox10.BindingInProgress = false;
            this.silCheckBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att20BS, "Is_III_2_b", true));
            this.silCheckBox10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox10.Location = new System.Drawing.Point(15, 738);
            this.silCheckBox10.Name = "silCheckBox10";
            this.silCheckBox10.Size = new System.Drawing.Size(726, 34);
            this.silCheckBox10.TabIndex = 91;
            this.silCheckBox10.Text = resources.GetString("silCheckBox10.Text");
            // 
            // att20BS
            // 
            this.att20BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att20);
            // 
            // cb_III_2a
            // 
            this.cb_III_2a.AttributeIndex = 6;
            this.cb_III_2a.BindingInProgress = false;
            this.cb_III_2a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att20BS, "Is_III_2_a", true));
            this.cb_III_2a.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_III_2a.Location = new System.Drawing.Point(15, 710);
            this.cb_III_2a.Name = "cb_III_2a";
            this.cb_III_2a.Size = new System.Drawing.Size(185, 20);
            this.cb_III_2a.TabIndex = 89;
            this.cb_III_2a.Text = "a) ne presegajo 50.000 eurov,";
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_2_a", true));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(8, 578);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(783, 46);
            this.silLabel7.TabIndex = 87;
            this.silLabel7.Text = resources.GetString("silLabel7.Text");
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 2;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_II_2_b", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(10, 392);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(760, 33);
            this.silLabel6.TabIndex = 86;
            this.silLabel6.Text = resources.GetString("silLabel6.Text");
            // 
            // cbII_2_b
            // 
            this.cbII_2_b.AttributeIndex = 1;
            this.cbII_2_b.BindingInProgress = false;
            this.cbII_2_b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att20BS, "Is_II_2_b", true));
            this.cbII_2_b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbII_2_b.Location = new System.Drawing.Point(44, 355);
            this.cbII_2_b.Name = "cbII_2_b";
            this.cbII_2_b.Size = new System.Drawing.Size(726, 34);
            this.cbII_2_b.TabIndex = 85;
            this.cbII_2_b.Text = resources.GetString("cbII_2_b.Text");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 358);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 84;
            this.label11.Text = "         ";
            // 
            // cbII_2_a
            // 
            this.cbII_2_a.AttributeIndex = 2;
            this.cbII_2_a.BindingInProgress = false;
            this.cbII_2_a.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att20BS, "Is_II_2_a", true));
            this.cbII_2_a.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbII_2_a.Location = new System.Drawing.Point(44, 331);
            this.cbII_2_a.Name = "cbII_2_a";
            this.cbII_2_a.Size = new System.Drawing.Size(185, 20);
            this.cbII_2_a.TabIndex = 83;
            this.cbII_2_a.Text = "a) ne presegajo 50.000 eurov";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 334);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 82;
            this.label2.Text = "         ";
            // 
            // cbII_1
            // 
            this.cbII_1.AttributeIndex = 2;
            this.cbII_1.BindingInProgress = false;
            this.cbII_1.CheckAlign = global::System.Drawing.ContentAlignment.TopLeft;
            this.cbII_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att20BS, "Is_II_1", true));
            this.cbII_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbII_1.Location = new System.Drawing.Point(13, 282);
            this.cbII_1.Name = "cbII_1";
            this.cbII_1.Size = new System.Drawing.Size(745, 26);
            this.cbII_1.TabIndex = 81;
            this.cbII_1.Text = "1. da je davčni zavezanec družba po zakonu, ki ureja gospodarske družbe oziroma " +
    "družbi primerljiva tuja oseba za poslovno enoto, ki jo ima v Sloveniji,";
            this.cbII_1.CheckedChanged += new global::System.EventHandler(this.cbII_1_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 243);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 13);
            this.label12.TabIndex = 80;
            this.label12.Text = "II.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 670);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 77;
            this.label9.Text = "    *";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 648);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 76;
            this.label8.Text = "    *";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 626);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 75;
            this.label7.Text = "    *";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 549);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 74;
            this.label6.Text = "    *";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 513);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "    *";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 491);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 72;
            this.label4.Text = "    *";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 311);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 71;
            this.label3.Text = "    ";
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new System.Drawing.Point(8, 568);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine5.TabIndex = 69;
            this.silEmptyLine5.Text = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 437);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "III.";
            // 
            // cbI
            // 
            this.cbI.AttributeIndex = 2;
            this.cbI.BindingInProgress = false;
            this.cbI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att20BS, "Is_I", true));
            this.cbI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbI.Location = new System.Drawing.Point(13, 155);
            this.cbI.Name = "cbI";
            this.cbI.Size = new System.Drawing.Size(84, 20);
            this.cbI.TabIndex = 66;
            this.cbI.CheckedChanged += new global::System.EventHandler(this.cbI_CheckedChanged);
            // 
            // cbIII_1
            // 
            this.cbIII_1.AttributeIndex = 1;
            this.cbIII_1.BindingInProgress = false;
            this.cbIII_1.CheckAlign = global::System.Drawing.ContentAlignment.TopLeft;
            this.cbIII_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att20BS, "Is_III_1", true));
            this.cbIII_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIII_1.Location = new System.Drawing.Point(11, 456);
            this.cbIII_1.Name = "cbIII_1";
            this.cbIII_1.Size = new System.Drawing.Size(745, 26);
            this.cbIII_1.TabIndex = 64;
            this.cbIII_1.Text = @"1. Izjavljam, da zgoraj navedeni davčni zavezanec v 18 mesecih pred priglasitvijo ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov ni:";
            this.cbIII_1.CheckedChanged += new global::System.EventHandler(this.cbIII_1_CheckedChanged);
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "ObjectBinding", true));
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(788, 32);
            this.silLabel5.TabIndex = 23;
            this.silLabel5.Text = "Priloga 20";
            this.silLabel5.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "ObjectBinding", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(10, 47);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(781, 13);
            this.silLabel1.TabIndex = 24;
            this.silLabel1.Text = "PRIGLASITEV ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov";
            this.silLabel1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 29;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 2;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "ObjectBinding", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(10, 88);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(781, 39);
            this.silLabel2.TabIndex = 30;
            this.silLabel2.Text = resources.GetString("silLabel2.Text");
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 133);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 31;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 2;
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "YearNorm", true));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(10, 180);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(10, 6, 0, 3);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(738, 13);
            this.silLabel3.TabIndex = 32;
            this.silLabel3.Text = "Izjavljam, da bo zgoraj navedeni davčni zavezanec ugotavljal davčno osnovo z upoš" +
    "tevanjem normiranih odhodkov za davčno obdobje, ki se začne s 1. 1.";
            // 
            // tbIzjavaIYear
            // 
            this.tbIzjavaIYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "YearNorm", true));
            this.tbIzjavaIYear.Location = new System.Drawing.Point(751, 177);
            this.tbIzjavaIYear.MaxLength = 4;
            this.tbIzjavaIYear.Name = "tbIzjavaIYear";
            this.tbIzjavaIYear.Size = new System.Drawing.Size(32, 20);
            this.tbIzjavaIYear.TabIndex = 33;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 3;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "YearNorm", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(10, 200);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(790, 34);
            this.silLabel4.TabIndex = 34;
            this.silLabel4.Text = "(LLLL+1), in za naslednja davčna obdobja do preklica oziroma do davčnega obdobja, " +
    "ko ne bo več izpolnjeval pogojev za ugotavljanje davčne osnove z upoštevanjem n" +
    "ormiranih odhodkov.";
            // 
            // silEmptyLine3
            // 
            this.silEmptyLine3.Location = new System.Drawing.Point(10, 231);
            this.silEmptyLine3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine3.TabIndex = 36;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = 1;
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_II_1", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(10, 260);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(686, 13);
            this.silLabel8.TabIndex = 37;
            this.silLabel8.Text = "Izjavljam, da zgoraj navedeni davčni zavezanec izpolnjuje pogoje za ugotavljanje " +
    "davčne osnove z upoštevanjem normiranih odhodkov, in sicer:";
            // 
            // silCheckBox1
            // 
            this.silCheckBox1.AttributeIndex = 2;
            this.silCheckBox1.AutoSize = true;
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Statement2_year", true));
            this.silCheckBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox1.Location = new System.Drawing.Point(29, 312);
            this.silCheckBox1.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(123, 13);
            this.silCheckBox1.TabIndex = 39;
            this.silCheckBox1.Text = "2. da v koledarskem letu";
            // 
            // tbIzjavaIIYear
            // 
            this.tbIzjavaIIYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Statement2_year", true));
            this.tbIzjavaIIYear.Location = new System.Drawing.Point(157, 309);
            this.tbIzjavaIIYear.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbIzjavaIIYear.MaxLength = 4;
            this.tbIzjavaIIYear.Name = "tbIzjavaIIYear";
            this.tbIzjavaIIYear.Size = new System.Drawing.Size(32, 20);
            this.tbIzjavaIIYear.TabIndex = 43;
            // 
            // silLabel11
            // 
            this.silLabel11.AttributeIndex = 3;
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Statement2_year", true));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(195, 312);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(343, 13);
            this.silLabel11.TabIndex = 44;
            this.silLabel11.Text = "(LLLL) prihodki, ugotovljeni po pravilih o računovodenju, pri zavezancu:";
            // 
            // silEmptyLine4
            // 
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 427);
            this.silEmptyLine4.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine4.TabIndex = 47;
            this.silEmptyLine4.Text = null;
            // 
            // silCheckBox3
            // 
            this.silCheckBox3.AttributeIndex = 2;
            this.silCheckBox3.AutoSize = true;
            this.silCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_1", true));
            this.silCheckBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox3.Location = new System.Drawing.Point(33, 488);
            this.silCheckBox3.Name = "silCheckBox3";
            this.silCheckBox3.Size = new System.Drawing.Size(295, 13);
            this.silCheckBox3.TabIndex = 50;
            this.silCheckBox3.Text = "ustanovil družbe, zavoda ali primerljive osebe po tujem pravu;";
            // 
            // silCheckBox4
            // 
            this.silCheckBox4.AttributeIndex = 3;
            this.silCheckBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_1", true));
            this.silCheckBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox4.Location = new System.Drawing.Point(33, 509);
            this.silCheckBox4.Name = "silCheckBox4";
            this.silCheckBox4.Size = new System.Drawing.Size(691, 27);
            this.silCheckBox4.TabIndex = 52;
            this.silCheckBox4.Text = "se preoblikoval s prenosom enega ali več obratov na fizično osebo, ki opravlja de" +
    "javnost, če je ta fizična oseba predhodno imela delež v zavezancu, ali na druž" +
    "bo, s pridobitvijo lastniškega deleža;";
            // 
            // silCheckBox5
            // 
            this.silCheckBox5.AttributeIndex = 4;
            this.silCheckBox5.AutoSize = true;
            this.silCheckBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_1", true));
            this.silCheckBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox5.Location = new System.Drawing.Point(33, 546);
            this.silCheckBox5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 10);
            this.silCheckBox5.Name = "silCheckBox5";
            this.silCheckBox5.Size = new System.Drawing.Size(438, 13);
            this.silCheckBox5.TabIndex = 54;
            this.silCheckBox5.Text = "pričel poslovati na podlagi prenosa enega ali več obratov od druge fizične ali pr" +
    "avne osebe.";
            // 
            // silCheckBox6
            // 
            this.silCheckBox6.AttributeIndex = 2;
            this.silCheckBox6.AutoSize = true;
            this.silCheckBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_2_a", true));
            this.silCheckBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox6.Location = new System.Drawing.Point(33, 623);
            this.silCheckBox6.Name = "silCheckBox6";
            this.silCheckBox6.Size = new System.Drawing.Size(641, 13);
            this.silCheckBox6.TabIndex = 57;
            this.silCheckBox6.Text = "prihodki zgoraj navedenega zavezanca in družbe, zavoda ali primerljive osebe po t" +
    "ujem pravu, ugotovljeni po pravilih o računovodenju,";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.AttributeIndex = 3;
            this.silCheckBox7.AutoSize = true;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_2_a", true));
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(33, 645);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(471, 13);
            this.silCheckBox7.TabIndex = 59;
            this.silCheckBox7.Text = "prihodki zgoraj navedenega zavezanca in družbe, ki je prevzela enega ali več obr" +
    "atov zavezanca,";
            // 
            // silCheckBox8
            // 
            this.silCheckBox8.AttributeIndex = 4;
            this.silCheckBox8.AutoSize = true;
            this.silCheckBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_2_a", true));
            this.silCheckBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox8.Location = new System.Drawing.Point(33, 667);
            this.silCheckBox8.Name = "silCheckBox8";
            this.silCheckBox8.Size = new System.Drawing.Size(483, 13);
            this.silCheckBox8.TabIndex = 61;
            this.silCheckBox8.Text = "prihodki zgoraj navedenega zavezanca in osebe, ki je prenesla enega ali več obrat" +
    "ov na zavezanca,";
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = 5;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "Is_III_2_a", true));
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(10, 692);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.silLabel23.Name = "silLabel23";
            this.silLabel23.Size = new System.Drawing.Size(766, 20);
            this.silLabel23.TabIndex = 63;
            this.silLabel23.Text = "doseženi v koledarskem letu pred davčnim obdobjem, za katero se uveljavlja ugotav" +
    "ljanje davčne osnove z upoštevanjem normiranih odhodkov, in ti skupaj:";
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = 3;
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "ObjectBinding", true));
            this.silLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(8, 797);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(164, 13);
            this.silLabel9.TabIndex = 93;
            this.silLabel9.Text = "Način izpolnitve priglasitve:";
            // 
            // silLabel10
            // 
            this.silLabel10.AttributeIndex = 4;
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "ObjectBinding", true));
            this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(8, 819);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(336, 13);
            this.silLabel10.TabIndex = 94;
            this.silLabel10.Text = "LLLL je davčno obdobje, za katerega je predložen ta davčni obračun.";
            // 
            // silLabel12
            // 
            this.silLabel12.AttributeIndex = 5;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att20BS, "ObjectBinding", true));
            this.silLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(8, 841);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(748, 41);
            this.silLabel12.TabIndex = 95;
            this.silLabel12.Text = resources.GetString("silLabel12.Text");
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Location = new System.Drawing.Point(8, 885);
            this.silEmptyLine7.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine7.TabIndex = 96;
            this.silEmptyLine7.Text = null;
            // 
            // Att20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att20";
            this.Size = new System.Drawing.Size(820, 901);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att20BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_III_2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbII_2_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbII_2_a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbII_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIII_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIzjavaIIYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    #endregion
        private Quataza.UI.Common.SilPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilBindingSource att20BS;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilTextBox tbIzjavaIYear;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silCheckBox1;
        private Quataza.UI.Common.SilTextBox tbIzjavaIIYear;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private Quataza.UI.Common.SilLabel silCheckBox3;
        private Quataza.UI.Common.SilLabel silCheckBox4;
        private Quataza.UI.Common.SilLabel silCheckBox5;
        private Quataza.UI.Common.SilLabel silCheckBox6;
        private Quataza.UI.Common.SilLabel silCheckBox7;
        private Quataza.UI.Common.SilLabel silCheckBox8;
        private Quataza.UI.Common.SilLabel silLabel23;
        private SilCheckBox cbI;
        private SilCheckBox cbIII_1;
        private Label label1;
        private SilEmptyLine silEmptyLine5;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private SilCheckBox cbII_1;
        private Label label12;
        private SilLabel silLabel6;
        private SilCheckBox cbII_2_b;
        private Label label11;
        private SilCheckBox cbII_2_a;
        private Label label2;
        private SilLabel silLabel7;
        private SilCheckBox silCheckBox10;
        private SilCheckBox cb_III_2a;
        private SilEmptyLine silEmptyLine6;
        private SilLabel silLabel12;
        private SilLabel silLabel10;
        private SilLabel silLabel9;
        private SilEmptyLine silEmptyLine7;
        #endregion
  }
}
