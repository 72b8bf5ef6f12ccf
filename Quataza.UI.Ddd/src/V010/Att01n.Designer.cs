namespace Quataza.UI.Ddd.V010 {
	partial class Att01n {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.silLabel8 = new Quataza.UI.Common.SilLabel();
			this.Att01nBS = new Quataza.UI.Common.SilBindingSource();
			this.euLab = new System.Windows.Forms.Label();
			this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty73 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty70 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty69 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty63 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty99 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty111 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty110 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty109 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty108 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty107 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty105 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty104 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty103 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty101 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty100 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty98 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty78 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty77 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty53 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty52 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty44 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty106 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty56 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty62 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty86 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty85 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty84 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty82 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty81 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty80 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty90 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty79 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
			this.AttDddBS = new Quataza.UI.Common.SilBindingSource();
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Att01nBS)).BeginInit();
			this.silTableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).BeginInit();
			this.SuspendLayout();
			// 
			// silLabel8
			// 
			this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att01nBS, "ObjectBinding", true));
			this.silLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel8.Location = new System.Drawing.Point(4, 0);
			this.silLabel8.Name = "silLabel8";
			this.silLabel8.Size = new System.Drawing.Size(816, 28);
			this.silLabel8.TabIndex = 2;
			this.silLabel8.Text = "VI. IZRAČUN DOHODNINE OD DOHODKA IZ  DEJAVNOSTI (NORMIRANI)";
			this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Att01nBS
			// 
			this.Att01nBS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att01n);
			// 
			// euLab
			// 
			this.euLab.AutoSize = true;
			this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.euLab.Location = new System.Drawing.Point(696, 31);
			this.euLab.Name = "euLab";
			this.euLab.Size = new System.Drawing.Size(120, 15);
			this.euLab.TabIndex = 138;
			this.euLab.Text = "Zneski v eurih s centi";
			// 
			// silTableLayoutPanel1
			// 
			this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.silTableLayoutPanel1.ColumnCount = 3;
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 658F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 268F));
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty18, 0, 37);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty17, 0, 38);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty73, 0, 16);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty70, 0, 9);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty69, 0, 15);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty63, 0, 32);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty99, 0, 40);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty111, 0, 51);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty110, 0, 50);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty109, 0, 49);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty108, 0, 48);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty107, 0, 47);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty105, 0, 45);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty104, 0, 44);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty103, 0, 43);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty101, 0, 42);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty100, 0, 41);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty98, 0, 36);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty78, 0, 26);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty77, 0, 25);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty53, 0, 23);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty52, 0, 22);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty44, 0, 20);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 3);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 5);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 4);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty8, 0, 6);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty9, 0, 8);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty106, 0, 46);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty56, 0, 7);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty62, 0, 39);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty86, 0, 35);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty85, 0, 34);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty84, 0, 33);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty82, 0, 31);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty81, 0, 30);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty80, 0, 29);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty90, 0, 28);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty79, 0, 27);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty16, 0, 19);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty15, 0, 18);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty14, 0, 17);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 14);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty13, 0, 13);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty12, 0, 12);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty11, 0, 11);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty10, 0, 10);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty19, 0, 21);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty20, 0, 24);
			this.silTableLayoutPanel1.Location = new System.Drawing.Point(8, 50);
			this.silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
			this.silTableLayoutPanel1.RowCount = 52;
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.Size = new System.Drawing.Size(815, 1526);
			this.silTableLayoutPanel1.TabIndex = 139;
			// 
			// silTableProperty18
			// 
			this.silTableProperty18.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty18, 3);
			this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E765", true));
			this.silTableProperty18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty18.Location = new System.Drawing.Point(1, 1121);
			this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty18.Name = "silTableProperty18";
			this.silTableProperty18.ReadOnly = true;
			this.silTableProperty18.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty18.TabIndex = 107;
			this.silTableProperty18.Value = "";
			// 
			// silTableProperty17
			// 
			this.silTableProperty17.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty17, 3);
			this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E767", true));
			this.silTableProperty17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty17.Location = new System.Drawing.Point(1, 1148);
			this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty17.Name = "silTableProperty17";
			this.silTableProperty17.ReadOnly = true;
			this.silTableProperty17.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty17.TabIndex = 106;
			this.silTableProperty17.Value = "";
			// 
			// silTableProperty73
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty73, 3);
			this.silTableProperty73.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E128", true));
			this.silTableProperty73.Location = new System.Drawing.Point(1, 489);
			this.silTableProperty73.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty73.Name = "silTableProperty73";
			this.silTableProperty73.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty73.TabIndex = 16;
			this.silTableProperty73.Value = "";
			// 
			// silTableProperty70
			// 
			this.silTableProperty70.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty70, 3);
			this.silTableProperty70.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E83", true));
			this.silTableProperty70.Location = new System.Drawing.Point(1, 272);
			this.silTableProperty70.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty70.Name = "silTableProperty70";
			this.silTableProperty70.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty70.TabIndex = 9;
			this.silTableProperty70.Value = "";
			// 
			// silTableProperty69
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty69, 3);
			this.silTableProperty69.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E127", true));
			this.silTableProperty69.Location = new System.Drawing.Point(1, 448);
			this.silTableProperty69.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty69.Name = "silTableProperty69";
			this.silTableProperty69.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty69.TabIndex = 15;
			this.silTableProperty69.Value = "";
			// 
			// silTableProperty63
			// 
			this.silTableProperty63.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty63, 3);
			this.silTableProperty63.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E626", true));
			this.silTableProperty63.Location = new System.Drawing.Point(1, 987);
			this.silTableProperty63.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty63.Name = "silTableProperty63";
			this.silTableProperty63.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty63.TabIndex = 68;
			this.silTableProperty63.Value = "";
			// 
			// silTableProperty99
			// 
			this.silTableProperty99.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty99, 3);
			this.silTableProperty99.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E780", true));
			this.silTableProperty99.Location = new System.Drawing.Point(1, 1202);
			this.silTableProperty99.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty99.Name = "silTableProperty99";
			this.silTableProperty99.ReadOnly = true;
			this.silTableProperty99.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty99.TabIndex = 92;
			this.silTableProperty99.TabStop = false;
			this.silTableProperty99.Value = "";
			// 
			// silTableProperty111
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty111, 3);
			this.silTableProperty111.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E890", true));
			this.silTableProperty111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty111.Location = new System.Drawing.Point(1, 1499);
			this.silTableProperty111.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty111.Name = "silTableProperty111";
			this.silTableProperty111.ReadOnly = true;
			this.silTableProperty111.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty111.TabIndex = 104;
			this.silTableProperty111.TabStop = false;
			this.silTableProperty111.Value = "";
			// 
			// silTableProperty110
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty110, 3);
			this.silTableProperty110.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E880", true));
			this.silTableProperty110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty110.Location = new System.Drawing.Point(1, 1472);
			this.silTableProperty110.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty110.Name = "silTableProperty110";
			this.silTableProperty110.ReadOnly = true;
			this.silTableProperty110.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty110.TabIndex = 103;
			this.silTableProperty110.TabStop = false;
			this.silTableProperty110.Value = "";
			// 
			// silTableProperty109
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty109, 3);
			this.silTableProperty109.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E870", true));
			this.silTableProperty109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty109.Location = new System.Drawing.Point(1, 1445);
			this.silTableProperty109.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty109.Name = "silTableProperty109";
			this.silTableProperty109.ReadOnly = true;
			this.silTableProperty109.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty109.TabIndex = 102;
			this.silTableProperty109.TabStop = false;
			this.silTableProperty109.Value = "";
			// 
			// silTableProperty108
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty108, 3);
			this.silTableProperty108.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E860", true));
			this.silTableProperty108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty108.Location = new System.Drawing.Point(1, 1418);
			this.silTableProperty108.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty108.Name = "silTableProperty108";
			this.silTableProperty108.ReadOnly = true;
			this.silTableProperty108.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty108.TabIndex = 101;
			this.silTableProperty108.TabStop = false;
			this.silTableProperty108.Value = "";
			// 
			// silTableProperty107
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty107, 3);
			this.silTableProperty107.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E850", true));
			this.silTableProperty107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty107.Location = new System.Drawing.Point(1, 1391);
			this.silTableProperty107.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty107.Name = "silTableProperty107";
			this.silTableProperty107.ReadOnly = true;
			this.silTableProperty107.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty107.TabIndex = 100;
			this.silTableProperty107.TabStop = false;
			this.silTableProperty107.Value = "";
			// 
			// silTableProperty105
			// 
			this.silTableProperty105.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty105, 3);
			this.silTableProperty105.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E830", true));
			this.silTableProperty105.Location = new System.Drawing.Point(1, 1337);
			this.silTableProperty105.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty105.Name = "silTableProperty105";
			this.silTableProperty105.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty105.TabIndex = 98;
			this.silTableProperty105.Value = "";
			// 
			// silTableProperty104
			// 
			this.silTableProperty104.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty104, 3);
			this.silTableProperty104.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E820", true));
			this.silTableProperty104.Location = new System.Drawing.Point(1, 1310);
			this.silTableProperty104.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty104.Name = "silTableProperty104";
			this.silTableProperty104.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty104.TabIndex = 97;
			this.silTableProperty104.Value = "";
			// 
			// silTableProperty103
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty103, 3);
			this.silTableProperty103.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E810", true));
			this.silTableProperty103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty103.Location = new System.Drawing.Point(1, 1283);
			this.silTableProperty103.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty103.Name = "silTableProperty103";
			this.silTableProperty103.ReadOnly = true;
			this.silTableProperty103.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty103.TabIndex = 96;
			this.silTableProperty103.TabStop = false;
			this.silTableProperty103.Value = "";
			// 
			// silTableProperty101
			// 
			this.silTableProperty101.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty101, 3);
			this.silTableProperty101.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E800", true));
			this.silTableProperty101.Location = new System.Drawing.Point(1, 1256);
			this.silTableProperty101.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty101.Name = "silTableProperty101";
			this.silTableProperty101.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty101.TabIndex = 95;
			this.silTableProperty101.Value = "";
			// 
			// silTableProperty100
			// 
			this.silTableProperty100.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty100, 3);
			this.silTableProperty100.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E790", true));
			this.silTableProperty100.Location = new System.Drawing.Point(1, 1229);
			this.silTableProperty100.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty100.Name = "silTableProperty100";
			this.silTableProperty100.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty100.TabIndex = 94;
			this.silTableProperty100.Value = "";
			// 
			// silTableProperty98
			// 
			this.silTableProperty98.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty98, 3);
			this.silTableProperty98.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E763", true));
			this.silTableProperty98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty98.Location = new System.Drawing.Point(1, 1094);
			this.silTableProperty98.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty98.Name = "silTableProperty98";
			this.silTableProperty98.ReadOnly = true;
			this.silTableProperty98.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty98.TabIndex = 88;
			this.silTableProperty98.TabStop = false;
			this.silTableProperty98.Value = "";
			// 
			// silTableProperty78
			// 
			this.silTableProperty78.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty78, 3);
			this.silTableProperty78.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E570", true));
			this.silTableProperty78.Location = new System.Drawing.Point(1, 787);
			this.silTableProperty78.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty78.Name = "silTableProperty78";
			this.silTableProperty78.ReadOnly = true;
			this.silTableProperty78.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty78.TabIndex = 62;
			this.silTableProperty78.Value = "";
			// 
			// silTableProperty77
			// 
			this.silTableProperty77.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty77, 3);
			this.silTableProperty77.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E560", true));
			this.silTableProperty77.Location = new System.Drawing.Point(1, 760);
			this.silTableProperty77.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty77.Name = "silTableProperty77";
			this.silTableProperty77.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty77.TabIndex = 61;
			this.silTableProperty77.Value = "";
			// 
			// silTableProperty53
			// 
			this.silTableProperty53.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty53, 3);
			this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E520", true));
			this.silTableProperty53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty53.Location = new System.Drawing.Point(1, 692);
			this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty53.Name = "silTableProperty53";
			this.silTableProperty53.ReadOnly = true;
			this.silTableProperty53.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty53.TabIndex = 59;
			this.silTableProperty53.TabStop = false;
			this.silTableProperty53.Value = "";
			// 
			// silTableProperty52
			// 
			this.silTableProperty52.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty52, 3);
			this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E510", true));
			this.silTableProperty52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty52.Location = new System.Drawing.Point(1, 665);
			this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty52.Name = "silTableProperty52";
			this.silTableProperty52.ReadOnly = true;
			this.silTableProperty52.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty52.TabIndex = 58;
			this.silTableProperty52.TabStop = false;
			this.silTableProperty52.Value = "";
			// 
			// silTableProperty44
			// 
			this.silTableProperty44.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty44, 3);
			this.silTableProperty44.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E430", true));
			this.silTableProperty44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty44.Location = new System.Drawing.Point(1, 611);
			this.silTableProperty44.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty44.Name = "silTableProperty44";
			this.silTableProperty44.ReadOnly = true;
			this.silTableProperty44.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty44.TabIndex = 48;
			this.silTableProperty44.TabStop = false;
			this.silTableProperty44.Value = "";
			// 
			// silTableProperty2
			// 
			this.silTableProperty2.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
			this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E20", true));
			this.silTableProperty2.Location = new System.Drawing.Point(1, 28);
			this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty2.Name = "silTableProperty2";
			this.silTableProperty2.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty2.TabIndex = 1;
			this.silTableProperty2.Value = "";
			// 
			// silTableProperty1
			// 
			this.silTableProperty1.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
			this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E10", true));
			this.silTableProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty1.Location = new System.Drawing.Point(1, 1);
			this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty1.Name = "silTableProperty1";
			this.silTableProperty1.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty1.TabIndex = 0;
			this.silTableProperty1.Value = "";
			// 
			// silTableProperty3
			// 
			this.silTableProperty3.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
			this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E30", true));
			this.silTableProperty3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty3.Location = new System.Drawing.Point(1, 55);
			this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty3.Name = "silTableProperty3";
			this.silTableProperty3.ReadOnly = true;
			this.silTableProperty3.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty3.TabIndex = 2;
			this.silTableProperty3.TabStop = false;
			this.silTableProperty3.Value = "";
			// 
			// silTableProperty4
			// 
			this.silTableProperty4.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
			this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E40", true));
			this.silTableProperty4.Location = new System.Drawing.Point(1, 82);
			this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty4.Name = "silTableProperty4";
			this.silTableProperty4.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty4.TabIndex = 3;
			this.silTableProperty4.Value = "";
			// 
			// silTableProperty7
			// 
			this.silTableProperty7.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
			this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E60", true));
			this.silTableProperty7.Location = new System.Drawing.Point(1, 136);
			this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty7.Name = "silTableProperty7";
			this.silTableProperty7.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty7.TabIndex = 5;
			this.silTableProperty7.Value = "";
			// 
			// silTableProperty6
			// 
			this.silTableProperty6.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
			this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E50", true));
			this.silTableProperty6.Location = new System.Drawing.Point(1, 109);
			this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty6.Name = "silTableProperty6";
			this.silTableProperty6.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty6.TabIndex = 4;
			this.silTableProperty6.Value = "";
			// 
			// silTableProperty8
			// 
			this.silTableProperty8.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty8, 3);
			this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E70", true));
			this.silTableProperty8.Location = new System.Drawing.Point(1, 163);
			this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty8.Name = "silTableProperty8";
			this.silTableProperty8.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty8.TabIndex = 6;
			this.silTableProperty8.Value = "";
			// 
			// silTableProperty9
			// 
			this.silTableProperty9.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty9, 3);
			this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E80", true));
			this.silTableProperty9.Location = new System.Drawing.Point(1, 245);
			this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty9.Name = "silTableProperty9";
			this.silTableProperty9.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty9.TabIndex = 8;
			this.silTableProperty9.Value = "";
			// 
			// silTableProperty106
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty106, 3);
			this.silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E840", true));
			this.silTableProperty106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty106.Location = new System.Drawing.Point(1, 1364);
			this.silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty106.Name = "silTableProperty106";
			this.silTableProperty106.ReadOnly = true;
			this.silTableProperty106.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty106.TabIndex = 99;
			this.silTableProperty106.TabStop = false;
			this.silTableProperty106.Value = "";
			// 
			// silTableProperty56
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty56, 3);
			this.silTableProperty56.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E75", true));
			this.silTableProperty56.Location = new System.Drawing.Point(1, 204);
			this.silTableProperty56.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty56.Name = "silTableProperty56";
			this.silTableProperty56.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty56.TabIndex = 7;
			this.silTableProperty56.Value = "";
			// 
			// silTableProperty62
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty62, 3);
			this.silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E770", true));
			this.silTableProperty62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty62.Location = new System.Drawing.Point(1, 1175);
			this.silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty62.Name = "silTableProperty62";
			this.silTableProperty62.ReadOnly = true;
			this.silTableProperty62.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty62.TabIndex = 91;
			this.silTableProperty62.Value = "";
			// 
			// silTableProperty86
			// 
			this.silTableProperty86.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty86, 3);
			this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E650", true));
			this.silTableProperty86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty86.Location = new System.Drawing.Point(1, 1067);
			this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty86.Name = "silTableProperty86";
			this.silTableProperty86.ReadOnly = true;
			this.silTableProperty86.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty86.TabIndex = 71;
			this.silTableProperty86.TabStop = false;
			this.silTableProperty86.Value = "";
			// 
			// silTableProperty85
			// 
			this.silTableProperty85.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty85, 3);
			this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E640", true));
			this.silTableProperty85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty85.Location = new System.Drawing.Point(1, 1041);
			this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty85.Name = "silTableProperty85";
			this.silTableProperty85.ReadOnly = true;
			this.silTableProperty85.Size = new System.Drawing.Size(946, 25);
			this.silTableProperty85.TabIndex = 70;
			this.silTableProperty85.TabStop = false;
			this.silTableProperty85.Value = "";
			// 
			// silTableProperty84
			// 
			this.silTableProperty84.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty84, 3);
			this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E630", true));
			this.silTableProperty84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty84.Location = new System.Drawing.Point(1, 1014);
			this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty84.Name = "silTableProperty84";
			this.silTableProperty84.ReadOnly = true;
			this.silTableProperty84.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty84.TabIndex = 69;
			this.silTableProperty84.TabStop = false;
			this.silTableProperty84.Value = "";
			// 
			// silTableProperty82
			// 
			this.silTableProperty82.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty82, 3);
			this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E610", true));
			this.silTableProperty82.Location = new System.Drawing.Point(1, 950);
			this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty82.Name = "silTableProperty82";
			this.silTableProperty82.Size = new System.Drawing.Size(811, 36);
			this.silTableProperty82.TabIndex = 67;
			this.silTableProperty82.Value = "";
			// 
			// silTableProperty81
			// 
			this.silTableProperty81.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty81, 3);
			this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E600", true));
			this.silTableProperty81.Location = new System.Drawing.Point(1, 923);
			this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty81.Name = "silTableProperty81";
			this.silTableProperty81.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty81.TabIndex = 66;
			this.silTableProperty81.Value = "";
			// 
			// silTableProperty80
			// 
			this.silTableProperty80.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty80, 3);
			this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E590", true));
			this.silTableProperty80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty80.Location = new System.Drawing.Point(1, 897);
			this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty80.Name = "silTableProperty80";
			this.silTableProperty80.ReadOnly = true;
			this.silTableProperty80.Size = new System.Drawing.Size(946, 25);
			this.silTableProperty80.TabIndex = 65;
			this.silTableProperty80.TabStop = false;
			this.silTableProperty80.Value = "";
			// 
			// silTableProperty90
			// 
			this.silTableProperty90.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty90, 3);
			this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E583", true));
			this.silTableProperty90.Location = new System.Drawing.Point(1, 870);
			this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty90.Name = "silTableProperty90";
			this.silTableProperty90.ReadOnly = true;
			this.silTableProperty90.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty90.TabIndex = 64;
			this.silTableProperty90.Value = "";
			// 
			// silTableProperty79
			// 
			this.silTableProperty79.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty79, 3);
			this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E580", true));
			this.silTableProperty79.Location = new System.Drawing.Point(1, 814);
			this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty79.Name = "silTableProperty79";
			this.silTableProperty79.Size = new System.Drawing.Size(811, 55);
			this.silTableProperty79.TabIndex = 63;
			this.silTableProperty79.Value = "";
			// 
			// silTableProperty16
			// 
			this.silTableProperty16.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty16, 3);
			this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E150", true));
			this.silTableProperty16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty16.Location = new System.Drawing.Point(1, 584);
			this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty16.Name = "silTableProperty16";
			this.silTableProperty16.ReadOnly = true;
			this.silTableProperty16.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty16.TabIndex = 18;
			this.silTableProperty16.TabStop = false;
			this.silTableProperty16.Value = "";
			// 
			// silTableProperty15
			// 
			this.silTableProperty15.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty15, 3);
			this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E140", true));
			this.silTableProperty15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty15.Location = new System.Drawing.Point(1, 557);
			this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty15.Name = "silTableProperty15";
			this.silTableProperty15.ReadOnly = true;
			this.silTableProperty15.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty15.TabIndex = 17;
			this.silTableProperty15.Value = "";
			// 
			// silTableProperty14
			// 
			this.silTableProperty14.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty14, 3);
			this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E130", true));
			this.silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty14.Location = new System.Drawing.Point(1, 530);
			this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty14.Name = "silTableProperty14";
			this.silTableProperty14.ReadOnly = true;
			this.silTableProperty14.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty14.TabIndex = 16;
			this.silTableProperty14.TabStop = false;
			this.silTableProperty14.Value = "";
			// 
			// silTableProperty5
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
			this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E125", true));
			this.silTableProperty5.Location = new System.Drawing.Point(1, 421);
			this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty5.Name = "silTableProperty5";
			this.silTableProperty5.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty5.TabIndex = 14;
			this.silTableProperty5.Value = "";
			// 
			// silTableProperty13
			// 
			this.silTableProperty13.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty13, 3);
			this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E115", true));
			this.silTableProperty13.Location = new System.Drawing.Point(1, 394);
			this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty13.Name = "silTableProperty13";
			this.silTableProperty13.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty13.TabIndex = 13;
			this.silTableProperty13.Value = "";
			// 
			// silTableProperty12
			// 
			this.silTableProperty12.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty12, 3);
			this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E110", true));
			this.silTableProperty12.Location = new System.Drawing.Point(1, 367);
			this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty12.Name = "silTableProperty12";
			this.silTableProperty12.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty12.TabIndex = 12;
			this.silTableProperty12.Value = "";
			// 
			// silTableProperty11
			// 
			this.silTableProperty11.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty11, 3);
			this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E100", true));
			this.silTableProperty11.Location = new System.Drawing.Point(1, 340);
			this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty11.Name = "silTableProperty11";
			this.silTableProperty11.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty11.TabIndex = 11;
			this.silTableProperty11.Value = "";
			// 
			// silTableProperty10
			// 
			this.silTableProperty10.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty10, 3);
			this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E90", true));
			this.silTableProperty10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty10.Location = new System.Drawing.Point(1, 313);
			this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty10.Name = "silTableProperty10";
			this.silTableProperty10.ReadOnly = true;
			this.silTableProperty10.Size = new System.Drawing.Size(946, 26);
			this.silTableProperty10.TabIndex = 10;
			this.silTableProperty10.TabStop = false;
			this.silTableProperty10.Value = "";
			// 
			// silTableProperty19
			// 
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty19, 3);
			this.silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E500", true));
			this.silTableProperty19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty19.Location = new System.Drawing.Point(1, 638);
			this.silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty19.Name = "silTableProperty19";
			this.silTableProperty19.ReadOnly = true;
			this.silTableProperty19.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty19.TabIndex = 49;
			this.silTableProperty19.Value = "";
			// 
			// silTableProperty20
			// 
			this.silTableProperty20.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty20, 3);
			this.silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att01nBS, "E530", true));
			this.silTableProperty20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty20.Location = new System.Drawing.Point(1, 719);
			this.silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty20.Name = "silTableProperty20";
			this.silTableProperty20.ReadOnly = true;
			this.silTableProperty20.Size = new System.Drawing.Size(946, 40);
			this.silTableProperty20.TabIndex = 60;
			this.silTableProperty20.Value = "";
			// 
			// AttDddBS
			// 
			this.AttDddBS.DataSource = typeof(Quataza.Classes.Ddd.V010.DDD_DDD);
			// 
			// Att01n
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.Controls.Add(this.silTableLayoutPanel1);
			this.Controls.Add(this.euLab);
			this.Controls.Add(this.silLabel8);
			this.Name = "Att01n";
			this.Size = new System.Drawing.Size(826, 1593);
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Att01nBS)).EndInit();
			this.silTableLayoutPanel1.ResumeLayout(false);
			this.silTableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty111)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty110)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty109)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty108)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty107)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty105)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty104)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty103)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty101)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty106)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty90)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AttDddBS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Quataza.UI.Common.SilLabel silLabel8;
		private System.Windows.Forms.Label euLab;
		private Quataza.UI.Common.SilBindingSource Att01nBS;
		private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
		private Quataza.UI.Common.SilTableProperty silTableProperty70;
		private Quataza.UI.Common.SilTableProperty silTableProperty69;
		private Quataza.UI.Common.SilTableProperty silTableProperty63;
		private Quataza.UI.Common.SilTableProperty silTableProperty99;
		private Quataza.UI.Common.SilTableProperty silTableProperty111;
		private Quataza.UI.Common.SilTableProperty silTableProperty110;
		private Quataza.UI.Common.SilTableProperty silTableProperty109;
		private Quataza.UI.Common.SilTableProperty silTableProperty108;
		private Quataza.UI.Common.SilTableProperty silTableProperty107;
		private Quataza.UI.Common.SilTableProperty silTableProperty105;
		private Quataza.UI.Common.SilTableProperty silTableProperty104;
		private Quataza.UI.Common.SilTableProperty silTableProperty103;
		private Quataza.UI.Common.SilTableProperty silTableProperty101;
		private Quataza.UI.Common.SilTableProperty silTableProperty100;
		private Quataza.UI.Common.SilTableProperty silTableProperty98;
		private Quataza.UI.Common.SilTableProperty silTableProperty78;
		private Quataza.UI.Common.SilTableProperty silTableProperty77;
		private Quataza.UI.Common.SilTableProperty silTableProperty53;
		private Quataza.UI.Common.SilTableProperty silTableProperty52;
		private Quataza.UI.Common.SilTableProperty silTableProperty44;
		private Quataza.UI.Common.SilTableProperty silTableProperty2;
		private Quataza.UI.Common.SilTableProperty silTableProperty1;
		private Quataza.UI.Common.SilTableProperty silTableProperty3;
		private Quataza.UI.Common.SilTableProperty silTableProperty4;
		private Quataza.UI.Common.SilTableProperty silTableProperty7;
		private Quataza.UI.Common.SilTableProperty silTableProperty6;
		private Quataza.UI.Common.SilTableProperty silTableProperty8;
		private Quataza.UI.Common.SilTableProperty silTableProperty9;
		private Quataza.UI.Common.SilTableProperty silTableProperty106;
		private Quataza.UI.Common.SilTableProperty silTableProperty56;
		private Quataza.UI.Common.SilTableProperty silTableProperty62;
		private Quataza.UI.Common.SilTableProperty silTableProperty86;
		private Quataza.UI.Common.SilTableProperty silTableProperty85;
		private Quataza.UI.Common.SilTableProperty silTableProperty84;
		private Quataza.UI.Common.SilTableProperty silTableProperty82;
		private Quataza.UI.Common.SilTableProperty silTableProperty81;
		private Quataza.UI.Common.SilTableProperty silTableProperty80;
		private Quataza.UI.Common.SilTableProperty silTableProperty90;
		private Quataza.UI.Common.SilTableProperty silTableProperty79;
		private Quataza.UI.Common.SilTableProperty silTableProperty16;
		private Quataza.UI.Common.SilTableProperty silTableProperty15;
		private Quataza.UI.Common.SilTableProperty silTableProperty14;
		private Quataza.UI.Common.SilTableProperty silTableProperty5;
		private Quataza.UI.Common.SilTableProperty silTableProperty13;
		private Quataza.UI.Common.SilTableProperty silTableProperty12;
		private Quataza.UI.Common.SilTableProperty silTableProperty11;
		private Quataza.UI.Common.SilTableProperty silTableProperty10;
		private Quataza.UI.Common.SilBindingSource AttDddBS;
		private Quataza.UI.Common.SilTableProperty silTableProperty73;
		private Quataza.UI.Common.SilTableProperty silTableProperty18;
		private Quataza.UI.Common.SilTableProperty silTableProperty17;
		private Quataza.UI.Common.SilTableProperty silTableProperty19;
		private Quataza.UI.Common.SilTableProperty silTableProperty20;
	}
}
