/*
 * A Windows Forms user control that shows one attachment of a document as two bordered
 * three-column tables: a heading row, then one bound row per item. Three binding sources carry the
 * data. One is bound to the attachment object itself, and the other two are bound to its TableA
 * and TableB parts. The designer setup gives each source only a type, so BindControls must run
 * once Root is set to attach the live objects. EndEdit commits pending edits, and Document returns
 * the same attachment, or null while Root is unset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

using S21 = Quataza.Common;
using SC = Quataza.Classes.Common;
using SD = Quataza.Classes.Ddpo;
using SV = Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V001
{
	/// <summary>
	/// UserControl implementacija prikaza obrasca.
	/// </summary>
	public class Att03a : BaseFormControl, IDocumentContainerControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Source for the title and column-heading labels, which bind their Text to the attachment
		/// object.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource att031BS;
		/// <summary>
		/// Source for every row of the first table, each row bound to one member from E10 to E200.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tableABS;
		/// <summary>
		/// Source for every row of the second table, each row bound to one member from E10 to E90.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tableBBS;
		private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
		private Quataza.UI.Common.SilTableProperty silTableProperty8;
		private Quataza.UI.Common.SilTableProperty silTableProperty2;
		private Quataza.UI.Common.SilTableProperty silTableProperty3;
		private Quataza.UI.Common.SilTableProperty silTableProperty5;
		private Quataza.UI.Common.SilTableProperty silTableProperty4;
		private Quataza.UI.Common.SilTableProperty silTableProperty6;
		private Quataza.UI.Common.SilTableProperty silTableProperty1;
		private Quataza.UI.Common.SilLabel silLabel3;
		private Quataza.UI.Common.SilLabel silLabel4;
		private Quataza.UI.Common.SilLabel silLabel5;
		private Quataza.UI.Common.SilTableProperty silTableProperty14;
		private Quataza.UI.Common.SilTableProperty silTableProperty13;
		private Quataza.UI.Common.SilTableProperty silTableProperty12;
		private Quataza.UI.Common.SilTableProperty silTableProperty11;
		private Quataza.UI.Common.SilTableProperty silTableProperty9;
		private Quataza.UI.Common.SilTableProperty silTableProperty10;
		private Quataza.UI.Common.SilTableProperty silTableProperty16;
		private Quataza.UI.Common.SilTableProperty silTableProperty7;
		private Quataza.UI.Common.SilTableProperty silTableProperty15;
		private Quataza.UI.Common.SilTableProperty silTableProperty17;
		private Quataza.UI.Common.SilTableProperty silTableProperty18;
		private Quataza.UI.Common.SilTableProperty silTableProperty19;
		private Quataza.UI.Common.SilTableProperty silTableProperty20;
		private Quataza.UI.Common.SilLabel silLabel6;
		private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
		private Quataza.UI.Common.SilLabel silLabel8;
		private Quataza.UI.Common.SilLabel silLabel9;
		private Quataza.UI.Common.SilTableProperty silTableProperty22;
		private Quataza.UI.Common.SilTableProperty silTableProperty23;
		private Quataza.UI.Common.SilTableProperty silTableProperty24;
		private Quataza.UI.Common.SilTableProperty silTableProperty25;
		private Quataza.UI.Common.SilTableProperty silTableProperty26;
		private Quataza.UI.Common.SilTableProperty silTableProperty27;
		private Quataza.UI.Common.SilTableProperty silTableProperty28;
		private Quataza.UI.Common.SilTableProperty silTableProperty29;
		private Quataza.UI.Common.SilLabel silLabel10;
		private Quataza.UI.Common.SilLabel silLabel2;
		private Quataza.UI.Common.SilLabel silLabel7;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
		private Quataza.UI.Common.SilLabel silLabel1;
		private Quataza.UI.Common.SilTableProperty silTableProperty30;

		#region Konstruktorji
		/// <summary>
		/// Konstruktor reference na obrazec.
		/// </summary>
		public Att03a()
		{
			// Must run first, because every control field is null until InitializeComponent
			// creates it.
			InitializeComponent();
			// Enable AutoSize property to control resize event.
			this.silTableLayoutPanel1.AutoSize = true;
			this.silTableLayoutPanel2.AutoSize = true;
		}
		#endregion

		#region Data-binding methods
		public override void BindControls()
		{
			// Root must already be a V001 Root, otherwise the cast or the member chain below
			// throws.
			SD.V001.Root r = (SD.V001.Root)Root;
			// Replacing the design-time types with live objects makes the existing bindings read
			// and write the document itself.
			this.att031BS.DataSource = r.Envelope.Body.DOD_DDPO.Att03a;
			this.tableABS.DataSource = r.Envelope.Body.DOD_DDPO.Att03a.TableA;
			this.tableBBS.DataSource = r.Envelope.Body.DOD_DDPO.Att03a.TableB;
		}

		public override void EndEdit()
		{
			// The base edits are committed first, then each source pushes its pending control
			// edits into the bound object.
			base.EndEdit();
			this.att031BS.EndEdit();
			this.tableABS.EndEdit();
			this.tableBBS.EndEdit();
		}
		#endregion

		public S21.DocumentBaseClass Document
		{
			get
			{
				// Unlike BindControls, this tolerates a Root that has not been assigned yet.
				if (this.Root != null)
					return ((SD.V001.Root)this.Root).Envelope.Body.DOD_DDPO.Att03a;
				else
					return null;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Ponastavitev virov, ktii jih uporablja aplikacija.
		/// </summary>
		/// <param name="disposing">Boolean for disposing check.</param>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if( disposing )
				if (components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each row control spans all three columns and is placed by (column, row), so moving a row
		/// means changing both its cell and its row style. Rows marked ReadOnly are E130, E150 to
		/// E180 and E200 in table A, and E40, E80 and E90 in table B.
		/// </summary>
		private void InitializeComponent()
		{
			this.silLabel1 = new Quataza.UI.Common.SilLabel();
			this.att031BS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel10 = new Quataza.UI.Common.SilLabel();
			this.silLabel5 = new Quataza.UI.Common.SilLabel();
			this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.silLabel2 = new Quataza.UI.Common.SilLabel();
			this.silTableProperty14 = new Quataza.UI.Common.SilTableProperty();
			this.tableABS = new Quataza.UI.Common.SilBindingSource();
			this.silTableProperty13 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty12 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty6 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty3 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty5 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty4 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty8 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty1 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty2 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty11 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty9 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty10 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty16 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty7 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty15 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty17 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty18 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty19 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty20 = new Quataza.UI.Common.SilTableProperty();
			this.silLabel4 = new Quataza.UI.Common.SilLabel();
			this.silLabel3 = new Quataza.UI.Common.SilLabel();
			this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
			this.silLabel6 = new Quataza.UI.Common.SilLabel();
			this.silTableLayoutPanel2 = new Quataza.UI.Common.SilTableLayoutPanel();
			this.silLabel7 = new Quataza.UI.Common.SilLabel();
			this.tableBBS = new Quataza.UI.Common.SilBindingSource();
			this.silLabel8 = new Quataza.UI.Common.SilLabel();
			this.silLabel9 = new Quataza.UI.Common.SilLabel();
			this.silTableProperty22 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty23 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty24 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty25 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty26 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty27 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty28 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty29 = new Quataza.UI.Common.SilTableProperty();
			this.silTableProperty30 = new Quataza.UI.Common.SilTableProperty();
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.att031BS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
			this.silTableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableABS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
			this.silTableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).BeginInit();
			this.SuspendLayout();
			// 
			// silLabel1
			// 
			this.silLabel1.AttributeIndex = 1;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(3, 6);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(833, 29);
			this.silLabel1.TabIndex = 9;
			this.silLabel1.Text = "Priloga 3a";
			this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// att031BS
			// 
			this.att031BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att03a);
			// 
			// silLabel10
			// 
			this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel10.Location = new System.Drawing.Point(3, 44);
			this.silLabel10.Name = "silLabel10";
			this.silLabel10.Size = new System.Drawing.Size(815, 26);
			this.silLabel10.TabIndex = 7;
			this.silLabel10.Text = "PODATKI ZA IZRAČUN RAZLIKE, ZA KATERO SE OB PREHODU NA MSRP OZIROMA SRS (2006) PRERAČUNA PRENESENI POSLOVNI IZID OZIROMA DRUGA POSTAVKA KAPITALA (14. čl. ZDDPO-1B in 98. čl. ZDDPO-2)";
			// 
			// silLabel5
			// 
			this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "TableA", true));
			this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel5.Location = new System.Drawing.Point(3, 79);
			this.silLabel5.Name = "silLabel5";
			this.silLabel5.Size = new System.Drawing.Size(443, 36);
			this.silLabel5.TabIndex = 3;
			this.silLabel5.Text = "TABELA A: Izračun razlike, za katero se preračuna preneseni poslovni izid";
			this.silLabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// silTableLayoutPanel1
			// 
			this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.silTableLayoutPanel1.ColumnCount = 3;
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 0, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty14, 0, 14);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty13, 0, 13);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty12, 0, 12);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty6, 0, 7);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty3, 0, 2);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty5, 0, 3);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty4, 0, 4);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty8, 0, 5);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty1, 0, 6);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty2, 0, 1);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty11, 0, 11);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty9, 0, 8);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty10, 0, 9);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty16, 0, 10);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty7, 0, 15);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty15, 0, 17);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty17, 0, 16);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty18, 0, 18);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty19, 0, 19);
			this.silTableLayoutPanel1.Controls.Add(this.silTableProperty20, 0, 20);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel4, 2, 0);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 1, 0);
			this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 121);
			this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
			this.silTableLayoutPanel1.RowCount = 21;
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel1.Size = new System.Drawing.Size(815, 672);
			this.silTableLayoutPanel1.TabIndex = 2;
			// 
			// silLabel2
			// 
			this.silLabel2.AttributeIndex = 3;
			this.silLabel2.AutoSize = true;
			this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel2.Location = new System.Drawing.Point(4, 7);
			this.silLabel2.Name = "silLabel2";
			this.silLabel2.Size = new System.Drawing.Size(40, 13);
			this.silLabel2.TabIndex = 20;
			this.silLabel2.Text = "Zap.št.";
			// 
			// silTableProperty14
			// 
			this.silTableProperty14.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty14, 3);
			this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E140", true));
			this.silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty14.Location = new System.Drawing.Point(1, 469);
			this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty14.Name = "silTableProperty14";
			this.silTableProperty14.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty14.TabIndex = 13;
			this.silTableProperty14.Value = "";
			// 
			// tableABS
			// 
			this.tableABS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att03a.TableAData);
			// 
			// silTableProperty13
			// 
			this.silTableProperty13.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty13, 3);
			this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E130", true));
			this.silTableProperty13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty13.Location = new System.Drawing.Point(1, 442);
			this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty13.Name = "silTableProperty13";
			this.silTableProperty13.ReadOnly = true;
			this.silTableProperty13.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty13.TabIndex = 12;
			this.silTableProperty13.Value = "";
			// 
			// silTableProperty12
			// 
			this.silTableProperty12.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty12, 3);
			this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E120", true));
			this.silTableProperty12.Location = new System.Drawing.Point(1, 415);
			this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty12.Name = "silTableProperty12";
			this.silTableProperty12.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty12.TabIndex = 11;
			this.silTableProperty12.Value = "";
			// 
			// silTableProperty6
			// 
			this.silTableProperty6.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
			this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E70", true));
			this.silTableProperty6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty6.Location = new System.Drawing.Point(1, 242);
			this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty6.Name = "silTableProperty6";
			this.silTableProperty6.ReadOnly = true;
			this.silTableProperty6.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty6.TabIndex = 6;
			this.silTableProperty6.Value = "";
			// 
			// silTableProperty3
			// 
			this.silTableProperty3.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
			this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E20", true));
			this.silTableProperty3.Location = new System.Drawing.Point(1, 55);
			this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty3.Name = "silTableProperty3";
			this.silTableProperty3.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty3.TabIndex = 1;
			this.silTableProperty3.Value = "";
			// 
			// silTableProperty5
			// 
			this.silTableProperty5.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
			this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E30", true));
			this.silTableProperty5.Location = new System.Drawing.Point(1, 96);
			this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty5.Name = "silTableProperty5";
			this.silTableProperty5.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty5.TabIndex = 2;
			this.silTableProperty5.Value = "";
			// 
			// silTableProperty4
			// 
			this.silTableProperty4.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
			this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E40", true));
			this.silTableProperty4.Location = new System.Drawing.Point(1, 137);
			this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty4.Name = "silTableProperty4";
			this.silTableProperty4.Size = new System.Drawing.Size(811, 50);
			this.silTableProperty4.TabIndex = 3;
			this.silTableProperty4.Value = "";
			// 
			// silTableProperty8
			// 
			this.silTableProperty8.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty8, 3);
			this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E50", true));
			this.silTableProperty8.Location = new System.Drawing.Point(1, 188);
			this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty8.Name = "silTableProperty8";
			this.silTableProperty8.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty8.TabIndex = 4;
			this.silTableProperty8.Value = "";
			// 
			// silTableProperty1
			// 
			this.silTableProperty1.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
			this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E60", true));
			this.silTableProperty1.Location = new System.Drawing.Point(1, 215);
			this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty1.Name = "silTableProperty1";
			this.silTableProperty1.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty1.TabIndex = 5;
			this.silTableProperty1.Value = "";
			// 
			// silTableProperty2
			// 
			this.silTableProperty2.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
			this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E10", true));
			this.silTableProperty2.Location = new System.Drawing.Point(1, 28);
			this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty2.Name = "silTableProperty2";
			this.silTableProperty2.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty2.TabIndex = 0;
			this.silTableProperty2.Value = "";
			// 
			// silTableProperty11
			// 
			this.silTableProperty11.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty11, 3);
			this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E110", true));
			this.silTableProperty11.Location = new System.Drawing.Point(1, 364);
			this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty11.Name = "silTableProperty11";
			this.silTableProperty11.Size = new System.Drawing.Size(811, 50);
			this.silTableProperty11.TabIndex = 10;
			this.silTableProperty11.Value = "";
			// 
			// silTableProperty9
			// 
			this.silTableProperty9.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty9, 3);
			this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E80", true));
			this.silTableProperty9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty9.Location = new System.Drawing.Point(1, 269);
			this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty9.Name = "silTableProperty9";
			this.silTableProperty9.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty9.TabIndex = 7;
			this.silTableProperty9.Value = "";
			// 
			// silTableProperty10
			// 
			this.silTableProperty10.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty10, 3);
			this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E90", true));
			this.silTableProperty10.Location = new System.Drawing.Point(1, 296);
			this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty10.Name = "silTableProperty10";
			this.silTableProperty10.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty10.TabIndex = 8;
			this.silTableProperty10.Value = "";
			// 
			// silTableProperty16
			// 
			this.silTableProperty16.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty16, 3);
			this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E100", true));
			this.silTableProperty16.Location = new System.Drawing.Point(1, 323);
			this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty16.Name = "silTableProperty16";
			this.silTableProperty16.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty16.TabIndex = 9;
			this.silTableProperty16.Value = "";
			// 
			// silTableProperty7
			// 
			this.silTableProperty7.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
			this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E150", true));
			this.silTableProperty7.Location = new System.Drawing.Point(1, 496);
			this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty7.Name = "silTableProperty7";
			this.silTableProperty7.ReadOnly = true;
			this.silTableProperty7.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty7.TabIndex = 14;
			this.silTableProperty7.Value = "";
			// 
			// silTableProperty15
			// 
			this.silTableProperty15.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty15, 3);
			this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E170", true));
			this.silTableProperty15.Location = new System.Drawing.Point(1, 550);
			this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty15.Name = "silTableProperty15";
			this.silTableProperty15.ReadOnly = true;
			this.silTableProperty15.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty15.TabIndex = 16;
			this.silTableProperty15.Value = "";
			// 
			// silTableProperty17
			// 
			this.silTableProperty17.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty17, 3);
			this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E160", true));
			this.silTableProperty17.Location = new System.Drawing.Point(1, 523);
			this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty17.Name = "silTableProperty17";
			this.silTableProperty17.ReadOnly = true;
			this.silTableProperty17.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty17.TabIndex = 15;
			this.silTableProperty17.Value = "";
			// 
			// silTableProperty18
			// 
			this.silTableProperty18.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty18, 3);
			this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E180", true));
			this.silTableProperty18.Location = new System.Drawing.Point(1, 577);
			this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty18.Name = "silTableProperty18";
			this.silTableProperty18.ReadOnly = true;
			this.silTableProperty18.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty18.TabIndex = 17;
			this.silTableProperty18.Value = "";
			// 
			// silTableProperty19
			// 
			this.silTableProperty19.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty19, 3);
			this.silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E190", true));
			this.silTableProperty19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty19.Location = new System.Drawing.Point(1, 604);
			this.silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty19.Name = "silTableProperty19";
			this.silTableProperty19.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty19.TabIndex = 18;
			this.silTableProperty19.Value = "";
			// 
			// silTableProperty20
			// 
			this.silTableProperty20.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty20, 3);
			this.silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableABS, "E200", true));
			this.silTableProperty20.Location = new System.Drawing.Point(1, 631);
			this.silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty20.MinimumSize = new System.Drawing.Size(0, 40);
			this.silTableProperty20.Name = "silTableProperty20";
			this.silTableProperty20.ReadOnly = true;
			this.silTableProperty20.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty20.TabIndex = 19;
			this.silTableProperty20.Value = "";
			// 
			// silLabel4
			// 
			this.silLabel4.AttributeIndex = 5;
			this.silLabel4.AutoSize = true;
			this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel4.Location = new System.Drawing.Point(712, 7);
			this.silLabel4.Name = "silLabel4";
			this.silLabel4.Size = new System.Drawing.Size(43, 13);
			this.silLabel4.TabIndex = 2;
			this.silLabel4.Text = "Znesek";
			// 
			// silLabel3
			// 
			this.silLabel3.AttributeIndex = 4;
			this.silLabel3.AutoSize = true;
			this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel3.Location = new System.Drawing.Point(54, 7);
			this.silLabel3.Name = "silLabel3";
			this.silLabel3.Size = new System.Drawing.Size(157, 13);
			this.silLabel3.TabIndex = 1;
			this.silLabel3.Text = "Vrsta postavke, ki se preračuna";
			// 
			// silEmptyLine1
			// 
			this.silEmptyLine1.Location = new System.Drawing.Point(3, 799);
			this.silEmptyLine1.Name = "silEmptyLine1";
			this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
			this.silEmptyLine1.TabIndex = 8;
			this.silEmptyLine1.Text = null;
			// 
			// silLabel6
			// 
			this.silLabel6.AutoSize = true;
			this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "TableB", true));
			this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel6.Location = new System.Drawing.Point(3, 821);
			this.silLabel6.Name = "silLabel6";
			this.silLabel6.Size = new System.Drawing.Size(828, 13);
			this.silLabel6.TabIndex = 4;
			this.silLabel6.Text = "TABELA B: Izračun razlike, za katero se preračuna druga postavka kapitala (presežek iz prevrednotenja oz. prevrednotovalni popravek kapitala)";
			// 
			// silTableLayoutPanel2
			// 
			this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.silTableLayoutPanel2.ColumnCount = 3;
			this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
			this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.silTableLayoutPanel2.Controls.Add(this.silLabel7, 0, 0);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty30, 0, 9);
			this.silTableLayoutPanel2.Controls.Add(this.silLabel8, 1, 0);
			this.silTableLayoutPanel2.Controls.Add(this.silLabel9, 2, 0);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty22, 0, 2);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty23, 0, 1);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty24, 0, 3);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty25, 0, 4);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty26, 0, 5);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty27, 0, 6);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty28, 0, 7);
			this.silTableLayoutPanel2.Controls.Add(this.silTableProperty29, 0, 8);
			this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 840);
			this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
			this.silTableLayoutPanel2.RowCount = 10;
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.silTableLayoutPanel2.Size = new System.Drawing.Size(815, 327);
			this.silTableLayoutPanel2.TabIndex = 5;
			// 
			// silLabel7
			// 
			this.silLabel7.AttributeIndex = 3;
			this.silLabel7.AutoSize = true;
			this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel7.Location = new System.Drawing.Point(4, 7);
			this.silLabel7.Name = "silLabel7";
			this.silLabel7.Size = new System.Drawing.Size(40, 13);
			this.silLabel7.TabIndex = 9;
			this.silLabel7.Text = "Zap.št.";
			// 
			// tableBBS
			// 
			this.tableBBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att03a.TableBData);
			// 
			// silLabel8
			// 
			this.silLabel8.AttributeIndex = 4;
			this.silLabel8.AutoSize = true;
			this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel8.Location = new System.Drawing.Point(54, 7);
			this.silLabel8.Name = "silLabel8";
			this.silLabel8.Size = new System.Drawing.Size(157, 13);
			this.silLabel8.TabIndex = 1;
			this.silLabel8.Text = "Vrsta postavke, ki se preračuna";
			// 
			// silLabel9
			// 
			this.silLabel9.AttributeIndex = 5;
			this.silLabel9.AutoSize = true;
			this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att031BS, "ObjectBinding", true));
			this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel9.Location = new System.Drawing.Point(712, 7);
			this.silLabel9.Name = "silLabel9";
			this.silLabel9.Size = new System.Drawing.Size(43, 13);
			this.silLabel9.TabIndex = 2;
			this.silLabel9.Text = "Znesek";
			// 
			// silTableProperty22
			// 
			this.silTableProperty22.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty22, 3);
			this.silTableProperty22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E20", true));
			this.silTableProperty22.Location = new System.Drawing.Point(1, 69);
			this.silTableProperty22.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty22.Name = "silTableProperty22";
			this.silTableProperty22.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty22.TabIndex = 1;
			this.silTableProperty22.Value = "";
			// 
			// silTableProperty23
			// 
			this.silTableProperty23.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty23, 3);
			this.silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E10", true));
			this.silTableProperty23.Location = new System.Drawing.Point(1, 28);
			this.silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty23.Name = "silTableProperty23";
			this.silTableProperty23.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty23.TabIndex = 0;
			this.silTableProperty23.Value = "";
			// 
			// silTableProperty24
			// 
			this.silTableProperty24.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty24, 3);
			this.silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E30", true));
			this.silTableProperty24.Location = new System.Drawing.Point(1, 110);
			this.silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty24.Name = "silTableProperty24";
			this.silTableProperty24.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty24.TabIndex = 2;
			this.silTableProperty24.Value = "";
			// 
			// silTableProperty25
			// 
			this.silTableProperty25.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty25, 3);
			this.silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E40", true));
			this.silTableProperty25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty25.Location = new System.Drawing.Point(1, 137);
			this.silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty25.Name = "silTableProperty25";
			this.silTableProperty25.ReadOnly = true;
			this.silTableProperty25.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty25.TabIndex = 3;
			this.silTableProperty25.Value = "";
			// 
			// silTableProperty26
			// 
			this.silTableProperty26.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty26, 3);
			this.silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E50", true));
			this.silTableProperty26.Location = new System.Drawing.Point(1, 164);
			this.silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty26.Name = "silTableProperty26";
			this.silTableProperty26.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty26.TabIndex = 4;
			this.silTableProperty26.Value = "";
			// 
			// silTableProperty27
			// 
			this.silTableProperty27.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty27, 3);
			this.silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E60", true));
			this.silTableProperty27.Location = new System.Drawing.Point(1, 205);
			this.silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty27.Name = "silTableProperty27";
			this.silTableProperty27.Size = new System.Drawing.Size(811, 40);
			this.silTableProperty27.TabIndex = 5;
			this.silTableProperty27.Value = "";
			// 
			// silTableProperty28
			// 
			this.silTableProperty28.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty28, 3);
			this.silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E70", true));
			this.silTableProperty28.Location = new System.Drawing.Point(1, 246);
			this.silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty28.Name = "silTableProperty28";
			this.silTableProperty28.Size = new System.Drawing.Size(811, 26);
			this.silTableProperty28.TabIndex = 6;
			this.silTableProperty28.Value = "";
			// 
			// silTableProperty29
			// 
			this.silTableProperty29.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty29, 3);
			this.silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E80", true));
			this.silTableProperty29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty29.Location = new System.Drawing.Point(1, 273);
			this.silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty29.Name = "silTableProperty29";
			this.silTableProperty29.ReadOnly = true;
			this.silTableProperty29.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty29.TabIndex = 7;
			this.silTableProperty29.Value = "";
			// 
			// silTableProperty30
			// 
			this.silTableProperty30.AutoSize = true;
			this.silTableLayoutPanel2.SetColumnSpan(this.silTableProperty30, 3);
			this.silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tableBBS, "E90", true));
			this.silTableProperty30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.silTableProperty30.Location = new System.Drawing.Point(1, 300);
			this.silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
			this.silTableProperty30.Name = "silTableProperty30";
			this.silTableProperty30.ReadOnly = true;
			this.silTableProperty30.Size = new System.Drawing.Size(813, 26);
			this.silTableProperty30.TabIndex = 8;
			this.silTableProperty30.Value = "";
			// 
			// Att03a
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.Controls.Add(this.silLabel1);
			this.Controls.Add(this.silLabel10);
			this.Controls.Add(this.silLabel5);
			this.Controls.Add(this.silTableLayoutPanel1);
			this.Controls.Add(this.silEmptyLine1);
			this.Controls.Add(this.silLabel6);
			this.Controls.Add(this.silTableLayoutPanel2);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Name = "Att03a";
			this.Size = new System.Drawing.Size(954, 1198);
			((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.att031BS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
			this.silTableLayoutPanel1.ResumeLayout(false);
			this.silTableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableABS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
			this.silTableLayoutPanel2.ResumeLayout(false);
			this.silTableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.silLabel7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableBBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silLabel9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.silTableProperty30)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
