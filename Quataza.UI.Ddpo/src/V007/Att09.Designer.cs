namespace Quataza.UI.Ddpo.V007
{
    partial class Att09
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
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel35 = new Quataza.UI.Common.SilLabel();
            this.Att009BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel34 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel47 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.Att009BSTableA = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox4 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox5 = new Quataza.UI.Common.SilTextBox();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silLabel23 = new Quataza.UI.Common.SilLabel();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silLabel25 = new Quataza.UI.Common.SilLabel();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
            this.silTextBox10 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox8 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox6 = new Quataza.UI.Common.SilTextBox();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.Att009BSTableB = new Quataza.UI.Common.SilBindingSource();
            this.euLab2 = new System.Windows.Forms.Label();
            this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.n4BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silLabel21 = new Quataza.UI.Common.SilLabel();
            this.silTextBox27 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox28 = new Quataza.UI.Common.SilTextBox();
            this.n3BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox31 = new Quataza.UI.Common.SilTextBox();
            this.n2BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox36 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox37 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox38 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox43 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox45 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox52 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox44 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox53 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox54 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox58 = new Quataza.UI.Common.SilTextBox();
            this.n1BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox56 = new Quataza.UI.Common.SilTextBox();
            this.silLabel22 = new Quataza.UI.Common.SilLabel();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silLabel29 = new Quataza.UI.Common.SilLabel();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silLabel31 = new Quataza.UI.Common.SilLabel();
            this.silLabel32 = new Quataza.UI.Common.SilLabel();
            this.silLabel33 = new Quataza.UI.Common.SilLabel();
            this.silLabel36 = new Quataza.UI.Common.SilLabel();
            this.silLabel37 = new Quataza.UI.Common.SilLabel();
            this.silLabel38 = new Quataza.UI.Common.SilLabel();
            this.silLabel39 = new Quataza.UI.Common.SilLabel();
            this.silLabel40 = new Quataza.UI.Common.SilLabel();
            this.silLabel41 = new Quataza.UI.Common.SilLabel();
            this.silLabel42 = new Quataza.UI.Common.SilLabel();
            this.silLabel43 = new Quataza.UI.Common.SilLabel();
            this.silLabel44 = new Quataza.UI.Common.SilLabel();
            this.silLabel45 = new Quataza.UI.Common.SilLabel();
            this.silTextBox68 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox69 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox70 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox71 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox72 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox73 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox74 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox75 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox76 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox60 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox61 = new Quataza.UI.Common.SilTextBox();
            this.nBS = new Quataza.UI.Common.SilBindingSource();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silTextBox77 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox79 = new Quataza.UI.Common.SilTextBox();
            this.silDateTimeEditor10 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor12 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor13 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor14 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor15 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor16 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor17 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor18 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor19 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor20 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silTextBox15 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox16 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox17 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox18 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox19 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox20 = new Quataza.UI.Common.SilTextBox();
            this.silLabel46 = new Quataza.UI.Common.SilLabel();
            this.silTextBox21 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox7 = new Quataza.UI.Common.SilTextBox();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att009BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att009BSTableA)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att009BSTableB)).BeginInit();
            this.silTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel35);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel34);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel47);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel10);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel17);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab2);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silFlowLayoutPanel1.MinimumSize = new System.Drawing.Size(256, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(938, 923);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel35
            // 
            this.silLabel35.AttributeIndex = ((short)(1));
            this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel35, true);
            this.silLabel35.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel35.Location = new System.Drawing.Point(3, 6);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(656, 48);
            this.silLabel35.TabIndex = 14;
            this.silLabel35.Text = "Priloga 9";
            this.silLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att009BS
            // 
            this.Att009BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09);
            // 
            // silLabel34
            // 
            this.silLabel34.AutoSize = true;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel34, true);
            this.silLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(3, 63);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(410, 13);
            this.silLabel34.TabIndex = 4;
            this.silLabel34.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE po 59. členu ZDDPO-2";
            // 
            // silEmptyLine3
            // 
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 82);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(608, 13);
            this.silEmptyLine3.TabIndex = 21;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel47
            // 
            this.silLabel47.AttributeIndex = ((short)(2));
            this.silLabel47.AutoSize = true;
            this.silLabel47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel47, true);
            this.silLabel47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel47.Location = new System.Drawing.Point(3, 104);
            this.silLabel47.Name = "silLabel47";
            this.silLabel47.Size = new System.Drawing.Size(348, 13);
            this.silLabel47.TabIndex = 148;
            this.silLabel47.Text = "PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA";
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 123);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(708, 13);
            this.silEmptyLine4.TabIndex = 147;
            this.silEmptyLine4.Text = null;
            // 
            // silLabel10
            // 
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ObjectBinding", true));
            this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(3, 145);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(563, 29);
            this.silLabel10.TabIndex = 16;
            this.silLabel10.Text = "PREGLEDNICA A – višina možnih olajšav za donacije";
            this.silLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Att009BSTableA
            // 
            this.Att009BSTableA.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09.TableAData);
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(572, 139);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(218, 17);
            this.euLab.TabIndex = 149;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 4;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 269F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 1, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 2, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 1, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 1, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 2, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 1, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel9, 2, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel14, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 2, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel16, 2, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel23, 3, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel24, 3, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel25, 3, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel26, 3, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox10, 3, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox8, 3, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox6, 2, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel27, 0, 6);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silTableLayoutPanel1, true);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 180);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 9;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(788, 314);
            this.silTableLayoutPanel1.TabIndex = 0;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = ((short)(2));
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ObjectBinding", true));
            this.silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(1, 1);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(269, 50);
            this.silLabel1.TabIndex = 0;
            this.silLabel1.Text = "Olajšava za donacije";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = ((short)(1));
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E10", true));
            this.silLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(271, 1);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(168, 50);
            this.silLabel2.TabIndex = 1;
            this.silLabel2.Text = "Znesek izplačil za donacije v davčnem obdobju";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel3
            // 
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "CheckE10", true));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(440, 1);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(168, 50);
            this.silLabel3.TabIndex = 2;
            this.silLabel3.Text = "Kontrolni podatek";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = ((short)(1));
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ObjectBinding", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(1, 52);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(269, 20);
            this.silLabel4.TabIndex = 3;
            this.silLabel4.Text = "1";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel5
            // 
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E10", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(271, 52);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(168, 20);
            this.silLabel5.TabIndex = 4;
            this.silLabel5.Text = "2";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = ((short)(1));
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "CheckE10", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(440, 52);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(168, 20);
            this.silLabel6.TabIndex = 5;
            this.silLabel6.Text = "3";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = ((short)(2));
            this.silLabel7.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel7, 2);
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E10", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(1, 73);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(438, 50);
            this.silLabel7.TabIndex = 6;
            this.silLabel7.Text = "A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za na" +
    "mene iz drugega odstavka tega člena";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "CheckE30", true));
            this.silTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox1.Location = new System.Drawing.Point(440, 292);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(168, 20);
            this.silTextBox1.TabIndex = 8;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E30", true));
            this.silTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox2.Location = new System.Drawing.Point(271, 292);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(168, 20);
            this.silTextBox2.TabIndex = 7;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E20", true));
            this.silTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox3.Location = new System.Drawing.Point(271, 197);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new System.Drawing.Size(168, 20);
            this.silTextBox3.TabIndex = 3;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "CheckE20", true));
            this.silTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox4.Location = new System.Drawing.Point(440, 197);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.ReadOnly = true;
            this.silTextBox4.Size = new System.Drawing.Size(168, 20);
            this.silTextBox4.TabIndex = 4;
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E10", true));
            this.silTextBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox5.Location = new System.Drawing.Point(271, 124);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.Size = new System.Drawing.Size(168, 20);
            this.silTextBox5.TabIndex = 0;
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = ((short)(3));
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ObjectBinding", true));
            this.silLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(1, 124);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(269, 21);
            this.silLabel8.TabIndex = 13;
            this.silLabel8.Text = "Skupaj";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = ((short)(2));
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "CheckE10", true));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(440, 73);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(168, 50);
            this.silLabel9.TabIndex = 14;
            this.silLabel9.Text = "0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel11
            // 
            this.silLabel11.AttributeIndex = ((short)(1));
            this.silLabel11.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel11, 2);
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E20", true));
            this.silLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(1, 146);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(438, 50);
            this.silLabel11.TabIndex = 16;
            this.silLabel11.Text = "B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega o" +
    "dstavka tega člena";
            this.silLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel12
            // 
            this.silLabel12.AttributeIndex = ((short)(3));
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ObjectBinding", true));
            this.silLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 197);
            this.silLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(269, 21);
            this.silLabel12.TabIndex = 17;
            this.silLabel12.Text = "Skupaj";
            this.silLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel13
            // 
            this.silLabel13.AttributeIndex = ((short)(1));
            this.silLabel13.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel13, 2);
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "E30", true));
            this.silLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(1, 241);
            this.silLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(438, 50);
            this.silLabel13.TabIndex = 18;
            this.silLabel13.Text = "C. izplačila po tretjem odstavku 59. člena ZDDPO-2";
            this.silLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel14
            // 
            this.silLabel14.AttributeIndex = ((short)(3));
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ObjectBinding", true));
            this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(1, 292);
            this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(269, 21);
            this.silLabel14.TabIndex = 19;
            this.silLabel14.Text = "Skupaj";
            this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel15
            // 
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "CheckE30", true));
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(440, 241);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(168, 50);
            this.silLabel15.TabIndex = 20;
            this.silLabel15.Text = "Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel16
            // 
            this.silLabel16.ForeColor = System.Drawing.Color.Red;
            this.silLabel16.Location = new System.Drawing.Point(440, 146);
            this.silLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(168, 50);
            this.silLabel16.TabIndex = 21;
            this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = ((short)(3));
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ReliefE10", true));
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(609, 1);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel23.Name = "silLabel23";
            this.silLabel23.Size = new System.Drawing.Size(176, 50);
            this.silLabel23.TabIndex = 22;
            this.silLabel23.Text = "Uveljavljanje olajšav";
            this.silLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel24
            // 
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ReliefE10", true));
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(609, 52);
            this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new System.Drawing.Size(176, 20);
            this.silLabel24.TabIndex = 23;
            this.silLabel24.Text = "4";
            this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            this.silLabel25.AttributeIndex = ((short)(1));
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ReliefE10", true));
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(609, 73);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(176, 50);
            this.silLabel25.TabIndex = 24;
            this.silLabel25.Text = "Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel26
            // 
            this.silLabel26.ForeColor = System.Drawing.Color.Red;
            this.silLabel26.Location = new System.Drawing.Point(609, 146);
            this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(176, 50);
            this.silLabel26.TabIndex = 26;
            this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "SumReliefE10ReliefE20", true));
            this.silTextBox10.Location = new System.Drawing.Point(609, 219);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.ReadOnly = true;
            this.silTextBox10.Size = new System.Drawing.Size(176, 20);
            this.silTextBox10.TabIndex = 6;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "ReliefE10", true));
            this.silTextBox8.Location = new System.Drawing.Point(609, 124);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.ReadOnly = true;
            this.silTextBox8.Size = new System.Drawing.Size(176, 20);
            this.silTextBox8.TabIndex = 2;
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableA, "CheckE10", true));
            this.silTextBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox6.Location = new System.Drawing.Point(440, 124);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.ReadOnly = true;
            this.silTextBox6.Size = new System.Drawing.Size(168, 20);
            this.silTextBox6.TabIndex = 1;
            // 
            // silLabel27
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel27, 3);
            this.silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel27.ForeColor = System.Drawing.Color.Red;
            this.silLabel27.Location = new System.Drawing.Point(1, 219);
            this.silLabel27.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(607, 21);
            this.silLabel27.TabIndex = 29;
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 500);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(788, 65);
            this.silEmptyLine1.TabIndex = 18;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel17
            // 
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "ObjectBinding", true));
            this.silLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(3, 574);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(498, 35);
            this.silLabel17.TabIndex = 17;
            this.silLabel17.Text = "PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. č" +
    "lena ZDDPO-2 za namene iz drugega odstavka tega člena";
            // 
            // Att009BSTableB
            // 
            this.Att009BSTableB.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09.TableBData);
            // 
            // euLab2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab2, true);
            this.euLab2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab2.Location = new System.Drawing.Point(507, 568);
            this.euLab2.Name = "euLab2";
            this.euLab2.Size = new System.Drawing.Size(283, 23);
            this.euLab2.TabIndex = 150;
            this.euLab2.Text = "Zneski v eurih s centi";
            this.euLab2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 9;
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 174F));
            this.silTableLayoutPanel2.Controls.Add(this.silLabel18, 3, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel19, 4, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel20, 5, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel21, 6, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox27, 3, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox28, 3, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox31, 3, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox36, 4, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox37, 4, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox38, 4, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox43, 5, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox45, 5, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox52, 6, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox44, 6, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox53, 5, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox54, 6, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox58, 6, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox56, 4, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel22, 2, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel28, 0, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel29, 0, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel30, 0, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel31, 0, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel32, 0, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel33, 1, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel36, 0, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel37, 0, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel38, 3, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel39, 4, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel40, 5, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel41, 6, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel42, 7, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel43, 8, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel44, 8, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel45, 7, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox68, 7, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox69, 8, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox70, 8, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox71, 7, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox72, 7, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox73, 8, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox74, 8, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox75, 7, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox76, 5, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox60, 3, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox61, 3, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silPanel1, 4, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox77, 6, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox79, 8, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor10, 2, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor12, 1, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor13, 1, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor14, 2, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor15, 1, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor16, 2, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor17, 1, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor18, 2, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor19, 1, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silDateTimeEditor20, 2, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox15, 3, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox16, 4, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox17, 5, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox18, 6, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox19, 7, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox20, 8, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel46, 0, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox21, 5, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox7, 7, 7);
            this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 615);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 9;
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(788, 249);
            this.silTableLayoutPanel2.TabIndex = 1;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = ((short)(1));
            this.silLabel18.AutoSize = true;
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E10", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(208, 1);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.Name = "silLabel18";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel18, 2);
            this.silLabel18.Size = new System.Drawing.Size(96, 92);
            this.silLabel18.TabIndex = 3;
            this.silLabel18.Text = "Znesek možne olajšave za donacije v davčnem obdobju n";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09.TableBData.PeriodAtt09Data);
            // 
            // silLabel19
            // 
            this.silLabel19.AttributeIndex = ((short)(1));
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(305, 1);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.Name = "silLabel19";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel19, 2);
            this.silLabel19.Size = new System.Drawing.Size(96, 92);
            this.silLabel19.TabIndex = 4;
            this.silLabel19.Text = "Sprememba višine olajšave zaradi odločbe v postopku nadzora";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel20
            // 
            this.silLabel20.AttributeIndex = ((short)(1));
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(402, 1);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel20, 2);
            this.silLabel20.Size = new System.Drawing.Size(96, 92);
            this.silLabel20.TabIndex = 5;
            this.silLabel20.Text = "Prenos olajšave zaradi prenosa premoženja, združitve ali delitve";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            this.silLabel21.AttributeIndex = ((short)(2));
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(499, 1);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel21, 2);
            this.silLabel21.Size = new System.Drawing.Size(96, 92);
            this.silLabel21.TabIndex = 6;
            this.silLabel21.Text = "Skupaj možna olajšava";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E10", true));
            this.silTextBox27.Location = new System.Drawing.Point(208, 116);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.Size = new System.Drawing.Size(96, 20);
            this.silTextBox27.TabIndex = 2;
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E10", true));
            this.silTextBox28.Location = new System.Drawing.Point(208, 138);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.Size = new System.Drawing.Size(96, 20);
            this.silTextBox28.TabIndex = 8;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09.TableBData.PeriodAtt09Data);
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E10", true));
            this.silTextBox31.Location = new System.Drawing.Point(208, 160);
            this.silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.Size = new System.Drawing.Size(96, 20);
            this.silTextBox31.TabIndex = 14;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09.TableBData.PeriodAtt09Data);
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this.silTextBox36.Location = new System.Drawing.Point(305, 116);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new System.Drawing.Size(96, 20);
            this.silTextBox36.TabIndex = 3;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E20", true));
            this.silTextBox37.Location = new System.Drawing.Point(305, 138);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.Size = new System.Drawing.Size(96, 20);
            this.silTextBox37.TabIndex = 9;
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E20", true));
            this.silTextBox38.Location = new System.Drawing.Point(305, 160);
            this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.Size = new System.Drawing.Size(96, 20);
            this.silTextBox38.TabIndex = 15;
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silTextBox43.Location = new System.Drawing.Point(402, 116);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.Size = new System.Drawing.Size(96, 20);
            this.silTextBox43.TabIndex = 4;
            // 
            // silTextBox45
            // 
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox45.Location = new System.Drawing.Point(402, 160);
            this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox45.Name = "silTextBox45";
            this.silTextBox45.Size = new System.Drawing.Size(96, 20);
            this.silTextBox45.TabIndex = 16;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this.silTextBox52.Location = new System.Drawing.Point(499, 116);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.ReadOnly = true;
            this.silTextBox52.Size = new System.Drawing.Size(96, 20);
            this.silTextBox52.TabIndex = 5;
            // 
            // silTextBox44
            // 
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this.silTextBox44.Location = new System.Drawing.Point(499, 138);
            this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox44.Name = "silTextBox44";
            this.silTextBox44.ReadOnly = true;
            this.silTextBox44.Size = new System.Drawing.Size(96, 20);
            this.silTextBox44.TabIndex = 53;
            // 
            // silTextBox53
            // 
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this.silTextBox53.Location = new System.Drawing.Point(402, 138);
            this.silTextBox53.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox53.Name = "silTextBox53";
            this.silTextBox53.Size = new System.Drawing.Size(96, 20);
            this.silTextBox53.TabIndex = 10;
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox54.Location = new System.Drawing.Point(499, 160);
            this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.ReadOnly = true;
            this.silTextBox54.Size = new System.Drawing.Size(96, 20);
            this.silTextBox54.TabIndex = 61;
            // 
            // silTextBox58
            // 
            this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox58.Location = new System.Drawing.Point(499, 182);
            this.silTextBox58.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox58.Name = "silTextBox58";
            this.silTextBox58.ReadOnly = true;
            this.silTextBox58.Size = new System.Drawing.Size(96, 20);
            this.silTextBox58.TabIndex = 69;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09.TableBData.PeriodAtt09Data);
            // 
            // silTextBox56
            // 
            this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silTextBox56.Location = new System.Drawing.Point(305, 182);
            this.silTextBox56.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox56.Name = "silTextBox56";
            this.silTextBox56.Size = new System.Drawing.Size(96, 20);
            this.silTextBox56.TabIndex = 21;
            // 
            // silLabel22
            // 
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "PeriodEnd", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(121, 72);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(86, 21);
            this.silLabel22.TabIndex = 99;
            this.silLabel22.Text = "Do";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel28
            // 
            this.silLabel28.AttributeIndex = ((short)(1));
            this.silLabel28.AutoSize = true;
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "N4", true));
            this.silLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(1, 116);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(32, 21);
            this.silLabel28.TabIndex = 105;
            this.silLabel28.Text = "n-4";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel29
            // 
            this.silLabel29.AttributeIndex = ((short)(1));
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "N3", true));
            this.silLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(1, 138);
            this.silLabel29.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(32, 21);
            this.silLabel29.TabIndex = 106;
            this.silLabel29.Text = "n-3";
            this.silLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel30
            // 
            this.silLabel30.AttributeIndex = ((short)(1));
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "N2", true));
            this.silLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(1, 160);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(32, 21);
            this.silLabel30.TabIndex = 107;
            this.silLabel30.Text = "n-2";
            this.silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel31
            // 
            this.silLabel31.AttributeIndex = ((short)(1));
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "N1", true));
            this.silLabel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(1, 182);
            this.silLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(32, 21);
            this.silLabel31.TabIndex = 108;
            this.silLabel31.Text = "n-1";
            this.silLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel32
            // 
            this.silLabel32.AttributeIndex = ((short)(1));
            this.silLabel32.AutoSize = true;
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "N", true));
            this.silLabel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(1, 204);
            this.silLabel32.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(32, 21);
            this.silLabel32.TabIndex = 109;
            this.silLabel32.Text = "n";
            this.silLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel33
            // 
            this.silLabel33.AttributeIndex = ((short)(2));
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "PeriodStart", true));
            this.silLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(34, 72);
            this.silLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(86, 21);
            this.silLabel33.TabIndex = 110;
            this.silLabel33.Text = "Od";
            this.silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel36
            // 
            this.silLabel36.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel36, 3);
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "PeriodStart", true));
            this.silLabel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(1, 1);
            this.silLabel36.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(206, 70);
            this.silLabel36.TabIndex = 111;
            this.silLabel36.Text = "Davčno obdobje";
            this.silLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel37
            // 
            this.silLabel37.AttributeIndex = ((short)(1));
            this.silLabel37.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel37, 3);
            this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "PeriodStart", true));
            this.silLabel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel37.Location = new System.Drawing.Point(1, 94);
            this.silLabel37.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new System.Drawing.Size(206, 21);
            this.silLabel37.TabIndex = 112;
            this.silLabel37.Text = "1";
            this.silLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel38
            // 
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E10", true));
            this.silLabel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(208, 94);
            this.silLabel38.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(96, 21);
            this.silLabel38.TabIndex = 113;
            this.silLabel38.Text = "2";
            this.silLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel39
            // 
            this.silLabel39.AutoSize = true;
            this.silLabel39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this.silLabel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel39.Location = new System.Drawing.Point(305, 94);
            this.silLabel39.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel39.Name = "silLabel39";
            this.silLabel39.Size = new System.Drawing.Size(96, 21);
            this.silLabel39.TabIndex = 114;
            this.silLabel39.Text = "3";
            this.silLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel40
            // 
            this.silLabel40.AutoSize = true;
            this.silLabel40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silLabel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel40.Location = new System.Drawing.Point(402, 94);
            this.silLabel40.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel40.Name = "silLabel40";
            this.silLabel40.Size = new System.Drawing.Size(96, 21);
            this.silLabel40.TabIndex = 115;
            this.silLabel40.Text = "4";
            this.silLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel41
            // 
            this.silLabel41.AttributeIndex = ((short)(1));
            this.silLabel41.AutoSize = true;
            this.silLabel41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this.silLabel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel41.Location = new System.Drawing.Point(499, 94);
            this.silLabel41.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel41.Name = "silLabel41";
            this.silLabel41.Size = new System.Drawing.Size(96, 21);
            this.silLabel41.TabIndex = 116;
            this.silLabel41.Text = "5 = 2 + 3 + 4";
            this.silLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel42
            // 
            this.silLabel42.AttributeIndex = ((short)(1));
            this.silLabel42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silLabel42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel42.Location = new System.Drawing.Point(596, 1);
            this.silLabel42.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel42.Name = "silLabel42";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel42, 2);
            this.silLabel42.Size = new System.Drawing.Size(96, 92);
            this.silLabel42.TabIndex = 117;
            this.silLabel42.Text = "Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (" +
    "n)";
            this.silLabel42.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // silLabel43
            // 
            this.silLabel43.AttributeIndex = ((short)(2));
            this.silLabel43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silLabel43.Dock = System.Windows.Forms.DockStyle.Left;
            this.silLabel43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel43.Location = new System.Drawing.Point(693, 1);
            this.silLabel43.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel43.MaximumSize = new System.Drawing.Size(98, 0);
            this.silLabel43.Name = "silLabel43";
            this.silTableLayoutPanel2.SetRowSpan(this.silLabel43, 2);
            this.silLabel43.Size = new System.Drawing.Size(94, 92);
            this.silLabel43.TabIndex = 118;
            this.silLabel43.Text = "Neizkoriščeni del davčne olajšave";
            this.silLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel44
            // 
            this.silLabel44.AttributeIndex = ((short)(1));
            this.silLabel44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silLabel44.Dock = System.Windows.Forms.DockStyle.Left;
            this.silLabel44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel44.Location = new System.Drawing.Point(693, 94);
            this.silLabel44.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel44.MaximumSize = new System.Drawing.Size(92, 0);
            this.silLabel44.Name = "silLabel44";
            this.silLabel44.Size = new System.Drawing.Size(92, 21);
            this.silLabel44.TabIndex = 120;
            this.silLabel44.Text = "7 = 5 – 6";
            this.silLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel45
            // 
            this.silLabel45.AutoSize = true;
            this.silLabel45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silLabel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel45.Location = new System.Drawing.Point(596, 94);
            this.silLabel45.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel45.Name = "silLabel45";
            this.silLabel45.Size = new System.Drawing.Size(96, 21);
            this.silLabel45.TabIndex = 119;
            this.silLabel45.Text = "6";
            this.silLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox68
            // 
            this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silTextBox68.Location = new System.Drawing.Point(596, 116);
            this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox68.Name = "silTextBox68";
            this.silTextBox68.Size = new System.Drawing.Size(96, 20);
            this.silTextBox68.TabIndex = 5;
            // 
            // silTextBox69
            // 
            this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
            this.silTextBox69.Dock = System.Windows.Forms.DockStyle.Left;
            this.silTextBox69.Location = new System.Drawing.Point(693, 138);
            this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox69.Name = "silTextBox69";
            this.silTextBox69.ReadOnly = true;
            this.silTextBox69.Size = new System.Drawing.Size(91, 20);
            this.silTextBox69.TabIndex = 55;
            // 
            // silTextBox70
            // 
            this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silTextBox70.Dock = System.Windows.Forms.DockStyle.Left;
            this.silTextBox70.Location = new System.Drawing.Point(693, 116);
            this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox70.Name = "silTextBox70";
            this.silTextBox70.ReadOnly = true;
            this.silTextBox70.Size = new System.Drawing.Size(91, 20);
            this.silTextBox70.TabIndex = 47;
            // 
            // silTextBox71
            // 
            this.silTextBox71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this.silTextBox71.Location = new System.Drawing.Point(596, 160);
            this.silTextBox71.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox71.Name = "silTextBox71";
            this.silTextBox71.Size = new System.Drawing.Size(96, 20);
            this.silTextBox71.TabIndex = 17;
            // 
            // silTextBox72
            // 
            this.silTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
            this.silTextBox72.Location = new System.Drawing.Point(596, 138);
            this.silTextBox72.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox72.Name = "silTextBox72";
            this.silTextBox72.Size = new System.Drawing.Size(96, 20);
            this.silTextBox72.TabIndex = 11;
            // 
            // silTextBox73
            // 
            this.silTextBox73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
            this.silTextBox73.Dock = System.Windows.Forms.DockStyle.Left;
            this.silTextBox73.Location = new System.Drawing.Point(693, 160);
            this.silTextBox73.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox73.Name = "silTextBox73";
            this.silTextBox73.ReadOnly = true;
            this.silTextBox73.Size = new System.Drawing.Size(91, 20);
            this.silTextBox73.TabIndex = 63;
            // 
            // silTextBox74
            // 
            this.silTextBox74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
            this.silTextBox74.Dock = System.Windows.Forms.DockStyle.Left;
            this.silTextBox74.Location = new System.Drawing.Point(693, 182);
            this.silTextBox74.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox74.Name = "silTextBox74";
            this.silTextBox74.ReadOnly = true;
            this.silTextBox74.Size = new System.Drawing.Size(91, 20);
            this.silTextBox74.TabIndex = 71;
            // 
            // silTextBox75
            // 
            this.silTextBox75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this.silTextBox75.Location = new System.Drawing.Point(596, 182);
            this.silTextBox75.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox75.Name = "silTextBox75";
            this.silTextBox75.Size = new System.Drawing.Size(96, 20);
            this.silTextBox75.TabIndex = 23;
            // 
            // silTextBox76
            // 
            this.silTextBox76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox76.Location = new System.Drawing.Point(402, 182);
            this.silTextBox76.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox76.Name = "silTextBox76";
            this.silTextBox76.Size = new System.Drawing.Size(96, 20);
            this.silTextBox76.TabIndex = 22;
            // 
            // silTextBox60
            // 
            this.silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E10", true));
            this.silTextBox60.Location = new System.Drawing.Point(208, 182);
            this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox60.Name = "silTextBox60";
            this.silTextBox60.Size = new System.Drawing.Size(96, 20);
            this.silTextBox60.TabIndex = 20;
            // 
            // silTextBox61
            // 
            this.silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E10", true));
            this.silTextBox61.Location = new System.Drawing.Point(208, 204);
            this.silTextBox61.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox61.Name = "silTextBox61";
            this.silTextBox61.Size = new System.Drawing.Size(96, 20);
            this.silTextBox61.TabIndex = 26;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddpo.V007.Att09.TableBData.PeriodAtt09Data);
            // 
            // silPanel1
            // 
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(305, 204);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 21);
            this.silPanel1.TabIndex = 75;
            // 
            // silTextBox77
            // 
            this.silTextBox77.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E40", true));
            this.silTextBox77.Location = new System.Drawing.Point(499, 204);
            this.silTextBox77.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox77.Name = "silTextBox77";
            this.silTextBox77.ReadOnly = true;
            this.silTextBox77.Size = new System.Drawing.Size(96, 20);
            this.silTextBox77.TabIndex = 77;
            // 
            // silTextBox79
            // 
            this.silTextBox79.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E60", true));
            this.silTextBox79.Dock = System.Windows.Forms.DockStyle.Left;
            this.silTextBox79.Location = new System.Drawing.Point(693, 204);
            this.silTextBox79.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox79.Name = "silTextBox79";
            this.silTextBox79.ReadOnly = true;
            this.silTextBox79.Size = new System.Drawing.Size(91, 20);
            this.silTextBox79.TabIndex = 79;
            // 
            // silDateTimeEditor10
            // 
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor10.Location = new System.Drawing.Point(121, 116);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 1;
            // 
            // silDateTimeEditor12
            // 
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor12.Location = new System.Drawing.Point(34, 116);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 0;
            // 
            // silDateTimeEditor13
            // 
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor13.Location = new System.Drawing.Point(34, 138);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 6;
            // 
            // silDateTimeEditor14
            // 
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor14.Location = new System.Drawing.Point(121, 138);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 7;
            // 
            // silDateTimeEditor15
            // 
            this.silDateTimeEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor15.Location = new System.Drawing.Point(34, 160);
            this.silDateTimeEditor15.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor15.Name = "silDateTimeEditor15";
            this.silDateTimeEditor15.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor15.TabIndex = 12;
            // 
            // silDateTimeEditor16
            // 
            this.silDateTimeEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor16.Location = new System.Drawing.Point(121, 160);
            this.silDateTimeEditor16.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor16.Name = "silDateTimeEditor16";
            this.silDateTimeEditor16.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor16.TabIndex = 13;
            // 
            // silDateTimeEditor17
            // 
            this.silDateTimeEditor17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor17.Location = new System.Drawing.Point(34, 182);
            this.silDateTimeEditor17.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor17.Name = "silDateTimeEditor17";
            this.silDateTimeEditor17.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor17.TabIndex = 18;
            // 
            // silDateTimeEditor18
            // 
            this.silDateTimeEditor18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor18.Location = new System.Drawing.Point(121, 182);
            this.silDateTimeEditor18.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor18.Name = "silDateTimeEditor18";
            this.silDateTimeEditor18.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor18.TabIndex = 19;
            // 
            // silDateTimeEditor19
            // 
            this.silDateTimeEditor19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor19.Location = new System.Drawing.Point(34, 204);
            this.silDateTimeEditor19.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor19.Name = "silDateTimeEditor19";
            this.silDateTimeEditor19.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor19.TabIndex = 24;
            // 
            // silDateTimeEditor20
            // 
            this.silDateTimeEditor20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor20.Location = new System.Drawing.Point(121, 204);
            this.silDateTimeEditor20.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor20.Name = "silDateTimeEditor20";
            this.silDateTimeEditor20.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor20.TabIndex = 25;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "E10Sum", true));
            this.silTextBox15.Location = new System.Drawing.Point(208, 226);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.ReadOnly = true;
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 29;
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "E20Sum", true));
            this.silTextBox16.Location = new System.Drawing.Point(305, 226);
            this.silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.ReadOnly = true;
            this.silTextBox16.Size = new System.Drawing.Size(96, 20);
            this.silTextBox16.TabIndex = 30;
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "E30Sum", true));
            this.silTextBox17.Location = new System.Drawing.Point(402, 226);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.ReadOnly = true;
            this.silTextBox17.Size = new System.Drawing.Size(96, 20);
            this.silTextBox17.TabIndex = 31;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "E40Sum", true));
            this.silTextBox18.Location = new System.Drawing.Point(499, 226);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.ReadOnly = true;
            this.silTextBox18.Size = new System.Drawing.Size(96, 20);
            this.silTextBox18.TabIndex = 32;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "E50Sum", true));
            this.silTextBox19.Location = new System.Drawing.Point(596, 226);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.ReadOnly = true;
            this.silTextBox19.Size = new System.Drawing.Size(96, 20);
            this.silTextBox19.TabIndex = 33;
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "E60Sum", true));
            this.silTextBox20.Dock = System.Windows.Forms.DockStyle.Left;
            this.silTextBox20.Location = new System.Drawing.Point(693, 226);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.ReadOnly = true;
            this.silTextBox20.Size = new System.Drawing.Size(91, 20);
            this.silTextBox20.TabIndex = 34;
            // 
            // silLabel46
            // 
            this.silLabel46.AttributeIndex = ((short)(3));
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel46, 3);
            this.silLabel46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BSTableB, "E10Sum", true));
            this.silLabel46.Dock = System.Windows.Forms.DockStyle.Top;
            this.silLabel46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel46.Location = new System.Drawing.Point(4, 226);
            this.silLabel46.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel46.Name = "silLabel46";
            this.silLabel46.Size = new System.Drawing.Size(200, 21);
            this.silLabel46.TabIndex = 182;
            this.silLabel46.Text = "Skupaj";
            this.silLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E30", true));
            this.silTextBox21.Location = new System.Drawing.Point(402, 204);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.Size = new System.Drawing.Size(96, 20);
            this.silTextBox21.TabIndex = 27;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E50", true));
            this.silTextBox7.Location = new System.Drawing.Point(596, 204);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new System.Drawing.Size(96, 20);
            this.silTextBox7.TabIndex = 28;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 870);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 20;
            this.silEmptyLine2.Text = null;
            // 
            // Att09
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att09";
            this.Size = new System.Drawing.Size(938, 923);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att009BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att009BSTableA)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att009BSTableB)).EndInit();
            this.silTableLayoutPanel2.ResumeLayout(false);
            this.silTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel45)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilBindingSource Att009BS;
        private Quataza.UI.Common.SilLabel silLabel34;
        private Quataza.UI.Common.SilLabel silLabel35;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilTextBox silTextBox4;
        private Quataza.UI.Common.SilTextBox silTextBox5;
        private Quataza.UI.Common.SilTextBox silTextBox6;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilBindingSource Att009BSTableA;
        private Quataza.UI.Common.SilBindingSource Att009BSTableB;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilLabel silLabel21;
        private Quataza.UI.Common.SilTextBox silTextBox27;
        private Quataza.UI.Common.SilTextBox silTextBox28;
        private Quataza.UI.Common.SilTextBox silTextBox31;
        private Quataza.UI.Common.SilTextBox silTextBox36;
        private Quataza.UI.Common.SilTextBox silTextBox37;
        private Quataza.UI.Common.SilTextBox silTextBox38;
        private Quataza.UI.Common.SilTextBox silTextBox43;
        private Quataza.UI.Common.SilTextBox silTextBox45;
        private Quataza.UI.Common.SilTextBox silTextBox52;
        private Quataza.UI.Common.SilTextBox silTextBox44;
        private Quataza.UI.Common.SilTextBox silTextBox53;
        private Quataza.UI.Common.SilTextBox silTextBox54;
        private Quataza.UI.Common.SilTextBox silTextBox58;
        private Quataza.UI.Common.SilTextBox silTextBox56;
        private Quataza.UI.Common.SilLabel silLabel22;
        private Quataza.UI.Common.SilLabel silLabel28;
        private Quataza.UI.Common.SilLabel silLabel29;
        private Quataza.UI.Common.SilLabel silLabel30;
        private Quataza.UI.Common.SilLabel silLabel31;
        private Quataza.UI.Common.SilLabel silLabel32;
        private Quataza.UI.Common.SilLabel silLabel33;
        private Quataza.UI.Common.SilLabel silLabel36;
        private Quataza.UI.Common.SilLabel silLabel37;
        private Quataza.UI.Common.SilLabel silLabel38;
        private Quataza.UI.Common.SilLabel silLabel39;
        private Quataza.UI.Common.SilLabel silLabel40;
        private Quataza.UI.Common.SilLabel silLabel41;
        private Quataza.UI.Common.SilLabel silLabel42;
        private Quataza.UI.Common.SilLabel silLabel43;
        private Quataza.UI.Common.SilLabel silLabel44;
        private Quataza.UI.Common.SilLabel silLabel45;
        private Quataza.UI.Common.SilTextBox silTextBox68;
        private Quataza.UI.Common.SilTextBox silTextBox69;
        private Quataza.UI.Common.SilTextBox silTextBox70;
        private Quataza.UI.Common.SilTextBox silTextBox71;
        private Quataza.UI.Common.SilTextBox silTextBox72;
        private Quataza.UI.Common.SilTextBox silTextBox73;
        private Quataza.UI.Common.SilTextBox silTextBox74;
        private Quataza.UI.Common.SilTextBox silTextBox75;
        private Quataza.UI.Common.SilTextBox silTextBox76;
        private Quataza.UI.Common.SilTextBox silTextBox60;
        private Quataza.UI.Common.SilTextBox silTextBox61;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilTextBox silTextBox77;
        private Quataza.UI.Common.SilTextBox silTextBox79;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor10;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor12;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor13;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor14;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor15;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor16;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor17;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor18;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor19;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor20;
        private Quataza.UI.Common.SilTextBox silTextBox15;
        private Quataza.UI.Common.SilTextBox silTextBox16;
        private Quataza.UI.Common.SilTextBox silTextBox17;
        private Quataza.UI.Common.SilTextBox silTextBox18;
        private Quataza.UI.Common.SilTextBox silTextBox19;
        private Quataza.UI.Common.SilTextBox silTextBox20;
        private Quataza.UI.Common.SilLabel silLabel46;
        private Quataza.UI.Common.SilTextBox silTextBox21;
        private Quataza.UI.Common.SilBindingSource n4BS;
        private Quataza.UI.Common.SilBindingSource n3BS;
        private Quataza.UI.Common.SilBindingSource n2BS;
        private Quataza.UI.Common.SilBindingSource nBS;
        private Quataza.UI.Common.SilBindingSource n1BS;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilTextBox silTextBox7;
        private Quataza.UI.Common.SilLabel silLabel23;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilLabel silLabel25;
        private Quataza.UI.Common.SilTextBox silTextBox8;
        private Quataza.UI.Common.SilLabel silLabel26;
        private Quataza.UI.Common.SilTextBox silTextBox10;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
        private Quataza.UI.Common.SilLabel silLabel47;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
        private System.Windows.Forms.Label euLab;
        private System.Windows.Forms.Label euLab2;
    }
}
