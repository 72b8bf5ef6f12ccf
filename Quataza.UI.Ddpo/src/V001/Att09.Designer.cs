namespace Quataza.UI.Ddpo.V001
{
	partial class Att09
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
			this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
			this.silLabel35 = new Quataza.UI.Common.SilLabel();
			this.Att009BS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel34 = new Quataza.UI.Common.SilLabel();
			this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.silLabel4 = new Quataza.UI.Common.SilLabel();
			this.silLabel5 = new Quataza.UI.Common.SilLabel();
			this.silLabel6 = new Quataza.UI.Common.SilLabel();
			this.silTextBox7 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox32 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox33 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox34 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox35 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox36 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox37 = new Quataza.UI.Common.SilTextBox();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.silLabel8 = new Quataza.UI.Common.SilLabel();
			this.silLabel9 = new Quataza.UI.Common.SilLabel();
			this.silLabel10 = new Quataza.UI.Common.SilLabel();
			this.silLabel11 = new Quataza.UI.Common.SilLabel();
			this.silLabel12 = new Quataza.UI.Common.SilLabel();
			this.silLabel13 = new Quataza.UI.Common.SilLabel();
			this.silLabel14 = new Quataza.UI.Common.SilLabel();
			this.silLabel17 = new Quataza.UI.Common.SilLabel();
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.silLabel3 = new Quataza.UI.Common.SilLabel();
			this.silLabel7 = new Quataza.UI.Common.SilLabel();
			this.silLabel15 = new Quataza.UI.Common.SilLabel();
			this.silLabel16 = new Quataza.UI.Common.SilLabel();
			this.silLabel22 = new Quataza.UI.Common.SilLabel();
			this.silLabel23 = new Quataza.UI.Common.SilLabel();
			this.silLabel24 = new Quataza.UI.Common.SilLabel();
			this.silLabel25 = new Quataza.UI.Common.SilLabel();
			this.silLabel26 = new Quataza.UI.Common.SilLabel();
			this.silPanel1 = new Quataza.UI.Common.SilPanel();
			this.silTextBox2 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox3 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox4 = new Quataza.UI.Common.SilTextBox();
			this.silLabel27 = new Quataza.UI.Common.SilLabel();
			this.silLabel28 = new Quataza.UI.Common.SilLabel();
			this.silLabel29 = new Quataza.UI.Common.SilLabel();
			this.silTextBox5 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox6 = new Quataza.UI.Common.SilTextBox();
			this.silTextBox8 = new Quataza.UI.Common.SilTextBox();
			this.silPanel3 = new Quataza.UI.Common.SilPanel();
			this.silPanel4 = new Quataza.UI.Common.SilPanel();
			this.silPanel5 = new Quataza.UI.Common.SilPanel();
			this.silPanel6 = new Quataza.UI.Common.SilPanel();
			this.silPanel7 = new Quataza.UI.Common.SilPanel();
			this.silPanel8 = new Quataza.UI.Common.SilPanel();
			this.silPanel9 = new Quataza.UI.Common.SilPanel();
			this.silPanel10 = new Quataza.UI.Common.SilPanel();
			this.silPanel12 = new Quataza.UI.Common.SilPanel();
			this.silPanel13 = new Quataza.UI.Common.SilPanel();
			this.silTextBox9 = new Quataza.UI.Common.SilTextBox();
			this.silLabel31 = new Quataza.UI.Common.SilLabel();
			this.silLabel32 = new Quataza.UI.Common.SilLabel();
			this.silLabel33 = new Quataza.UI.Common.SilLabel();
			this.silPanel14 = new Quataza.UI.Common.SilPanel();
			this.silPanel15 = new Quataza.UI.Common.SilPanel();
			this.silLabel18 = new Quataza.UI.Common.SilLabel();
			this.silLabel19 = new Quataza.UI.Common.SilLabel();
			this.silLabel20 = new Quataza.UI.Common.SilLabel();
			this.silLabel21 = new Quataza.UI.Common.SilLabel();
			this.silLabel30 = new Quataza.UI.Common.SilLabel();
			this.silPanel2 = new Quataza.UI.Common.SilPanel();
			this.silPanel11 = new Quataza.UI.Common.SilPanel();
			this.silPanel16 = new Quataza.UI.Common.SilPanel();
			this.silTextBox1 = new Quataza.UI.Common.SilTextBox();
			this.silFlowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att009BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel34)).BeginInit();
			this.silTableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// silFlowLayoutPanel1
			// 
			this.silFlowLayoutPanel1.AutoScroll = true;
			this.silFlowLayoutPanel1.AutoSize = true;
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel35);
			this.silFlowLayoutPanel1.Controls.Add(this.silLabel34);
			this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
			this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.silFlowLayoutPanel1.MinimumSize = new System.Drawing.Size(256, 0);
			this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			this.silFlowLayoutPanel1.Size = new System.Drawing.Size(938, 748);
			this.silFlowLayoutPanel1.TabIndex = 0;
			// 
			// silLabel35
			// 
			this.silLabel35.AttributeIndex = 1;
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
			this.Att009BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att09);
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
			this.silLabel34.Size = new System.Drawing.Size(383, 13);
			this.silLabel34.TabIndex = 4;
			this.silLabel34.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (52. čl. ZDDPO-1)";
			// 
			// silTableLayoutPanel1
			// 
			this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.silTableLayoutPanel1.ColumnCount = 4;
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 309F));
			this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 1, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 2, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 3, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox7, 2, 2);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox32, 2, 3);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox33, 2, 4);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox34, 2, 5);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox35, 2, 6);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox36, 2, 7);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox37, 2, 8);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 0, 2);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 3);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel9, 0, 4);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel10, 0, 5);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 6);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 7);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 8);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel14, 0, 9);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel17, 0, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 1, 2);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 1, 3);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 1, 4);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 1, 5);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel16, 1, 6);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel22, 1, 7);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel23, 1, 8);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel24, 1, 9);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel25, 0, 10);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel26, 1, 10);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 3, 2);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 2, 9);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 2, 10);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 2, 11);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel27, 0, 13);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel28, 0, 14);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel29, 0, 15);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 2, 13);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox6, 2, 14);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox8, 2, 15);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel3, 3, 3);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel4, 3, 4);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel5, 3, 5);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel6, 3, 6);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel7, 3, 7);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel8, 3, 8);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel9, 3, 9);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel10, 3, 10);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel12, 3, 13);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel13, 3, 14);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox9, 3, 15);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel31, 1, 13);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel32, 1, 14);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel33, 0, 11);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel14, 1, 11);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel15, 1, 15);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel18, 0, 1);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel19, 1, 1);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel20, 2, 1);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel21, 3, 1);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel30, 3, 12);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel2, 0, 12);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel11, 1, 12);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel16, 2, 12);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 3, 11);
			this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 82);
			this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
			this.silTableLayoutPanel1.RowCount = 17;
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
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
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.Size = new System.Drawing.Size(654, 433);
			this.silTableLayoutPanel1.TabIndex = 3;
			this.silTableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.silTableLayoutPanel1_Paint);
			// 
			// silLabel4
			// 
			this.silLabel4.AttributeIndex = 4;
			this.silLabel4.AutoSize = true;
			this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel4.Location = new System.Drawing.Point(78, 7);
			this.silLabel4.Name = "silLabel4";
			this.silLabel4.Size = new System.Drawing.Size(219, 73);
			this.silLabel4.TabIndex = 3;
			this.silLabel4.Text = "Namen donacije";
			this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel5
			// 
			this.silLabel5.AttributeIndex = 6;
			this.silLabel5.AutoSize = true;
			this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel5.Location = new System.Drawing.Point(304, 7);
			this.silLabel5.Name = "silLabel5";
			this.silLabel5.Size = new System.Drawing.Size(89, 73);
			this.silLabel5.TabIndex = 4;
			this.silLabel5.Text = "Znesek donacij v davčnem obdobju";
			this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel6
			// 
			this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "CheckSum1", true));
			this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel6.Location = new System.Drawing.Point(400, 7);
			this.silLabel6.Name = "silLabel6";
			this.silLabel6.Size = new System.Drawing.Size(253, 73);
			this.silLabel6.TabIndex = 5;
			this.silLabel6.Text = "Kontrolni podatek – 0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca";
			this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silTextBox7
			// 
			this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silTextBox7.Location = new System.Drawing.Point(301, 106);
			this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox7.Name = "silTextBox7";
			this.silTextBox7.Size = new System.Drawing.Size(95, 20);
			this.silTextBox7.TabIndex = 0;
			// 
			// silTextBox32
			// 
			this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E20", true));
			this.silTextBox32.Location = new System.Drawing.Point(301, 128);
			this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox32.Name = "silTextBox32";
			this.silTextBox32.Size = new System.Drawing.Size(95, 20);
			this.silTextBox32.TabIndex = 1;
			// 
			// silTextBox33
			// 
			this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E30", true));
			this.silTextBox33.Location = new System.Drawing.Point(301, 150);
			this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox33.Name = "silTextBox33";
			this.silTextBox33.Size = new System.Drawing.Size(95, 20);
			this.silTextBox33.TabIndex = 2;
			// 
			// silTextBox34
			// 
			this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E40", true));
			this.silTextBox34.Location = new System.Drawing.Point(301, 172);
			this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox34.Name = "silTextBox34";
			this.silTextBox34.Size = new System.Drawing.Size(95, 20);
			this.silTextBox34.TabIndex = 3;
			// 
			// silTextBox35
			// 
			this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E50", true));
			this.silTextBox35.Location = new System.Drawing.Point(301, 194);
			this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox35.Name = "silTextBox35";
			this.silTextBox35.Size = new System.Drawing.Size(95, 20);
			this.silTextBox35.TabIndex = 4;
			// 
			// silTextBox36
			// 
			this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E60", true));
			this.silTextBox36.Location = new System.Drawing.Point(301, 216);
			this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox36.Name = "silTextBox36";
			this.silTextBox36.Size = new System.Drawing.Size(95, 20);
			this.silTextBox36.TabIndex = 5;
			// 
			// silTextBox37
			// 
			this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E70", true));
			this.silTextBox37.Location = new System.Drawing.Point(301, 238);
			this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox37.Name = "silTextBox37";
			this.silTextBox37.Size = new System.Drawing.Size(95, 20);
			this.silTextBox37.TabIndex = 6;
			// 
			// silLabel2
			// 
			this.silLabel2.AutoSize = true;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(4, 112);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new System.Drawing.Size(13, 12);
			this.silLabel2.TabIndex = 100;
			this.silLabel2.Text = "1";
			// 
			// silLabel8
			// 
			this.silLabel8.AutoSize = true;
			this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E20", true));
			this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel8.Location = new System.Drawing.Point(4, 134);
			this.silLabel8.Name = "silLabel8";
			this.silLabel8.Size = new System.Drawing.Size(13, 12);
			this.silLabel8.TabIndex = 101;
			this.silLabel8.Text = "2";
			// 
			// silLabel9
			// 
			this.silLabel9.AutoSize = true;
			this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E30", true));
			this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel9.Location = new System.Drawing.Point(4, 156);
			this.silLabel9.Name = "silLabel9";
			this.silLabel9.Size = new System.Drawing.Size(13, 12);
			this.silLabel9.TabIndex = 102;
			this.silLabel9.Text = "3";
			// 
			// silLabel10
			// 
			this.silLabel10.AutoSize = true;
			this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E40", true));
			this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel10.Location = new System.Drawing.Point(4, 178);
			this.silLabel10.Name = "silLabel10";
			this.silLabel10.Size = new System.Drawing.Size(13, 12);
			this.silLabel10.TabIndex = 103;
			this.silLabel10.Text = "4";
			// 
			// silLabel11
			// 
			this.silLabel11.AutoSize = true;
			this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E50", true));
			this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel11.Location = new System.Drawing.Point(4, 200);
			this.silLabel11.Name = "silLabel11";
			this.silLabel11.Size = new System.Drawing.Size(13, 12);
			this.silLabel11.TabIndex = 104;
			this.silLabel11.Text = "5";
			// 
			// silLabel12
			// 
			this.silLabel12.AutoSize = true;
			this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E60", true));
			this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel12.Location = new System.Drawing.Point(4, 222);
			this.silLabel12.Name = "silLabel12";
			this.silLabel12.Size = new System.Drawing.Size(13, 12);
			this.silLabel12.TabIndex = 105;
			this.silLabel12.Text = "6";
			// 
			// silLabel13
			// 
			this.silLabel13.AutoSize = true;
			this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E70", true));
			this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel13.Location = new System.Drawing.Point(4, 244);
			this.silLabel13.Name = "silLabel13";
			this.silLabel13.Size = new System.Drawing.Size(13, 12);
			this.silLabel13.TabIndex = 106;
			this.silLabel13.Text = "7";
			// 
			// silLabel14
			// 
			this.silLabel14.AutoSize = true;
			this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E80", true));
			this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel14.Location = new System.Drawing.Point(4, 266);
			this.silLabel14.Name = "silLabel14";
			this.silLabel14.Size = new System.Drawing.Size(13, 12);
			this.silLabel14.TabIndex = 107;
			this.silLabel14.Text = "8";
			// 
			// silLabel17
			// 
			this.silLabel17.AttributeIndex = 2;
			this.silLabel17.AutoSize = true;
			this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel17.Location = new System.Drawing.Point(4, 7);
			this.silLabel17.Name = "silLabel17";
			this.silLabel17.Size = new System.Drawing.Size(67, 73);
			this.silLabel17.TabIndex = 111;
			this.silLabel17.Text = "Zap. št.";
			this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel1
			// 
			this.silLabel1.AttributeIndex = 1;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(75, 106);
			this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(100, 16);
			this.silLabel1.TabIndex = 116;
			this.silLabel1.Text = "Humanitarni nameni";
			this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel3
			// 
			this.silLabel3.AttributeIndex = 1;
			this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E20", true));
			this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel3.Location = new System.Drawing.Point(75, 128);
			this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel3.Name = "silLabel3";
			this.silLabel3.Size = new System.Drawing.Size(88, 16);
			this.silLabel3.TabIndex = 117;
			this.silLabel3.Text = "Invalidski nameni";
			this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel7
			// 
			this.silLabel7.AttributeIndex = 1;
			this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E30", true));
			this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel7.Location = new System.Drawing.Point(75, 150);
			this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel7.Name = "silLabel7";
			this.silLabel7.Size = new System.Drawing.Size(95, 16);
			this.silLabel7.TabIndex = 118;
			this.silLabel7.Text = "Dobrodelni nameni";
			this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel15
			// 
			this.silLabel15.AttributeIndex = 1;
			this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E40", true));
			this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel15.Location = new System.Drawing.Point(75, 172);
			this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel15.Name = "silLabel15";
			this.silLabel15.Size = new System.Drawing.Size(97, 16);
			this.silLabel15.TabIndex = 119;
			this.silLabel15.Text = "Znanstveni nameni";
			this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel16
			// 
			this.silLabel16.AttributeIndex = 1;
			this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E50", true));
			this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel16.Location = new System.Drawing.Point(75, 194);
			this.silLabel16.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel16.Name = "silLabel16";
			this.silLabel16.Size = new System.Drawing.Size(146, 16);
			this.silLabel16.TabIndex = 120;
			this.silLabel16.Text = "Vzgojno-izobraževalni nameni";
			this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel22
			// 
			this.silLabel22.AttributeIndex = 1;
			this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E60", true));
			this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel22.Location = new System.Drawing.Point(75, 216);
			this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel22.Name = "silLabel22";
			this.silLabel22.Size = new System.Drawing.Size(77, 16);
			this.silLabel22.TabIndex = 121;
			this.silLabel22.Text = "Športni nameni";
			this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel23
			// 
			this.silLabel23.AttributeIndex = 1;
			this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E70", true));
			this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel23.Location = new System.Drawing.Point(75, 238);
			this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel23.Name = "silLabel23";
			this.silLabel23.Size = new System.Drawing.Size(79, 16);
			this.silLabel23.TabIndex = 122;
			this.silLabel23.Text = "Kulturni nameni";
			this.silLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel24
			// 
			this.silLabel24.AttributeIndex = 1;
			this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E80", true));
			this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel24.Location = new System.Drawing.Point(75, 260);
			this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel24.Name = "silLabel24";
			this.silLabel24.Size = new System.Drawing.Size(84, 16);
			this.silLabel24.TabIndex = 123;
			this.silLabel24.Text = "Ekološki nameni";
			this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.silLabel24.Click += new System.EventHandler(this.silLabel24_Click);
			// 
			// silLabel25
			// 
			this.silLabel25.AutoSize = true;
			this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E90", true));
			this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel25.Location = new System.Drawing.Point(4, 288);
			this.silLabel25.Name = "silLabel25";
			this.silLabel25.Size = new System.Drawing.Size(13, 12);
			this.silLabel25.TabIndex = 124;
			this.silLabel25.Text = "9";
			// 
			// silLabel26
			// 
			this.silLabel26.AttributeIndex = 1;
			this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E90", true));
			this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel26.Location = new System.Drawing.Point(75, 282);
			this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel26.Name = "silLabel26";
			this.silLabel26.Size = new System.Drawing.Size(89, 16);
			this.silLabel26.TabIndex = 125;
			this.silLabel26.Text = "Religiozni nameni";
			this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silPanel1
			// 
			this.silPanel1.BackColor = System.Drawing.Color.LightGray;
			this.silPanel1.Location = new System.Drawing.Point(397, 106);
			this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel1.Name = "silPanel1";
			this.silPanel1.Size = new System.Drawing.Size(256, 21);
			this.silPanel1.TabIndex = 128;
			// 
			// silTextBox2
			// 
			this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E80", true));
			this.silTextBox2.Location = new System.Drawing.Point(301, 260);
			this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox2.Name = "silTextBox2";
			this.silTextBox2.Size = new System.Drawing.Size(95, 20);
			this.silTextBox2.TabIndex = 7;
			// 
			// silTextBox3
			// 
			this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E90", true));
			this.silTextBox3.Location = new System.Drawing.Point(301, 282);
			this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox3.Name = "silTextBox3";
			this.silTextBox3.Size = new System.Drawing.Size(95, 20);
			this.silTextBox3.TabIndex = 8;
			// 
			// silTextBox4
			// 
			this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "Sum1", true));
			this.silTextBox4.Location = new System.Drawing.Point(301, 304);
			this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox4.Name = "silTextBox4";
			this.silTextBox4.ReadOnly = true;
			this.silTextBox4.Size = new System.Drawing.Size(95, 20);
			this.silTextBox4.TabIndex = 9;
			// 
			// silLabel27
			// 
			this.silLabel27.AutoSize = true;
			this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E100", true));
			this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel27.Location = new System.Drawing.Point(4, 373);
			this.silLabel27.Name = "silLabel27";
			this.silLabel27.Size = new System.Drawing.Size(19, 12);
			this.silLabel27.TabIndex = 133;
			this.silLabel27.Text = "10";
			// 
			// silLabel28
			// 
			this.silLabel28.AutoSize = true;
			this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E110", true));
			this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel28.Location = new System.Drawing.Point(4, 395);
			this.silLabel28.Name = "silLabel28";
			this.silLabel28.Size = new System.Drawing.Size(19, 12);
			this.silLabel28.TabIndex = 134;
			this.silLabel28.Text = "11";
			// 
			// silLabel29
			// 
			this.silLabel29.BackColor = System.Drawing.Color.LightGray;
			this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "Sum2", true));
			this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel29.Location = new System.Drawing.Point(1, 411);
			this.silLabel29.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel29.Name = "silLabel29";
			this.silLabel29.Size = new System.Drawing.Size(73, 21);
			this.silLabel29.TabIndex = 135;
			this.silLabel29.Text = "Skupaj";
			this.silLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silTextBox5
			// 
			this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E100", true));
			this.silTextBox5.Location = new System.Drawing.Point(301, 367);
			this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox5.Name = "silTextBox5";
			this.silTextBox5.Size = new System.Drawing.Size(95, 20);
			this.silTextBox5.TabIndex = 12;
			// 
			// silTextBox6
			// 
			this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E110", true));
			this.silTextBox6.Location = new System.Drawing.Point(301, 389);
			this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox6.Name = "silTextBox6";
			this.silTextBox6.Size = new System.Drawing.Size(95, 20);
			this.silTextBox6.TabIndex = 13;
			// 
			// silTextBox8
			// 
			this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "Sum2", true));
			this.silTextBox8.Location = new System.Drawing.Point(301, 411);
			this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox8.Name = "silTextBox8";
			this.silTextBox8.ReadOnly = true;
			this.silTextBox8.Size = new System.Drawing.Size(95, 20);
			this.silTextBox8.TabIndex = 14;
			// 
			// silPanel3
			// 
			this.silPanel3.BackColor = System.Drawing.Color.LightGray;
			this.silPanel3.Location = new System.Drawing.Point(397, 128);
			this.silPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel3.Name = "silPanel3";
			this.silPanel3.Size = new System.Drawing.Size(256, 21);
			this.silPanel3.TabIndex = 139;
			// 
			// silPanel4
			// 
			this.silPanel4.BackColor = System.Drawing.Color.LightGray;
			this.silPanel4.Location = new System.Drawing.Point(397, 150);
			this.silPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel4.Name = "silPanel4";
			this.silPanel4.Size = new System.Drawing.Size(256, 21);
			this.silPanel4.TabIndex = 140;
			// 
			// silPanel5
			// 
			this.silPanel5.BackColor = System.Drawing.Color.LightGray;
			this.silPanel5.Location = new System.Drawing.Point(397, 172);
			this.silPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel5.Name = "silPanel5";
			this.silPanel5.Size = new System.Drawing.Size(256, 21);
			this.silPanel5.TabIndex = 141;
			// 
			// silPanel6
			// 
			this.silPanel6.BackColor = System.Drawing.Color.LightGray;
			this.silPanel6.Location = new System.Drawing.Point(397, 194);
			this.silPanel6.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel6.Name = "silPanel6";
			this.silPanel6.Size = new System.Drawing.Size(256, 21);
			this.silPanel6.TabIndex = 142;
			// 
			// silPanel7
			// 
			this.silPanel7.BackColor = System.Drawing.Color.LightGray;
			this.silPanel7.Location = new System.Drawing.Point(397, 216);
			this.silPanel7.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel7.Name = "silPanel7";
			this.silPanel7.Size = new System.Drawing.Size(256, 21);
			this.silPanel7.TabIndex = 143;
			// 
			// silPanel8
			// 
			this.silPanel8.BackColor = System.Drawing.Color.LightGray;
			this.silPanel8.Location = new System.Drawing.Point(397, 238);
			this.silPanel8.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel8.Name = "silPanel8";
			this.silPanel8.Size = new System.Drawing.Size(256, 21);
			this.silPanel8.TabIndex = 144;
			// 
			// silPanel9
			// 
			this.silPanel9.BackColor = System.Drawing.Color.LightGray;
			this.silPanel9.Location = new System.Drawing.Point(397, 260);
			this.silPanel9.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel9.Name = "silPanel9";
			this.silPanel9.Size = new System.Drawing.Size(256, 21);
			this.silPanel9.TabIndex = 145;
			// 
			// silPanel10
			// 
			this.silPanel10.BackColor = System.Drawing.Color.LightGray;
			this.silPanel10.Location = new System.Drawing.Point(397, 282);
			this.silPanel10.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel10.Name = "silPanel10";
			this.silPanel10.Size = new System.Drawing.Size(256, 21);
			this.silPanel10.TabIndex = 146;
			// 
			// silPanel12
			// 
			this.silPanel12.BackColor = System.Drawing.Color.LightGray;
			this.silPanel12.Location = new System.Drawing.Point(397, 367);
			this.silPanel12.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel12.Name = "silPanel12";
			this.silPanel12.Size = new System.Drawing.Size(256, 21);
			this.silPanel12.TabIndex = 148;
			// 
			// silPanel13
			// 
			this.silPanel13.BackColor = System.Drawing.Color.LightGray;
			this.silPanel13.Location = new System.Drawing.Point(397, 389);
			this.silPanel13.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel13.Name = "silPanel13";
			this.silPanel13.Size = new System.Drawing.Size(256, 21);
			this.silPanel13.TabIndex = 149;
			// 
			// silTextBox9
			// 
			this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "CheckSum2", true));
			this.silTextBox9.Location = new System.Drawing.Point(397, 411);
			this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox9.Name = "silTextBox9";
			this.silTextBox9.Size = new System.Drawing.Size(95, 20);
			this.silTextBox9.TabIndex = 15;
			// 
			// silLabel31
			// 
			this.silLabel31.AttributeIndex = 1;
			this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E100", true));
			this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel31.Location = new System.Drawing.Point(75, 367);
			this.silLabel31.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel31.Name = "silLabel31";
			this.silLabel31.Size = new System.Drawing.Size(137, 16);
			this.silLabel31.TabIndex = 151;
			this.silLabel31.Text = "Izplačila političnim strankam";
			this.silLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel32
			// 
			this.silLabel32.AttributeIndex = 1;
			this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E110", true));
			this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel32.Location = new System.Drawing.Point(75, 389);
			this.silLabel32.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel32.Name = "silLabel32";
			this.silLabel32.Size = new System.Drawing.Size(178, 16);
			this.silLabel32.TabIndex = 152;
			this.silLabel32.Text = "Izplačila reprezentativnim sindikatom";
			this.silLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silLabel33
			// 
			this.silLabel33.BackColor = System.Drawing.Color.LightGray;
			this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "Sum1", true));
			this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel33.Location = new System.Drawing.Point(1, 304);
			this.silLabel33.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel33.Name = "silLabel33";
			this.silLabel33.Size = new System.Drawing.Size(73, 21);
			this.silLabel33.TabIndex = 153;
			this.silLabel33.Text = "Skupaj";
			this.silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// silPanel14
			// 
			this.silPanel14.BackColor = System.Drawing.Color.LightGray;
			this.silPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silPanel14.Location = new System.Drawing.Point(75, 304);
			this.silPanel14.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel14.Name = "silPanel14";
			this.silPanel14.Size = new System.Drawing.Size(225, 21);
			this.silPanel14.TabIndex = 154;
			// 
			// silPanel15
			// 
			this.silPanel15.BackColor = System.Drawing.Color.LightGray;
			this.silPanel15.Location = new System.Drawing.Point(75, 411);
			this.silPanel15.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel15.Name = "silPanel15";
			this.silPanel15.Size = new System.Drawing.Size(225, 21);
			this.silPanel15.TabIndex = 155;
			// 
			// silLabel18
			// 
			this.silLabel18.AutoSize = true;
			this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel18.Location = new System.Drawing.Point(4, 90);
			this.silLabel18.Name = "silLabel18";
			this.silLabel18.Size = new System.Drawing.Size(67, 12);
			this.silLabel18.TabIndex = 156;
			this.silLabel18.Text = "1";
			this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel19
			// 
			this.silLabel19.AttributeIndex = 5;
			this.silLabel19.AutoSize = true;
			this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel19.Location = new System.Drawing.Point(78, 90);
			this.silLabel19.Name = "silLabel19";
			this.silLabel19.Size = new System.Drawing.Size(219, 12);
			this.silLabel19.TabIndex = 157;
			this.silLabel19.Text = "2";
			this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel20
			// 
			this.silLabel20.AttributeIndex = 7;
			this.silLabel20.AutoSize = true;
			this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "E10", true));
			this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel20.Location = new System.Drawing.Point(304, 90);
			this.silLabel20.Name = "silLabel20";
			this.silLabel20.Size = new System.Drawing.Size(89, 12);
			this.silLabel20.TabIndex = 0;
			this.silLabel20.Text = "3";
			this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel21
			// 
			this.silLabel21.AttributeIndex = 2;
			this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "CheckSum1", true));
			this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel21.Location = new System.Drawing.Point(400, 90);
			this.silLabel21.Name = "silLabel21";
			this.silLabel21.Size = new System.Drawing.Size(253, 12);
			this.silLabel21.TabIndex = 159;
			this.silLabel21.Text = "4";
			this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel30
			// 
			this.silLabel30.BackColor = System.Drawing.Color.LightGray;
			this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "CheckSum2", true));
			this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel30.Location = new System.Drawing.Point(397, 326);
			this.silLabel30.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel30.Name = "silLabel30";
			this.silLabel30.Size = new System.Drawing.Size(256, 40);
			this.silLabel30.TabIndex = 0;
			this.silLabel30.Text = "Kontrolni podatek – znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ";
			this.silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silPanel2
			// 
			this.silPanel2.BackColor = System.Drawing.Color.LightGray;
			this.silPanel2.Location = new System.Drawing.Point(1, 326);
			this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel2.Name = "silPanel2";
			this.silPanel2.Size = new System.Drawing.Size(73, 40);
			this.silPanel2.TabIndex = 160;
			// 
			// silPanel11
			// 
			this.silPanel11.BackColor = System.Drawing.Color.LightGray;
			this.silPanel11.Location = new System.Drawing.Point(75, 326);
			this.silPanel11.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel11.Name = "silPanel11";
			this.silPanel11.Size = new System.Drawing.Size(225, 40);
			this.silPanel11.TabIndex = 161;
			// 
			// silPanel16
			// 
			this.silPanel16.BackColor = System.Drawing.Color.LightGray;
			this.silPanel16.Location = new System.Drawing.Point(301, 326);
			this.silPanel16.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel16.Name = "silPanel16";
			this.silPanel16.Size = new System.Drawing.Size(95, 40);
			this.silPanel16.TabIndex = 11;
			// 
			// silTextBox1
			// 
			this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att009BS, "CheckSum1", true));
			this.silTextBox1.Location = new System.Drawing.Point(397, 304);
			this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox1.Name = "silTextBox1";
			this.silTextBox1.ReadOnly = true;
			this.silTextBox1.Size = new System.Drawing.Size(95, 20);
			this.silTextBox1.TabIndex = 10;
			// 
			// Att09
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.silFlowLayoutPanel1);
			this.Name = "Att09";
			this.Size = new System.Drawing.Size(938, 748);
			this.silFlowLayoutPanel1.ResumeLayout(false);
			this.silFlowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att009BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel34)).EndInit();
			this.silTableLayoutPanel1.ResumeLayout(false);
			this.silTableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTextBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
		private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
		private Quataza.UI.Common.SilLabel silLabel4;
		private Quataza.UI.Common.SilLabel silLabel5;
		private Quataza.UI.Common.SilLabel silLabel6;
		private Quataza.UI.Common.SilTextBox silTextBox7;
		private Quataza.UI.Common.SilTextBox silTextBox32;
		private Quataza.UI.Common.SilTextBox silTextBox33;
		private Quataza.UI.Common.SilTextBox silTextBox34;
		private Quataza.UI.Common.SilTextBox silTextBox35;
		private Quataza.UI.Common.SilTextBox silTextBox36;
		private Quataza.UI.Common.SilTextBox silTextBox37;
		private Quataza.UI.Common.SilLabel silLabel2;
		private Quataza.UI.Common.SilLabel silLabel8;
		private Quataza.UI.Common.SilLabel silLabel9;
		private Quataza.UI.Common.SilLabel silLabel10;
		private Quataza.UI.Common.SilLabel silLabel11;
		private Quataza.UI.Common.SilLabel silLabel12;
		private Quataza.UI.Common.SilLabel silLabel13;
		private Quataza.UI.Common.SilLabel silLabel14;
		private Quataza.UI.Common.SilLabel silLabel17;
		private Quataza.UI.Common.SilLabel silLabel1;
		private Quataza.UI.Common.SilLabel silLabel3;
		private Quataza.UI.Common.SilLabel silLabel7;
		private Quataza.UI.Common.SilLabel silLabel15;
		private Quataza.UI.Common.SilLabel silLabel16;
		private Quataza.UI.Common.SilLabel silLabel22;
		private Quataza.UI.Common.SilLabel silLabel23;
		private Quataza.UI.Common.SilLabel silLabel24;
		private Quataza.UI.Common.SilLabel silLabel25;
		private Quataza.UI.Common.SilLabel silLabel26;
		private Quataza.UI.Common.SilTextBox silTextBox1;
		private Quataza.UI.Common.SilPanel silPanel1;
		private Quataza.UI.Common.SilTextBox silTextBox2;
		private Quataza.UI.Common.SilTextBox silTextBox3;
		private Quataza.UI.Common.SilTextBox silTextBox4;
		private Quataza.UI.Common.SilLabel silLabel27;
		private Quataza.UI.Common.SilLabel silLabel28;
		private Quataza.UI.Common.SilLabel silLabel29;
		private Quataza.UI.Common.SilTextBox silTextBox5;
		private Quataza.UI.Common.SilTextBox silTextBox6;
		private Quataza.UI.Common.SilTextBox silTextBox8;
		private Quataza.UI.Common.SilPanel silPanel3;
		private Quataza.UI.Common.SilPanel silPanel4;
		private Quataza.UI.Common.SilPanel silPanel5;
		private Quataza.UI.Common.SilPanel silPanel6;
		private Quataza.UI.Common.SilPanel silPanel7;
		private Quataza.UI.Common.SilPanel silPanel8;
		private Quataza.UI.Common.SilPanel silPanel9;
		private Quataza.UI.Common.SilPanel silPanel10;
		private Quataza.UI.Common.SilLabel silLabel30;
		private Quataza.UI.Common.SilPanel silPanel12;
		private Quataza.UI.Common.SilPanel silPanel13;
		private Quataza.UI.Common.SilTextBox silTextBox9;
		private Quataza.UI.Common.SilLabel silLabel31;
		private Quataza.UI.Common.SilLabel silLabel32;
		private Quataza.UI.Common.SilLabel silLabel33;
		private Quataza.UI.Common.SilPanel silPanel14;
		private Quataza.UI.Common.SilPanel silPanel15;
		private Quataza.UI.Common.SilBindingSource Att009BS;
		private Quataza.UI.Common.SilLabel silLabel18;
		private Quataza.UI.Common.SilLabel silLabel19;
		private Quataza.UI.Common.SilLabel silLabel20;
		private Quataza.UI.Common.SilLabel silLabel21;
		private Quataza.UI.Common.SilLabel silLabel34;
		private Quataza.UI.Common.SilPanel silPanel2;
		private Quataza.UI.Common.SilPanel silPanel11;
		private Quataza.UI.Common.SilPanel silPanel16;
		private Quataza.UI.Common.SilLabel silLabel35;
	}
}
