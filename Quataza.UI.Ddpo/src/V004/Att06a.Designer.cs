namespace Quataza.UI.Ddpo.V004
{
    partial class Att06a
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            silLabel32 = new Quataza.UI.Common.SilLabel();
            att006aBS = new Quataza.UI.Common.SilBindingSource();
            silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            silLabel27 = new Quataza.UI.Common.SilLabel();
            silLabel34 = new Quataza.UI.Common.SilLabel();
            silLabel4 = new Quataza.UI.Common.SilLabel();
            silTextBox53 = new Quataza.UI.Common.SilTextBox();
            euLab = new System.Windows.Forms.Label();
            silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            silPanel3 = new Quataza.UI.Common.SilPanel();
            silTextBox44 = new Quataza.UI.Common.SilTextBox();
            n4BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox40 = new Quataza.UI.Common.SilTextBox();
            n5BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox10 = new Quataza.UI.Common.SilTextBox();
            n6BS = new Quataza.UI.Common.SilBindingSource();
            silLabel20 = new Quataza.UI.Common.SilLabel();
            silTextBox48 = new Quataza.UI.Common.SilTextBox();
            nBS = new Quataza.UI.Common.SilBindingSource();
            silTextBox47 = new Quataza.UI.Common.SilTextBox();
            n1BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox36 = new Quataza.UI.Common.SilTextBox();
            n2BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox35 = new Quataza.UI.Common.SilTextBox();
            n3BS = new Quataza.UI.Common.SilBindingSource();
            silTextBox34 = new Quataza.UI.Common.SilTextBox();
            silTextBox32 = new Quataza.UI.Common.SilTextBox();
            silTextBox13 = new Quataza.UI.Common.SilTextBox();
            silTextBox2 = new Quataza.UI.Common.SilTextBox();
            silTextBox33 = new Quataza.UI.Common.SilTextBox();
            silTextBox7 = new Quataza.UI.Common.SilTextBox();
            silLabel33 = new Quataza.UI.Common.SilLabel();
            silLabel19 = new Quataza.UI.Common.SilLabel();
            silPanel16 = new Quataza.UI.Common.SilPanel();
            silPanel15 = new Quataza.UI.Common.SilPanel();
            silPanel13 = new Quataza.UI.Common.SilPanel();
            silPanel10 = new Quataza.UI.Common.SilPanel();
            silPanel9 = new Quataza.UI.Common.SilPanel();
            silPanel5 = new Quataza.UI.Common.SilPanel();
            silPanel4 = new Quataza.UI.Common.SilPanel();
            silPanel1 = new Quataza.UI.Common.SilPanel();
            silPanel2 = new Quataza.UI.Common.SilPanel();
            silLabel5 = new Quataza.UI.Common.SilLabel();
            silLabel6 = new Quataza.UI.Common.SilLabel();
            silLabel7 = new Quataza.UI.Common.SilLabel();
            silTextBox41 = new Quataza.UI.Common.SilTextBox();
            silTextBox42 = new Quataza.UI.Common.SilTextBox();
            silTextBox43 = new Quataza.UI.Common.SilTextBox();
            silTextBox50 = new Quataza.UI.Common.SilTextBox();
            silTextBox49 = new Quataza.UI.Common.SilTextBox();
            silTextBox52 = new Quataza.UI.Common.SilTextBox();
            silLabel3 = new Quataza.UI.Common.SilLabel();
            silLabel2 = new Quataza.UI.Common.SilLabel();
            silLabel8 = new Quataza.UI.Common.SilLabel();
            silLabel10 = new Quataza.UI.Common.SilLabel();
            silLabel11 = new Quataza.UI.Common.SilLabel();
            silLabel12 = new Quataza.UI.Common.SilLabel();
            silLabel13 = new Quataza.UI.Common.SilLabel();
            silLabel1 = new Quataza.UI.Common.SilLabel();
            silLabel17 = new Quataza.UI.Common.SilLabel();
            silLabel18 = new Quataza.UI.Common.SilLabel();
            silLabel21 = new Quataza.UI.Common.SilLabel();
            silLabel22 = new Quataza.UI.Common.SilLabel();
            silLabel23 = new Quataza.UI.Common.SilLabel();
            silLabel24 = new Quataza.UI.Common.SilLabel();
            silLabel26 = new Quataza.UI.Common.SilLabel();
            silLabel25 = new Quataza.UI.Common.SilLabel();
            silTextBox1 = new Quataza.UI.Common.SilTextBox();
            silTextBox3 = new Quataza.UI.Common.SilTextBox();
            silTextBox5 = new Quataza.UI.Common.SilTextBox();
            silTextBox8 = new Quataza.UI.Common.SilTextBox();
            silTextBox9 = new Quataza.UI.Common.SilTextBox();
            silTextBox46 = new Quataza.UI.Common.SilTextBox();
            silTextBox64 = new Quataza.UI.Common.SilTextBox();
            silTextBox65 = new Quataza.UI.Common.SilTextBox();
            silTextBox66 = new Quataza.UI.Common.SilTextBox();
            silTextBox67 = new Quataza.UI.Common.SilTextBox();
            silTextBox68 = new Quataza.UI.Common.SilTextBox();
            silTextBox69 = new Quataza.UI.Common.SilTextBox();
            silTextBox70 = new Quataza.UI.Common.SilTextBox();
            silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor2 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor3 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor4 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor5 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor6 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor7 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor8 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor10 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor11 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor9 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor12 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor13 = new Quataza.UI.Common.SilDateTimeEditor();
            silDateTimeEditor14 = new Quataza.UI.Common.SilDateTimeEditor();
            silLabel14 = new Quataza.UI.Common.SilLabel();
            silLabel15 = new Quataza.UI.Common.SilLabel();
            silLabel16 = new Quataza.UI.Common.SilLabel();
            silLabel29 = new Quataza.UI.Common.SilLabel();
            silLabel28 = new Quataza.UI.Common.SilLabel();
            silLabel30 = new Quataza.UI.Common.SilLabel();
            silLabel31 = new Quataza.UI.Common.SilLabel();
            silTextBox23 = new Quataza.UI.Common.SilTextBox();
            silTextBox24 = new Quataza.UI.Common.SilTextBox();
            silTextBox25 = new Quataza.UI.Common.SilTextBox();
            silTextBox26 = new Quataza.UI.Common.SilTextBox();
            silTextBox27 = new Quataza.UI.Common.SilTextBox();
            silTextBox28 = new Quataza.UI.Common.SilTextBox();
            silLabel9 = new Quataza.UI.Common.SilLabel();
            silPanel11 = new Quataza.UI.Common.SilPanel();
            silPanel12 = new Quataza.UI.Common.SilPanel();
            silTextBox6 = new Quataza.UI.Common.SilTextBox();
            silTextBox11 = new Quataza.UI.Common.SilTextBox();
            silTextBox22 = new Quataza.UI.Common.SilTextBox();
            silTextBox29 = new Quataza.UI.Common.SilTextBox();
            silTextBox30 = new Quataza.UI.Common.SilTextBox();
            silTextBox31 = new Quataza.UI.Common.SilTextBox();
            silTextBox38 = new Quataza.UI.Common.SilTextBox();
            silTextBox45 = new Quataza.UI.Common.SilTextBox();
            silTextBox39 = new Quataza.UI.Common.SilTextBox();
            silTextBox4 = new Quataza.UI.Common.SilTextBox();
            silTextBox12 = new Quataza.UI.Common.SilTextBox();
            silTextBox19 = new Quataza.UI.Common.SilTextBox();
            silTextBox21 = new Quataza.UI.Common.SilTextBox();
            silTextBox20 = new Quataza.UI.Common.SilTextBox();
            silTextBox54 = new Quataza.UI.Common.SilTextBox();
            silTextBox55 = new Quataza.UI.Common.SilTextBox();
            silTextBox37 = new Quataza.UI.Common.SilTextBox();
            silTextBox14 = new Quataza.UI.Common.SilTextBox();
            silTextBox15 = new Quataza.UI.Common.SilTextBox();
            silTextBox16 = new Quataza.UI.Common.SilTextBox();
            silTextBox17 = new Quataza.UI.Common.SilTextBox();
            silTextBox18 = new Quataza.UI.Common.SilTextBox();
            silPanel14 = new Quataza.UI.Common.SilPanel();
            silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(att006aBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox53)).BeginInit();
            silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silTextBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n5BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n6BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n3BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel19)).BeginInit();
            silPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox18)).BeginInit();
            SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            silFlowLayoutPanel1.AutoScroll = true;
            silFlowLayoutPanel1.AutoSize = true;
            silFlowLayoutPanel1.Controls.Add(silLabel32);
            silFlowLayoutPanel1.Controls.Add(silEmptyLine3);
            silFlowLayoutPanel1.Controls.Add(silLabel27);
            silFlowLayoutPanel1.Controls.Add(silLabel34);
            silFlowLayoutPanel1.Controls.Add(silLabel4);
            silFlowLayoutPanel1.Controls.Add(silTextBox53);
            silFlowLayoutPanel1.Controls.Add(euLab);
            silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel1);
            silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            silFlowLayoutPanel1.Size = new System.Drawing.Size(1101, 599);
            silFlowLayoutPanel1.TabIndex = 1;
            silFlowLayoutPanel1.Tag = "";
            // 
            // silLabel32
            // 
            silLabel32.AttributeIndex = 1;
            silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel32, true);
            silLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel32.Location = new System.Drawing.Point(3, 6);
            silLabel32.Name = "silLabel32";
            silLabel32.Size = new System.Drawing.Size(1075, 32);
            silLabel32.TabIndex = 2;
            silLabel32.Text = "Priloga 6a";
            silLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att006aBS
            // 
            att006aBS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a);
            // 
            // silEmptyLine3
            // 
            silFlowLayoutPanel1.SetFlowBreak(silEmptyLine3, true);
            silEmptyLine3.Location = new System.Drawing.Point(3, 44);
            silEmptyLine3.Name = "silEmptyLine3";
            silEmptyLine3.Size = new System.Drawing.Size(768, 16);
            silEmptyLine3.TabIndex = 34;
            silEmptyLine3.Text = null;
            // 
            // silLabel27
            // 
            silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel27, true);
            silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel27.Location = new System.Drawing.Point(3, 69);
            silLabel27.Name = "silLabel27";
            silLabel27.Size = new System.Drawing.Size(836, 23);
            silLabel27.TabIndex = 3;
            silLabel27.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2";
            // 
            // silLabel34
            // 
            silLabel34.AttributeIndex = 2;
            silLabel34.AutoSize = true;
            silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "ObjectBinding", true));
            silFlowLayoutPanel1.SetFlowBreak(silLabel34, true);
            silLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel34.Location = new System.Drawing.Point(3, 101);
            silLabel34.Name = "silLabel34";
            silLabel34.Size = new System.Drawing.Size(291, 13);
            silLabel34.TabIndex = 33;
            silLabel34.Text = "PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA DDPO";
            // 
            // silLabel4
            // 
            silLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E00", true));
            silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel4.Location = new System.Drawing.Point(3, 141);
            silLabel4.Name = "silLabel4";
            silLabel4.Size = new System.Drawing.Size(348, 31);
            silLabel4.TabIndex = 4;
            silLabel4.Text = "Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera se lahko uveljavlja davčna olajšava v davčnem obdobju:";
            // 
            // silTextBox53
            // 
            silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E00", true));
            silTextBox53.Location = new System.Drawing.Point(357, 138);
            silTextBox53.Name = "silTextBox53";
            silTextBox53.Size = new System.Drawing.Size(140, 20);
            silTextBox53.TabIndex = 5;
            // 
            // euLab
            // 
            silFlowLayoutPanel1.SetFlowBreak(euLab, true);
            euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            euLab.Location = new System.Drawing.Point(503, 135);
            euLab.Name = "euLab";
            euLab.Size = new System.Drawing.Size(578, 37);
            euLab.TabIndex = 142;
            euLab.Text = "Zneski v eurih s centi";
            euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTableLayoutPanel1
            // 
            silTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            silTableLayoutPanel1.ColumnCount = 12;
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            silTableLayoutPanel1.Controls.Add(silPanel3, 3, 3);
            silTableLayoutPanel1.Controls.Add(silTextBox44, 4, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox40, 4, 4);
            silTableLayoutPanel1.Controls.Add(silTextBox10, 4, 3);
            silTableLayoutPanel1.Controls.Add(silLabel20, 3, 2);
            silTableLayoutPanel1.Controls.Add(silTextBox48, 8, 9);
            silTableLayoutPanel1.Controls.Add(silTextBox47, 8, 8);
            silTableLayoutPanel1.Controls.Add(silTextBox36, 8, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox28, 8, 10);
            silTableLayoutPanel1.Controls.Add(silTextBox35, 8, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox34, 8, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox32, 8, 4);
            silTableLayoutPanel1.Controls.Add(silTextBox13, 8, 3);
            silTableLayoutPanel1.Controls.Add(silTextBox33, 9, 4);
            silTableLayoutPanel1.Controls.Add(silTextBox7, 9, 3);
            silTableLayoutPanel1.Controls.Add(silLabel33, 11, 2);
            silTableLayoutPanel1.Controls.Add(silLabel19, 11, 0);
            silTableLayoutPanel1.Controls.Add(silPanel16, 5, 5);
            silTableLayoutPanel1.Controls.Add(silPanel15, 5, 4);
            silTableLayoutPanel1.Controls.Add(silPanel13, 3, 8);
            silTableLayoutPanel1.Controls.Add(silPanel10, 3, 7);
            silTableLayoutPanel1.Controls.Add(silPanel9, 3, 6);
            silTableLayoutPanel1.Controls.Add(silPanel5, 3, 5);
            silTableLayoutPanel1.Controls.Add(silPanel4, 3, 4);
            silTableLayoutPanel1.Controls.Add(silPanel1, 6, 9);
            silTableLayoutPanel1.Controls.Add(silLabel5, 3, 0);
            silTableLayoutPanel1.Controls.Add(silLabel6, 4, 0);
            silTableLayoutPanel1.Controls.Add(silLabel7, 5, 0);
            silTableLayoutPanel1.Controls.Add(silTextBox41, 4, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox42, 4, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox43, 4, 8);
            silTableLayoutPanel1.Controls.Add(silTextBox50, 5, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox49, 5, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox52, 5, 8);
            silTableLayoutPanel1.Controls.Add(silLabel3, 2, 1);
            silTableLayoutPanel1.Controls.Add(silLabel2, 0, 3);
            silTableLayoutPanel1.Controls.Add(silLabel8, 0, 4);
            silTableLayoutPanel1.Controls.Add(silLabel10, 0, 6);
            silTableLayoutPanel1.Controls.Add(silLabel11, 0, 7);
            silTableLayoutPanel1.Controls.Add(silLabel12, 0, 8);
            silTableLayoutPanel1.Controls.Add(silLabel13, 0, 9);
            silTableLayoutPanel1.Controls.Add(silLabel1, 1, 1);
            silTableLayoutPanel1.Controls.Add(silLabel17, 0, 0);
            silTableLayoutPanel1.Controls.Add(silLabel18, 0, 2);
            silTableLayoutPanel1.Controls.Add(silLabel21, 4, 2);
            silTableLayoutPanel1.Controls.Add(silLabel22, 5, 2);
            silTableLayoutPanel1.Controls.Add(silLabel23, 6, 0);
            silTableLayoutPanel1.Controls.Add(silLabel24, 7, 0);
            silTableLayoutPanel1.Controls.Add(silLabel26, 7, 2);
            silTableLayoutPanel1.Controls.Add(silLabel25, 6, 2);
            silTableLayoutPanel1.Controls.Add(silTextBox1, 6, 3);
            silTableLayoutPanel1.Controls.Add(silTextBox3, 7, 3);
            silTableLayoutPanel1.Controls.Add(silTextBox5, 7, 4);
            silTableLayoutPanel1.Controls.Add(silTextBox8, 6, 4);
            silTableLayoutPanel1.Controls.Add(silTextBox9, 6, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox46, 7, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox64, 6, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox65, 7, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox66, 6, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox67, 7, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox68, 6, 8);
            silTableLayoutPanel1.Controls.Add(silTextBox69, 7, 9);
            silTableLayoutPanel1.Controls.Add(silTextBox70, 7, 8);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor1, 1, 3);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor2, 2, 3);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor3, 1, 4);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor4, 2, 4);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor5, 1, 5);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor6, 2, 5);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor7, 2, 6);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor8, 1, 7);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor10, 2, 8);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor11, 1, 6);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor9, 2, 7);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor12, 1, 8);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor13, 1, 9);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor14, 2, 9);
            silTableLayoutPanel1.Controls.Add(silLabel14, 8, 0);
            silTableLayoutPanel1.Controls.Add(silLabel15, 9, 0);
            silTableLayoutPanel1.Controls.Add(silLabel16, 10, 0);
            silTableLayoutPanel1.Controls.Add(silLabel29, 10, 2);
            silTableLayoutPanel1.Controls.Add(silLabel28, 8, 2);
            silTableLayoutPanel1.Controls.Add(silLabel30, 9, 2);
            silTableLayoutPanel1.Controls.Add(silLabel31, 0, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox23, 3, 10);
            silTableLayoutPanel1.Controls.Add(silTextBox24, 4, 10);
            silTableLayoutPanel1.Controls.Add(silTextBox25, 5, 10);
            silTableLayoutPanel1.Controls.Add(silTextBox26, 6, 10);
            silTableLayoutPanel1.Controls.Add(silTextBox27, 7, 10);
            silTableLayoutPanel1.Controls.Add(silLabel9, 0, 10);
            silTableLayoutPanel1.Controls.Add(silPanel11, 4, 9);
            silTableLayoutPanel1.Controls.Add(silPanel12, 5, 9);
            silTableLayoutPanel1.Controls.Add(silTextBox6, 3, 9);
            silTableLayoutPanel1.Controls.Add(silTextBox11, 11, 3);
            silTableLayoutPanel1.Controls.Add(silTextBox22, 11, 4);
            silTableLayoutPanel1.Controls.Add(silTextBox29, 11, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox30, 11, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox31, 11, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox38, 11, 8);
            silTableLayoutPanel1.Controls.Add(silTextBox45, 11, 9);
            silTableLayoutPanel1.Controls.Add(silTextBox39, 11, 10);
            silTableLayoutPanel1.Controls.Add(silTextBox4, 10, 3);
            silTableLayoutPanel1.Controls.Add(silTextBox12, 10, 4);
            silTableLayoutPanel1.Controls.Add(silTextBox19, 10, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox21, 10, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox20, 10, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox54, 10, 8);
            silTableLayoutPanel1.Controls.Add(silTextBox55, 10, 9);
            silTableLayoutPanel1.Controls.Add(silTextBox37, 10, 10);
            silTableLayoutPanel1.Controls.Add(silTextBox14, 9, 5);
            silTableLayoutPanel1.Controls.Add(silTextBox15, 9, 6);
            silTableLayoutPanel1.Controls.Add(silTextBox16, 9, 7);
            silTableLayoutPanel1.Controls.Add(silTextBox17, 9, 8);
            silTableLayoutPanel1.Controls.Add(silTextBox18, 9, 9);
            silTableLayoutPanel1.Controls.Add(silPanel14, 5, 3);
            silTableLayoutPanel1.Controls.Add(silTextBox2, 9, 10);
            silTableLayoutPanel1.Location = new System.Drawing.Point(3, 175);
            silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            silTableLayoutPanel1.RowCount = 12;
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            silTableLayoutPanel1.Size = new System.Drawing.Size(1078, 384);
            silTableLayoutPanel1.TabIndex = 7;
            // 
            // silPanel3
            // 
            silPanel3.BackColor = System.Drawing.Color.LightGray;
            silPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel3.Location = new System.Drawing.Point(204, 206);
            silPanel3.Margin = new System.Windows.Forms.Padding(0);
            silPanel3.Name = "silPanel3";
            silPanel3.Size = new System.Drawing.Size(96, 21);
            silPanel3.TabIndex = 10;
            // 
            // silTextBox44
            // 
            silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", n4BS, "E30", true));
            silTextBox44.Location = new System.Drawing.Point(301, 250);
            silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            silTextBox44.Name = "silTextBox44";
            silTextBox44.Size = new System.Drawing.Size(96, 20);
            silTextBox44.TabIndex = 33;
            // 
            // n4BS
            // 
            n4BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData);
            // 
            // silTextBox40
            // 
            silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Text", n5BS, "E30", true));
            silTextBox40.Location = new System.Drawing.Point(301, 228);
            silTextBox40.Margin = new System.Windows.Forms.Padding(0);
            silTextBox40.Name = "silTextBox40";
            silTextBox40.Size = new System.Drawing.Size(96, 20);
            silTextBox40.TabIndex = 22;
            // 
            // n5BS
            // 
            n5BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData);
            // 
            // silTextBox10
            // 
            silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E30", true));
            silTextBox10.Location = new System.Drawing.Point(301, 206);
            silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            silTextBox10.Name = "silTextBox10";
            silTextBox10.Size = new System.Drawing.Size(96, 20);
            silTextBox10.TabIndex = 11;
            // 
            // n6BS
            // 
            n6BS.AllowNew = true;
            n6BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData);
            // 
            // silLabel20
            // 
            silLabel20.AutoSize = true;
            silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E20", true));
            silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel20.Location = new System.Drawing.Point(204, 184);
            silLabel20.Margin = new System.Windows.Forms.Padding(0);
            silLabel20.Name = "silLabel20";
            silLabel20.Size = new System.Drawing.Size(96, 21);
            silLabel20.TabIndex = 114;
            silLabel20.Text = "2";
            silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox48
            // 
            silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", nBS, "E70", true));
            silTextBox48.Location = new System.Drawing.Point(689, 338);
            silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            silTextBox48.Name = "silTextBox48";
            silTextBox48.Size = new System.Drawing.Size(96, 20);
            silTextBox48.TabIndex = 81;
            // 
            // nBS
            // 
            nBS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData);
            // 
            // silTextBox47
            // 
            silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E70", true));
            silTextBox47.Location = new System.Drawing.Point(689, 316);
            silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            silTextBox47.Name = "silTextBox47";
            silTextBox47.Size = new System.Drawing.Size(96, 20);
            silTextBox47.TabIndex = 70;
            // 
            // n1BS
            // 
            n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData);
            // 
            // silTextBox36
            // 
            silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E70", true));
            silTextBox36.Location = new System.Drawing.Point(689, 294);
            silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            silTextBox36.Name = "silTextBox36";
            silTextBox36.Size = new System.Drawing.Size(96, 20);
            silTextBox36.TabIndex = 59;
            // 
            // n2BS
            // 
            n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData);
            // 
            // silTextBox35
            // 
            silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E70", true));
            silTextBox35.Location = new System.Drawing.Point(689, 272);
            silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            silTextBox35.Name = "silTextBox35";
            silTextBox35.Size = new System.Drawing.Size(96, 20);
            silTextBox35.TabIndex = 48;
            // 
            // n3BS
            // 
            n3BS.DataSource = typeof(Quataza.Classes.Ddpo.V004.Att06a.PeriodAtt06aData);
            // 
            // silTextBox34
            // 
            silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", n4BS, "E70", true));
            silTextBox34.Location = new System.Drawing.Point(689, 250);
            silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            silTextBox34.Name = "silTextBox34";
            silTextBox34.Size = new System.Drawing.Size(96, 20);
            silTextBox34.TabIndex = 37;
            // 
            // silTextBox32
            // 
            silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", n5BS, "E70", true));
            silTextBox32.Location = new System.Drawing.Point(689, 228);
            silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            silTextBox32.Name = "silTextBox32";
            silTextBox32.Size = new System.Drawing.Size(96, 20);
            silTextBox32.TabIndex = 26;
            // 
            // silTextBox13
            // 
            silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E70", true));
            silTextBox13.Location = new System.Drawing.Point(689, 206);
            silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            silTextBox13.Name = "silTextBox13";
            silTextBox13.Size = new System.Drawing.Size(96, 20);
            silTextBox13.TabIndex = 15;
            // 
            // silTextBox2
            // 
            silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E80Sum", true));
            silTextBox2.Location = new System.Drawing.Point(786, 360);
            silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            silTextBox2.Name = "silTextBox2";
            silTextBox2.ReadOnly = true;
            silTextBox2.Size = new System.Drawing.Size(96, 20);
            silTextBox2.TabIndex = 226;
            // 
            // silTextBox33
            // 
            silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", n5BS, "E80", true));
            silTextBox33.Location = new System.Drawing.Point(786, 228);
            silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            silTextBox33.Name = "silTextBox33";
            silTextBox33.ReadOnly = true;
            silTextBox33.Size = new System.Drawing.Size(96, 20);
            silTextBox33.TabIndex = 27;
            // 
            // silTextBox7
            // 
            silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E80", true));
            silTextBox7.Location = new System.Drawing.Point(786, 206);
            silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            silTextBox7.Name = "silTextBox7";
            silTextBox7.ReadOnly = true;
            silTextBox7.Size = new System.Drawing.Size(96, 20);
            silTextBox7.TabIndex = 16;
            // 
            // silLabel33
            // 
            silLabel33.AttributeIndex = 2;
            silLabel33.AutoSize = true;
            silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E100", true));
            silLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel33.Location = new System.Drawing.Point(980, 184);
            silLabel33.Margin = new System.Windows.Forms.Padding(0);
            silLabel33.MaximumSize = new System.Drawing.Size(96, 0);
            silLabel33.Name = "silLabel33";
            silLabel33.Size = new System.Drawing.Size(96, 21);
            silLabel33.TabIndex = 221;
            silLabel33.Text = "10 = 8 - 9";
            silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            silLabel19.AttributeIndex = 1;
            silLabel19.AutoSize = true;
            silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E100", true));
            silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel19.Location = new System.Drawing.Point(980, 1);
            silLabel19.Margin = new System.Windows.Forms.Padding(0);
            silLabel19.MaximumSize = new System.Drawing.Size(96, 0);
            silLabel19.Name = "silLabel19";
            silTableLayoutPanel1.SetRowSpan(silLabel19, 2);
            silLabel19.Size = new System.Drawing.Size(96, 182);
            silLabel19.TabIndex = 220;
            silLabel19.Text = "Neizkoriščeni del davčne olajšave";
            silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silPanel16
            // 
            silPanel16.BackColor = System.Drawing.Color.LightGray;
            silPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel16.Location = new System.Drawing.Point(398, 250);
            silPanel16.Margin = new System.Windows.Forms.Padding(0);
            silPanel16.Name = "silPanel16";
            silPanel16.Size = new System.Drawing.Size(96, 21);
            silPanel16.TabIndex = 34;
            // 
            // silPanel15
            // 
            silPanel15.BackColor = System.Drawing.Color.LightGray;
            silPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel15.Location = new System.Drawing.Point(398, 228);
            silPanel15.Margin = new System.Windows.Forms.Padding(0);
            silPanel15.Name = "silPanel15";
            silPanel15.Size = new System.Drawing.Size(96, 21);
            silPanel15.TabIndex = 23;
            // 
            // silPanel13
            // 
            silPanel13.BackColor = System.Drawing.Color.LightGray;
            silPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel13.Location = new System.Drawing.Point(204, 316);
            silPanel13.Margin = new System.Windows.Forms.Padding(0);
            silPanel13.Name = "silPanel13";
            silPanel13.Size = new System.Drawing.Size(96, 21);
            silPanel13.TabIndex = 65;
            // 
            // silPanel10
            // 
            silPanel10.BackColor = System.Drawing.Color.LightGray;
            silPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel10.Location = new System.Drawing.Point(204, 294);
            silPanel10.Margin = new System.Windows.Forms.Padding(0);
            silPanel10.Name = "silPanel10";
            silPanel10.Size = new System.Drawing.Size(96, 21);
            silPanel10.TabIndex = 54;
            silPanel10.Paint += new System.Windows.Forms.PaintEventHandler(silPanel10_Paint);
            // 
            // silPanel9
            // 
            silPanel9.BackColor = System.Drawing.Color.LightGray;
            silPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel9.Location = new System.Drawing.Point(204, 272);
            silPanel9.Margin = new System.Windows.Forms.Padding(0);
            silPanel9.Name = "silPanel9";
            silPanel9.Size = new System.Drawing.Size(96, 21);
            silPanel9.TabIndex = 43;
            // 
            // silPanel5
            // 
            silPanel5.BackColor = System.Drawing.Color.LightGray;
            silPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel5.Location = new System.Drawing.Point(204, 250);
            silPanel5.Margin = new System.Windows.Forms.Padding(0);
            silPanel5.Name = "silPanel5";
            silPanel5.Size = new System.Drawing.Size(96, 21);
            silPanel5.TabIndex = 32;
            // 
            // silPanel4
            // 
            silPanel4.BackColor = System.Drawing.Color.LightGray;
            silPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel4.Location = new System.Drawing.Point(204, 228);
            silPanel4.Margin = new System.Windows.Forms.Padding(0);
            silPanel4.Name = "silPanel4";
            silPanel4.Size = new System.Drawing.Size(96, 21);
            silPanel4.TabIndex = 21;
            // 
            // silPanel1
            // 
            silPanel1.BackColor = System.Drawing.Color.LightGray;
            silPanel1.Controls.Add(silPanel2);
            silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel1.Location = new System.Drawing.Point(495, 338);
            silPanel1.Margin = new System.Windows.Forms.Padding(0);
            silPanel1.Name = "silPanel1";
            silPanel1.Size = new System.Drawing.Size(96, 21);
            silPanel1.TabIndex = 219;
            // 
            // silPanel2
            // 
            silPanel2.BackColor = System.Drawing.Color.LightGray;
            silPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel2.Location = new System.Drawing.Point(0, 0);
            silPanel2.Margin = new System.Windows.Forms.Padding(0);
            silPanel2.Name = "silPanel2";
            silPanel2.Size = new System.Drawing.Size(96, 21);
            silPanel2.TabIndex = 78;
            // 
            // silLabel5
            // 
            silLabel5.AttributeIndex = 1;
            silLabel5.AutoSize = true;
            silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E20", true));
            silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel5.Location = new System.Drawing.Point(204, 1);
            silLabel5.Margin = new System.Windows.Forms.Padding(0);
            silLabel5.Name = "silLabel5";
            silTableLayoutPanel1.SetRowSpan(silLabel5, 2);
            silLabel5.Size = new System.Drawing.Size(96, 182);
            silLabel5.TabIndex = 4;
            silLabel5.Text = "30 odstotkov investiranega zneska tekočega obdobja, vendar ne več kot 30.000€";
            silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            silLabel6.AttributeIndex = 1;
            silLabel6.AutoSize = true;
            silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E30", true));
            silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel6.Location = new System.Drawing.Point(301, 1);
            silLabel6.Margin = new System.Windows.Forms.Padding(0);
            silLabel6.Name = "silLabel6";
            silTableLayoutPanel1.SetRowSpan(silLabel6, 2);
            silLabel6.Size = new System.Drawing.Size(96, 182);
            silLabel6.TabIndex = 5;
            silLabel6.Text = "Neizkoriščeni del davčne olajšave preteklega obdobja";
            silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            silLabel7.AttributeIndex = 1;
            silLabel7.AutoSize = true;
            silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E40", true));
            silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel7.Location = new System.Drawing.Point(398, 1);
            silLabel7.Margin = new System.Windows.Forms.Padding(0);
            silLabel7.Name = "silLabel7";
            silTableLayoutPanel1.SetRowSpan(silLabel7, 2);
            silLabel7.Size = new System.Drawing.Size(96, 182);
            silLabel7.TabIndex = 6;
            silLabel7.Text = "Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi prodaje ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če je to krajše od treh let";
            silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox41
            // 
            silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E30", true));
            silTextBox41.Location = new System.Drawing.Point(301, 272);
            silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            silTextBox41.Name = "silTextBox41";
            silTextBox41.Size = new System.Drawing.Size(96, 20);
            silTextBox41.TabIndex = 44;
            // 
            // silTextBox42
            // 
            silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E30", true));
            silTextBox42.Location = new System.Drawing.Point(301, 294);
            silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            silTextBox42.Name = "silTextBox42";
            silTextBox42.Size = new System.Drawing.Size(96, 20);
            silTextBox42.TabIndex = 55;
            // 
            // silTextBox43
            // 
            silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E30", true));
            silTextBox43.Location = new System.Drawing.Point(301, 316);
            silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            silTextBox43.Name = "silTextBox43";
            silTextBox43.Size = new System.Drawing.Size(96, 20);
            silTextBox43.TabIndex = 66;
            // 
            // silTextBox50
            // 
            silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E40", true));
            silTextBox50.Location = new System.Drawing.Point(398, 272);
            silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            silTextBox50.Name = "silTextBox50";
            silTextBox50.Size = new System.Drawing.Size(96, 20);
            silTextBox50.TabIndex = 45;
            // 
            // silTextBox49
            // 
            silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E40", true));
            silTextBox49.Location = new System.Drawing.Point(398, 294);
            silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            silTextBox49.Name = "silTextBox49";
            silTextBox49.Size = new System.Drawing.Size(96, 20);
            silTextBox49.TabIndex = 56;
            // 
            // silTextBox52
            // 
            silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E40", true));
            silTextBox52.Location = new System.Drawing.Point(398, 316);
            silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            silTextBox52.Name = "silTextBox52";
            silTextBox52.Size = new System.Drawing.Size(96, 20);
            silTextBox52.TabIndex = 67;
            // 
            // silLabel3
            // 
            silLabel3.AutoSize = true;
            silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "PeriodEnd", true));
            silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel3.Location = new System.Drawing.Point(119, 162);
            silLabel3.Margin = new System.Windows.Forms.Padding(0);
            silLabel3.Name = "silLabel3";
            silLabel3.Size = new System.Drawing.Size(84, 21);
            silLabel3.TabIndex = 99;
            silLabel3.Text = "Do";
            silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            silLabel2.AutoSize = true;
            silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "N6", true));
            silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel2.Location = new System.Drawing.Point(1, 206);
            silLabel2.Margin = new System.Windows.Forms.Padding(0);
            silLabel2.Name = "silLabel2";
            silLabel2.Size = new System.Drawing.Size(22, 13);
            silLabel2.TabIndex = 100;
            silLabel2.Text = "n-6";
            // 
            // silLabel8
            // 
            silLabel8.AutoSize = true;
            silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "N5", true));
            silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel8.Location = new System.Drawing.Point(1, 228);
            silLabel8.Margin = new System.Windows.Forms.Padding(0);
            silLabel8.Name = "silLabel8";
            silLabel8.Size = new System.Drawing.Size(22, 13);
            silLabel8.TabIndex = 101;
            silLabel8.Text = "n-5";
            // 
            // silLabel10
            // 
            silLabel10.AutoSize = true;
            silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "N3", true));
            silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel10.Location = new System.Drawing.Point(1, 272);
            silLabel10.Margin = new System.Windows.Forms.Padding(0);
            silLabel10.Name = "silLabel10";
            silLabel10.Size = new System.Drawing.Size(22, 13);
            silLabel10.TabIndex = 103;
            silLabel10.Text = "n-3";
            // 
            // silLabel11
            // 
            silLabel11.AutoSize = true;
            silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "N2", true));
            silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel11.Location = new System.Drawing.Point(1, 294);
            silLabel11.Margin = new System.Windows.Forms.Padding(0);
            silLabel11.Name = "silLabel11";
            silLabel11.Size = new System.Drawing.Size(22, 13);
            silLabel11.TabIndex = 104;
            silLabel11.Text = "n-2";
            // 
            // silLabel12
            // 
            silLabel12.AutoSize = true;
            silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "N1", true));
            silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel12.Location = new System.Drawing.Point(1, 316);
            silLabel12.Margin = new System.Windows.Forms.Padding(0);
            silLabel12.Name = "silLabel12";
            silLabel12.Size = new System.Drawing.Size(22, 13);
            silLabel12.TabIndex = 105;
            silLabel12.Text = "n-1";
            // 
            // silLabel13
            // 
            silLabel13.AutoSize = true;
            silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "N", true));
            silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel13.Location = new System.Drawing.Point(1, 338);
            silLabel13.Margin = new System.Windows.Forms.Padding(0);
            silLabel13.Name = "silLabel13";
            silLabel13.Size = new System.Drawing.Size(13, 13);
            silLabel13.TabIndex = 106;
            silLabel13.Text = "n";
            // 
            // silLabel1
            // 
            silLabel1.AttributeIndex = 2;
            silLabel1.AutoSize = true;
            silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "PeriodStart", true));
            silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel1.Location = new System.Drawing.Point(34, 162);
            silLabel1.Margin = new System.Windows.Forms.Padding(0);
            silLabel1.Name = "silLabel1";
            silLabel1.Size = new System.Drawing.Size(84, 21);
            silLabel1.TabIndex = 110;
            silLabel1.Text = "Od";
            silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel17
            // 
            silLabel17.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silLabel17, 3);
            silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "PeriodStart", true));
            silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel17.Location = new System.Drawing.Point(1, 1);
            silLabel17.Margin = new System.Windows.Forms.Padding(0);
            silLabel17.Name = "silLabel17";
            silLabel17.Size = new System.Drawing.Size(202, 160);
            silLabel17.TabIndex = 111;
            silLabel17.Text = "Davčno obdobje";
            silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            silLabel18.AttributeIndex = 1;
            silLabel18.AutoSize = true;
            silTableLayoutPanel1.SetColumnSpan(silLabel18, 3);
            silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "PeriodStart", true));
            silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel18.Location = new System.Drawing.Point(1, 184);
            silLabel18.Margin = new System.Windows.Forms.Padding(0);
            silLabel18.Name = "silLabel18";
            silLabel18.Size = new System.Drawing.Size(202, 21);
            silLabel18.TabIndex = 112;
            silLabel18.Text = "1";
            silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            silLabel21.AutoSize = true;
            silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E30", true));
            silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel21.Location = new System.Drawing.Point(301, 184);
            silLabel21.Margin = new System.Windows.Forms.Padding(0);
            silLabel21.Name = "silLabel21";
            silLabel21.Size = new System.Drawing.Size(96, 21);
            silLabel21.TabIndex = 115;
            silLabel21.Text = "3";
            silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel22
            // 
            silLabel22.AutoSize = true;
            silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E40", true));
            silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel22.Location = new System.Drawing.Point(398, 184);
            silLabel22.Margin = new System.Windows.Forms.Padding(0);
            silLabel22.Name = "silLabel22";
            silLabel22.Size = new System.Drawing.Size(96, 21);
            silLabel22.TabIndex = 116;
            silLabel22.Text = "4";
            silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel23
            // 
            silLabel23.AttributeIndex = 1;
            silLabel23.AutoSize = true;
            silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E50", true));
            silLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel23.Location = new System.Drawing.Point(495, 1);
            silLabel23.Margin = new System.Windows.Forms.Padding(0);
            silLabel23.Name = "silLabel23";
            silTableLayoutPanel1.SetRowSpan(silLabel23, 2);
            silLabel23.Size = new System.Drawing.Size(96, 182);
            silLabel23.TabIndex = 117;
            silLabel23.Text = "Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi";
            silLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel24
            // 
            silLabel24.AttributeIndex = 1;
            silLabel24.AutoSize = true;
            silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E60", true));
            silLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel24.Location = new System.Drawing.Point(592, 1);
            silLabel24.Margin = new System.Windows.Forms.Padding(0);
            silLabel24.Name = "silLabel24";
            silTableLayoutPanel1.SetRowSpan(silLabel24, 2);
            silLabel24.Size = new System.Drawing.Size(96, 182);
            silLabel24.TabIndex = 118;
            silLabel24.Text = "Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve";
            silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel26
            // 
            silLabel26.AutoSize = true;
            silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E60", true));
            silLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel26.Location = new System.Drawing.Point(592, 184);
            silLabel26.Margin = new System.Windows.Forms.Padding(0);
            silLabel26.Name = "silLabel26";
            silLabel26.Size = new System.Drawing.Size(96, 21);
            silLabel26.TabIndex = 120;
            silLabel26.Text = "6";
            silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            silLabel25.AutoSize = true;
            silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E50", true));
            silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel25.Location = new System.Drawing.Point(495, 184);
            silLabel25.Margin = new System.Windows.Forms.Padding(0);
            silLabel25.Name = "silLabel25";
            silLabel25.Size = new System.Drawing.Size(96, 21);
            silLabel25.TabIndex = 119;
            silLabel25.Text = "5";
            silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox1
            // 
            silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E50", true));
            silTextBox1.Location = new System.Drawing.Point(495, 206);
            silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            silTextBox1.Name = "silTextBox1";
            silTextBox1.Size = new System.Drawing.Size(96, 20);
            silTextBox1.TabIndex = 13;
            // 
            // silTextBox3
            // 
            silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E60", true));
            silTextBox3.Location = new System.Drawing.Point(592, 206);
            silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            silTextBox3.Name = "silTextBox3";
            silTextBox3.Size = new System.Drawing.Size(96, 20);
            silTextBox3.TabIndex = 14;
            // 
            // silTextBox5
            // 
            silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", n5BS, "E60", true));
            silTextBox5.Location = new System.Drawing.Point(592, 228);
            silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            silTextBox5.Name = "silTextBox5";
            silTextBox5.Size = new System.Drawing.Size(96, 20);
            silTextBox5.TabIndex = 25;
            // 
            // silTextBox8
            // 
            silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", n5BS, "E50", true));
            silTextBox8.Location = new System.Drawing.Point(495, 228);
            silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            silTextBox8.Name = "silTextBox8";
            silTextBox8.Size = new System.Drawing.Size(96, 20);
            silTextBox8.TabIndex = 24;
            // 
            // silTextBox9
            // 
            silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", n4BS, "E50", true));
            silTextBox9.Location = new System.Drawing.Point(495, 250);
            silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            silTextBox9.Name = "silTextBox9";
            silTextBox9.Size = new System.Drawing.Size(96, 20);
            silTextBox9.TabIndex = 35;
            // 
            // silTextBox46
            // 
            silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", n4BS, "E60", true));
            silTextBox46.Location = new System.Drawing.Point(592, 250);
            silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            silTextBox46.Name = "silTextBox46";
            silTextBox46.Size = new System.Drawing.Size(96, 20);
            silTextBox46.TabIndex = 36;
            // 
            // silTextBox64
            // 
            silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E50", true));
            silTextBox64.Location = new System.Drawing.Point(495, 272);
            silTextBox64.Margin = new System.Windows.Forms.Padding(0);
            silTextBox64.Name = "silTextBox64";
            silTextBox64.Size = new System.Drawing.Size(96, 20);
            silTextBox64.TabIndex = 46;
            // 
            // silTextBox65
            // 
            silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E60", true));
            silTextBox65.Location = new System.Drawing.Point(592, 272);
            silTextBox65.Margin = new System.Windows.Forms.Padding(0);
            silTextBox65.Name = "silTextBox65";
            silTextBox65.Size = new System.Drawing.Size(96, 20);
            silTextBox65.TabIndex = 47;
            // 
            // silTextBox66
            // 
            silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E50", true));
            silTextBox66.Location = new System.Drawing.Point(495, 294);
            silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            silTextBox66.Name = "silTextBox66";
            silTextBox66.Size = new System.Drawing.Size(96, 20);
            silTextBox66.TabIndex = 57;
            // 
            // silTextBox67
            // 
            silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E60", true));
            silTextBox67.Location = new System.Drawing.Point(592, 294);
            silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            silTextBox67.Name = "silTextBox67";
            silTextBox67.Size = new System.Drawing.Size(96, 20);
            silTextBox67.TabIndex = 58;
            // 
            // silTextBox68
            // 
            silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E50", true));
            silTextBox68.Location = new System.Drawing.Point(495, 316);
            silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            silTextBox68.Name = "silTextBox68";
            silTextBox68.Size = new System.Drawing.Size(96, 20);
            silTextBox68.TabIndex = 68;
            // 
            // silTextBox69
            // 
            silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", nBS, "E60", true));
            silTextBox69.Location = new System.Drawing.Point(592, 338);
            silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            silTextBox69.Name = "silTextBox69";
            silTextBox69.Size = new System.Drawing.Size(96, 20);
            silTextBox69.TabIndex = 80;
            // 
            // silTextBox70
            // 
            silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E60", true));
            silTextBox70.Location = new System.Drawing.Point(592, 316);
            silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            silTextBox70.Name = "silTextBox70";
            silTextBox70.Size = new System.Drawing.Size(96, 20);
            silTextBox70.TabIndex = 69;
            // 
            // silDateTimeEditor1
            // 
            silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", n6BS, "PeriodStart", true));
            silDateTimeEditor1.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor1.Location = new System.Drawing.Point(34, 206);
            silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor1.Name = "silDateTimeEditor1";
            silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor1.TabIndex = 8;
            silDateTimeEditor1.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor2
            // 
            silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", n6BS, "PeriodEnd", true));
            silDateTimeEditor2.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor2.Location = new System.Drawing.Point(119, 206);
            silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor2.Name = "silDateTimeEditor2";
            silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor2.TabIndex = 9;
            silDateTimeEditor2.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor3
            // 
            silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", n5BS, "PeriodStart", true));
            silDateTimeEditor3.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor3.Location = new System.Drawing.Point(34, 228);
            silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor3.Name = "silDateTimeEditor3";
            silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor3.TabIndex = 19;
            silDateTimeEditor3.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor4
            // 
            silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", n5BS, "PeriodEnd", true));
            silDateTimeEditor4.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor4.Location = new System.Drawing.Point(119, 228);
            silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor4.Name = "silDateTimeEditor4";
            silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor4.TabIndex = 20;
            silDateTimeEditor4.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor5
            // 
            silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", n4BS, "PeriodStart", true));
            silDateTimeEditor5.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor5.Location = new System.Drawing.Point(34, 250);
            silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor5.Name = "silDateTimeEditor5";
            silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor5.TabIndex = 30;
            silDateTimeEditor5.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor6
            // 
            silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", n4BS, "PeriodEnd", true));
            silDateTimeEditor6.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor6.Location = new System.Drawing.Point(119, 250);
            silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor6.Name = "silDateTimeEditor6";
            silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor6.TabIndex = 31;
            silDateTimeEditor6.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor7
            // 
            silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", n3BS, "PeriodEnd", true));
            silDateTimeEditor7.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor7.Location = new System.Drawing.Point(119, 272);
            silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor7.Name = "silDateTimeEditor7";
            silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor7.TabIndex = 42;
            silDateTimeEditor7.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor8
            // 
            silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", n2BS, "PeriodStart", true));
            silDateTimeEditor8.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor8.Location = new System.Drawing.Point(34, 294);
            silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor8.Name = "silDateTimeEditor8";
            silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor8.TabIndex = 52;
            silDateTimeEditor8.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor10
            // 
            silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", n1BS, "PeriodEnd", true));
            silDateTimeEditor10.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor10.Location = new System.Drawing.Point(119, 316);
            silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor10.Name = "silDateTimeEditor10";
            silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor10.TabIndex = 64;
            silDateTimeEditor10.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor11
            // 
            silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", n3BS, "PeriodStart", true));
            silDateTimeEditor11.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor11.Location = new System.Drawing.Point(34, 272);
            silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor11.Name = "silDateTimeEditor11";
            silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor11.TabIndex = 41;
            silDateTimeEditor11.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor9
            // 
            silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", n2BS, "PeriodEnd", true));
            silDateTimeEditor9.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor9.Location = new System.Drawing.Point(119, 294);
            silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor9.Name = "silDateTimeEditor9";
            silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor9.TabIndex = 53;
            silDateTimeEditor9.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor12
            // 
            silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", n1BS, "PeriodStart", true));
            silDateTimeEditor12.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor12.Location = new System.Drawing.Point(34, 316);
            silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor12.Name = "silDateTimeEditor12";
            silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor12.TabIndex = 63;
            silDateTimeEditor12.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor13
            // 
            silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", nBS, "PeriodStart", true));
            silDateTimeEditor13.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor13.Location = new System.Drawing.Point(34, 338);
            silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor13.Name = "silDateTimeEditor13";
            silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor13.TabIndex = 74;
            silDateTimeEditor13.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor13.ValueChanged += new System.EventHandler(silDateTimeEditor13_ValueChanged);
            // 
            // silDateTimeEditor14
            // 
            silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", nBS, "PeriodEnd", true));
            silDateTimeEditor14.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor14.Location = new System.Drawing.Point(119, 338);
            silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor14.Name = "silDateTimeEditor14";
            silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor14.TabIndex = 75;
            silDateTimeEditor14.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            silDateTimeEditor14.ValueChanged += new System.EventHandler(silDateTimeEditor14_ValueChanged);
            // 
            // silLabel14
            // 
            silLabel14.AttributeIndex = 1;
            silLabel14.AutoSize = true;
            silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E70", true));
            silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel14.Location = new System.Drawing.Point(689, 1);
            silLabel14.Margin = new System.Windows.Forms.Padding(0);
            silLabel14.Name = "silLabel14";
            silTableLayoutPanel1.SetRowSpan(silLabel14, 2);
            silLabel14.Size = new System.Drawing.Size(96, 182);
            silLabel14.TabIndex = 164;
            silLabel14.Text = "Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo";
            silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel15
            // 
            silLabel15.AttributeIndex = 1;
            silLabel15.AutoSize = true;
            silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E80", true));
            silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel15.Location = new System.Drawing.Point(786, 1);
            silLabel15.Margin = new System.Windows.Forms.Padding(0);
            silLabel15.Name = "silLabel15";
            silTableLayoutPanel1.SetRowSpan(silLabel15, 2);
            silLabel15.Size = new System.Drawing.Size(96, 182);
            silLabel15.TabIndex = 165;
            silLabel15.Text = "Skupaj neizkoriščeni del davčne olajšave";
            silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel16
            // 
            silLabel16.AttributeIndex = 1;
            silLabel16.AutoSize = true;
            silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E90", true));
            silLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel16.Location = new System.Drawing.Point(883, 1);
            silLabel16.Margin = new System.Windows.Forms.Padding(0);
            silLabel16.MaximumSize = new System.Drawing.Size(96, 0);
            silLabel16.Name = "silLabel16";
            silTableLayoutPanel1.SetRowSpan(silLabel16, 2);
            silLabel16.Size = new System.Drawing.Size(96, 182);
            silLabel16.TabIndex = 166;
            silLabel16.Text = "Koriščenje  davčne olajšave v davčnem obdobju n (največ v višini 30.000€)";
            silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel29
            // 
            silLabel29.AutoSize = true;
            silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E90", true));
            silLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel29.Location = new System.Drawing.Point(883, 184);
            silLabel29.Margin = new System.Windows.Forms.Padding(0);
            silLabel29.MaximumSize = new System.Drawing.Size(96, 0);
            silLabel29.Name = "silLabel29";
            silLabel29.Size = new System.Drawing.Size(96, 21);
            silLabel29.TabIndex = 194;
            silLabel29.Text = "9";
            silLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel28
            // 
            silLabel28.AutoSize = true;
            silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E70", true));
            silLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel28.Location = new System.Drawing.Point(689, 184);
            silLabel28.Margin = new System.Windows.Forms.Padding(0);
            silLabel28.Name = "silLabel28";
            silLabel28.Size = new System.Drawing.Size(96, 21);
            silLabel28.TabIndex = 193;
            silLabel28.Text = "7";
            silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel30
            // 
            silLabel30.AttributeIndex = 3;
            silLabel30.AutoSize = true;
            silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E80", true));
            silLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel30.Location = new System.Drawing.Point(786, 184);
            silLabel30.Margin = new System.Windows.Forms.Padding(0);
            silLabel30.Name = "silLabel30";
            silLabel30.Size = new System.Drawing.Size(96, 21);
            silLabel30.TabIndex = 2;
            silLabel30.Text = "8=2+3-4+5+6+7";
            silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel31
            // 
            silLabel31.AutoSize = true;
            silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "N4", true));
            silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel31.Location = new System.Drawing.Point(1, 250);
            silLabel31.Margin = new System.Windows.Forms.Padding(0);
            silLabel31.Name = "silLabel31";
            silLabel31.Size = new System.Drawing.Size(22, 13);
            silLabel31.TabIndex = 195;
            silLabel31.Text = "n-4";
            // 
            // silTextBox23
            // 
            silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E20Sum", true));
            silTextBox23.Location = new System.Drawing.Point(204, 360);
            silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            silTextBox23.Name = "silTextBox23";
            silTextBox23.ReadOnly = true;
            silTextBox23.Size = new System.Drawing.Size(96, 20);
            silTextBox23.TabIndex = 71;
            // 
            // silTextBox24
            // 
            silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E30Sum", true));
            silTextBox24.Location = new System.Drawing.Point(301, 360);
            silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            silTextBox24.Name = "silTextBox24";
            silTextBox24.ReadOnly = true;
            silTextBox24.Size = new System.Drawing.Size(96, 20);
            silTextBox24.TabIndex = 72;
            // 
            // silTextBox25
            // 
            silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E40Sum", true));
            silTextBox25.Location = new System.Drawing.Point(398, 360);
            silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            silTextBox25.Name = "silTextBox25";
            silTextBox25.ReadOnly = true;
            silTextBox25.Size = new System.Drawing.Size(96, 20);
            silTextBox25.TabIndex = 73;
            // 
            // silTextBox26
            // 
            silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E50Sum", true));
            silTextBox26.Location = new System.Drawing.Point(495, 360);
            silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            silTextBox26.Name = "silTextBox26";
            silTextBox26.ReadOnly = true;
            silTextBox26.Size = new System.Drawing.Size(96, 20);
            silTextBox26.TabIndex = 74;
            // 
            // silTextBox27
            // 
            silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E60Sum", true));
            silTextBox27.Location = new System.Drawing.Point(592, 360);
            silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            silTextBox27.Name = "silTextBox27";
            silTextBox27.ReadOnly = true;
            silTextBox27.Size = new System.Drawing.Size(96, 20);
            silTextBox27.TabIndex = 75;
            // 
            // silTextBox28
            // 
            silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E70Sum", true));
            silTextBox28.Location = new System.Drawing.Point(689, 360);
            silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            silTextBox28.Name = "silTextBox28";
            silTextBox28.ReadOnly = true;
            silTextBox28.Size = new System.Drawing.Size(96, 20);
            silTextBox28.TabIndex = 76;
            // 
            // silLabel9
            // 
            silLabel9.AttributeIndex = 3;
            silTableLayoutPanel1.SetColumnSpan(silLabel9, 3);
            silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E10Sum", true));
            silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel9.Location = new System.Drawing.Point(4, 360);
            silLabel9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            silLabel9.Name = "silLabel9";
            silLabel9.Size = new System.Drawing.Size(196, 21);
            silLabel9.TabIndex = 102;
            silLabel9.Text = "Skupaj";
            silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silPanel11
            // 
            silPanel11.BackColor = System.Drawing.Color.LightGray;
            silPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel11.Location = new System.Drawing.Point(301, 338);
            silPanel11.Margin = new System.Windows.Forms.Padding(0);
            silPanel11.Name = "silPanel11";
            silPanel11.Size = new System.Drawing.Size(96, 21);
            silPanel11.TabIndex = 77;
            // 
            // silPanel12
            // 
            silPanel12.BackColor = System.Drawing.Color.LightGray;
            silPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            silPanel12.Location = new System.Drawing.Point(398, 338);
            silPanel12.Margin = new System.Windows.Forms.Padding(0);
            silPanel12.Name = "silPanel12";
            silPanel12.Size = new System.Drawing.Size(96, 21);
            silPanel12.TabIndex = 79;
            // 
            // silTextBox6
            // 
            silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", nBS, "E20", true));
            silTextBox6.Location = new System.Drawing.Point(204, 338);
            silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            silTextBox6.Name = "silTextBox6";
            silTextBox6.ReadOnly = true;
            silTextBox6.Size = new System.Drawing.Size(96, 20);
            silTextBox6.TabIndex = 76;
            // 
            // silTextBox11
            // 
            silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E100", true));
            silTextBox11.Location = new System.Drawing.Point(980, 206);
            silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            silTextBox11.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox11.Name = "silTextBox11";
            silTextBox11.ReadOnly = true;
            silTextBox11.Size = new System.Drawing.Size(96, 20);
            silTextBox11.TabIndex = 18;
            // 
            // silTextBox22
            // 
            silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", n5BS, "E100", true));
            silTextBox22.Location = new System.Drawing.Point(980, 228);
            silTextBox22.Margin = new System.Windows.Forms.Padding(0);
            silTextBox22.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox22.Name = "silTextBox22";
            silTextBox22.ReadOnly = true;
            silTextBox22.Size = new System.Drawing.Size(96, 20);
            silTextBox22.TabIndex = 29;
            // 
            // silTextBox29
            // 
            silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", n4BS, "E100", true));
            silTextBox29.Location = new System.Drawing.Point(980, 250);
            silTextBox29.Margin = new System.Windows.Forms.Padding(0);
            silTextBox29.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox29.Name = "silTextBox29";
            silTextBox29.ReadOnly = true;
            silTextBox29.Size = new System.Drawing.Size(96, 20);
            silTextBox29.TabIndex = 40;
            // 
            // silTextBox30
            // 
            silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E100", true));
            silTextBox30.Location = new System.Drawing.Point(980, 272);
            silTextBox30.Margin = new System.Windows.Forms.Padding(0);
            silTextBox30.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox30.Name = "silTextBox30";
            silTextBox30.ReadOnly = true;
            silTextBox30.Size = new System.Drawing.Size(96, 20);
            silTextBox30.TabIndex = 51;
            // 
            // silTextBox31
            // 
            silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E100", true));
            silTextBox31.Location = new System.Drawing.Point(980, 294);
            silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            silTextBox31.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox31.Name = "silTextBox31";
            silTextBox31.ReadOnly = true;
            silTextBox31.Size = new System.Drawing.Size(96, 20);
            silTextBox31.TabIndex = 62;
            // 
            // silTextBox38
            // 
            silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E100", true));
            silTextBox38.Location = new System.Drawing.Point(980, 316);
            silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            silTextBox38.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox38.Name = "silTextBox38";
            silTextBox38.ReadOnly = true;
            silTextBox38.Size = new System.Drawing.Size(96, 20);
            silTextBox38.TabIndex = 73;
            // 
            // silTextBox45
            // 
            silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", nBS, "E100", true));
            silTextBox45.Location = new System.Drawing.Point(980, 338);
            silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            silTextBox45.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox45.Name = "silTextBox45";
            silTextBox45.ReadOnly = true;
            silTextBox45.Size = new System.Drawing.Size(96, 20);
            silTextBox45.TabIndex = 84;
            // 
            // silTextBox39
            // 
            silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E100Sum", true));
            silTextBox39.Location = new System.Drawing.Point(980, 360);
            silTextBox39.Margin = new System.Windows.Forms.Padding(0);
            silTextBox39.MaximumSize = new System.Drawing.Size(96, 20);
            silTextBox39.Name = "silTextBox39";
            silTextBox39.ReadOnly = true;
            silTextBox39.Size = new System.Drawing.Size(96, 20);
            silTextBox39.TabIndex = 78;
            // 
            // silTextBox4
            // 
            silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", n6BS, "E90", true));
            silTextBox4.Location = new System.Drawing.Point(883, 206);
            silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            silTextBox4.Name = "silTextBox4";
            silTextBox4.Size = new System.Drawing.Size(96, 20);
            silTextBox4.TabIndex = 17;
            // 
            // silTextBox12
            // 
            silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", n5BS, "E90", true));
            silTextBox12.Location = new System.Drawing.Point(883, 228);
            silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            silTextBox12.Name = "silTextBox12";
            silTextBox12.Size = new System.Drawing.Size(96, 20);
            silTextBox12.TabIndex = 28;
            // 
            // silTextBox19
            // 
            silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", n4BS, "E90", true));
            silTextBox19.Location = new System.Drawing.Point(883, 250);
            silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            silTextBox19.Name = "silTextBox19";
            silTextBox19.Size = new System.Drawing.Size(96, 20);
            silTextBox19.TabIndex = 39;
            // 
            // silTextBox21
            // 
            silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E90", true));
            silTextBox21.Location = new System.Drawing.Point(883, 272);
            silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            silTextBox21.Name = "silTextBox21";
            silTextBox21.Size = new System.Drawing.Size(96, 20);
            silTextBox21.TabIndex = 50;
            // 
            // silTextBox20
            // 
            silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E90", true));
            silTextBox20.Location = new System.Drawing.Point(883, 294);
            silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            silTextBox20.Name = "silTextBox20";
            silTextBox20.Size = new System.Drawing.Size(96, 20);
            silTextBox20.TabIndex = 61;
            // 
            // silTextBox54
            // 
            silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E90", true));
            silTextBox54.Location = new System.Drawing.Point(883, 316);
            silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            silTextBox54.Name = "silTextBox54";
            silTextBox54.Size = new System.Drawing.Size(96, 20);
            silTextBox54.TabIndex = 72;
            // 
            // silTextBox55
            // 
            silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", nBS, "E90", true));
            silTextBox55.Location = new System.Drawing.Point(883, 338);
            silTextBox55.Margin = new System.Windows.Forms.Padding(0);
            silTextBox55.Name = "silTextBox55";
            silTextBox55.Size = new System.Drawing.Size(96, 20);
            silTextBox55.TabIndex = 83;
            // 
            // silTextBox37
            // 
            silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", att006aBS, "E90Sum", true));
            silTextBox37.Location = new System.Drawing.Point(883, 360);
            silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            silTextBox37.Name = "silTextBox37";
            silTextBox37.ReadOnly = true;
            silTextBox37.Size = new System.Drawing.Size(96, 20);
            silTextBox37.TabIndex = 77;
            // 
            // silTextBox14
            // 
            silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", n4BS, "E80", true));
            silTextBox14.Location = new System.Drawing.Point(786, 250);
            silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            silTextBox14.Name = "silTextBox14";
            silTextBox14.ReadOnly = true;
            silTextBox14.Size = new System.Drawing.Size(96, 20);
            silTextBox14.TabIndex = 38;
            // 
            // silTextBox15
            // 
            silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", n3BS, "E80", true));
            silTextBox15.Location = new System.Drawing.Point(786, 272);
            silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            silTextBox15.Name = "silTextBox15";
            silTextBox15.ReadOnly = true;
            silTextBox15.Size = new System.Drawing.Size(96, 20);
            silTextBox15.TabIndex = 49;
            // 
            // silTextBox16
            // 
            silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", n2BS, "E80", true));
            silTextBox16.Location = new System.Drawing.Point(786, 294);
            silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            silTextBox16.Name = "silTextBox16";
            silTextBox16.ReadOnly = true;
            silTextBox16.Size = new System.Drawing.Size(96, 20);
            silTextBox16.TabIndex = 60;
            // 
            // silTextBox17
            // 
            silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", n1BS, "E80", true));
            silTextBox17.Location = new System.Drawing.Point(786, 316);
            silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            silTextBox17.Name = "silTextBox17";
            silTextBox17.ReadOnly = true;
            silTextBox17.Size = new System.Drawing.Size(96, 20);
            silTextBox17.TabIndex = 71;
            // 
            // silTextBox18
            // 
            silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", nBS, "E80", true));
            silTextBox18.Location = new System.Drawing.Point(786, 338);
            silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            silTextBox18.Name = "silTextBox18";
            silTextBox18.ReadOnly = true;
            silTextBox18.Size = new System.Drawing.Size(96, 20);
            silTextBox18.TabIndex = 82;
            // 
            // silPanel14
            // 
            silPanel14.BackColor = System.Drawing.Color.LightGray;
            silPanel14.Location = new System.Drawing.Point(398, 206);
            silPanel14.Margin = new System.Windows.Forms.Padding(0);
            silPanel14.Name = "silPanel14";
            silPanel14.Size = new System.Drawing.Size(96, 21);
            silPanel14.TabIndex = 12;
            // 
            // Att06a
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(silFlowLayoutPanel1);
            Name = "Att06a";
            Size = new System.Drawing.Size(1101, 599);
            silFlowLayoutPanel1.ResumeLayout(false);
            silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(att006aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox53)).EndInit();
            silTableLayoutPanel1.ResumeLayout(false);
            silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(n5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(n6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel19)).EndInit();
            silPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silDateTimeEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(silTextBox18)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilTextBox silTextBox42;
        private Quataza.UI.Common.SilTextBox silTextBox43;
        private Quataza.UI.Common.SilTextBox silTextBox50;
        private Quataza.UI.Common.SilTextBox silTextBox49;
        private Quataza.UI.Common.SilTextBox silTextBox52;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilLabel silLabel21;
        private Quataza.UI.Common.SilLabel silLabel22;
        private Quataza.UI.Common.SilLabel silLabel23;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilLabel silLabel26;
        private Quataza.UI.Common.SilLabel silLabel25;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilTextBox silTextBox5;
        private Quataza.UI.Common.SilTextBox silTextBox8;
        private Quataza.UI.Common.SilTextBox silTextBox9;
        private Quataza.UI.Common.SilTextBox silTextBox46;
        private Quataza.UI.Common.SilTextBox silTextBox64;
        private Quataza.UI.Common.SilTextBox silTextBox65;
        private Quataza.UI.Common.SilTextBox silTextBox66;
        private Quataza.UI.Common.SilTextBox silTextBox67;
        private Quataza.UI.Common.SilTextBox silTextBox68;
        private Quataza.UI.Common.SilTextBox silTextBox69;
        private Quataza.UI.Common.SilTextBox silTextBox70;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor1;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor2;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor3;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor4;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor5;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor6;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor7;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor8;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor10;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor11;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor9;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor12;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor13;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor14;
        private Quataza.UI.Common.SilBindingSource att006aBS;
        private Quataza.UI.Common.SilBindingSource n6BS;
        private Quataza.UI.Common.SilBindingSource n5BS;
        private Quataza.UI.Common.SilBindingSource n4BS;
        private Quataza.UI.Common.SilBindingSource n3BS;
        private Quataza.UI.Common.SilBindingSource n2BS;
        private Quataza.UI.Common.SilBindingSource n1BS;
        private Quataza.UI.Common.SilBindingSource nBS;
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilTextBox silTextBox4;
        private Quataza.UI.Common.SilTextBox silTextBox11;
        private Quataza.UI.Common.SilTextBox silTextBox12;
        private Quataza.UI.Common.SilTextBox silTextBox14;
        private Quataza.UI.Common.SilTextBox silTextBox16;
        private Quataza.UI.Common.SilTextBox silTextBox18;
        private Quataza.UI.Common.SilTextBox silTextBox17;
        private Quataza.UI.Common.SilTextBox silTextBox19;
        private Quataza.UI.Common.SilTextBox silTextBox20;
        private Quataza.UI.Common.SilTextBox silTextBox21;
        private Quataza.UI.Common.SilTextBox silTextBox15;
        private Quataza.UI.Common.SilTextBox silTextBox22;
        private Quataza.UI.Common.SilTextBox silTextBox29;
        private Quataza.UI.Common.SilTextBox silTextBox30;
        private Quataza.UI.Common.SilTextBox silTextBox31;
        private Quataza.UI.Common.SilTextBox silTextBox45;
        private Quataza.UI.Common.SilTextBox silTextBox38;
        private Quataza.UI.Common.SilTextBox silTextBox54;
        private Quataza.UI.Common.SilTextBox silTextBox55;
        private Quataza.UI.Common.SilLabel silLabel28;
        private Quataza.UI.Common.SilLabel silLabel29;
        private Quataza.UI.Common.SilLabel silLabel30;
        private Quataza.UI.Common.SilLabel silLabel31;
        private Quataza.UI.Common.SilTextBox silTextBox23;
        private Quataza.UI.Common.SilTextBox silTextBox24;
        private Quataza.UI.Common.SilTextBox silTextBox25;
        private Quataza.UI.Common.SilTextBox silTextBox26;
        private Quataza.UI.Common.SilTextBox silTextBox27;
        private Quataza.UI.Common.SilTextBox silTextBox28;
        private Quataza.UI.Common.SilTextBox silTextBox37;
        private Quataza.UI.Common.SilTextBox silTextBox39;
        private Quataza.UI.Common.SilPanel silPanel11;
        private Quataza.UI.Common.SilPanel silPanel12;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel32;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilTextBox silTextBox53;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilTextBox silTextBox6;
        private Quataza.UI.Common.SilPanel silPanel15;
        private Quataza.UI.Common.SilPanel silPanel14;
        private Quataza.UI.Common.SilPanel silPanel13;
        private Quataza.UI.Common.SilPanel silPanel10;
        private Quataza.UI.Common.SilPanel silPanel9;
        private Quataza.UI.Common.SilPanel silPanel5;
        private Quataza.UI.Common.SilPanel silPanel4;
        private Quataza.UI.Common.SilPanel silPanel2;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilLabel silLabel33;
        private Quataza.UI.Common.SilTextBox silTextBox33;
        private Quataza.UI.Common.SilTextBox silTextBox7;
        private Quataza.UI.Common.SilTextBox silTextBox48;
        private Quataza.UI.Common.SilTextBox silTextBox47;
        private Quataza.UI.Common.SilTextBox silTextBox36;
        private Quataza.UI.Common.SilTextBox silTextBox35;
        private Quataza.UI.Common.SilTextBox silTextBox34;
        private Quataza.UI.Common.SilTextBox silTextBox32;
        private Quataza.UI.Common.SilTextBox silTextBox13;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilPanel silPanel16;
        private Quataza.UI.Common.SilTextBox silTextBox41;
        private Quataza.UI.Common.SilTextBox silTextBox10;
        private Quataza.UI.Common.SilTextBox silTextBox44;
        private Quataza.UI.Common.SilTextBox silTextBox40;
        private Quataza.UI.Common.SilPanel silPanel3;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilLabel silLabel34;
        private System.Windows.Forms.Label euLab;
    }
}
