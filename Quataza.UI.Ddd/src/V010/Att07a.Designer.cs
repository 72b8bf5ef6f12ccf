namespace Quataza.UI.Ddd.V010
{
	partial class Att07a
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
            this.silLabel16 = new Quataza.UI.Common.SilLabel();
            this.Att07aBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silLabel32 = new Quataza.UI.Common.SilLabel();
            this.silLabel29 = new Quataza.UI.Common.SilLabel();
            this.silTextBox53 = new Quataza.UI.Common.SilTextBox();
            this.euLab = new System.Windows.Forms.Label();
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silTextBox52 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox47 = new Quataza.UI.Common.SilTextBox();
            this.nBS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox45 = new Quataza.UI.Common.SilTextBox();
            this.n1BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox44 = new Quataza.UI.Common.SilTextBox();
            this.n2BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox43 = new Quataza.UI.Common.SilTextBox();
            this.n3BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox40 = new Quataza.UI.Common.SilTextBox();
            this.n4BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox39 = new Quataza.UI.Common.SilTextBox();
            this.n5BS = new Quataza.UI.Common.SilBindingSource();
            this.silTextBox38 = new Quataza.UI.Common.SilTextBox();
            this.n6BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel33 = new Quataza.UI.Common.SilLabel();
            this.silLabel25 = new Quataza.UI.Common.SilLabel();
            this.silTextBox37 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox36 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox31 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox30 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox26 = new Quataza.UI.Common.SilTextBox();
            this.silPanel10 = new Quataza.UI.Common.SilPanel();
            this.silTextBox25 = new Quataza.UI.Common.SilTextBox();
            this.silPanel1 = new Quataza.UI.Common.SilPanel();
            this.silDateTimeEditor2 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silDateTimeEditor1 = new Quataza.UI.Common.SilDateTimeEditor();
            this.silLabel23 = new Quataza.UI.Common.SilLabel();
            this.silTextBox13 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox18 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox9 = new Quataza.UI.Common.SilTextBox();
            this.silPanel6 = new Quataza.UI.Common.SilPanel();
            this.silPanel3 = new Quataza.UI.Common.SilPanel();
            this.silPanel2 = new Quataza.UI.Common.SilPanel();
            this.silTextBox11 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox29 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox22 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox28 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox6 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox4 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
            this.silLabel27 = new Quataza.UI.Common.SilLabel();
            this.silLabel19 = new Quataza.UI.Common.SilLabel();
            this.silLabel18 = new Quataza.UI.Common.SilLabel();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silPanel9 = new Quataza.UI.Common.SilPanel();
            this.silPanel5 = new Quataza.UI.Common.SilPanel();
            this.silPanel4 = new Quataza.UI.Common.SilPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silLabel7 = new Quataza.UI.Common.SilLabel();
            this.silTextBox41 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox42 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox50 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox49 = new Quataza.UI.Common.SilTextBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel10 = new Quataza.UI.Common.SilLabel();
            this.silLabel11 = new Quataza.UI.Common.SilLabel();
            this.silLabel12 = new Quataza.UI.Common.SilLabel();
            this.silLabel13 = new Quataza.UI.Common.SilLabel();
            this.silLabel17 = new Quataza.UI.Common.SilLabel();
            this.silLabel20 = new Quataza.UI.Common.SilLabel();
            this.silLabel21 = new Quataza.UI.Common.SilLabel();
            this.silLabel22 = new Quataza.UI.Common.SilLabel();
            this.silLabel24 = new Quataza.UI.Common.SilLabel();
            this.silLabel26 = new Quataza.UI.Common.SilLabel();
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
            this.silLabel14 = new Quataza.UI.Common.SilLabel();
            this.silLabel15 = new Quataza.UI.Common.SilLabel();
            this.silTextBox12 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox14 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox16 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox19 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox20 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox21 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox15 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox54 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox55 = new Quataza.UI.Common.SilTextBox();
            this.silLabel30 = new Quataza.UI.Common.SilLabel();
            this.silLabel31 = new Quataza.UI.Common.SilLabel();
            this.silTextBox27 = new Quataza.UI.Common.SilTextBox();
            this.silLabel28 = new Quataza.UI.Common.SilLabel();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silLabel35 = new Quataza.UI.Common.SilLabel();
            this.silLabel36 = new Quataza.UI.Common.SilLabel();
            this.silLabel9 = new Quataza.UI.Common.SilLabel();
            this.silPanel7 = new Quataza.UI.Common.SilPanel();
            this.silPanel8 = new Quataza.UI.Common.SilPanel();
            this.silPanel11 = new Quataza.UI.Common.SilPanel();
            this.silPanel12 = new Quataza.UI.Common.SilPanel();
            this.silTextBox5 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox46 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox65 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox67 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox70 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox69 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox32 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox33 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox34 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox10 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox17 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox35 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox7 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox51 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox48 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox8 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox64 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox66 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox24 = new Quataza.UI.Common.SilTextBox();
            this.silTextBox23 = new Quataza.UI.Common.SilTextBox();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07aBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).BeginInit();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel16);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel32);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel29);
            this.silFlowLayoutPanel1.Controls.Add(this.silTextBox53);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1208, 702);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel16
            // 
            this.silLabel16.AttributeIndex = 1;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel16, true);
            this.silLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xEE)));
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(3, 6);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(981, 32);
            this.silLabel16.TabIndex = 15;
            this.silLabel16.Text = "Priloga 7a";
            this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att07aBS
            // 
            this.Att07aBS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a);
            // 
            // silLabel2
            // 
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xEE)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 47);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(721, 13);
            this.silLabel2.TabIndex = 3;
            this.silLabel2.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 66.a členu ZDoh-2 (po 1.1.2012) in z" +
                "a namene 73.a člena ZDoh-2";
            // 
            // silLabel32
            // 
            this.silLabel32.AttributeIndex = 2;
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel32, true);
            this.silLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0xEE)));
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(3, 69);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(785, 13);
            this.silLabel32.TabIndex = 140;
            this.silLabel32.Text = "PODATEK POD ZAP. ŠT. 15.1 OBRAČUNA oziroma PRENOS TER RAZČLENITEV NEIZKORIŠČENEGA D" +
                "ELA DAVČNE OLAJŠAVE";
            // 
            // silLabel29
            // 
            this.silLabel29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E00", true));
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(3, 91);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(450, 39);
            this.silLabel29.TabIndex = 19;
            this.silLabel29.Text = "Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera " +
                "se lahko uveljavlja davčna olajšava v davčnem obdobju:";
            this.silLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.silLabel29.Click += new System.EventHandler(this.silLabel29_Click);
            // 
            // silTextBox53
            // 
            this.silTextBox53.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E00", true));
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E00", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silTextBox53, true);
            this.silTextBox53.Location = new System.Drawing.Point(459, 99);
            this.silTextBox53.Name = "silTextBox53";
            this.silTextBox53.Size = new System.Drawing.Size(111, 20);
            this.silTextBox53.TabIndex = 0;
            // 
            // euLab
            // 
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0xEE)));
            this.euLab.Location = new System.Drawing.Point(3, 133);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(981, 15);
            this.euLab.TabIndex = 139;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 12;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox52, 11, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox47, 11, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox45, 11, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox44, 11, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox43, 11, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox40, 11, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox39, 11, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox38, 11, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel33, 11, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel25, 11, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox37, 10, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox36, 9, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox31, 8, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox30, 7, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox26, 6, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel10, 5, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox25, 4, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 3, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor2, 2, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor1, 1, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel23, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox13, 7, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox18, 3, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox9, 10, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel6, 5, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel3, 5, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel2, 6, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox11, 8, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox29, 3, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox22, 9, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox28, 7, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox6, 6, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 6, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 6, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 6, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 6, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel27, 10, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel19, 9, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel18, 10, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 9, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel9, 3, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel5, 3, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel4, 3, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 3, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 4, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 5, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox41, 4, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox42, 4, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox50, 5, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox49, 5, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel10, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel17, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel20, 3, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel21, 4, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel22, 5, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel24, 6, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel26, 6, 2);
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
            this.silTableLayoutPanel1.Controls.Add(this.silLabel14, 7, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 8, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox12, 8, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox14, 7, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox16, 7, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox19, 8, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox20, 8, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox21, 8, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox15, 7, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox54, 8, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox55, 8, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel30, 8, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel31, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox27, 6, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel28, 7, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel35, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel36, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel9, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel7, 4, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel8, 5, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel11, 3, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel12, 3, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 10, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox46, 10, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox65, 10, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox67, 10, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox70, 10, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox69, 10, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox32, 9, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox33, 9, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox34, 9, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox10, 9, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox17, 9, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox35, 9, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox7, 4, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox51, 4, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox48, 4, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox8, 5, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox64, 7, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox66, 7, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox24, 5, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox23, 4, 10);
            this.silFlowLayoutPanel1.SetFlowBreak(this.silTableLayoutPanel1, true);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 151);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 11;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(1078, 366);
            this.silTableLayoutPanel1.TabIndex = 2;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E110Sum", true));
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E110Sum", true));
            this.silTextBox52.Location = new System.Drawing.Point(981, 343);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.ReadOnly = true;
            this.silTextBox52.Size = new System.Drawing.Size(95, 20);
            this.silTextBox52.TabIndex = 84;
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.nBS, "E110", true));
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E110", true));
            this.silTextBox47.Location = new System.Drawing.Point(981, 321);
            this.silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.Size = new System.Drawing.Size(96, 20);
            this.silTextBox47.TabIndex = 75;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a.PeriodAtt07aData);
            // 
            // silTextBox45
            // 
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E110", true));
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E110", true));
            this.silTextBox45.Location = new System.Drawing.Point(981, 299);
            this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox45.Name = "silTextBox45";
            this.silTextBox45.Size = new System.Drawing.Size(96, 20);
            this.silTextBox45.TabIndex = 64;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a.PeriodAtt07aData);
            // 
            // silTextBox44
            // 
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E110", true));
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E110", true));
            this.silTextBox44.Location = new System.Drawing.Point(981, 277);
            this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox44.Name = "silTextBox44";
            this.silTextBox44.Size = new System.Drawing.Size(96, 20);
            this.silTextBox44.TabIndex = 53;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a.PeriodAtt07aData);
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E110", true));
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E110", true));
            this.silTextBox43.Location = new System.Drawing.Point(981, 255);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.Size = new System.Drawing.Size(96, 20);
            this.silTextBox43.TabIndex = 42;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a.PeriodAtt07aData);
            // 
            // silTextBox40
            // 
            this.silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n4BS, "E110", true));
            this.silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E110", true));
            this.silTextBox40.Location = new System.Drawing.Point(981, 233);
            this.silTextBox40.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox40.Name = "silTextBox40";
            this.silTextBox40.Size = new System.Drawing.Size(96, 20);
            this.silTextBox40.TabIndex = 31;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a.PeriodAtt07aData);
            // 
            // silTextBox39
            // 
            this.silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n5BS, "E110", true));
            this.silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E110", true));
            this.silTextBox39.Location = new System.Drawing.Point(981, 211);
            this.silTextBox39.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox39.Name = "silTextBox39";
            this.silTextBox39.Size = new System.Drawing.Size(96, 20);
            this.silTextBox39.TabIndex = 20;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a.PeriodAtt07aData);
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E110", true));
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n6BS, "E110", true));
            this.silTextBox38.Location = new System.Drawing.Point(981, 189);
            this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.Size = new System.Drawing.Size(96, 20);
            this.silTextBox38.TabIndex = 9;
            // 
            // n6BS
            // 
            this.n6BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att07a.PeriodAtt07aData);
            // 
            // silLabel33
            // 
            this.silLabel33.AttributeIndex = 2;
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E110", true));
            this.silLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(981, 153);
            this.silLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel33.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(96, 35);
            this.silLabel33.TabIndex = 232;
            this.silLabel33.Text = "9a";
            this.silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            this.silLabel25.AttributeIndex = 1;
            this.silLabel25.AutoSize = true;
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E110", true));
            this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(981, 1);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel25.Name = "silLabel25";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel25, 2);
            this.silLabel25.Size = new System.Drawing.Size(96, 151);
            this.silLabel25.TabIndex = 231;
            this.silLabel25.Text = "Neizkoriščeni del davčne olajšave iz naslova investiranja v osnovno kmetijsko in " +
                "osnovno gozdarsko dejavnost";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n6BS, "E100", true));
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E100", true));
            this.silTextBox37.Location = new System.Drawing.Point(884, 189);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.ReadOnly = true;
            this.silTextBox37.Size = new System.Drawing.Size(96, 20);
            this.silTextBox37.TabIndex = 8;
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n6BS, "E90", true));
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E90", true));
            this.silTextBox36.Location = new System.Drawing.Point(786, 189);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new System.Drawing.Size(95, 20);
            this.silTextBox36.TabIndex = 7;
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n6BS, "E80", true));
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silTextBox31.Location = new System.Drawing.Point(689, 189);
            this.silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox31.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.ReadOnly = true;
            this.silTextBox31.Size = new System.Drawing.Size(96, 20);
            this.silTextBox31.TabIndex = 6;
            // 
            // silTextBox30
            // 
            this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n6BS, "E70", true));
            this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silTextBox30.Location = new System.Drawing.Point(592, 189);
            this.silTextBox30.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox30.Name = "silTextBox30";
            this.silTextBox30.Size = new System.Drawing.Size(96, 20);
            this.silTextBox30.TabIndex = 5;
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n6BS, "E60", true));
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silTextBox26.Location = new System.Drawing.Point(495, 189);
            this.silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.Size = new System.Drawing.Size(96, 20);
            this.silTextBox26.TabIndex = 4;
            // 
            // silPanel10
            // 
            this.silPanel10.BackColor = System.Drawing.Color.LightGray;
            this.silPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel10.Location = new System.Drawing.Point(398, 189);
            this.silPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel10.Name = "silPanel10";
            this.silPanel10.Size = new System.Drawing.Size(96, 21);
            this.silPanel10.TabIndex = 230;
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silTextBox25.Location = new System.Drawing.Point(301, 189);
            this.silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.Size = new System.Drawing.Size(96, 20);
            this.silTextBox25.TabIndex = 3;
            // 
            // silPanel1
            // 
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(204, 189);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 21);
            this.silPanel1.TabIndex = 2;
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this.silDateTimeEditor2.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor2.Location = new System.Drawing.Point(119, 189);
            this.silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 1;
            this.silDateTimeEditor2.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this.silDateTimeEditor1.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor1.Location = new System.Drawing.Point(34, 189);
            this.silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 0;
            this.silDateTimeEditor1.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silLabel23
            // 
            this.silLabel23.AutoSize = true;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "N6", true));
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(4, 195);
            this.silLabel23.Name = "silLabel23";
            this.silLabel23.Size = new System.Drawing.Size(22, 12);
            this.silLabel23.TabIndex = 225;
            this.silLabel23.Text = "n-6";
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n5BS, "E70", true));
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E70", true));
            this.silTextBox13.Location = new System.Drawing.Point(592, 211);
            this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(96, 20);
            this.silTextBox13.TabIndex = 16;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.nBS, "E20", true));
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E20", true));
            this.silTextBox18.Location = new System.Drawing.Point(204, 321);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.Size = new System.Drawing.Size(96, 20);
            this.silTextBox18.TabIndex = 67;
            // 
            // silTextBox9
            // 
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E100Sum", true));
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E100Sum", true));
            this.silTextBox9.Location = new System.Drawing.Point(884, 343);
            this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox9.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox9.Name = "silTextBox9";
            this.silTextBox9.ReadOnly = true;
            this.silTextBox9.Size = new System.Drawing.Size(95, 20);
            this.silTextBox9.TabIndex = 83;
            // 
            // silPanel6
            // 
            this.silPanel6.BackColor = System.Drawing.Color.LightGray;
            this.silPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel6.Location = new System.Drawing.Point(398, 233);
            this.silPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel6.Name = "silPanel6";
            this.silPanel6.Size = new System.Drawing.Size(96, 21);
            this.silPanel6.TabIndex = 25;
            // 
            // silPanel3
            // 
            this.silPanel3.BackColor = System.Drawing.Color.LightGray;
            this.silPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel3.Location = new System.Drawing.Point(398, 211);
            this.silPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel3.Name = "silPanel3";
            this.silPanel3.Size = new System.Drawing.Size(96, 21);
            this.silPanel3.TabIndex = 14;
            // 
            // silPanel2
            // 
            this.silPanel2.BackColor = System.Drawing.Color.LightGray;
            this.silPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel2.Location = new System.Drawing.Point(495, 321);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(96, 21);
            this.silPanel2.TabIndex = 70;
            // 
            // silTextBox11
            // 
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E80Sum", true));
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E80Sum", true));
            this.silTextBox11.Location = new System.Drawing.Point(689, 343);
            this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox11.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.ReadOnly = true;
            this.silTextBox11.Size = new System.Drawing.Size(95, 20);
            this.silTextBox11.TabIndex = 81;
            // 
            // silTextBox29
            // 
            this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E20Sum", true));
            this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E20Sum", true));
            this.silTextBox29.Location = new System.Drawing.Point(204, 343);
            this.silTextBox29.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox29.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox29.Name = "silTextBox29";
            this.silTextBox29.ReadOnly = true;
            this.silTextBox29.Size = new System.Drawing.Size(96, 20);
            this.silTextBox29.TabIndex = 76;
            // 
            // silTextBox22
            // 
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E90Sum", true));
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E90Sum", true));
            this.silTextBox22.Location = new System.Drawing.Point(786, 343);
            this.silTextBox22.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox22.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox22.Name = "silTextBox22";
            this.silTextBox22.ReadOnly = true;
            this.silTextBox22.Size = new System.Drawing.Size(96, 20);
            this.silTextBox22.TabIndex = 82;
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E70Sum", true));
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E70Sum", true));
            this.silTextBox28.Location = new System.Drawing.Point(592, 343);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.ReadOnly = true;
            this.silTextBox28.Size = new System.Drawing.Size(96, 20);
            this.silTextBox28.TabIndex = 80;
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E60", true));
            this.silTextBox6.Location = new System.Drawing.Point(495, 299);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new System.Drawing.Size(96, 20);
            this.silTextBox6.TabIndex = 59;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E60", true));
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
            this.silTextBox4.Location = new System.Drawing.Point(495, 277);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.Size = new System.Drawing.Size(96, 20);
            this.silTextBox4.TabIndex = 48;
            // 
            // silTextBox3
            // 
            this.silTextBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E60", true));
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
            this.silTextBox3.Location = new System.Drawing.Point(495, 255);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 37;
            this.silTextBox3.TextChanged += new System.EventHandler(this.silTextBox3_TextChanged);
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n4BS, "E60", true));
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silTextBox2.Location = new System.Drawing.Point(495, 233);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 26;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n5BS, "E60", true));
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E60", true));
            this.silTextBox1.Location = new System.Drawing.Point(495, 211);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 15;
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 2;
            this.silLabel27.AutoSize = true;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E100", true));
            this.silLabel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(884, 153);
            this.silLabel27.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel27.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(96, 35);
            this.silLabel27.TabIndex = 224;
            this.silLabel27.Text = "9 = 7 - 8 ";
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AttributeIndex = 2;
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E90", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(786, 153);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(96, 35);
            this.silLabel19.TabIndex = 223;
            this.silLabel19.Text = "8";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = 1;
            this.silLabel18.AutoSize = true;
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E100", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(884, 1);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel18.Name = "silLabel18";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel18, 2);
            this.silLabel18.Size = new System.Drawing.Size(96, 151);
            this.silLabel18.TabIndex = 222;
            this.silLabel18.Text = "Neizkoriščeni del davčne olajšave";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E90", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(786, 1);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel4.Name = "silLabel4";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel4, 2);
            this.silLabel4.Size = new System.Drawing.Size(96, 151);
            this.silLabel4.TabIndex = 221;
            this.silLabel4.Text = "Koriščenje davčne olajšave v obdobju n";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silPanel9
            // 
            this.silPanel9.BackColor = System.Drawing.Color.LightGray;
            this.silPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel9.Location = new System.Drawing.Point(204, 299);
            this.silPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel9.Name = "silPanel9";
            this.silPanel9.Size = new System.Drawing.Size(96, 21);
            this.silPanel9.TabIndex = 56;
            // 
            // silPanel5
            // 
            this.silPanel5.BackColor = System.Drawing.Color.LightGray;
            this.silPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel5.Location = new System.Drawing.Point(204, 277);
            this.silPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel5.Name = "silPanel5";
            this.silPanel5.Size = new System.Drawing.Size(96, 21);
            this.silPanel5.TabIndex = 45;
            // 
            // silPanel4
            // 
            this.silPanel4.BackColor = System.Drawing.Color.LightGray;
            this.silPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel4.Location = new System.Drawing.Point(204, 255);
            this.silPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel4.Name = "silPanel4";
            this.silPanel4.Size = new System.Drawing.Size(96, 21);
            this.silPanel4.TabIndex = 34;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(204, 1);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel5, 2);
            this.silLabel5.Size = new System.Drawing.Size(96, 151);
            this.silLabel5.TabIndex = 4;
            this.silLabel5.Text = "40 % investir. zneska tekočega obdobja";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(301, 1);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new System.Drawing.Size(96, 151);
            this.silLabel6.TabIndex = 5;
            this.silLabel6.Text = "Neizkoriščeni del davčne olajšave iz preteklega obdobja ";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(398, 1);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new System.Drawing.Size(96, 151);
            this.silLabel7.TabIndex = 6;
            this.silLabel7.Text = "Zmanjšanje neizkoriščenega dela olajšave iz preteklega obdobja zaradi prodaje/odt" +
                "ujitve pred potekom 3 let oz. pred dokon. amortiziranjem pred potekom 3 let";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E30", true));
            this.silTextBox41.Location = new System.Drawing.Point(301, 255);
            this.silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.Size = new System.Drawing.Size(96, 20);
            this.silTextBox41.TabIndex = 35;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E30", true));
            this.silTextBox42.Location = new System.Drawing.Point(301, 277);
            this.silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox42.Name = "silTextBox42";
            this.silTextBox42.Size = new System.Drawing.Size(96, 20);
            this.silTextBox42.TabIndex = 46;
            // 
            // silTextBox50
            // 
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E40", true));
            this.silTextBox50.Location = new System.Drawing.Point(398, 255);
            this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox50.Name = "silTextBox50";
            this.silTextBox50.Size = new System.Drawing.Size(96, 20);
            this.silTextBox50.TabIndex = 36;
            // 
            // silTextBox49
            // 
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E40", true));
            this.silTextBox49.Location = new System.Drawing.Point(398, 277);
            this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox49.Name = "silTextBox49";
            this.silTextBox49.Size = new System.Drawing.Size(96, 20);
            this.silTextBox49.TabIndex = 47;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodEnd", true));
            this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(122, 98);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(78, 51);
            this.silLabel3.TabIndex = 99;
            this.silLabel3.Text = "Do";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "N3", true));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(4, 261);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(22, 12);
            this.silLabel10.TabIndex = 103;
            this.silLabel10.Text = "n-3";
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "N2", true));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(4, 283);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(22, 12);
            this.silLabel11.TabIndex = 104;
            this.silLabel11.Text = "n-2";
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "N1", true));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(4, 305);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(22, 12);
            this.silLabel12.TabIndex = 105;
            this.silLabel12.Text = "n-1";
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "N", true));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(4, 327);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(13, 12);
            this.silLabel13.TabIndex = 106;
            this.silLabel13.Text = "n";
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel17, 3);
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(1, 1);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(202, 90);
            this.silLabel17.TabIndex = 111;
            this.silLabel17.Text = "Davčno obdobje";
            this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel20
            // 
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(204, 153);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(96, 35);
            this.silLabel20.TabIndex = 114;
            this.silLabel20.Text = "2";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(301, 153);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(96, 35);
            this.silLabel21.TabIndex = 115;
            this.silLabel21.Text = "3";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel22
            // 
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(398, 153);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(96, 35);
            this.silLabel22.TabIndex = 116;
            this.silLabel22.Text = "4";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 1;
            this.silLabel24.AutoSize = true;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(495, 1);
            this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel24.Name = "silLabel24";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel24, 2);
            this.silLabel24.Size = new System.Drawing.Size(96, 151);
            this.silLabel24.TabIndex = 118;
            this.silLabel24.Text = "Sprememba neizkoriščenega dela olajšave iz preteklega obdobja zaradi spremembe p" +
                "o odločbi";
            this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel26
            // 
            this.silLabel26.AutoSize = true;
            this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel26.Location = new System.Drawing.Point(495, 153);
            this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(96, 35);
            this.silLabel26.TabIndex = 120;
            this.silLabel26.Text = "5";
            this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silDateTimeEditor3
            // 
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this.silDateTimeEditor3.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor3.Location = new System.Drawing.Point(34, 211);
            this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor3.TabIndex = 10;
            this.silDateTimeEditor3.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor4
            // 
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this.silDateTimeEditor4.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor4.Location = new System.Drawing.Point(119, 211);
            this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor4.TabIndex = 11;
            this.silDateTimeEditor4.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor5
            // 
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor5.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor5.Location = new System.Drawing.Point(34, 233);
            this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor5.TabIndex = 21;
            this.silDateTimeEditor5.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor6
            // 
            this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor6.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor6.Location = new System.Drawing.Point(119, 233);
            this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor6.Name = "silDateTimeEditor6";
            this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor6.TabIndex = 22;
            this.silDateTimeEditor6.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor7
            // 
            this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor7.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor7.Location = new System.Drawing.Point(119, 255);
            this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor7.Name = "silDateTimeEditor7";
            this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor7.TabIndex = 33;
            this.silDateTimeEditor7.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor8
            // 
            this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor8.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor8.Location = new System.Drawing.Point(34, 277);
            this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor8.Name = "silDateTimeEditor8";
            this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor8.TabIndex = 43;
            this.silDateTimeEditor8.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor10
            // 
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor10.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor10.Location = new System.Drawing.Point(119, 299);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 55;
            this.silDateTimeEditor10.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor11
            // 
            this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor11.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor11.Location = new System.Drawing.Point(34, 255);
            this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor11.Name = "silDateTimeEditor11";
            this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor11.TabIndex = 32;
            this.silDateTimeEditor11.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor9
            // 
            this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor9.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor9.Location = new System.Drawing.Point(119, 277);
            this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor9.Name = "silDateTimeEditor9";
            this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor9.TabIndex = 44;
            this.silDateTimeEditor9.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor12
            // 
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor12.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor12.Location = new System.Drawing.Point(34, 299);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 54;
            this.silDateTimeEditor12.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor13
            // 
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor13.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor13.Location = new System.Drawing.Point(34, 321);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 65;
            this.silDateTimeEditor13.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silDateTimeEditor14
            // 
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor14.DateTime = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            this.silDateTimeEditor14.Location = new System.Drawing.Point(119, 321);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 66;
            this.silDateTimeEditor14.Value = new System.DateTime(2008, 12, 17, 0, 0, 0, 0);
            // 
            // silLabel14
            // 
            this.silLabel14.AttributeIndex = 1;
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(592, 1);
            this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel14.Name = "silLabel14";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel14, 2);
            this.silLabel14.Size = new System.Drawing.Size(96, 151);
            this.silLabel14.TabIndex = 164;
            this.silLabel14.Text = "Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti";
            this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel15
            // 
            this.silLabel15.AttributeIndex = 1;
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(689, 1);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel15.Name = "silLabel15";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel15, 2);
            this.silLabel15.Size = new System.Drawing.Size(96, 151);
            this.silLabel15.TabIndex = 165;
            this.silLabel15.Text = "Skupaj  neizkoriščena davčna olajšava";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox12
            // 
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E80", true));
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n5BS, "E80", true));
            this.silTextBox12.Location = new System.Drawing.Point(689, 211);
            this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox12.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox12.Name = "silTextBox12";
            this.silTextBox12.ReadOnly = true;
            this.silTextBox12.Size = new System.Drawing.Size(96, 20);
            this.silTextBox12.TabIndex = 17;
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E70", true));
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n4BS, "E70", true));
            this.silTextBox14.Location = new System.Drawing.Point(592, 233);
            this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.Size = new System.Drawing.Size(96, 20);
            this.silTextBox14.TabIndex = 27;
            this.silTextBox14.TextChanged += new System.EventHandler(this.silTextBox14_TextChanged);
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E70", true));
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E70", true));
            this.silTextBox16.Location = new System.Drawing.Point(592, 277);
            this.silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(96, 20);
            this.silTextBox16.TabIndex = 49;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E80", true));
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n4BS, "E80", true));
            this.silTextBox19.Location = new System.Drawing.Point(689, 233);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.ReadOnly = true;
            this.silTextBox19.Size = new System.Drawing.Size(96, 20);
            this.silTextBox19.TabIndex = 28;
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E80", true));
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E80", true));
            this.silTextBox20.Location = new System.Drawing.Point(689, 277);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.ReadOnly = true;
            this.silTextBox20.Size = new System.Drawing.Size(96, 20);
            this.silTextBox20.TabIndex = 50;
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E80", true));
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E80", true));
            this.silTextBox21.Location = new System.Drawing.Point(689, 255);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.ReadOnly = true;
            this.silTextBox21.Size = new System.Drawing.Size(96, 20);
            this.silTextBox21.TabIndex = 39;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E70", true));
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E70", true));
            this.silTextBox15.Location = new System.Drawing.Point(592, 255);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 38;
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E80", true));
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E80", true));
            this.silTextBox54.Location = new System.Drawing.Point(689, 299);
            this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox54.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.ReadOnly = true;
            this.silTextBox54.Size = new System.Drawing.Size(96, 20);
            this.silTextBox54.TabIndex = 61;
            // 
            // silTextBox55
            // 
            this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E80", true));
            this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.nBS, "E80", true));
            this.silTextBox55.Location = new System.Drawing.Point(689, 321);
            this.silTextBox55.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox55.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox55.Name = "silTextBox55";
            this.silTextBox55.ReadOnly = true;
            this.silTextBox55.Size = new System.Drawing.Size(96, 20);
            this.silTextBox55.TabIndex = 72;
            // 
            // silLabel30
            // 
            this.silLabel30.AttributeIndex = 2;
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(689, 153);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel30.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(96, 35);
            this.silLabel30.TabIndex = 2;
            this.silLabel30.Text = "7 = 2 + 3 - 4 + 5 + 6";
            this.silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel31
            // 
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "N4", true));
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(4, 239);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(22, 12);
            this.silLabel31.TabIndex = 195;
            this.silLabel31.Text = "n-4";
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E60Sum", true));
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E60Sum", true));
            this.silTextBox27.Location = new System.Drawing.Point(495, 343);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.ReadOnly = true;
            this.silTextBox27.Size = new System.Drawing.Size(96, 20);
            this.silTextBox27.TabIndex = 79;
            // 
            // silLabel28
            // 
            this.silLabel28.AutoSize = true;
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(592, 153);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(96, 35);
            this.silLabel28.TabIndex = 193;
            this.silLabel28.Text = "6";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "N5", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(4, 217);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(22, 12);
            this.silLabel8.TabIndex = 9;
            this.silLabel8.Text = "n-5";
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 2;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "PeriodStart", true));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(4, 98);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(0, 13);
            this.silLabel1.TabIndex = 110;
            // 
            // silLabel35
            // 
            this.silLabel35.AttributeIndex = 2;
            this.silLabel35.AutoSize = true;
            this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel35.Location = new System.Drawing.Point(37, 98);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(78, 51);
            this.silLabel35.TabIndex = 6;
            this.silLabel35.Text = "Od";
            this.silLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel36
            // 
            this.silLabel36.AttributeIndex = 3;
            this.silLabel36.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel36, 3);
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E10Sum", true));
            this.silLabel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(1, 343);
            this.silLabel36.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(202, 22);
            this.silLabel36.TabIndex = 70;
            this.silLabel36.Text = "Skupaj";
            this.silLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = 1;
            this.silLabel9.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel9, 3);
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(1, 153);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(202, 35);
            this.silLabel9.TabIndex = 206;
            this.silLabel9.Text = "1";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silPanel7
            // 
            this.silPanel7.BackColor = System.Drawing.Color.LightGray;
            this.silPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel7.Location = new System.Drawing.Point(301, 321);
            this.silPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel7.Name = "silPanel7";
            this.silPanel7.Size = new System.Drawing.Size(96, 21);
            this.silPanel7.TabIndex = 68;
            // 
            // silPanel8
            // 
            this.silPanel8.BackColor = System.Drawing.Color.LightGray;
            this.silPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel8.Location = new System.Drawing.Point(398, 321);
            this.silPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel8.Name = "silPanel8";
            this.silPanel8.Size = new System.Drawing.Size(96, 21);
            this.silPanel8.TabIndex = 69;
            this.silPanel8.Paint += new System.Windows.Forms.PaintEventHandler(this.silPanel8_Paint);
            // 
            // silPanel11
            // 
            this.silPanel11.BackColor = System.Drawing.Color.LightGray;
            this.silPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel11.Location = new System.Drawing.Point(204, 211);
            this.silPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel11.Name = "silPanel11";
            this.silPanel11.Size = new System.Drawing.Size(96, 21);
            this.silPanel11.TabIndex = 12;
            // 
            // silPanel12
            // 
            this.silPanel12.BackColor = System.Drawing.Color.LightGray;
            this.silPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel12.Location = new System.Drawing.Point(204, 233);
            this.silPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel12.Name = "silPanel12";
            this.silPanel12.Size = new System.Drawing.Size(96, 21);
            this.silPanel12.TabIndex = 23;
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n5BS, "E100", true));
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E100", true));
            this.silTextBox5.Location = new System.Drawing.Point(884, 211);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.ReadOnly = true;
            this.silTextBox5.Size = new System.Drawing.Size(96, 20);
            this.silTextBox5.TabIndex = 19;
            // 
            // silTextBox46
            // 
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n4BS, "E100", true));
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E100", true));
            this.silTextBox46.Location = new System.Drawing.Point(884, 233);
            this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox46.Name = "silTextBox46";
            this.silTextBox46.ReadOnly = true;
            this.silTextBox46.Size = new System.Drawing.Size(96, 20);
            this.silTextBox46.TabIndex = 30;
            // 
            // silTextBox65
            // 
            this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E100", true));
            this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E100", true));
            this.silTextBox65.Location = new System.Drawing.Point(884, 255);
            this.silTextBox65.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox65.Name = "silTextBox65";
            this.silTextBox65.ReadOnly = true;
            this.silTextBox65.Size = new System.Drawing.Size(96, 20);
            this.silTextBox65.TabIndex = 41;
            // 
            // silTextBox67
            // 
            this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E100", true));
            this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E100", true));
            this.silTextBox67.Location = new System.Drawing.Point(884, 277);
            this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox67.Name = "silTextBox67";
            this.silTextBox67.ReadOnly = true;
            this.silTextBox67.Size = new System.Drawing.Size(96, 20);
            this.silTextBox67.TabIndex = 52;
            // 
            // silTextBox70
            // 
            this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E100", true));
            this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E100", true));
            this.silTextBox70.Location = new System.Drawing.Point(884, 299);
            this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox70.Name = "silTextBox70";
            this.silTextBox70.ReadOnly = true;
            this.silTextBox70.Size = new System.Drawing.Size(96, 20);
            this.silTextBox70.TabIndex = 63;
            // 
            // silTextBox69
            // 
            this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E100", true));
            this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.nBS, "E100", true));
            this.silTextBox69.Location = new System.Drawing.Point(884, 321);
            this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox69.Name = "silTextBox69";
            this.silTextBox69.ReadOnly = true;
            this.silTextBox69.Size = new System.Drawing.Size(96, 20);
            this.silTextBox69.TabIndex = 74;
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n5BS, "E90", true));
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E90", true));
            this.silTextBox32.Location = new System.Drawing.Point(786, 211);
            this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.Size = new System.Drawing.Size(95, 20);
            this.silTextBox32.TabIndex = 18;
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E90", true));
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n4BS, "E90", true));
            this.silTextBox33.Location = new System.Drawing.Point(786, 233);
            this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.Size = new System.Drawing.Size(95, 20);
            this.silTextBox33.TabIndex = 29;
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E90", true));
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n3BS, "E90", true));
            this.silTextBox34.Location = new System.Drawing.Point(786, 255);
            this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.Size = new System.Drawing.Size(95, 20);
            this.silTextBox34.TabIndex = 40;
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n2BS, "E90", true));
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E90", true));
            this.silTextBox10.Location = new System.Drawing.Point(786, 277);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.Size = new System.Drawing.Size(95, 20);
            this.silTextBox10.TabIndex = 51;
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E90", true));
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E90", true));
            this.silTextBox17.Location = new System.Drawing.Point(786, 299);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.Size = new System.Drawing.Size(95, 20);
            this.silTextBox17.TabIndex = 62;
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E90", true));
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.nBS, "E90", true));
            this.silTextBox35.Location = new System.Drawing.Point(786, 321);
            this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.Size = new System.Drawing.Size(95, 20);
            this.silTextBox35.TabIndex = 73;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E30", true));
            this.silTextBox7.Location = new System.Drawing.Point(301, 211);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new System.Drawing.Size(96, 20);
            this.silTextBox7.TabIndex = 13;
            // 
            // silTextBox51
            // 
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n4BS, "E30", true));
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silTextBox51.Location = new System.Drawing.Point(301, 233);
            this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox51.Name = "silTextBox51";
            this.silTextBox51.Size = new System.Drawing.Size(96, 20);
            this.silTextBox51.TabIndex = 24;
            // 
            // silTextBox48
            // 
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E30", true));
            this.silTextBox48.Location = new System.Drawing.Point(301, 299);
            this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox48.Name = "silTextBox48";
            this.silTextBox48.Size = new System.Drawing.Size(96, 20);
            this.silTextBox48.TabIndex = 57;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E40", true));
            this.silTextBox8.Location = new System.Drawing.Point(398, 299);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.Size = new System.Drawing.Size(96, 20);
            this.silTextBox8.TabIndex = 58;
            // 
            // silTextBox64
            // 
            this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E70", true));
            this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n1BS, "E70", true));
            this.silTextBox64.Location = new System.Drawing.Point(592, 299);
            this.silTextBox64.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox64.Name = "silTextBox64";
            this.silTextBox64.Size = new System.Drawing.Size(96, 20);
            this.silTextBox64.TabIndex = 60;
            // 
            // silTextBox66
            // 
            this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.nBS, "E70", true));
            this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E70", true));
            this.silTextBox66.Location = new System.Drawing.Point(592, 321);
            this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox66.Name = "silTextBox66";
            this.silTextBox66.Size = new System.Drawing.Size(96, 20);
            this.silTextBox66.TabIndex = 71;
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E40Sum", true));
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E40Sum", true));
            this.silTextBox24.Location = new System.Drawing.Point(398, 343);
            this.silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.ReadOnly = true;
            this.silTextBox24.Size = new System.Drawing.Size(96, 20);
            this.silTextBox24.TabIndex = 78;
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.Att07aBS, "E30Sum", true));
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att07aBS, "E30Sum", true));
            this.silTextBox23.Location = new System.Drawing.Point(301, 343);
            this.silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.ReadOnly = true;
            this.silTextBox23.Size = new System.Drawing.Size(96, 20);
            this.silTextBox23.TabIndex = 77;
            // 
            // Att07a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att07a";
            this.Size = new System.Drawing.Size(1208, 702);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att07aBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox53)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox23)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        private Quataza.UI.Common.SilBindingSource Att07aBS;
        private Quataza.UI.Common.SilBindingSource n5BS;
        private Quataza.UI.Common.SilBindingSource n4BS;
        private Quataza.UI.Common.SilBindingSource n3BS;
        private Quataza.UI.Common.SilBindingSource n2BS;
        private Quataza.UI.Common.SilBindingSource n1BS;
        private Quataza.UI.Common.SilBindingSource nBS;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel7;
        private Quataza.UI.Common.SilTextBox silTextBox32;
        private Quataza.UI.Common.SilTextBox silTextBox33;
        private Quataza.UI.Common.SilTextBox silTextBox34;
        private Quataza.UI.Common.SilTextBox silTextBox35;
        private Quataza.UI.Common.SilTextBox silTextBox41;
        private Quataza.UI.Common.SilTextBox silTextBox42;
        private Quataza.UI.Common.SilTextBox silTextBox48;
        private Quataza.UI.Common.SilTextBox silTextBox50;
        private Quataza.UI.Common.SilTextBox silTextBox49;
        private Quataza.UI.Common.SilTextBox silTextBox51;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel10;
        private Quataza.UI.Common.SilLabel silLabel11;
        private Quataza.UI.Common.SilLabel silLabel12;
        private Quataza.UI.Common.SilLabel silLabel13;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilLabel silLabel17;
        private Quataza.UI.Common.SilLabel silLabel20;
        private Quataza.UI.Common.SilLabel silLabel21;
        private Quataza.UI.Common.SilLabel silLabel22;
        private Quataza.UI.Common.SilLabel silLabel24;
        private Quataza.UI.Common.SilLabel silLabel26;
        private Quataza.UI.Common.SilTextBox silTextBox8;
        private Quataza.UI.Common.SilTextBox silTextBox64;
        private Quataza.UI.Common.SilTextBox silTextBox65;
        private Quataza.UI.Common.SilTextBox silTextBox66;
        private Quataza.UI.Common.SilTextBox silTextBox67;
        private Quataza.UI.Common.SilTextBox silTextBox69;
        private Quataza.UI.Common.SilTextBox silTextBox70;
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
        private Quataza.UI.Common.SilLabel silLabel14;
        private Quataza.UI.Common.SilLabel silLabel15;
        private Quataza.UI.Common.SilTextBox silTextBox12;
        private Quataza.UI.Common.SilTextBox silTextBox14;
        private Quataza.UI.Common.SilTextBox silTextBox16;
        private Quataza.UI.Common.SilTextBox silTextBox19;
        private Quataza.UI.Common.SilTextBox silTextBox20;
        private Quataza.UI.Common.SilTextBox silTextBox21;
        private Quataza.UI.Common.SilTextBox silTextBox15;
        private Quataza.UI.Common.SilTextBox silTextBox54;
        private Quataza.UI.Common.SilTextBox silTextBox55;
        private Quataza.UI.Common.SilLabel silLabel30;
        private Quataza.UI.Common.SilLabel silLabel31;
        private Quataza.UI.Common.SilTextBox silTextBox23;
        private Quataza.UI.Common.SilTextBox silTextBox24;
        private Quataza.UI.Common.SilTextBox silTextBox27;
        private Quataza.UI.Common.SilTextBox silTextBox28;
        private Quataza.UI.Common.SilLabel silLabel28;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilLabel silLabel35;
        private Quataza.UI.Common.SilLabel silLabel36;
        private Quataza.UI.Common.SilLabel silLabel9;
        private Quataza.UI.Common.SilPanel silPanel7;
        private Quataza.UI.Common.SilPanel silPanel8;
        private Quataza.UI.Common.SilPanel silPanel12;
        private Quataza.UI.Common.SilTextBox silTextBox11;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilLabel silLabel16;
        private Quataza.UI.Common.SilPanel silPanel5;
        private Quataza.UI.Common.SilPanel silPanel9;
        private Quataza.UI.Common.SilPanel silPanel4;
        private Quataza.UI.Common.SilLabel silLabel4;
        private Quataza.UI.Common.SilLabel silLabel18;
        private Quataza.UI.Common.SilLabel silLabel27;
        private Quataza.UI.Common.SilLabel silLabel19;
        private Quataza.UI.Common.SilTextBox silTextBox46;
        private Quataza.UI.Common.SilPanel silPanel11;
        private Quataza.UI.Common.SilTextBox silTextBox5;
        private Quataza.UI.Common.SilTextBox silTextBox1;
        private Quataza.UI.Common.SilPanel silPanel2;
        private Quataza.UI.Common.SilTextBox silTextBox7;
        private Quataza.UI.Common.SilTextBox silTextBox6;
        private Quataza.UI.Common.SilTextBox silTextBox4;
        private Quataza.UI.Common.SilTextBox silTextBox3;
        private Quataza.UI.Common.SilTextBox silTextBox2;
        private Quataza.UI.Common.SilTextBox silTextBox10;
        private Quataza.UI.Common.SilTextBox silTextBox17;
        private Quataza.UI.Common.SilPanel silPanel3;
        private Quataza.UI.Common.SilPanel silPanel6;
        private Quataza.UI.Common.SilTextBox silTextBox29;
        private Quataza.UI.Common.SilTextBox silTextBox22;
        private Quataza.UI.Common.SilLabel silLabel29;
        private Quataza.UI.Common.SilTextBox silTextBox53;
        private Quataza.UI.Common.SilBindingSource n6BS;
        private System.Windows.Forms.Label euLab;
        private Quataza.UI.Common.SilLabel silLabel32;
        private Quataza.UI.Common.SilTextBox silTextBox9;
        private Quataza.UI.Common.SilTextBox silTextBox18;
        private Quataza.UI.Common.SilTextBox silTextBox13;
        private Quataza.UI.Common.SilLabel silLabel23;
        private Quataza.UI.Common.SilTextBox silTextBox37;
        private Quataza.UI.Common.SilTextBox silTextBox36;
        private Quataza.UI.Common.SilTextBox silTextBox31;
        private Quataza.UI.Common.SilTextBox silTextBox30;
        private Quataza.UI.Common.SilTextBox silTextBox26;
        private Quataza.UI.Common.SilPanel silPanel10;
        private Quataza.UI.Common.SilTextBox silTextBox25;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor2;
        private Quataza.UI.Common.SilDateTimeEditor silDateTimeEditor1;
        private Quataza.UI.Common.SilTextBox silTextBox52;
        private Quataza.UI.Common.SilTextBox silTextBox47;
        private Quataza.UI.Common.SilTextBox silTextBox45;
        private Quataza.UI.Common.SilTextBox silTextBox44;
        private Quataza.UI.Common.SilTextBox silTextBox43;
        private Quataza.UI.Common.SilTextBox silTextBox40;
        private Quataza.UI.Common.SilTextBox silTextBox39;
        private Quataza.UI.Common.SilTextBox silTextBox38;
        private Quataza.UI.Common.SilLabel silLabel33;
        private Quataza.UI.Common.SilLabel silLabel25;
    }
}
