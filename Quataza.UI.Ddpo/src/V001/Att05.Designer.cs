namespace Quataza.UI.Ddpo.V001
{
    partial class Att05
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
            this.silLabel31 = new Quataza.UI.Common.SilLabel();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silLabel32 = new Quataza.UI.Common.SilLabel();
            this.silCheckBox1 = new Quataza.UI.Common.SilCheckBox();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.n9BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silTextBox6 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox7 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox10 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox23 = new Quataza.UI.Common.SilTextBox();
            this.n8BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox24 = new Quataza.UI.Common.SilTextBox();
            this.n7BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox25 = new Quataza.UI.Common.SilTextBox();
            this.n6BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox26 = new Quataza.UI.Common.SilTextBox();
            this.n5BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox27 = new Quataza.UI.Common.SilTextBox();
            this.n4BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox28 = new Quataza.UI.Common.SilTextBox();
            this.n3BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox31 = new Quataza.UI.Common.SilTextBox();
            this.n2BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox32 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox33 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox34 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox35 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox36 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox37 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox38 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox40 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox39 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox41 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox42 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox43 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox45 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox47 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox48 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox50 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox49 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox51 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox52 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox44 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox53 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox54 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox58 = new Quataza.UI.Common.SilTextBox();
            this.n1BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox56 = new Quataza.UI.Common.SilTextBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silLabel21 = new Quataza.UI.Common.SilLabel();
            this.silLabel22 = new Quataza.UI.Common.SilLabel();
            this.silLabel23 = new Quataza.UI.Common.SilLabel();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
            this.silLabel25 = new Quataza.UI.Common.SilLabel();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox5 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox8 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox9 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox46 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox64 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox65 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox66 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox67 = new Quataza.UI.Common.SilTextBox();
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
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor2 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor3 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor4 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor5 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor6 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor7 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor8 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor10 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor11 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor9 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor12 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor13 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor14 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor15 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor16 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor17 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor18 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor19 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor20 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox4 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox11 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox12 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox13 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox14 = new Quataza.UI.Common.SilTextBox();
            this.silPanel3 = new Quataza.UI.Common.SilPanel();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silTextBox15 = new Quataza.UI.Common.SilTextBox();
            this.silLabel29 = new Quataza.UI.Common.SilLabel();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.att005BS = new Quataza.UI.Common.SilBindingSource();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            this.silTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n9BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n8BS)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att005BS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel31);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel30);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1002, 709);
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
            this.silLabel31.TabIndex = 2;
            this.silLabel31.Text = "Priloga 5";
            this.silLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel30
            // 
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel30, true);
            this.silLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(3, 44);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(712, 13);
            this.silLabel30.TabIndex = 1;
            this.silLabel30.Text = "PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (29., 31., 42., 67. in 83. čl. ZDDPO-" +
                "1 ter 3. odst. 17. čl. ZDDPO-1B)";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 60);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 3;
            this.silEmptyLine1.Text = null;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 2;
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.silTableLayoutPanel2.Controls.Add(this.silLabel32, 0, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silCheckBox1, 1, 0);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silTableLayoutPanel2, true);
            this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 121);
            this.silTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 1;
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(203, 64);
            this.silTableLayoutPanel2.TabIndex = 0;
            // 
            // silLabel32
            // 
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "ChangeOfOwnership25", true));
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(4, 7);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(127, 56);
            this.silLabel32.TabIndex = 1;
            this.silLabel32.Text = "Sprememba lastništva za več kakor 25 odstotkov";
            this.silLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silCheckBox1
            // 
            this.silCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.att005BS, "ChangeOfOwnership25", true));
            this.silCheckBox1.ForeColor = System.Drawing.Color.Red;
            this.silCheckBox1.Location = new System.Drawing.Point(138, 7);
            this.silCheckBox1.Name = "silCheckBox1";
            this.silCheckBox1.Size = new System.Drawing.Size(61, 55);
            this.silCheckBox1.TabIndex = 0;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 9;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 3, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 4, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 5, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 6, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox6, 3, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox7, 4, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox10, 5, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox23, 3, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox24, 3, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox25, 3, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox26, 3, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox27, 3, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox28, 3, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox31, 3, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox32, 4, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox33, 4, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox34, 4, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox35, 4, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox36, 4, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox37, 4, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox38, 4, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox40, 5, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox39, 5, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox41, 5, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox42, 5, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox43, 5, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox45, 5, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox47, 6, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox48, 6, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox50, 6, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox49, 6, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox51, 6, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox52, 6, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox44, 6, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox53, 5, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox54, 6, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox58, 6, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox56, 4, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel9, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel10, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel14, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel16, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel17, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel18, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel19, 3, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel20, 4, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel21, 5, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel22, 6, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel23, 7, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel24, 8, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel26, 8, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel25, 7, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 7, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 8, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 8, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox8, 7, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox9, 7, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox46, 8, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox64, 7, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox65, 8, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox66, 7, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox67, 8, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox68, 7, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox69, 8, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox70, 8, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox71, 7, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox72, 7, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox73, 8, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox74, 8, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox75, 7, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox76, 5, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox60, 3, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox61, 3, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 4, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox77, 6, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox79, 8, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor1, 1, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor2, 2, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor3, 1, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor4, 2, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor5, 1, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor6, 2, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor7, 2, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor8, 1, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor10, 2, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor11, 1, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor9, 2, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor12, 1, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor13, 1, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor14, 2, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor15, 1, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor16, 2, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor17, 1, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor18, 2, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor19, 1, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor20, 2, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 3, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 4, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox11, 5, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox12, 6, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox13, 7, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox14, 8, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel3, 7, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel28, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox15, 5, 12);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 188);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 14;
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
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(788, 358);
            this.silTableLayoutPanel1.TabIndex = 1;
            this.silTableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.silTableLayoutPanel1_Paint);
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E10", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(204, 1);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel4, 2);
            this.silLabel4.Size = new System.Drawing.Size(96, 92);
            this.silLabel4.TabIndex = 3;
            this.silLabel4.Text = "Nepokrita davčna izguba iz preteklih davčnih obdobij";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n9BS
            // 
            this.n9BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E20", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(301, 1);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel5, 2);
            this.silLabel5.Size = new System.Drawing.Size(96, 92);
            this.silLabel5.TabIndex = 4;
            this.silLabel5.Text = "Sprememba višine davčne izgube zaradi odločbe v postopku nadzora";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E30", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(398, 1);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new System.Drawing.Size(96, 92);
            this.silLabel6.TabIndex = 5;
            this.silLabel6.Text = "Prenos izgub zaradi prenosa dejavnosti, združitve ali delitve";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 2;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E40", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(495, 1);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new System.Drawing.Size(96, 92);
            this.silLabel7.TabIndex = 6;
            this.silLabel7.Text = "Skupaj nepokrita davčna izguba";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E10", true));
            this.silTextBox6.Location = new System.Drawing.Point(204, 116);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new System.Drawing.Size(96, 20);
            this.silTextBox6.TabIndex = 2;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E20", true));
            this.silTextBox7.Location = new System.Drawing.Point(301, 116);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new System.Drawing.Size(96, 20);
            this.silTextBox7.TabIndex = 3;
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E30", true));
            this.silTextBox10.Location = new System.Drawing.Point(398, 116);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.Size = new System.Drawing.Size(96, 20);
            this.silTextBox10.TabIndex = 4;
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E10", true));
            this.silTextBox23.Location = new System.Drawing.Point(204, 138);
            this.silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.Size = new System.Drawing.Size(96, 20);
            this.silTextBox23.TabIndex = 10;
            // 
            // n8BS
            // 
            this.n8BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E10", true));
            this.silTextBox24.Location = new System.Drawing.Point(204, 160);
            this.silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.Size = new System.Drawing.Size(96, 20);
            this.silTextBox24.TabIndex = 18;
            // 
            // n7BS
            // 
            this.n7BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this.silTextBox25.Location = new System.Drawing.Point(204, 182);
            this.silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.Size = new System.Drawing.Size(96, 20);
            this.silTextBox25.TabIndex = 26;
            // 
            // n6BS
            // 
            this.n6BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E10", true));
            this.silTextBox26.Location = new System.Drawing.Point(204, 204);
            this.silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.Size = new System.Drawing.Size(96, 20);
            this.silTextBox26.TabIndex = 34;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E10", true));
            this.silTextBox27.Location = new System.Drawing.Point(204, 226);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.Size = new System.Drawing.Size(96, 20);
            this.silTextBox27.TabIndex = 42;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E10", true));
            this.silTextBox28.Location = new System.Drawing.Point(204, 248);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.Size = new System.Drawing.Size(96, 20);
            this.silTextBox28.TabIndex = 50;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E10", true));
            this.silTextBox31.Location = new System.Drawing.Point(204, 270);
            this.silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.Size = new System.Drawing.Size(96, 20);
            this.silTextBox31.TabIndex = 58;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E20", true));
            this.silTextBox32.Location = new System.Drawing.Point(301, 138);
            this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.Size = new System.Drawing.Size(96, 20);
            this.silTextBox32.TabIndex = 11;
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E20", true));
            this.silTextBox33.Location = new System.Drawing.Point(301, 160);
            this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.Size = new System.Drawing.Size(96, 20);
            this.silTextBox33.TabIndex = 19;
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silTextBox34.Location = new System.Drawing.Point(301, 182);
            this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.Size = new System.Drawing.Size(96, 20);
            this.silTextBox34.TabIndex = 27;
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E20", true));
            this.silTextBox35.Location = new System.Drawing.Point(301, 204);
            this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.Size = new System.Drawing.Size(96, 20);
            this.silTextBox35.TabIndex = 35;
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this.silTextBox36.Location = new System.Drawing.Point(301, 226);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new System.Drawing.Size(96, 20);
            this.silTextBox36.TabIndex = 43;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E20", true));
            this.silTextBox37.Location = new System.Drawing.Point(301, 248);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.Size = new System.Drawing.Size(96, 20);
            this.silTextBox37.TabIndex = 51;
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E20", true));
            this.silTextBox38.Location = new System.Drawing.Point(301, 270);
            this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.Size = new System.Drawing.Size(96, 20);
            this.silTextBox38.TabIndex = 59;
            // 
            // silTextBox40
            // 
            this.silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E30", true));
            this.silTextBox40.Location = new System.Drawing.Point(398, 160);
            this.silTextBox40.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox40.Name = "silTextBox40";
            this.silTextBox40.Size = new System.Drawing.Size(96, 20);
            this.silTextBox40.TabIndex = 20;
            // 
            // silTextBox39
            // 
            this.silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E30", true));
            this.silTextBox39.Location = new System.Drawing.Point(398, 138);
            this.silTextBox39.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox39.Name = "silTextBox39";
            this.silTextBox39.Size = new System.Drawing.Size(96, 20);
            this.silTextBox39.TabIndex = 12;
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silTextBox41.Location = new System.Drawing.Point(398, 182);
            this.silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.Size = new System.Drawing.Size(96, 20);
            this.silTextBox41.TabIndex = 28;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E30", true));
            this.silTextBox42.Location = new System.Drawing.Point(398, 204);
            this.silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox42.Name = "silTextBox42";
            this.silTextBox42.Size = new System.Drawing.Size(96, 20);
            this.silTextBox42.TabIndex = 36;
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silTextBox43.Location = new System.Drawing.Point(398, 226);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.Size = new System.Drawing.Size(96, 20);
            this.silTextBox43.TabIndex = 44;
            // 
            // silTextBox45
            // 
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox45.Location = new System.Drawing.Point(398, 270);
            this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox45.Name = "silTextBox45";
            this.silTextBox45.Size = new System.Drawing.Size(96, 20);
            this.silTextBox45.TabIndex = 60;
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E40", true));
            this.silTextBox47.Location = new System.Drawing.Point(495, 116);
            this.silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.ReadOnly = true;
            this.silTextBox47.Size = new System.Drawing.Size(96, 20);
            this.silTextBox47.TabIndex = 5;
            // 
            // silTextBox48
            // 
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E40", true));
            this.silTextBox48.Location = new System.Drawing.Point(495, 138);
            this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox48.Name = "silTextBox48";
            this.silTextBox48.ReadOnly = true;
            this.silTextBox48.Size = new System.Drawing.Size(96, 20);
            this.silTextBox48.TabIndex = 13;
            // 
            // silTextBox50
            // 
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silTextBox50.Location = new System.Drawing.Point(495, 182);
            this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox50.Name = "silTextBox50";
            this.silTextBox50.ReadOnly = true;
            this.silTextBox50.Size = new System.Drawing.Size(96, 20);
            this.silTextBox50.TabIndex = 29;
            // 
            // silTextBox49
            // 
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E40", true));
            this.silTextBox49.Location = new System.Drawing.Point(495, 204);
            this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox49.Name = "silTextBox49";
            this.silTextBox49.ReadOnly = true;
            this.silTextBox49.Size = new System.Drawing.Size(96, 20);
            this.silTextBox49.TabIndex = 37;
            // 
            // silTextBox51
            // 
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E40", true));
            this.silTextBox51.Location = new System.Drawing.Point(495, 160);
            this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox51.Name = "silTextBox51";
            this.silTextBox51.ReadOnly = true;
            this.silTextBox51.Size = new System.Drawing.Size(96, 20);
            this.silTextBox51.TabIndex = 21;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this.silTextBox52.Location = new System.Drawing.Point(495, 226);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.ReadOnly = true;
            this.silTextBox52.Size = new System.Drawing.Size(96, 20);
            this.silTextBox52.TabIndex = 45;
            // 
            // silTextBox44
            // 
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this.silTextBox44.Location = new System.Drawing.Point(495, 248);
            this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox44.Name = "silTextBox44";
            this.silTextBox44.ReadOnly = true;
            this.silTextBox44.Size = new System.Drawing.Size(96, 20);
            this.silTextBox44.TabIndex = 53;
            // 
            // silTextBox53
            // 
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this.silTextBox53.Location = new System.Drawing.Point(398, 248);
            this.silTextBox53.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox53.Name = "silTextBox53";
            this.silTextBox53.Size = new System.Drawing.Size(96, 20);
            this.silTextBox53.TabIndex = 52;
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox54.Location = new System.Drawing.Point(495, 270);
            this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.ReadOnly = true;
            this.silTextBox54.Size = new System.Drawing.Size(96, 20);
            this.silTextBox54.TabIndex = 61;
            // 
            // silTextBox58
            // 
            this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox58.Location = new System.Drawing.Point(495, 292);
            this.silTextBox58.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox58.Name = "silTextBox58";
            this.silTextBox58.ReadOnly = true;
            this.silTextBox58.Size = new System.Drawing.Size(96, 20);
            this.silTextBox58.TabIndex = 69;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silTextBox56
            // 
            this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silTextBox56.Location = new System.Drawing.Point(301, 292);
            this.silTextBox56.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox56.Name = "silTextBox56";
            this.silTextBox56.Size = new System.Drawing.Size(96, 20);
            this.silTextBox56.TabIndex = 67;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "PeriodEnd", true));
            this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(119, 72);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(84, 21);
            this.silLabel3.TabIndex = 99;
            this.silLabel3.Text = "Do";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N9", true));
            this.silLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(1, 116);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(32, 21);
            this.silLabel2.TabIndex = 100;
            this.silLabel2.Text = "n-9";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N8", true));
            this.silLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(1, 138);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(32, 21);
            this.silLabel8.TabIndex = 101;
            this.silLabel8.Text = "n-8";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel9
            // 
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N7", true));
            this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(1, 160);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(32, 21);
            this.silLabel9.TabIndex = 102;
            this.silLabel9.Text = "n-7";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N6", true));
            this.silLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(1, 182);
            this.silLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(32, 21);
            this.silLabel10.TabIndex = 103;
            this.silLabel10.Text = "n-6";
            this.silLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N5", true));
            this.silLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(1, 204);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(32, 21);
            this.silLabel11.TabIndex = 104;
            this.silLabel11.Text = "n-5";
            this.silLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N4", true));
            this.silLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 226);
            this.silLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(32, 21);
            this.silLabel12.TabIndex = 105;
            this.silLabel12.Text = "n-4";
            this.silLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N3", true));
            this.silLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(1, 248);
            this.silLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(32, 21);
            this.silLabel13.TabIndex = 106;
            this.silLabel13.Text = "n-3";
            this.silLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel14
            // 
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N2", true));
            this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(1, 270);
            this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(32, 21);
            this.silLabel14.TabIndex = 107;
            this.silLabel14.Text = "n-2";
            this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel15
            // 
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N1", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(1, 292);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(32, 21);
            this.silLabel15.TabIndex = 108;
            this.silLabel15.Text = "n-1";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel16
            // 
            this.silLabel16.AutoSize = true;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N", true));
            this.silLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(1, 314);
            this.silLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(32, 21);
            this.silLabel16.TabIndex = 109;
            this.silLabel16.Text = "n";
            this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 2;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "PeriodStart", true));
            this.silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(34, 72);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(84, 21);
            this.silLabel1.TabIndex = 110;
            this.silLabel1.Text = "Od";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel17, 3);
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "PeriodStart", true));
            this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(1, 1);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(202, 70);
            this.silLabel17.TabIndex = 111;
            this.silLabel17.Text = "Davčno obdobje";
            this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = 1;
            this.silLabel18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel18, 3);
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "PeriodStart", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(1, 94);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(202, 21);
            this.silLabel18.TabIndex = 112;
            this.silLabel18.Text = "1";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E10", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(204, 94);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(96, 21);
            this.silLabel19.TabIndex = 113;
            this.silLabel19.Text = "2";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel20
            // 
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E20", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(301, 94);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(96, 21);
            this.silLabel20.TabIndex = 114;
            this.silLabel20.Text = "3";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E30", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(398, 94);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(96, 21);
            this.silLabel21.TabIndex = 115;
            this.silLabel21.Text = "4";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel22
            // 
            this.silLabel22.AttributeIndex = 1;
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E40", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(495, 94);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(96, 21);
            this.silLabel22.TabIndex = 116;
            this.silLabel22.Text = "5 = 2 + 3 + 4";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = 1;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E50", true));
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(592, 1);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel23.Name = "silLabel23";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel23, 2);
            this.silLabel23.Size = new System.Drawing.Size(96, 92);
            this.silLabel23.TabIndex = 117;
            this.silLabel23.Text = "Pokrivanje davčne izgube v dav. obdobju, za katerega se sestavlja obračun ( n)";
            this.silLabel23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 2;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E60", true));
            this.silLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(689, 1);
            this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel24.MaximumSize = new System.Drawing.Size(98, 0);
            this.silLabel24.Name = "silLabel24";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel24, 2);
            this.silLabel24.Size = new System.Drawing.Size(98, 92);
            this.silLabel24.TabIndex = 118;
            this.silLabel24.Text = "Ostanek nepokrite davčne izgube";
            this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel26
            // 
            this.silLabel26.AttributeIndex = 1;
            this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E60", true));
            this.silLabel26.Dock = System.Windows.Forms.DockStyle.Left;
            this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel26.Location = new System.Drawing.Point(689, 94);
            this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel26.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(96, 21);
            this.silLabel26.TabIndex = 120;
            this.silLabel26.Text = "7 = 5 – 6";
            this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            this.silLabel25.AutoSize = true;
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E50", true));
            this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(592, 94);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(96, 21);
            this.silLabel25.TabIndex = 119;
            this.silLabel25.Text = "6";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E50", true));
            this.silTextBox1.Location = new System.Drawing.Point(592, 116);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 6;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E60", true));
            this.silTextBox3.Location = new System.Drawing.Point(689, 116);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.ReadOnly = true;
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 7;
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E60", true));
            this.silTextBox5.Location = new System.Drawing.Point(689, 138);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.ReadOnly = true;
            this.silTextBox5.Size = new System.Drawing.Size(96, 20);
            this.silTextBox5.TabIndex = 15;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
            this.silTextBox8.Location = new System.Drawing.Point(592, 138);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.Size = new System.Drawing.Size(96, 20);
            this.silTextBox8.TabIndex = 14;
            // 
            // silTextBox9
            // 
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
            this.silTextBox9.Location = new System.Drawing.Point(592, 160);
            this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox9.Name = "silTextBox9";
            this.silTextBox9.Size = new System.Drawing.Size(96, 20);
            this.silTextBox9.TabIndex = 22;
            // 
            // silTextBox46
            // 
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E60", true));
            this.silTextBox46.Location = new System.Drawing.Point(689, 160);
            this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox46.Name = "silTextBox46";
            this.silTextBox46.ReadOnly = true;
            this.silTextBox46.Size = new System.Drawing.Size(96, 20);
            this.silTextBox46.TabIndex = 23;
            // 
            // silTextBox64
            // 
            this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silTextBox64.Location = new System.Drawing.Point(592, 182);
            this.silTextBox64.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox64.Name = "silTextBox64";
            this.silTextBox64.Size = new System.Drawing.Size(96, 20);
            this.silTextBox64.TabIndex = 30;
            // 
            // silTextBox65
            // 
            this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silTextBox65.Location = new System.Drawing.Point(689, 182);
            this.silTextBox65.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox65.Name = "silTextBox65";
            this.silTextBox65.ReadOnly = true;
            this.silTextBox65.Size = new System.Drawing.Size(96, 20);
            this.silTextBox65.TabIndex = 31;
            // 
            // silTextBox66
            // 
            this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E50", true));
            this.silTextBox66.Location = new System.Drawing.Point(592, 204);
            this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox66.Name = "silTextBox66";
            this.silTextBox66.Size = new System.Drawing.Size(96, 20);
            this.silTextBox66.TabIndex = 38;
            // 
            // silTextBox67
            // 
            this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E60", true));
            this.silTextBox67.Location = new System.Drawing.Point(689, 204);
            this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox67.Name = "silTextBox67";
            this.silTextBox67.ReadOnly = true;
            this.silTextBox67.Size = new System.Drawing.Size(96, 20);
            this.silTextBox67.TabIndex = 39;
            // 
            // silTextBox68
            // 
            this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silTextBox68.Location = new System.Drawing.Point(592, 226);
            this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox68.Name = "silTextBox68";
            this.silTextBox68.Size = new System.Drawing.Size(96, 20);
            this.silTextBox68.TabIndex = 46;
            // 
            // silTextBox69
            // 
            this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
            this.silTextBox69.Location = new System.Drawing.Point(689, 248);
            this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox69.Name = "silTextBox69";
            this.silTextBox69.ReadOnly = true;
            this.silTextBox69.Size = new System.Drawing.Size(96, 20);
            this.silTextBox69.TabIndex = 55;
            // 
            // silTextBox70
            // 
            this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silTextBox70.Location = new System.Drawing.Point(689, 226);
            this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox70.Name = "silTextBox70";
            this.silTextBox70.ReadOnly = true;
            this.silTextBox70.Size = new System.Drawing.Size(96, 20);
            this.silTextBox70.TabIndex = 47;
            // 
            // silTextBox71
            // 
            this.silTextBox71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this.silTextBox71.Location = new System.Drawing.Point(592, 270);
            this.silTextBox71.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox71.Name = "silTextBox71";
            this.silTextBox71.Size = new System.Drawing.Size(96, 20);
            this.silTextBox71.TabIndex = 62;
            // 
            // silTextBox72
            // 
            this.silTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
            this.silTextBox72.Location = new System.Drawing.Point(592, 248);
            this.silTextBox72.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox72.Name = "silTextBox72";
            this.silTextBox72.Size = new System.Drawing.Size(96, 20);
            this.silTextBox72.TabIndex = 54;
            // 
            // silTextBox73
            // 
            this.silTextBox73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
            this.silTextBox73.Location = new System.Drawing.Point(689, 270);
            this.silTextBox73.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox73.Name = "silTextBox73";
            this.silTextBox73.ReadOnly = true;
            this.silTextBox73.Size = new System.Drawing.Size(96, 20);
            this.silTextBox73.TabIndex = 63;
            // 
            // silTextBox74
            // 
            this.silTextBox74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
            this.silTextBox74.Location = new System.Drawing.Point(689, 292);
            this.silTextBox74.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox74.Name = "silTextBox74";
            this.silTextBox74.ReadOnly = true;
            this.silTextBox74.Size = new System.Drawing.Size(96, 20);
            this.silTextBox74.TabIndex = 71;
            // 
            // silTextBox75
            // 
            this.silTextBox75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this.silTextBox75.Location = new System.Drawing.Point(592, 292);
            this.silTextBox75.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox75.Name = "silTextBox75";
            this.silTextBox75.Size = new System.Drawing.Size(96, 20);
            this.silTextBox75.TabIndex = 70;
            // 
            // silTextBox76
            // 
            this.silTextBox76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox76.Location = new System.Drawing.Point(398, 292);
            this.silTextBox76.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox76.Name = "silTextBox76";
            this.silTextBox76.Size = new System.Drawing.Size(96, 20);
            this.silTextBox76.TabIndex = 68;
            // 
            // silTextBox60
            // 
            this.silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E10", true));
            this.silTextBox60.Location = new System.Drawing.Point(204, 292);
            this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox60.Name = "silTextBox60";
            this.silTextBox60.Size = new System.Drawing.Size(96, 20);
            this.silTextBox60.TabIndex = 66;
            // 
            // silTextBox61
            // 
            this.silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E10", true));
            this.silTextBox61.Location = new System.Drawing.Point(204, 314);
            this.silTextBox61.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox61.Name = "silTextBox61";
            this.silTextBox61.Size = new System.Drawing.Size(96, 20);
            this.silTextBox61.TabIndex = 74;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05.PeriodAtt05Data);
            // 
            // silPanel1
            // 
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(301, 314);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 21);
            this.silPanel1.TabIndex = 75;
            // 
            // silTextBox77
            // 
            this.silTextBox77.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E40", true));
            this.silTextBox77.Location = new System.Drawing.Point(495, 314);
            this.silTextBox77.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox77.Name = "silTextBox77";
            this.silTextBox77.ReadOnly = true;
            this.silTextBox77.Size = new System.Drawing.Size(96, 20);
            this.silTextBox77.TabIndex = 77;
            // 
            // silTextBox79
            // 
            this.silTextBox79.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E60", true));
            this.silTextBox79.Location = new System.Drawing.Point(689, 314);
            this.silTextBox79.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox79.Name = "silTextBox79";
            this.silTextBox79.ReadOnly = true;
            this.silTextBox79.Size = new System.Drawing.Size(96, 20);
            this.silTextBox79.TabIndex = 79;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n9BS, "PeriodStart", true));
            this.silDateTimeEditor1.Location = new System.Drawing.Point(34, 116);
            this.silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 0;
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n9BS, "PeriodEnd", true));
            this.silDateTimeEditor2.Location = new System.Drawing.Point(119, 116);
            this.silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 1;
            // 
            // silDateTimeEditor3
            // 
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodStart", true));
            this.silDateTimeEditor3.Location = new System.Drawing.Point(34, 138);
            this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor3.TabIndex = 8;
            // 
            // silDateTimeEditor4
            // 
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodEnd", true));
            this.silDateTimeEditor4.Location = new System.Drawing.Point(119, 138);
            this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor4.TabIndex = 9;
            // 
            // silDateTimeEditor5
            // 
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodStart", true));
            this.silDateTimeEditor5.Location = new System.Drawing.Point(34, 160);
            this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor5.TabIndex = 16;
            // 
            // silDateTimeEditor6
            // 
            this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodEnd", true));
            this.silDateTimeEditor6.Location = new System.Drawing.Point(119, 160);
            this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor6.Name = "silDateTimeEditor6";
            this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor6.TabIndex = 17;
            // 
            // silDateTimeEditor7
            // 
            this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this.silDateTimeEditor7.Location = new System.Drawing.Point(119, 182);
            this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor7.Name = "silDateTimeEditor7";
            this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor7.TabIndex = 25;
            // 
            // silDateTimeEditor8
            // 
            this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this.silDateTimeEditor8.Location = new System.Drawing.Point(34, 204);
            this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor8.Name = "silDateTimeEditor8";
            this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor8.TabIndex = 32;
            // 
            // silDateTimeEditor10
            // 
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor10.Location = new System.Drawing.Point(119, 226);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 41;
            // 
            // silDateTimeEditor11
            // 
            this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this.silDateTimeEditor11.Location = new System.Drawing.Point(34, 182);
            this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor11.Name = "silDateTimeEditor11";
            this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor11.TabIndex = 24;
            // 
            // silDateTimeEditor9
            // 
            this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this.silDateTimeEditor9.Location = new System.Drawing.Point(119, 204);
            this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor9.Name = "silDateTimeEditor9";
            this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor9.TabIndex = 33;
            // 
            // silDateTimeEditor12
            // 
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor12.Location = new System.Drawing.Point(34, 226);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 40;
            // 
            // silDateTimeEditor13
            // 
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor13.Location = new System.Drawing.Point(34, 248);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 48;
            // 
            // silDateTimeEditor14
            // 
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor14.Location = new System.Drawing.Point(119, 248);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 49;
            // 
            // silDateTimeEditor15
            // 
            this.silDateTimeEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor15.Location = new System.Drawing.Point(34, 270);
            this.silDateTimeEditor15.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor15.Name = "silDateTimeEditor15";
            this.silDateTimeEditor15.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor15.TabIndex = 56;
            // 
            // silDateTimeEditor16
            // 
            this.silDateTimeEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor16.Location = new System.Drawing.Point(119, 270);
            this.silDateTimeEditor16.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor16.Name = "silDateTimeEditor16";
            this.silDateTimeEditor16.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor16.TabIndex = 57;
            // 
            // silDateTimeEditor17
            // 
            this.silDateTimeEditor17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor17.Location = new System.Drawing.Point(34, 292);
            this.silDateTimeEditor17.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor17.Name = "silDateTimeEditor17";
            this.silDateTimeEditor17.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor17.TabIndex = 64;
            // 
            // silDateTimeEditor18
            // 
            this.silDateTimeEditor18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor18.Location = new System.Drawing.Point(119, 292);
            this.silDateTimeEditor18.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor18.Name = "silDateTimeEditor18";
            this.silDateTimeEditor18.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor18.TabIndex = 65;
            // 
            // silDateTimeEditor19
            // 
            this.silDateTimeEditor19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor19.Location = new System.Drawing.Point(34, 314);
            this.silDateTimeEditor19.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor19.Name = "silDateTimeEditor19";
            this.silDateTimeEditor19.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor19.TabIndex = 72;
            // 
            // silDateTimeEditor20
            // 
            this.silDateTimeEditor20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor20.Location = new System.Drawing.Point(119, 314);
            this.silDateTimeEditor20.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor20.Name = "silDateTimeEditor20";
            this.silDateTimeEditor20.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor20.TabIndex = 73;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E10Sum", true));
            this.silTextBox2.Location = new System.Drawing.Point(204, 336);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 80;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E20Sum", true));
            this.silTextBox4.Location = new System.Drawing.Point(301, 336);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.ReadOnly = true;
            this.silTextBox4.Size = new System.Drawing.Size(96, 20);
            this.silTextBox4.TabIndex = 81;
            // 
            // silTextBox11
            // 
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E30Sum", true));
            this.silTextBox11.Location = new System.Drawing.Point(398, 336);
            this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.ReadOnly = true;
            this.silTextBox11.Size = new System.Drawing.Size(96, 20);
            this.silTextBox11.TabIndex = 82;
            // 
            // silTextBox12
            // 
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E40Sum", true));
            this.silTextBox12.Location = new System.Drawing.Point(495, 336);
            this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox12.Name = "silTextBox12";
            this.silTextBox12.ReadOnly = true;
            this.silTextBox12.Size = new System.Drawing.Size(96, 20);
            this.silTextBox12.TabIndex = 83;
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E50Sum", true));
            this.silTextBox13.Location = new System.Drawing.Point(592, 336);
            this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.ReadOnly = true;
            this.silTextBox13.Size = new System.Drawing.Size(96, 20);
            this.silTextBox13.TabIndex = 84;
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E60Sum", true));
            this.silTextBox14.Location = new System.Drawing.Point(689, 336);
            this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.ReadOnly = true;
            this.silTextBox14.Size = new System.Drawing.Size(96, 20);
            this.silTextBox14.TabIndex = 85;
            // 
            // silPanel3
            // 
            this.silPanel3.BackColor = System.Drawing.Color.LightGray;
            this.silPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel3.Location = new System.Drawing.Point(592, 314);
            this.silPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel3.Name = "silPanel3";
            this.silPanel3.Size = new System.Drawing.Size(96, 21);
            this.silPanel3.TabIndex = 78;
            // 
            // silLabel28
            // 
            this.silLabel28.AttributeIndex = 3;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel28, 3);
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E10Sum", true));
            this.silLabel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(4, 336);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(196, 21);
            this.silLabel28.TabIndex = 182;
            this.silLabel28.Text = "Skupaj";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E30", true));
            this.silTextBox15.Location = new System.Drawing.Point(398, 314);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 76;
            // 
            // silLabel29
            // 
            this.silLabel29.AttributeIndex = 3;
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E10", true));
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(302, 315);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(0, 12);
            this.silLabel29.TabIndex = 181;
            // 
            // silLabel27
            // 
            this.silLabel27.AutoSize = true;
            this.silLabel27.ForeColor = System.Drawing.Color.Red;
            this.silLabel27.Location = new System.Drawing.Point(399, 315);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(0, 12);
            this.silLabel27.TabIndex = 170;
            // 
            // att005BS
            // 
            this.att005BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att05);
            // 
            // Att05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att05";
            this.Size = new System.Drawing.Size(1002, 709);            
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            this.silTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox1)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n9BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n8BS)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att005BS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion       

        private Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Common.SilBindingSource att005BS;
        private Common.SilBindingSource n9BS;
        private Common.SilBindingSource n8BS;
        private Common.SilBindingSource n7BS;
        private Common.SilBindingSource n6BS;
        private Common.SilBindingSource n2BS;
        private Common.SilBindingSource n5BS;
        private Common.SilBindingSource n3BS;
        private Common.SilBindingSource n4BS;
        private Common.SilBindingSource n1BS;
        private Common.SilBindingSource nBS;
        private Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Common.SilLabel silLabel4;
        private Common.SilLabel silLabel5;
        private Common.SilLabel silLabel6;
        private Common.SilLabel silLabel7;
        private Common.SilTextBox silTextBox6;
        private Common.SilTextBox silTextBox7;
        private Common.SilTextBox silTextBox10;
        private Common.SilTextBox silTextBox23;
        private Common.SilTextBox silTextBox24;
        private Common.SilTextBox silTextBox25;
        private Common.SilTextBox silTextBox26;
        private Common.SilTextBox silTextBox27;
        private Common.SilTextBox silTextBox28;
        private Common.SilTextBox silTextBox31;
        private Common.SilTextBox silTextBox32;
        private Common.SilTextBox silTextBox33;
        private Common.SilTextBox silTextBox34;
        private Common.SilTextBox silTextBox35;
        private Common.SilTextBox silTextBox36;
        private Common.SilTextBox silTextBox37;
        private Common.SilTextBox silTextBox38;
        private Common.SilTextBox silTextBox40;
        private Common.SilTextBox silTextBox39;
        private Common.SilTextBox silTextBox41;
        private Common.SilTextBox silTextBox42;
        private Common.SilTextBox silTextBox43;
        private Common.SilTextBox silTextBox45;
        private Common.SilTextBox silTextBox47;
        private Common.SilTextBox silTextBox48;
        private Common.SilTextBox silTextBox50;
        private Common.SilTextBox silTextBox49;
        private Common.SilTextBox silTextBox51;
        private Common.SilTextBox silTextBox52;
        private Common.SilTextBox silTextBox44;
        private Common.SilTextBox silTextBox53;
        private Common.SilTextBox silTextBox54;
        private Common.SilTextBox silTextBox58;
        private Common.SilTextBox silTextBox56;
        private Common.SilLabel silLabel3;
        private Common.SilLabel silLabel2;
        private Common.SilLabel silLabel8;
        private Common.SilLabel silLabel9;
        private Common.SilLabel silLabel10;
        private Common.SilLabel silLabel11;
        private Common.SilLabel silLabel12;
        private Common.SilLabel silLabel13;
        private Common.SilLabel silLabel14;
        private Common.SilLabel silLabel15;
        private Common.SilLabel silLabel1;
        private Common.SilLabel silLabel17;
        private Common.SilLabel silLabel18;
        private Common.SilLabel silLabel19;
        private Common.SilLabel silLabel20;
        private Common.SilLabel silLabel21;
        private Common.SilLabel silLabel22;
        private Common.SilLabel silLabel23;
        private Common.SilLabel silLabel25;
        private Common.SilTextBox silTextBox1;
        private Common.SilTextBox silTextBox8;
        private Common.SilTextBox silTextBox9;
        private Common.SilTextBox silTextBox64;
        private Common.SilTextBox silTextBox66;
        private Common.SilTextBox silTextBox68;
        private Common.SilTextBox silTextBox71;
        private Common.SilTextBox silTextBox72;
        private Common.SilTextBox silTextBox75;
        private Common.SilTextBox silTextBox76;
        private Common.SilTextBox silTextBox60;
        private Common.SilDateTimeEditor silDateTimeEditor1;
        private Common.SilDateTimeEditor silDateTimeEditor2;
        private Common.SilDateTimeEditor silDateTimeEditor3;
        private Common.SilDateTimeEditor silDateTimeEditor4;
        private Common.SilDateTimeEditor silDateTimeEditor5;
        private Common.SilDateTimeEditor silDateTimeEditor6;
        private Common.SilDateTimeEditor silDateTimeEditor7;
        private Common.SilDateTimeEditor silDateTimeEditor8;
        private Common.SilDateTimeEditor silDateTimeEditor10;
        private Common.SilDateTimeEditor silDateTimeEditor11;
        private Common.SilDateTimeEditor silDateTimeEditor9;
        private Common.SilDateTimeEditor silDateTimeEditor12;
        private Common.SilDateTimeEditor silDateTimeEditor13;
        private Common.SilDateTimeEditor silDateTimeEditor14;
        private Common.SilDateTimeEditor silDateTimeEditor15;
        private Common.SilDateTimeEditor silDateTimeEditor16;
        private Common.SilDateTimeEditor silDateTimeEditor17;
        private Common.SilDateTimeEditor silDateTimeEditor18;
        private Common.SilLabel silLabel16;
        private Common.SilLabel silLabel24;
        private Common.SilLabel silLabel26;
        private Common.SilTextBox silTextBox3;
        private Common.SilTextBox silTextBox5;
        private Common.SilTextBox silTextBox46;
        private Common.SilTextBox silTextBox65;
        private Common.SilTextBox silTextBox67;
        private Common.SilTextBox silTextBox69;
        private Common.SilTextBox silTextBox70;
        private Common.SilTextBox silTextBox73;
        private Common.SilTextBox silTextBox74;
        private Common.SilTextBox silTextBox61;
        private Common.SilTextBox silTextBox77;
        private Common.SilTextBox silTextBox79;
        private Common.SilDateTimeEditor silDateTimeEditor19;
        private Common.SilDateTimeEditor silDateTimeEditor20;
        private Common.SilTextBox silTextBox2;
        private Common.SilTextBox silTextBox4;
        private Common.SilTextBox silTextBox11;
        private Common.SilTextBox silTextBox12;
        private Common.SilTextBox silTextBox13;
        private Common.SilTextBox silTextBox14;
        private Common.SilLabel silLabel29;
        private Common.SilLabel silLabel27;
        private Common.SilLabel silLabel28;
        private Common.SilPanel silPanel1;
        private Common.SilPanel silPanel3;
        private Common.SilLabel silLabel30;
        private Common.SilLabel silLabel31;
        private Common.SilTextBox silTextBox15;
        private Common.SilTableLayoutPanel silTableLayoutPanel2;
        private Common.SilLabel silLabel32;
        private Common.SilCheckBox silCheckBox1;
        private Common.SilEmptyLine silEmptyLine1;
    }
}
