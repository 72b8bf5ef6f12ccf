/*
 * A WinForms user control for editing a table of seven tax periods, n-6 through n, each with a
 * start and end date and amounts E20 to E90, plus a totals row. The designer code builds an
 * 11-column table and binds every text box, date editor and label by property name to one of eight
 * binding sources, set at design time only to types. BindControls later points those sources at
 * the live attachment object and its seven period objects. EndEdit pushes pending edits through
 * every source, and the Document property returns the same attachment object. BindControls needs
 * Root to be set first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Validation.Common;

using Att06Data = Quataza.Classes.Ddpo.V004.Att06;
using Att06PeriodData = Quataza.Classes.Ddpo.V004.Att06.PeriodAtt06Data;
using Document = Quataza.Classes.Ddpo.V004.Root;

namespace Quataza.UI.Ddpo.V004
{
	/// <summary>
	/// Summary description for Att06.
	/// </summary>
	public class Att06 : BaseFormControl, IDocumentContainerControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components;
		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilTableLayoutPanel silTableLayoutPanel1;
		private SilLabel silLabel5;
		private SilLabel silLabel6;
		private SilLabel silLabel7;
		private SilTextBox silTextBox7;
		private SilTextBox silTextBox32;
		private SilTextBox silTextBox33;
		private SilTextBox silTextBox34;
		private SilTextBox silTextBox35;
		private SilTextBox silTextBox36;
		private SilTextBox silTextBox41;
		private SilTextBox silTextBox42;
		private SilTextBox silTextBox43;
		private SilTextBox silTextBox47;
		private SilTextBox silTextBox48;
		private SilTextBox silTextBox50;
		private SilTextBox silTextBox49;
		private SilTextBox silTextBox51;
		private SilTextBox silTextBox52;
		private SilLabel silLabel3;
		private SilLabel silLabel2;
		private SilLabel silLabel8;
		private SilLabel silLabel9;
		private SilLabel silLabel10;
		private SilLabel silLabel11;
		private SilLabel silLabel12;
		private SilLabel silLabel13;
		private SilLabel silLabel1;
		private SilLabel silLabel17;
		private SilLabel silLabel18;
		private SilLabel silLabel20;
		private SilLabel silLabel21;
		private SilLabel silLabel22;
		private SilLabel silLabel23;
		private SilLabel silLabel24;
		private SilLabel silLabel26;
		private SilLabel silLabel25;
		private SilTextBox silTextBox1;
		private SilTextBox silTextBox3;
		private SilTextBox silTextBox5;
		private SilTextBox silTextBox8;
		private SilTextBox silTextBox9;
		private SilTextBox silTextBox46;
		private SilTextBox silTextBox64;
		private SilTextBox silTextBox65;
		private SilTextBox silTextBox66;
		private SilTextBox silTextBox67;
		private SilTextBox silTextBox68;
		private SilTextBox silTextBox69;
		private SilTextBox silTextBox70;
		private SilTextBox silTextBox72;
		private SilDateTimeEditor silDateTimeEditor1;
		private SilDateTimeEditor silDateTimeEditor2;
		private SilDateTimeEditor silDateTimeEditor3;
		private SilDateTimeEditor silDateTimeEditor4;
		private SilDateTimeEditor silDateTimeEditor5;
		private SilDateTimeEditor silDateTimeEditor6;
		private SilDateTimeEditor silDateTimeEditor7;
		private SilDateTimeEditor silDateTimeEditor8;
		private SilDateTimeEditor silDateTimeEditor10;
		private SilDateTimeEditor silDateTimeEditor11;
		private SilDateTimeEditor silDateTimeEditor9;
		private SilDateTimeEditor silDateTimeEditor12;
		private SilDateTimeEditor silDateTimeEditor13;
		private SilDateTimeEditor silDateTimeEditor14;
		/// <summary>
		/// Bound to the attachment object itself: the period row labels N6 to N and the read-only
		/// totals row E10Sum to E90Sum.
		/// </summary>
		private SilBindingSource att006BS;
		/// <summary>
		/// This source and the six below each feed one period row: two date editors for PeriodStart
		/// and PeriodEnd and the amount boxes. The E70 and E90 boxes are read-only, so the user
		/// never enters those values.
		/// </summary>
		private SilBindingSource n6BS;
		private SilBindingSource n5BS;
		private SilBindingSource n4BS;
		private SilBindingSource n3BS;
		private SilBindingSource n2BS;
		private SilBindingSource n1BS;
		private SilBindingSource nBS;
		private SilLabel silLabel14;
		private SilLabel silLabel15;
		private SilLabel silLabel16;
		private SilTextBox silTextBox2;
		private SilTextBox silTextBox4;
		private SilTextBox silTextBox11;
		private SilTextBox silTextBox12;
		private SilTextBox silTextBox14;
		private SilTextBox silTextBox16;
		private SilTextBox silTextBox18;
		private SilTextBox silTextBox17;
		private SilTextBox silTextBox19;
		private SilTextBox silTextBox20;
		private SilTextBox silTextBox21;
		private SilTextBox silTextBox15;
		private SilTextBox silTextBox22;
		private SilTextBox silTextBox13;
		private SilTextBox silTextBox29;
		private SilTextBox silTextBox30;
		private SilTextBox silTextBox31;
		private SilTextBox silTextBox45;
		private SilTextBox silTextBox38;
		private SilTextBox silTextBox54;
		private SilTextBox silTextBox55;
		private SilLabel silLabel28;
		private SilLabel silLabel29;
		private SilLabel silLabel30;
		private SilLabel silLabel31;
		private SilTextBox silTextBox23;
		private SilTextBox silTextBox24;
		private SilTextBox silTextBox25;
		private SilTextBox silTextBox26;
		private SilTextBox silTextBox27;
		private SilTextBox silTextBox28;
		private SilTextBox silTextBox37;
		private SilTextBox silTextBox39;
		/// <summary>
		/// These grey panels fill cells that have no input box: column E30 in rows n-6 to n-4, and
		/// columns E30 and E40 in row n.
		/// </summary>
		private SilPanel silPanel6;
		private SilPanel silPanel7;
		private SilPanel silPanel8;
		private SilPanel silPanel11;
		private SilPanel silPanel12;
		private SilLabel silLabel27;
		private SilLabel silLabel32;
		private SilEmptyLine silEmptyLine1;
		private SilTextBox silTextBox6;
		private SilEmptyLine silEmptyLine3;
		private SilLabel silLabel4;
		private Label euLab;

		public Att06()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must follow InitializeComponent, because the panels do not exist before it. It
			// replaces the designer's LightGray with the shared inactive-field colour.
			silPanel6.BackColor = SilColors.InactiveFieldR;
			silPanel7.BackColor = SilColors.InactiveFieldR;
			silPanel8.BackColor = SilColors.InactiveFieldR;
			silPanel11.BackColor = SilColors.InactiveFieldR;
			silPanel12.BackColor = SilColors.InactiveFieldR;
		}
		public override IPrintHandler GetPrintHandler()
		{
			return new PrintHandler(true);
		}

		public override void EndEdit()
		{
			// BindingSource.EndEdit commits the pending edit of the current item. Without these
			// calls, a value the user typed but has not yet validated would not reach the data
			// object before it is read or saved.
			base.EndEdit();
			att006BS.EndEdit();
			n6BS.EndEdit();
			n5BS.EndEdit();
			n4BS.EndEdit();
			n3BS.EndEdit();
			n2BS.EndEdit();
			n1BS.EndEdit();
			nBS.EndEdit();
		}
		public override void BindControls()
		{
            // This is a direct cast with no null check. A null Root, or a Root of another type,
            // throws here instead of leaving the sources unbound.
            Document document = (Document)Root;
            // This replaces the design-time typeof data source with the live object, so the totals
            // and period labels show real values.
            att006BS.DataSource = document.Envelope.Body.DOD_DDPO.Att06;
            // Each period source gets its own child object, so its row edits N6 to N directly
            // rather than navigating through att006BS.
            n6BS.DataSource = document.Envelope.Body.DOD_DDPO.Att06.N6;
            n5BS.DataSource = document.Envelope.Body.DOD_DDPO.Att06.N5;
            n4BS.DataSource = document.Envelope.Body.DOD_DDPO.Att06.N4;
            n3BS.DataSource = document.Envelope.Body.DOD_DDPO.Att06.N3;
            n2BS.DataSource = document.Envelope.Body.DOD_DDPO.Att06.N2;
            n1BS.DataSource = document.Envelope.Body.DOD_DDPO.Att06.N1;
            nBS.DataSource = document.Envelope.Body.DOD_DDPO.Att06.N;
		}

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // The result is null only when Root is null. A non-null Root of another type makes
                // the as-cast give null, and the member access then throws.
                if (Root != null)
                {
                    return (Root as Document).Envelope.Body.DOD_DDPO.Att06;
                }
                return null;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed, and only when disposing is true. The base
			// class handles the controls themselves.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			silFlowLayoutPanel1 = new SilFlowLayoutPanel();
			silLabel32 = new SilLabel();
			att006BS = new SilBindingSource();
			silLabel27 = new SilLabel();
			silEmptyLine3 = new SilEmptyLine();
			silLabel4 = new SilLabel();
			silEmptyLine1 = new SilEmptyLine();
			euLab = new Label();
			silTableLayoutPanel1 = new SilTableLayoutPanel();
			silLabel5 = new SilLabel();
			n6BS = new SilBindingSource();
			silLabel6 = new SilLabel();
			silLabel7 = new SilLabel();
			silTextBox7 = new SilTextBox();
			silTextBox32 = new SilTextBox();
			n5BS = new SilBindingSource();
			silTextBox33 = new SilTextBox();
			n4BS = new SilBindingSource();
			silTextBox34 = new SilTextBox();
			n3BS = new SilBindingSource();
			silTextBox35 = new SilTextBox();
			n2BS = new SilBindingSource();
			silTextBox36 = new SilTextBox();
			n1BS = new SilBindingSource();
			silTextBox41 = new SilTextBox();
			silTextBox42 = new SilTextBox();
			silTextBox43 = new SilTextBox();
			silTextBox47 = new SilTextBox();
			silTextBox48 = new SilTextBox();
			silTextBox50 = new SilTextBox();
			silTextBox49 = new SilTextBox();
			silTextBox51 = new SilTextBox();
			silTextBox52 = new SilTextBox();
			silLabel3 = new SilLabel();
			silLabel2 = new SilLabel();
			silLabel8 = new SilLabel();
			silLabel10 = new SilLabel();
			silLabel11 = new SilLabel();
			silLabel12 = new SilLabel();
			silLabel13 = new SilLabel();
			silLabel1 = new SilLabel();
			silLabel17 = new SilLabel();
			silLabel18 = new SilLabel();
			silLabel20 = new SilLabel();
			silLabel21 = new SilLabel();
			silLabel22 = new SilLabel();
			silLabel23 = new SilLabel();
			silLabel24 = new SilLabel();
			silLabel26 = new SilLabel();
			silLabel25 = new SilLabel();
			silTextBox1 = new SilTextBox();
			silTextBox3 = new SilTextBox();
			silTextBox5 = new SilTextBox();
			silTextBox8 = new SilTextBox();
			silTextBox9 = new SilTextBox();
			silTextBox46 = new SilTextBox();
			silTextBox64 = new SilTextBox();
			silTextBox65 = new SilTextBox();
			silTextBox66 = new SilTextBox();
			silTextBox67 = new SilTextBox();
			silTextBox68 = new SilTextBox();
			silTextBox69 = new SilTextBox();
			nBS = new SilBindingSource();
			silTextBox70 = new SilTextBox();
			silTextBox72 = new SilTextBox();
			silDateTimeEditor1 = new SilDateTimeEditor();
			silDateTimeEditor2 = new SilDateTimeEditor();
			silDateTimeEditor3 = new SilDateTimeEditor();
			silDateTimeEditor4 = new SilDateTimeEditor();
			silDateTimeEditor5 = new SilDateTimeEditor();
			silDateTimeEditor6 = new SilDateTimeEditor();
			silDateTimeEditor7 = new SilDateTimeEditor();
			silDateTimeEditor8 = new SilDateTimeEditor();
			silDateTimeEditor10 = new SilDateTimeEditor();
			silDateTimeEditor11 = new SilDateTimeEditor();
			silDateTimeEditor9 = new SilDateTimeEditor();
			silDateTimeEditor12 = new SilDateTimeEditor();
			silDateTimeEditor13 = new SilDateTimeEditor();
			silDateTimeEditor14 = new SilDateTimeEditor();
			silLabel14 = new SilLabel();
			silLabel15 = new SilLabel();
			silLabel16 = new SilLabel();
			silTextBox2 = new SilTextBox();
			silTextBox4 = new SilTextBox();
			silTextBox12 = new SilTextBox();
			silTextBox14 = new SilTextBox();
			silTextBox16 = new SilTextBox();
			silTextBox18 = new SilTextBox();
			silTextBox17 = new SilTextBox();
			silTextBox19 = new SilTextBox();
			silTextBox20 = new SilTextBox();
			silTextBox21 = new SilTextBox();
			silTextBox15 = new SilTextBox();
			silTextBox22 = new SilTextBox();
			silTextBox13 = new SilTextBox();
			silTextBox29 = new SilTextBox();
			silTextBox30 = new SilTextBox();
			silTextBox31 = new SilTextBox();
			silTextBox45 = new SilTextBox();
			silTextBox38 = new SilTextBox();
			silTextBox54 = new SilTextBox();
			silTextBox55 = new SilTextBox();
			silLabel29 = new SilLabel();
			silLabel28 = new SilLabel();
			silLabel30 = new SilLabel();
			silLabel31 = new SilLabel();
			silTextBox23 = new SilTextBox();
			silTextBox24 = new SilTextBox();
			silTextBox25 = new SilTextBox();
			silTextBox26 = new SilTextBox();
			silTextBox27 = new SilTextBox();
			silTextBox28 = new SilTextBox();
			silTextBox37 = new SilTextBox();
			silTextBox39 = new SilTextBox();
			silPanel6 = new SilPanel();
			silPanel7 = new SilPanel();
			silPanel8 = new SilPanel();
			silLabel9 = new SilLabel();
			silPanel11 = new SilPanel();
			silPanel12 = new SilPanel();
			silTextBox11 = new SilTextBox();
			silTextBox6 = new SilTextBox();
			silFlowLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(silLabel32)).BeginInit();
			((ISupportInitialize)(att006BS)).BeginInit();
			((ISupportInitialize)(silLabel27)).BeginInit();
			((ISupportInitialize)(silLabel4)).BeginInit();
			silTableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(silLabel5)).BeginInit();
			((ISupportInitialize)(n6BS)).BeginInit();
			((ISupportInitialize)(silLabel6)).BeginInit();
			((ISupportInitialize)(silLabel7)).BeginInit();
			((ISupportInitialize)(silTextBox7)).BeginInit();
			((ISupportInitialize)(silTextBox32)).BeginInit();
			((ISupportInitialize)(n5BS)).BeginInit();
			((ISupportInitialize)(silTextBox33)).BeginInit();
			((ISupportInitialize)(n4BS)).BeginInit();
			((ISupportInitialize)(silTextBox34)).BeginInit();
			((ISupportInitialize)(n3BS)).BeginInit();
			((ISupportInitialize)(silTextBox35)).BeginInit();
			((ISupportInitialize)(n2BS)).BeginInit();
			((ISupportInitialize)(silTextBox36)).BeginInit();
			((ISupportInitialize)(n1BS)).BeginInit();
			((ISupportInitialize)(silTextBox41)).BeginInit();
			((ISupportInitialize)(silTextBox42)).BeginInit();
			((ISupportInitialize)(silTextBox43)).BeginInit();
			((ISupportInitialize)(silTextBox47)).BeginInit();
			((ISupportInitialize)(silTextBox48)).BeginInit();
			((ISupportInitialize)(silTextBox50)).BeginInit();
			((ISupportInitialize)(silTextBox49)).BeginInit();
			((ISupportInitialize)(silTextBox51)).BeginInit();
			((ISupportInitialize)(silTextBox52)).BeginInit();
			((ISupportInitialize)(silLabel3)).BeginInit();
			((ISupportInitialize)(silLabel2)).BeginInit();
			((ISupportInitialize)(silLabel8)).BeginInit();
			((ISupportInitialize)(silLabel10)).BeginInit();
			((ISupportInitialize)(silLabel11)).BeginInit();
			((ISupportInitialize)(silLabel12)).BeginInit();
			((ISupportInitialize)(silLabel13)).BeginInit();
			((ISupportInitialize)(silLabel1)).BeginInit();
			((ISupportInitialize)(silLabel17)).BeginInit();
			((ISupportInitialize)(silLabel18)).BeginInit();
			((ISupportInitialize)(silLabel20)).BeginInit();
			((ISupportInitialize)(silLabel21)).BeginInit();
			((ISupportInitialize)(silLabel22)).BeginInit();
			((ISupportInitialize)(silLabel23)).BeginInit();
			((ISupportInitialize)(silLabel24)).BeginInit();
			((ISupportInitialize)(silLabel26)).BeginInit();
			((ISupportInitialize)(silLabel25)).BeginInit();
			((ISupportInitialize)(silTextBox1)).BeginInit();
			((ISupportInitialize)(silTextBox3)).BeginInit();
			((ISupportInitialize)(silTextBox5)).BeginInit();
			((ISupportInitialize)(silTextBox8)).BeginInit();
			((ISupportInitialize)(silTextBox9)).BeginInit();
			((ISupportInitialize)(silTextBox46)).BeginInit();
			((ISupportInitialize)(silTextBox64)).BeginInit();
			((ISupportInitialize)(silTextBox65)).BeginInit();
			((ISupportInitialize)(silTextBox66)).BeginInit();
			((ISupportInitialize)(silTextBox67)).BeginInit();
			((ISupportInitialize)(silTextBox68)).BeginInit();
			((ISupportInitialize)(silTextBox69)).BeginInit();
			((ISupportInitialize)(nBS)).BeginInit();
			((ISupportInitialize)(silTextBox70)).BeginInit();
			((ISupportInitialize)(silTextBox72)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor1)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor2)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor3)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor4)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor5)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor6)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor7)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor8)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor10)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor11)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor9)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor12)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor13)).BeginInit();
			((ISupportInitialize)(silDateTimeEditor14)).BeginInit();
			((ISupportInitialize)(silLabel14)).BeginInit();
			((ISupportInitialize)(silLabel15)).BeginInit();
			((ISupportInitialize)(silLabel16)).BeginInit();
			((ISupportInitialize)(silTextBox2)).BeginInit();
			((ISupportInitialize)(silTextBox4)).BeginInit();
			((ISupportInitialize)(silTextBox12)).BeginInit();
			((ISupportInitialize)(silTextBox14)).BeginInit();
			((ISupportInitialize)(silTextBox16)).BeginInit();
			((ISupportInitialize)(silTextBox18)).BeginInit();
			((ISupportInitialize)(silTextBox17)).BeginInit();
			((ISupportInitialize)(silTextBox19)).BeginInit();
			((ISupportInitialize)(silTextBox20)).BeginInit();
			((ISupportInitialize)(silTextBox21)).BeginInit();
			((ISupportInitialize)(silTextBox15)).BeginInit();
			((ISupportInitialize)(silTextBox22)).BeginInit();
			((ISupportInitialize)(silTextBox13)).BeginInit();
			((ISupportInitialize)(silTextBox29)).BeginInit();
			((ISupportInitialize)(silTextBox30)).BeginInit();
			((ISupportInitialize)(silTextBox31)).BeginInit();
			((ISupportInitialize)(silTextBox45)).BeginInit();
			((ISupportInitialize)(silTextBox38)).BeginInit();
			((ISupportInitialize)(silTextBox54)).BeginInit();
			((ISupportInitialize)(silTextBox55)).BeginInit();
			((ISupportInitialize)(silLabel29)).BeginInit();
			((ISupportInitialize)(silLabel28)).BeginInit();
			((ISupportInitialize)(silLabel30)).BeginInit();
			((ISupportInitialize)(silLabel31)).BeginInit();
			((ISupportInitialize)(silTextBox23)).BeginInit();
			((ISupportInitialize)(silTextBox24)).BeginInit();
			((ISupportInitialize)(silTextBox25)).BeginInit();
			((ISupportInitialize)(silTextBox26)).BeginInit();
			((ISupportInitialize)(silTextBox27)).BeginInit();
			((ISupportInitialize)(silTextBox28)).BeginInit();
			((ISupportInitialize)(silTextBox37)).BeginInit();
			((ISupportInitialize)(silTextBox39)).BeginInit();
			((ISupportInitialize)(silLabel9)).BeginInit();
			((ISupportInitialize)(silTextBox11)).BeginInit();
			((ISupportInitialize)(silTextBox6)).BeginInit();
			SuspendLayout();
			// 
			// silFlowLayoutPanel1
			// 
			silFlowLayoutPanel1.AutoScroll = true;
			silFlowLayoutPanel1.AutoSize = true;
			silFlowLayoutPanel1.Controls.Add(silLabel32);
			silFlowLayoutPanel1.Controls.Add(silLabel27);
			silFlowLayoutPanel1.Controls.Add(silEmptyLine3);
			silFlowLayoutPanel1.Controls.Add(silLabel4);
			silFlowLayoutPanel1.Controls.Add(silEmptyLine1);
			silFlowLayoutPanel1.Controls.Add(euLab);
			silFlowLayoutPanel1.Controls.Add(silTableLayoutPanel1);
			silFlowLayoutPanel1.Dock = DockStyle.Fill;
			silFlowLayoutPanel1.Location = new Point(0, 0);
			silFlowLayoutPanel1.Margin = new Padding(0);
			silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
			silFlowLayoutPanel1.Size = new Size(1101, 542);
			silFlowLayoutPanel1.TabIndex = 0;
			// 
			// silLabel32
			// 
			silLabel32.AttributeIndex = 1;
			silLabel32.DataBindings.Add(new Binding("Text", att006BS, "ObjectBinding", true));
			silFlowLayoutPanel1.SetFlowBreak(silLabel32, true);
			silLabel32.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			silLabel32.ForeColor = SystemColors.ControlText;
			silLabel32.Location = new Point(3, 6);
			silLabel32.Name = "silLabel32";
			silLabel32.Size = new Size(1075, 32);
			silLabel32.TabIndex = 14;
			silLabel32.Text = "Priloga 6";
			silLabel32.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// att006BS
			// 
			att006BS.DataSource = typeof(Att06Data);
			// 
			// silLabel27
			// 
			silLabel27.DataBindings.Add(new Binding("Text", att006BS, "ObjectBinding", true));
			silFlowLayoutPanel1.SetFlowBreak(silLabel27, true);
			silLabel27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			silLabel27.ForeColor = SystemColors.ControlText;
			silLabel27.Location = new Point(3, 47);
			silLabel27.Name = "silLabel27";
			silLabel27.Size = new Size(836, 23);
			silLabel27.TabIndex = 2;
			silLabel27.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE (drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim odstavkom 49. člena ZDDPO-1)";
			// 
			// silEmptyLine3
			// 
			silFlowLayoutPanel1.SetFlowBreak(silEmptyLine3, true);
			silEmptyLine3.Location = new Point(3, 76);
			silEmptyLine3.Name = "silEmptyLine3";
			silEmptyLine3.Size = new Size(768, 16);
			silEmptyLine3.TabIndex = 32;
			silEmptyLine3.Text = null;
			// 
			// silLabel4
			// 
			silLabel4.AttributeIndex = 2;
			silLabel4.AutoSize = true;
			silLabel4.DataBindings.Add(new Binding("Text", att006BS, "ObjectBinding", true));
			silFlowLayoutPanel1.SetFlowBreak(silLabel4, true);
			silLabel4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			silLabel4.ForeColor = SystemColors.ControlText;
			silLabel4.Location = new Point(3, 101);
			silLabel4.Name = "silLabel4";
			silLabel4.Size = new Size(291, 13);
			silLabel4.TabIndex = 31;
			silLabel4.Text = "PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA DDPO";
			// 
			// silEmptyLine1
			// 
			silEmptyLine1.Location = new Point(3, 120);
			silEmptyLine1.Name = "silEmptyLine1";
			silEmptyLine1.Size = new Size(300, 13);
			silEmptyLine1.TabIndex = 15;
			silEmptyLine1.Text = null;
			// 
			// euLab
			// 
			silFlowLayoutPanel1.SetFlowBreak(euLab, true);
			euLab.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			euLab.Location = new Point(309, 117);
			euLab.Name = "euLab";
			euLab.Size = new Size(673, 23);
			euLab.TabIndex = 141;
			euLab.Text = "Zneski v eurih s centi";
			euLab.TextAlign = ContentAlignment.MiddleRight;
			// 
			// silTableLayoutPanel1
			// 
			silTableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			silTableLayoutPanel1.ColumnCount = 11;
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 84F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 84F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
			silTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 208F));
			silTableLayoutPanel1.Controls.Add(silLabel5, 3, 0);
			silTableLayoutPanel1.Controls.Add(silLabel6, 4, 0);
			silTableLayoutPanel1.Controls.Add(silLabel7, 5, 0);
			silTableLayoutPanel1.Controls.Add(silTextBox7, 3, 3);
			silTableLayoutPanel1.Controls.Add(silTextBox32, 3, 4);
			silTableLayoutPanel1.Controls.Add(silTextBox33, 3, 5);
			silTableLayoutPanel1.Controls.Add(silTextBox34, 3, 6);
			silTableLayoutPanel1.Controls.Add(silTextBox35, 3, 7);
			silTableLayoutPanel1.Controls.Add(silTextBox36, 3, 8);
			silTableLayoutPanel1.Controls.Add(silTextBox41, 4, 6);
			silTableLayoutPanel1.Controls.Add(silTextBox42, 4, 7);
			silTableLayoutPanel1.Controls.Add(silTextBox43, 4, 8);
			silTableLayoutPanel1.Controls.Add(silTextBox47, 5, 3);
			silTableLayoutPanel1.Controls.Add(silTextBox48, 5, 4);
			silTableLayoutPanel1.Controls.Add(silTextBox50, 5, 6);
			silTableLayoutPanel1.Controls.Add(silTextBox49, 5, 7);
			silTableLayoutPanel1.Controls.Add(silTextBox51, 5, 5);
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
			silTableLayoutPanel1.Controls.Add(silLabel20, 3, 2);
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
			silTableLayoutPanel1.Controls.Add(silTextBox72, 6, 9);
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
			silTableLayoutPanel1.Controls.Add(silTextBox2, 8, 3);
			silTableLayoutPanel1.Controls.Add(silTextBox4, 9, 3);
			silTableLayoutPanel1.Controls.Add(silTextBox12, 9, 4);
			silTableLayoutPanel1.Controls.Add(silTextBox14, 8, 5);
			silTableLayoutPanel1.Controls.Add(silTextBox16, 8, 7);
			silTableLayoutPanel1.Controls.Add(silTextBox18, 8, 9);
			silTableLayoutPanel1.Controls.Add(silTextBox17, 8, 8);
			silTableLayoutPanel1.Controls.Add(silTextBox19, 9, 5);
			silTableLayoutPanel1.Controls.Add(silTextBox20, 9, 7);
			silTableLayoutPanel1.Controls.Add(silTextBox21, 9, 6);
			silTableLayoutPanel1.Controls.Add(silTextBox15, 8, 6);
			silTableLayoutPanel1.Controls.Add(silTextBox22, 10, 4);
			silTableLayoutPanel1.Controls.Add(silTextBox13, 8, 4);
			silTableLayoutPanel1.Controls.Add(silTextBox29, 10, 5);
			silTableLayoutPanel1.Controls.Add(silTextBox30, 10, 6);
			silTableLayoutPanel1.Controls.Add(silTextBox31, 10, 7);
			silTableLayoutPanel1.Controls.Add(silTextBox45, 10, 9);
			silTableLayoutPanel1.Controls.Add(silTextBox38, 10, 8);
			silTableLayoutPanel1.Controls.Add(silTextBox54, 9, 8);
			silTableLayoutPanel1.Controls.Add(silTextBox55, 9, 9);
			silTableLayoutPanel1.Controls.Add(silLabel29, 10, 2);
			silTableLayoutPanel1.Controls.Add(silLabel28, 8, 2);
			silTableLayoutPanel1.Controls.Add(silLabel30, 9, 2);
			silTableLayoutPanel1.Controls.Add(silLabel31, 0, 5);
			silTableLayoutPanel1.Controls.Add(silTextBox23, 3, 10);
			silTableLayoutPanel1.Controls.Add(silTextBox24, 4, 10);
			silTableLayoutPanel1.Controls.Add(silTextBox25, 5, 10);
			silTableLayoutPanel1.Controls.Add(silTextBox26, 6, 10);
			silTableLayoutPanel1.Controls.Add(silTextBox27, 7, 10);
			silTableLayoutPanel1.Controls.Add(silTextBox28, 8, 10);
			silTableLayoutPanel1.Controls.Add(silTextBox37, 9, 10);
			silTableLayoutPanel1.Controls.Add(silTextBox39, 10, 10);
			silTableLayoutPanel1.Controls.Add(silPanel6, 4, 3);
			silTableLayoutPanel1.Controls.Add(silPanel7, 4, 4);
			silTableLayoutPanel1.Controls.Add(silPanel8, 4, 5);
			silTableLayoutPanel1.Controls.Add(silLabel9, 0, 10);
			silTableLayoutPanel1.Controls.Add(silPanel11, 4, 9);
			silTableLayoutPanel1.Controls.Add(silPanel12, 5, 9);
			silTableLayoutPanel1.Controls.Add(silTextBox11, 10, 3);
			silTableLayoutPanel1.Controls.Add(silTextBox6, 3, 9);
			silTableLayoutPanel1.Location = new Point(3, 140);
			silTableLayoutPanel1.Margin = new Padding(3, 0, 0, 0);
			silTableLayoutPanel1.Name = "silTableLayoutPanel1";
			silTableLayoutPanel1.RowCount = 10;
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			silTableLayoutPanel1.Size = new Size(982, 346);
			silTableLayoutPanel1.TabIndex = 1;
			// 
			// silLabel5
			// 
			silLabel5.AttributeIndex = 1;
			silLabel5.AutoSize = true;
			silLabel5.DataBindings.Add(new Binding("Text", n6BS, "E20", true));
			silLabel5.Dock = DockStyle.Fill;
			silLabel5.ForeColor = SystemColors.ControlText;
			silLabel5.Location = new Point(204, 1);
			silLabel5.Margin = new Padding(0);
			silLabel5.Name = "silLabel5";
			silTableLayoutPanel1.SetRowSpan(silLabel5, 2);
			silLabel5.Size = new Size(96, 145);
			silLabel5.TabIndex = 4;
			silLabel5.Text = "Neizkoriščeni del davčne olajšave preteklega obdobja";
			silLabel5.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// n6BS
			// 
			n6BS.DataSource = typeof(Att06PeriodData);
			// 
			// silLabel6
			// 
			silLabel6.AttributeIndex = 1;
			silLabel6.AutoSize = true;
			silLabel6.DataBindings.Add(new Binding("Text", n6BS, "E30", true));
			silLabel6.Dock = DockStyle.Fill;
			silLabel6.ForeColor = SystemColors.ControlText;
			silLabel6.Location = new Point(301, 1);
			silLabel6.Margin = new Padding(0);
			silLabel6.Name = "silLabel6";
			silTableLayoutPanel1.SetRowSpan(silLabel6, 2);
			silLabel6.Size = new Size(96, 145);
			silLabel6.TabIndex = 5;
			silLabel6.Text = "Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let";
			silLabel6.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel7
			// 
			silLabel7.AttributeIndex = 1;
			silLabel7.AutoSize = true;
			silLabel7.DataBindings.Add(new Binding("Text", n6BS, "E40", true));
			silLabel7.Dock = DockStyle.Fill;
			silLabel7.ForeColor = SystemColors.ControlText;
			silLabel7.Location = new Point(398, 1);
			silLabel7.Margin = new Padding(0);
			silLabel7.Name = "silLabel7";
			silTableLayoutPanel1.SetRowSpan(silLabel7, 2);
			silLabel7.Size = new Size(96, 145);
			silLabel7.TabIndex = 6;
			silLabel7.Text = "Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi";
			silLabel7.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silTextBox7
			// 
			silTextBox7.DataBindings.Add(new Binding("Text", n6BS, "E20", true));
			silTextBox7.Location = new Point(204, 166);
			silTextBox7.Margin = new Padding(0);
			silTextBox7.Name = "silTextBox7";
			silTextBox7.Size = new Size(96, 20);
			silTextBox7.TabIndex = 2;
			// 
			// silTextBox32
			// 
			silTextBox32.DataBindings.Add(new Binding("Text", n5BS, "E20", true));
			silTextBox32.Location = new Point(204, 188);
			silTextBox32.Margin = new Padding(0);
			silTextBox32.Name = "silTextBox32";
			silTextBox32.Size = new Size(96, 20);
			silTextBox32.TabIndex = 9;
			// 
			// n5BS
			// 
			n5BS.DataSource = typeof(Att06PeriodData);
			// 
			// silTextBox33
			// 
			silTextBox33.DataBindings.Add(new Binding("Text", n4BS, "E20", true));
			silTextBox33.Location = new Point(204, 210);
			silTextBox33.Margin = new Padding(0);
			silTextBox33.Name = "silTextBox33";
			silTextBox33.Size = new Size(96, 20);
			silTextBox33.TabIndex = 16;
			// 
			// n4BS
			// 
			n4BS.DataSource = typeof(Att06PeriodData);
			// 
			// silTextBox34
			// 
			silTextBox34.DataBindings.Add(new Binding("Text", n3BS, "E20", true));
			silTextBox34.Location = new Point(204, 232);
			silTextBox34.Margin = new Padding(0);
			silTextBox34.Name = "silTextBox34";
			silTextBox34.Size = new Size(96, 20);
			silTextBox34.TabIndex = 23;
			// 
			// n3BS
			// 
			n3BS.DataSource = typeof(Att06PeriodData);
			// 
			// silTextBox35
			// 
			silTextBox35.DataBindings.Add(new Binding("Text", n2BS, "E20", true));
			silTextBox35.Location = new Point(204, 254);
			silTextBox35.Margin = new Padding(0);
			silTextBox35.Name = "silTextBox35";
			silTextBox35.Size = new Size(96, 20);
			silTextBox35.TabIndex = 31;
			// 
			// n2BS
			// 
			n2BS.DataSource = typeof(Att06PeriodData);
			// 
			// silTextBox36
			// 
			silTextBox36.DataBindings.Add(new Binding("Text", n1BS, "E20", true));
			silTextBox36.Location = new Point(204, 276);
			silTextBox36.Margin = new Padding(0);
			silTextBox36.Name = "silTextBox36";
			silTextBox36.Size = new Size(96, 20);
			silTextBox36.TabIndex = 39;
			// 
			// n1BS
			// 
			n1BS.DataSource = typeof(Att06PeriodData);
			// 
			// silTextBox41
			// 
			silTextBox41.DataBindings.Add(new Binding("Text", n3BS, "E30", true));
			silTextBox41.Location = new Point(301, 232);
			silTextBox41.Margin = new Padding(0);
			silTextBox41.Name = "silTextBox41";
			silTextBox41.Size = new Size(96, 20);
			silTextBox41.TabIndex = 24;
			// 
			// silTextBox42
			// 
			silTextBox42.DataBindings.Add(new Binding("Text", n2BS, "E30", true));
			silTextBox42.Location = new Point(301, 254);
			silTextBox42.Margin = new Padding(0);
			silTextBox42.Name = "silTextBox42";
			silTextBox42.Size = new Size(96, 20);
			silTextBox42.TabIndex = 32;
			// 
			// silTextBox43
			// 
			silTextBox43.DataBindings.Add(new Binding("Text", n1BS, "E30", true));
			silTextBox43.Location = new Point(301, 276);
			silTextBox43.Margin = new Padding(0);
			silTextBox43.Name = "silTextBox43";
			silTextBox43.Size = new Size(96, 20);
			silTextBox43.TabIndex = 40;
			// 
			// silTextBox47
			// 
			silTextBox47.DataBindings.Add(new Binding("Text", n6BS, "E40", true));
			silTextBox47.Location = new Point(398, 166);
			silTextBox47.Margin = new Padding(0);
			silTextBox47.Name = "silTextBox47";
			silTextBox47.Size = new Size(96, 20);
			silTextBox47.TabIndex = 3;
			// 
			// silTextBox48
			// 
			silTextBox48.DataBindings.Add(new Binding("Text", n5BS, "E40", true));
			silTextBox48.Location = new Point(398, 188);
			silTextBox48.Margin = new Padding(0);
			silTextBox48.Name = "silTextBox48";
			silTextBox48.Size = new Size(96, 20);
			silTextBox48.TabIndex = 10;
			// 
			// silTextBox50
			// 
			silTextBox50.DataBindings.Add(new Binding("Text", n3BS, "E40", true));
			silTextBox50.Location = new Point(398, 232);
			silTextBox50.Margin = new Padding(0);
			silTextBox50.Name = "silTextBox50";
			silTextBox50.Size = new Size(96, 20);
			silTextBox50.TabIndex = 25;
			// 
			// silTextBox49
			// 
			silTextBox49.DataBindings.Add(new Binding("Text", n2BS, "E40", true));
			silTextBox49.Location = new Point(398, 254);
			silTextBox49.Margin = new Padding(0);
			silTextBox49.Name = "silTextBox49";
			silTextBox49.Size = new Size(96, 20);
			silTextBox49.TabIndex = 33;
			// 
			// silTextBox51
			// 
			silTextBox51.DataBindings.Add(new Binding("Text", n4BS, "E40", true));
			silTextBox51.Location = new Point(398, 210);
			silTextBox51.Margin = new Padding(0);
			silTextBox51.Name = "silTextBox51";
			silTextBox51.Size = new Size(96, 20);
			silTextBox51.TabIndex = 17;
			// 
			// silTextBox52
			// 
			silTextBox52.DataBindings.Add(new Binding("Text", n1BS, "E40", true));
			silTextBox52.Location = new Point(398, 276);
			silTextBox52.Margin = new Padding(0);
			silTextBox52.Name = "silTextBox52";
			silTextBox52.Size = new Size(96, 20);
			silTextBox52.TabIndex = 41;
			// 
			// silLabel3
			// 
			silLabel3.AutoSize = true;
			silLabel3.DataBindings.Add(new Binding("Text", n6BS, "PeriodEnd", true));
			silLabel3.Dock = DockStyle.Fill;
			silLabel3.ForeColor = SystemColors.ControlText;
			silLabel3.Location = new Point(119, 122);
			silLabel3.Margin = new Padding(0);
			silLabel3.Name = "silLabel3";
			silLabel3.Size = new Size(84, 24);
			silLabel3.TabIndex = 99;
			silLabel3.Text = "Do";
			silLabel3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel2
			// 
			silLabel2.AutoSize = true;
			silLabel2.DataBindings.Add(new Binding("Text", att006BS, "N6", true));
			silLabel2.ForeColor = SystemColors.ControlText;
			silLabel2.Location = new Point(1, 166);
			silLabel2.Margin = new Padding(0);
			silLabel2.Name = "silLabel2";
			silLabel2.Size = new Size(22, 13);
			silLabel2.TabIndex = 100;
			silLabel2.Text = "n-6";
			// 
			// silLabel8
			// 
			silLabel8.AutoSize = true;
			silLabel8.DataBindings.Add(new Binding("Text", att006BS, "N5", true));
			silLabel8.ForeColor = SystemColors.ControlText;
			silLabel8.Location = new Point(1, 188);
			silLabel8.Margin = new Padding(0);
			silLabel8.Name = "silLabel8";
			silLabel8.Size = new Size(22, 13);
			silLabel8.TabIndex = 101;
			silLabel8.Text = "n-5";
			// 
			// silLabel10
			// 
			silLabel10.AutoSize = true;
			silLabel10.DataBindings.Add(new Binding("Text", att006BS, "N3", true));
			silLabel10.ForeColor = SystemColors.ControlText;
			silLabel10.Location = new Point(1, 232);
			silLabel10.Margin = new Padding(0);
			silLabel10.Name = "silLabel10";
			silLabel10.Size = new Size(22, 13);
			silLabel10.TabIndex = 103;
			silLabel10.Text = "n-3";
			// 
			// silLabel11
			// 
			silLabel11.AutoSize = true;
			silLabel11.DataBindings.Add(new Binding("Text", att006BS, "N2", true));
			silLabel11.ForeColor = SystemColors.ControlText;
			silLabel11.Location = new Point(1, 254);
			silLabel11.Margin = new Padding(0);
			silLabel11.Name = "silLabel11";
			silLabel11.Size = new Size(22, 13);
			silLabel11.TabIndex = 104;
			silLabel11.Text = "n-2";
			// 
			// silLabel12
			// 
			silLabel12.AutoSize = true;
			silLabel12.DataBindings.Add(new Binding("Text", att006BS, "N1", true));
			silLabel12.ForeColor = SystemColors.ControlText;
			silLabel12.Location = new Point(1, 276);
			silLabel12.Margin = new Padding(0);
			silLabel12.Name = "silLabel12";
			silLabel12.Size = new Size(22, 13);
			silLabel12.TabIndex = 105;
			silLabel12.Text = "n-1";
			// 
			// silLabel13
			// 
			silLabel13.AutoSize = true;
			silLabel13.DataBindings.Add(new Binding("Text", att006BS, "N", true));
			silLabel13.ForeColor = SystemColors.ControlText;
			silLabel13.Location = new Point(1, 298);
			silLabel13.Margin = new Padding(0);
			silLabel13.Name = "silLabel13";
			silLabel13.Size = new Size(13, 13);
			silLabel13.TabIndex = 106;
			silLabel13.Text = "n";
			// 
			// silLabel1
			// 
			silLabel1.AttributeIndex = 2;
			silLabel1.AutoSize = true;
			silLabel1.DataBindings.Add(new Binding("Text", n6BS, "PeriodStart", true));
			silLabel1.Dock = DockStyle.Fill;
			silLabel1.ForeColor = SystemColors.ControlText;
			silLabel1.Location = new Point(34, 122);
			silLabel1.Margin = new Padding(0);
			silLabel1.Name = "silLabel1";
			silLabel1.Size = new Size(84, 24);
			silLabel1.TabIndex = 110;
			silLabel1.Text = "Od";
			silLabel1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel17
			// 
			silLabel17.AutoSize = true;
			silTableLayoutPanel1.SetColumnSpan(silLabel17, 3);
			silLabel17.DataBindings.Add(new Binding("Text", n6BS, "PeriodStart", true));
			silLabel17.Dock = DockStyle.Fill;
			silLabel17.ForeColor = SystemColors.ControlText;
			silLabel17.Location = new Point(1, 1);
			silLabel17.Margin = new Padding(0);
			silLabel17.Name = "silLabel17";
			silLabel17.Size = new Size(202, 120);
			silLabel17.TabIndex = 111;
			silLabel17.Text = "Davčno obdobje";
			silLabel17.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel18
			// 
			silLabel18.AttributeIndex = 1;
			silLabel18.AutoSize = true;
			silTableLayoutPanel1.SetColumnSpan(silLabel18, 3);
			silLabel18.DataBindings.Add(new Binding("Text", n6BS, "PeriodStart", true));
			silLabel18.Dock = DockStyle.Fill;
			silLabel18.ForeColor = SystemColors.ControlText;
			silLabel18.Location = new Point(1, 147);
			silLabel18.Margin = new Padding(0);
			silLabel18.Name = "silLabel18";
			silLabel18.Size = new Size(202, 18);
			silLabel18.TabIndex = 112;
			silLabel18.Text = "1";
			silLabel18.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel20
			// 
			silLabel20.AutoSize = true;
			silLabel20.DataBindings.Add(new Binding("Text", n6BS, "E20", true));
			silLabel20.Dock = DockStyle.Fill;
			silLabel20.ForeColor = SystemColors.ControlText;
			silLabel20.Location = new Point(204, 147);
			silLabel20.Margin = new Padding(0);
			silLabel20.Name = "silLabel20";
			silLabel20.Size = new Size(96, 18);
			silLabel20.TabIndex = 114;
			silLabel20.Text = "2";
			silLabel20.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel21
			// 
			silLabel21.AutoSize = true;
			silLabel21.DataBindings.Add(new Binding("Text", n6BS, "E30", true));
			silLabel21.Dock = DockStyle.Fill;
			silLabel21.ForeColor = SystemColors.ControlText;
			silLabel21.Location = new Point(301, 147);
			silLabel21.Margin = new Padding(0);
			silLabel21.Name = "silLabel21";
			silLabel21.Size = new Size(96, 18);
			silLabel21.TabIndex = 115;
			silLabel21.Text = "3";
			silLabel21.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel22
			// 
			silLabel22.AutoSize = true;
			silLabel22.DataBindings.Add(new Binding("Text", n6BS, "E40", true));
			silLabel22.Dock = DockStyle.Fill;
			silLabel22.ForeColor = SystemColors.ControlText;
			silLabel22.Location = new Point(398, 147);
			silLabel22.Margin = new Padding(0);
			silLabel22.Name = "silLabel22";
			silLabel22.Size = new Size(96, 18);
			silLabel22.TabIndex = 116;
			silLabel22.Text = "4";
			silLabel22.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel23
			// 
			silLabel23.AttributeIndex = 1;
			silLabel23.AutoSize = true;
			silLabel23.DataBindings.Add(new Binding("Text", n6BS, "E50", true));
			silLabel23.Dock = DockStyle.Fill;
			silLabel23.ForeColor = SystemColors.ControlText;
			silLabel23.Location = new Point(495, 1);
			silLabel23.Margin = new Padding(0);
			silLabel23.Name = "silLabel23";
			silTableLayoutPanel1.SetRowSpan(silLabel23, 2);
			silLabel23.Size = new Size(96, 145);
			silLabel23.TabIndex = 117;
			silLabel23.Text = "Prenos olajšave zaradi prenosa premoženja, združitve ali delitve";
			silLabel23.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel24
			// 
			silLabel24.AttributeIndex = 1;
			silLabel24.AutoSize = true;
			silLabel24.DataBindings.Add(new Binding("Text", n6BS, "E60", true));
			silLabel24.Dock = DockStyle.Fill;
			silLabel24.ForeColor = SystemColors.ControlText;
			silLabel24.Location = new Point(592, 1);
			silLabel24.Margin = new Padding(0);
			silLabel24.Name = "silLabel24";
			silTableLayoutPanel1.SetRowSpan(silLabel24, 2);
			silLabel24.Size = new Size(96, 145);
			silLabel24.TabIndex = 118;
			silLabel24.Text = "Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo";
			silLabel24.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel26
			// 
			silLabel26.AutoSize = true;
			silLabel26.DataBindings.Add(new Binding("Text", n6BS, "E60", true));
			silLabel26.Dock = DockStyle.Fill;
			silLabel26.ForeColor = SystemColors.ControlText;
			silLabel26.Location = new Point(592, 147);
			silLabel26.Margin = new Padding(0);
			silLabel26.Name = "silLabel26";
			silLabel26.Size = new Size(96, 18);
			silLabel26.TabIndex = 120;
			silLabel26.Text = "6";
			silLabel26.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel25
			// 
			silLabel25.AutoSize = true;
			silLabel25.DataBindings.Add(new Binding("Text", n6BS, "E50", true));
			silLabel25.Dock = DockStyle.Fill;
			silLabel25.ForeColor = SystemColors.ControlText;
			silLabel25.Location = new Point(495, 147);
			silLabel25.Margin = new Padding(0);
			silLabel25.Name = "silLabel25";
			silLabel25.Size = new Size(96, 18);
			silLabel25.TabIndex = 119;
			silLabel25.Text = "5";
			silLabel25.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silTextBox1
			// 
			silTextBox1.DataBindings.Add(new Binding("Text", n6BS, "E50", true));
			silTextBox1.Location = new Point(495, 166);
			silTextBox1.Margin = new Padding(0);
			silTextBox1.Name = "silTextBox1";
			silTextBox1.Size = new Size(96, 20);
			silTextBox1.TabIndex = 4;
			// 
			// silTextBox3
			// 
			silTextBox3.DataBindings.Add(new Binding("Text", n6BS, "E60", true));
			silTextBox3.Location = new Point(592, 166);
			silTextBox3.Margin = new Padding(0);
			silTextBox3.Name = "silTextBox3";
			silTextBox3.Size = new Size(96, 20);
			silTextBox3.TabIndex = 5;
			// 
			// silTextBox5
			// 
			silTextBox5.DataBindings.Add(new Binding("Text", n5BS, "E60", true));
			silTextBox5.Location = new Point(592, 188);
			silTextBox5.Margin = new Padding(0);
			silTextBox5.Name = "silTextBox5";
			silTextBox5.Size = new Size(96, 20);
			silTextBox5.TabIndex = 12;
			// 
			// silTextBox8
			// 
			silTextBox8.DataBindings.Add(new Binding("Text", n5BS, "E50", true));
			silTextBox8.Location = new Point(495, 188);
			silTextBox8.Margin = new Padding(0);
			silTextBox8.Name = "silTextBox8";
			silTextBox8.Size = new Size(96, 20);
			silTextBox8.TabIndex = 11;
			// 
			// silTextBox9
			// 
			silTextBox9.DataBindings.Add(new Binding("Text", n4BS, "E50", true));
			silTextBox9.Location = new Point(495, 210);
			silTextBox9.Margin = new Padding(0);
			silTextBox9.Name = "silTextBox9";
			silTextBox9.Size = new Size(96, 20);
			silTextBox9.TabIndex = 18;
			// 
			// silTextBox46
			// 
			silTextBox46.DataBindings.Add(new Binding("Text", n4BS, "E60", true));
			silTextBox46.Location = new Point(592, 210);
			silTextBox46.Margin = new Padding(0);
			silTextBox46.Name = "silTextBox46";
			silTextBox46.Size = new Size(96, 20);
			silTextBox46.TabIndex = 19;
			// 
			// silTextBox64
			// 
			silTextBox64.DataBindings.Add(new Binding("Text", n3BS, "E50", true));
			silTextBox64.Location = new Point(495, 232);
			silTextBox64.Margin = new Padding(0);
			silTextBox64.Name = "silTextBox64";
			silTextBox64.Size = new Size(96, 20);
			silTextBox64.TabIndex = 26;
			// 
			// silTextBox65
			// 
			silTextBox65.DataBindings.Add(new Binding("Text", n3BS, "E60", true));
			silTextBox65.Location = new Point(592, 232);
			silTextBox65.Margin = new Padding(0);
			silTextBox65.Name = "silTextBox65";
			silTextBox65.Size = new Size(96, 20);
			silTextBox65.TabIndex = 27;
			// 
			// silTextBox66
			// 
			silTextBox66.DataBindings.Add(new Binding("Text", n2BS, "E50", true));
			silTextBox66.Location = new Point(495, 254);
			silTextBox66.Margin = new Padding(0);
			silTextBox66.Name = "silTextBox66";
			silTextBox66.Size = new Size(96, 20);
			silTextBox66.TabIndex = 34;
			// 
			// silTextBox67
			// 
			silTextBox67.DataBindings.Add(new Binding("Text", n2BS, "E60", true));
			silTextBox67.Location = new Point(592, 254);
			silTextBox67.Margin = new Padding(0);
			silTextBox67.Name = "silTextBox67";
			silTextBox67.Size = new Size(96, 20);
			silTextBox67.TabIndex = 35;
			// 
			// silTextBox68
			// 
			silTextBox68.DataBindings.Add(new Binding("Text", n1BS, "E50", true));
			silTextBox68.Location = new Point(495, 276);
			silTextBox68.Margin = new Padding(0);
			silTextBox68.Name = "silTextBox68";
			silTextBox68.Size = new Size(96, 20);
			silTextBox68.TabIndex = 42;
			// 
			// silTextBox69
			// 
			silTextBox69.DataBindings.Add(new Binding("Text", nBS, "E60", true));
			silTextBox69.Location = new Point(592, 298);
			silTextBox69.Margin = new Padding(0);
			silTextBox69.Name = "silTextBox69";
			silTextBox69.Size = new Size(96, 20);
			silTextBox69.TabIndex = 49;
			// 
			// nBS
			// 
			nBS.DataSource = typeof(Att06PeriodData);
			// 
			// silTextBox70
			// 
			silTextBox70.DataBindings.Add(new Binding("Text", n1BS, "E60", true));
			silTextBox70.Location = new Point(592, 276);
			silTextBox70.Margin = new Padding(0);
			silTextBox70.Name = "silTextBox70";
			silTextBox70.Size = new Size(96, 20);
			silTextBox70.TabIndex = 43;
			// 
			// silTextBox72
			// 
			silTextBox72.DataBindings.Add(new Binding("Text", nBS, "E50", true));
			silTextBox72.Location = new Point(495, 298);
			silTextBox72.Margin = new Padding(0);
			silTextBox72.Name = "silTextBox72";
			silTextBox72.Size = new Size(96, 20);
			silTextBox72.TabIndex = 48;
			// 
			// silDateTimeEditor1
			// 
			silDateTimeEditor1.DataBindings.Add(new Binding("Value", n6BS, "PeriodStart", true));
			silDateTimeEditor1.Location = new Point(34, 166);
			silDateTimeEditor1.Margin = new Padding(0);
			silDateTimeEditor1.Name = "silDateTimeEditor1";
			silDateTimeEditor1.Size = new Size(84, 21);
			silDateTimeEditor1.TabIndex = 0;
			// 
			// silDateTimeEditor2
			// 
			silDateTimeEditor2.DataBindings.Add(new Binding("Value", n6BS, "PeriodEnd", true));
			silDateTimeEditor2.Location = new Point(119, 166);
			silDateTimeEditor2.Margin = new Padding(0);
			silDateTimeEditor2.Name = "silDateTimeEditor2";
			silDateTimeEditor2.Size = new Size(84, 21);
			silDateTimeEditor2.TabIndex = 1;
			// 
			// silDateTimeEditor3
			// 
			silDateTimeEditor3.DataBindings.Add(new Binding("Value", n5BS, "PeriodStart", true));
			silDateTimeEditor3.Location = new Point(34, 188);
			silDateTimeEditor3.Margin = new Padding(0);
			silDateTimeEditor3.Name = "silDateTimeEditor3";
			silDateTimeEditor3.Size = new Size(84, 21);
			silDateTimeEditor3.TabIndex = 7;
			// 
			// silDateTimeEditor4
			// 
			silDateTimeEditor4.DataBindings.Add(new Binding("Value", n5BS, "PeriodEnd", true));
			silDateTimeEditor4.Location = new Point(119, 188);
			silDateTimeEditor4.Margin = new Padding(0);
			silDateTimeEditor4.Name = "silDateTimeEditor4";
			silDateTimeEditor4.Size = new Size(84, 21);
			silDateTimeEditor4.TabIndex = 8;
			// 
			// silDateTimeEditor5
			// 
			silDateTimeEditor5.DataBindings.Add(new Binding("Value", n4BS, "PeriodStart", true));
			silDateTimeEditor5.Location = new Point(34, 210);
			silDateTimeEditor5.Margin = new Padding(0);
			silDateTimeEditor5.Name = "silDateTimeEditor5";
			silDateTimeEditor5.Size = new Size(84, 21);
			silDateTimeEditor5.TabIndex = 14;
			// 
			// silDateTimeEditor6
			// 
			silDateTimeEditor6.DataBindings.Add(new Binding("Value", n4BS, "PeriodEnd", true));
			silDateTimeEditor6.Location = new Point(119, 210);
			silDateTimeEditor6.Margin = new Padding(0);
			silDateTimeEditor6.Name = "silDateTimeEditor6";
			silDateTimeEditor6.Size = new Size(84, 21);
			silDateTimeEditor6.TabIndex = 15;
			// 
			// silDateTimeEditor7
			// 
			silDateTimeEditor7.DataBindings.Add(new Binding("Value", n3BS, "PeriodEnd", true));
			silDateTimeEditor7.Location = new Point(119, 232);
			silDateTimeEditor7.Margin = new Padding(0);
			silDateTimeEditor7.Name = "silDateTimeEditor7";
			silDateTimeEditor7.Size = new Size(84, 21);
			silDateTimeEditor7.TabIndex = 22;
			// 
			// silDateTimeEditor8
			// 
			silDateTimeEditor8.DataBindings.Add(new Binding("Value", n2BS, "PeriodStart", true));
			silDateTimeEditor8.Location = new Point(34, 254);
			silDateTimeEditor8.Margin = new Padding(0);
			silDateTimeEditor8.Name = "silDateTimeEditor8";
			silDateTimeEditor8.Size = new Size(84, 21);
			silDateTimeEditor8.TabIndex = 29;
			// 
			// silDateTimeEditor10
			// 
			silDateTimeEditor10.DataBindings.Add(new Binding("Value", n1BS, "PeriodEnd", true));
			silDateTimeEditor10.Location = new Point(119, 276);
			silDateTimeEditor10.Margin = new Padding(0);
			silDateTimeEditor10.Name = "silDateTimeEditor10";
			silDateTimeEditor10.Size = new Size(84, 21);
			silDateTimeEditor10.TabIndex = 38;
			// 
			// silDateTimeEditor11
			// 
			silDateTimeEditor11.DataBindings.Add(new Binding("Value", n3BS, "PeriodStart", true));
			silDateTimeEditor11.Location = new Point(34, 232);
			silDateTimeEditor11.Margin = new Padding(0);
			silDateTimeEditor11.Name = "silDateTimeEditor11";
			silDateTimeEditor11.Size = new Size(84, 21);
			silDateTimeEditor11.TabIndex = 21;
			// 
			// silDateTimeEditor9
			// 
			silDateTimeEditor9.DataBindings.Add(new Binding("Value", n2BS, "PeriodEnd", true));
			silDateTimeEditor9.Location = new Point(119, 254);
			silDateTimeEditor9.Margin = new Padding(0);
			silDateTimeEditor9.Name = "silDateTimeEditor9";
			silDateTimeEditor9.Size = new Size(84, 21);
			silDateTimeEditor9.TabIndex = 30;
			// 
			// silDateTimeEditor12
			// 
			silDateTimeEditor12.DataBindings.Add(new Binding("Value", n1BS, "PeriodStart", true));
			silDateTimeEditor12.Location = new Point(34, 276);
			silDateTimeEditor12.Margin = new Padding(0);
			silDateTimeEditor12.Name = "silDateTimeEditor12";
			silDateTimeEditor12.Size = new Size(84, 21);
			silDateTimeEditor12.TabIndex = 37;
			// 
			// silDateTimeEditor13
			// 
			silDateTimeEditor13.DataBindings.Add(new Binding("Value", nBS, "PeriodStart", true));
			silDateTimeEditor13.Location = new Point(34, 298);
			silDateTimeEditor13.Margin = new Padding(0);
			silDateTimeEditor13.Name = "silDateTimeEditor13";
			silDateTimeEditor13.Size = new Size(84, 21);
			silDateTimeEditor13.TabIndex = 45;
			// 
			// silDateTimeEditor14
			// 
			silDateTimeEditor14.DataBindings.Add(new Binding("Value", nBS, "PeriodEnd", true));
			silDateTimeEditor14.Location = new Point(119, 298);
			silDateTimeEditor14.Margin = new Padding(0);
			silDateTimeEditor14.Name = "silDateTimeEditor14";
			silDateTimeEditor14.Size = new Size(84, 21);
			silDateTimeEditor14.TabIndex = 46;
			// 
			// silLabel14
			// 
			silLabel14.AttributeIndex = 1;
			silLabel14.AutoSize = true;
			silLabel14.DataBindings.Add(new Binding("Text", n6BS, "E70", true));
			silLabel14.Dock = DockStyle.Fill;
			silLabel14.ForeColor = SystemColors.ControlText;
			silLabel14.Location = new Point(689, 1);
			silLabel14.Margin = new Padding(0);
			silLabel14.Name = "silLabel14";
			silTableLayoutPanel1.SetRowSpan(silLabel14, 2);
			silLabel14.Size = new Size(96, 145);
			silLabel14.TabIndex = 164;
			silLabel14.Text = "Skupaj neizkoriščeni del davčne olajšave";
			silLabel14.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel15
			// 
			silLabel15.AttributeIndex = 1;
			silLabel15.AutoSize = true;
			silLabel15.DataBindings.Add(new Binding("Text", n6BS, "E80", true));
			silLabel15.Dock = DockStyle.Fill;
			silLabel15.ForeColor = SystemColors.ControlText;
			silLabel15.Location = new Point(786, 1);
			silLabel15.Margin = new Padding(0);
			silLabel15.Name = "silLabel15";
			silTableLayoutPanel1.SetRowSpan(silLabel15, 2);
			silLabel15.Size = new Size(96, 145);
			silLabel15.TabIndex = 165;
			silLabel15.Text = "Koriščenje davčne olajšave v davčnem obdobju n";
			silLabel15.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel16
			// 
			silLabel16.AttributeIndex = 1;
			silLabel16.AutoSize = true;
			silLabel16.DataBindings.Add(new Binding("Text", n6BS, "E90", true));
			silLabel16.Dock = DockStyle.Fill;
			silLabel16.ForeColor = SystemColors.ControlText;
			silLabel16.Location = new Point(883, 1);
			silLabel16.Margin = new Padding(0);
			silLabel16.MaximumSize = new Size(96, 0);
			silLabel16.Name = "silLabel16";
			silTableLayoutPanel1.SetRowSpan(silLabel16, 2);
			silLabel16.Size = new Size(96, 145);
			silLabel16.TabIndex = 166;
			silLabel16.Text = "Neizkoriščeni del davčne olajšave";
			silLabel16.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silTextBox2
			// 
			silTextBox2.DataBindings.Add(new Binding("Text", n6BS, "E70", true));
			silTextBox2.Location = new Point(689, 166);
			silTextBox2.Margin = new Padding(0);
			silTextBox2.Name = "silTextBox2";
			silTextBox2.ReadOnly = true;
			silTextBox2.Size = new Size(96, 20);
			silTextBox2.TabIndex = 6;
			// 
			// silTextBox4
			// 
			silTextBox4.DataBindings.Add(new Binding("Text", n6BS, "E80", true));
			silTextBox4.Location = new Point(786, 166);
			silTextBox4.Margin = new Padding(0);
			silTextBox4.Name = "silTextBox4";
			silTextBox4.Size = new Size(96, 20);
			silTextBox4.TabIndex = 6;
			// 
			// silTextBox12
			// 
			silTextBox12.DataBindings.Add(new Binding("Text", n5BS, "E80", true));
			silTextBox12.Location = new Point(786, 188);
			silTextBox12.Margin = new Padding(0);
			silTextBox12.Name = "silTextBox12";
			silTextBox12.Size = new Size(96, 20);
			silTextBox12.TabIndex = 13;
			// 
			// silTextBox14
			// 
			silTextBox14.DataBindings.Add(new Binding("Text", n4BS, "E70", true));
			silTextBox14.Location = new Point(689, 210);
			silTextBox14.Margin = new Padding(0);
			silTextBox14.Name = "silTextBox14";
			silTextBox14.ReadOnly = true;
			silTextBox14.Size = new Size(96, 20);
			silTextBox14.TabIndex = 24;
			// 
			// silTextBox16
			// 
			silTextBox16.DataBindings.Add(new Binding("Text", n2BS, "E70", true));
			silTextBox16.Location = new Point(689, 254);
			silTextBox16.Margin = new Padding(0);
			silTextBox16.Name = "silTextBox16";
			silTextBox16.ReadOnly = true;
			silTextBox16.Size = new Size(96, 20);
			silTextBox16.TabIndex = 44;
			// 
			// silTextBox18
			// 
			silTextBox18.DataBindings.Add(new Binding("Text", nBS, "E70", true));
			silTextBox18.Location = new Point(689, 298);
			silTextBox18.Margin = new Padding(0);
			silTextBox18.Name = "silTextBox18";
			silTextBox18.ReadOnly = true;
			silTextBox18.Size = new Size(96, 20);
			silTextBox18.TabIndex = 62;
			// 
			// silTextBox17
			// 
			silTextBox17.DataBindings.Add(new Binding("Text", n1BS, "E70", true));
			silTextBox17.Location = new Point(689, 276);
			silTextBox17.Margin = new Padding(0);
			silTextBox17.Name = "silTextBox17";
			silTextBox17.ReadOnly = true;
			silTextBox17.Size = new Size(96, 20);
			silTextBox17.TabIndex = 54;
			// 
			// silTextBox19
			// 
			silTextBox19.DataBindings.Add(new Binding("Text", n4BS, "E80", true));
			silTextBox19.Location = new Point(786, 210);
			silTextBox19.Margin = new Padding(0);
			silTextBox19.Name = "silTextBox19";
			silTextBox19.Size = new Size(96, 20);
			silTextBox19.TabIndex = 20;
			// 
			// silTextBox20
			// 
			silTextBox20.DataBindings.Add(new Binding("Text", n2BS, "E80", true));
			silTextBox20.Location = new Point(786, 254);
			silTextBox20.Margin = new Padding(0);
			silTextBox20.Name = "silTextBox20";
			silTextBox20.Size = new Size(96, 20);
			silTextBox20.TabIndex = 36;
			// 
			// silTextBox21
			// 
			silTextBox21.DataBindings.Add(new Binding("Text", n3BS, "E80", true));
			silTextBox21.Location = new Point(786, 232);
			silTextBox21.Margin = new Padding(0);
			silTextBox21.Name = "silTextBox21";
			silTextBox21.Size = new Size(96, 20);
			silTextBox21.TabIndex = 28;
			// 
			// silTextBox15
			// 
			silTextBox15.DataBindings.Add(new Binding("Text", n3BS, "E70", true));
			silTextBox15.Location = new Point(689, 232);
			silTextBox15.Margin = new Padding(0);
			silTextBox15.Name = "silTextBox15";
			silTextBox15.ReadOnly = true;
			silTextBox15.Size = new Size(96, 20);
			silTextBox15.TabIndex = 34;
			// 
			// silTextBox22
			// 
			silTextBox22.DataBindings.Add(new Binding("Text", n5BS, "E90", true));
			silTextBox22.Location = new Point(883, 188);
			silTextBox22.Margin = new Padding(0);
			silTextBox22.MaximumSize = new Size(96, 20);
			silTextBox22.Name = "silTextBox22";
			silTextBox22.ReadOnly = true;
			silTextBox22.Size = new Size(96, 20);
			silTextBox22.TabIndex = 17;
			// 
			// silTextBox13
			// 
			silTextBox13.DataBindings.Add(new Binding("Text", n5BS, "E70", true));
			silTextBox13.Location = new Point(689, 188);
			silTextBox13.Margin = new Padding(0);
			silTextBox13.Name = "silTextBox13";
			silTextBox13.ReadOnly = true;
			silTextBox13.Size = new Size(96, 20);
			silTextBox13.TabIndex = 15;
			// 
			// silTextBox29
			// 
			silTextBox29.DataBindings.Add(new Binding("Text", n4BS, "E90", true));
			silTextBox29.Location = new Point(883, 210);
			silTextBox29.Margin = new Padding(0);
			silTextBox29.MaximumSize = new Size(96, 20);
			silTextBox29.Name = "silTextBox29";
			silTextBox29.ReadOnly = true;
			silTextBox29.Size = new Size(96, 20);
			silTextBox29.TabIndex = 26;
			// 
			// silTextBox30
			// 
			silTextBox30.DataBindings.Add(new Binding("Text", n3BS, "E90", true));
			silTextBox30.Location = new Point(883, 232);
			silTextBox30.Margin = new Padding(0);
			silTextBox30.MaximumSize = new Size(96, 20);
			silTextBox30.Name = "silTextBox30";
			silTextBox30.ReadOnly = true;
			silTextBox30.Size = new Size(96, 20);
			silTextBox30.TabIndex = 36;
			// 
			// silTextBox31
			// 
			silTextBox31.DataBindings.Add(new Binding("Text", n2BS, "E90", true));
			silTextBox31.Location = new Point(883, 254);
			silTextBox31.Margin = new Padding(0);
			silTextBox31.MaximumSize = new Size(96, 20);
			silTextBox31.Name = "silTextBox31";
			silTextBox31.ReadOnly = true;
			silTextBox31.Size = new Size(96, 20);
			silTextBox31.TabIndex = 46;
			// 
			// silTextBox45
			// 
			silTextBox45.DataBindings.Add(new Binding("Text", nBS, "E90", true));
			silTextBox45.Location = new Point(883, 298);
			silTextBox45.Margin = new Padding(0);
			silTextBox45.MaximumSize = new Size(96, 20);
			silTextBox45.Name = "silTextBox45";
			silTextBox45.ReadOnly = true;
			silTextBox45.Size = new Size(96, 20);
			silTextBox45.TabIndex = 64;
			// 
			// silTextBox38
			// 
			silTextBox38.DataBindings.Add(new Binding("Text", n1BS, "E90", true));
			silTextBox38.Location = new Point(883, 276);
			silTextBox38.Margin = new Padding(0);
			silTextBox38.MaximumSize = new Size(96, 20);
			silTextBox38.Name = "silTextBox38";
			silTextBox38.ReadOnly = true;
			silTextBox38.Size = new Size(96, 20);
			silTextBox38.TabIndex = 56;
			// 
			// silTextBox54
			// 
			silTextBox54.DataBindings.Add(new Binding("Text", n1BS, "E80", true));
			silTextBox54.Location = new Point(786, 276);
			silTextBox54.Margin = new Padding(0);
			silTextBox54.Name = "silTextBox54";
			silTextBox54.Size = new Size(96, 20);
			silTextBox54.TabIndex = 44;
			// 
			// silTextBox55
			// 
			silTextBox55.DataBindings.Add(new Binding("Text", nBS, "E80", true));
			silTextBox55.Location = new Point(786, 298);
			silTextBox55.Margin = new Padding(0);
			silTextBox55.Name = "silTextBox55";
			silTextBox55.Size = new Size(96, 20);
			silTextBox55.TabIndex = 50;
			// 
			// silLabel29
			// 
			silLabel29.AttributeIndex = 2;
			silLabel29.AutoSize = true;
			silLabel29.DataBindings.Add(new Binding("Text", n6BS, "E90", true));
			silLabel29.Dock = DockStyle.Fill;
			silLabel29.ForeColor = SystemColors.ControlText;
			silLabel29.Location = new Point(883, 147);
			silLabel29.Margin = new Padding(0);
			silLabel29.MaximumSize = new Size(96, 0);
			silLabel29.Name = "silLabel29";
			silLabel29.Size = new Size(96, 18);
			silLabel29.TabIndex = 194;
			silLabel29.Text = "9 = 7 - 8 ";
			silLabel29.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel28
			// 
			silLabel28.AttributeIndex = 3;
			silLabel28.AutoSize = true;
			silLabel28.DataBindings.Add(new Binding("Text", n6BS, "E70", true));
			silLabel28.Dock = DockStyle.Fill;
			silLabel28.ForeColor = SystemColors.ControlText;
			silLabel28.Location = new Point(689, 147);
			silLabel28.Margin = new Padding(0);
			silLabel28.Name = "silLabel28";
			silLabel28.Size = new Size(96, 18);
			silLabel28.TabIndex = 193;
			silLabel28.Text = "7=2-3+4+5+6";
			silLabel28.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel30
			// 
			silLabel30.AutoSize = true;
			silLabel30.DataBindings.Add(new Binding("Text", n6BS, "E80", true));
			silLabel30.Dock = DockStyle.Fill;
			silLabel30.ForeColor = SystemColors.ControlText;
			silLabel30.Location = new Point(786, 147);
			silLabel30.Margin = new Padding(0);
			silLabel30.Name = "silLabel30";
			silLabel30.Size = new Size(96, 18);
			silLabel30.TabIndex = 2;
			silLabel30.Text = "8";
			silLabel30.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// silLabel31
			// 
			silLabel31.AutoSize = true;
			silLabel31.DataBindings.Add(new Binding("Text", att006BS, "N4", true));
			silLabel31.ForeColor = SystemColors.ControlText;
			silLabel31.Location = new Point(1, 210);
			silLabel31.Margin = new Padding(0);
			silLabel31.Name = "silLabel31";
			silLabel31.Size = new Size(22, 13);
			silLabel31.TabIndex = 195;
			silLabel31.Text = "n-4";
			// 
			// silTextBox23
			// 
			silTextBox23.DataBindings.Add(new Binding("Text", att006BS, "E20Sum", true));
			silTextBox23.Location = new Point(204, 320);
			silTextBox23.Margin = new Padding(0);
			silTextBox23.Name = "silTextBox23";
			silTextBox23.ReadOnly = true;
			silTextBox23.Size = new Size(96, 20);
			silTextBox23.TabIndex = 51;
			// 
			// silTextBox24
			// 
			silTextBox24.DataBindings.Add(new Binding("Text", att006BS, "E30Sum", true));
			silTextBox24.Location = new Point(301, 320);
			silTextBox24.Margin = new Padding(0);
			silTextBox24.Name = "silTextBox24";
			silTextBox24.ReadOnly = true;
			silTextBox24.Size = new Size(96, 20);
			silTextBox24.TabIndex = 52;
			// 
			// silTextBox25
			// 
			silTextBox25.DataBindings.Add(new Binding("Text", att006BS, "E40Sum", true));
			silTextBox25.Location = new Point(398, 320);
			silTextBox25.Margin = new Padding(0);
			silTextBox25.Name = "silTextBox25";
			silTextBox25.ReadOnly = true;
			silTextBox25.Size = new Size(96, 20);
			silTextBox25.TabIndex = 53;
			// 
			// silTextBox26
			// 
			silTextBox26.DataBindings.Add(new Binding("Text", att006BS, "E50Sum", true));
			silTextBox26.Location = new Point(495, 320);
			silTextBox26.Margin = new Padding(0);
			silTextBox26.Name = "silTextBox26";
			silTextBox26.ReadOnly = true;
			silTextBox26.Size = new Size(96, 20);
			silTextBox26.TabIndex = 54;
			// 
			// silTextBox27
			// 
			silTextBox27.DataBindings.Add(new Binding("Text", att006BS, "E60Sum", true));
			silTextBox27.Location = new Point(592, 320);
			silTextBox27.Margin = new Padding(0);
			silTextBox27.Name = "silTextBox27";
			silTextBox27.ReadOnly = true;
			silTextBox27.Size = new Size(96, 20);
			silTextBox27.TabIndex = 55;
			// 
			// silTextBox28
			// 
			silTextBox28.DataBindings.Add(new Binding("Text", att006BS, "E70Sum", true));
			silTextBox28.Location = new Point(689, 320);
			silTextBox28.Margin = new Padding(0);
			silTextBox28.Name = "silTextBox28";
			silTextBox28.ReadOnly = true;
			silTextBox28.Size = new Size(96, 20);
			silTextBox28.TabIndex = 56;
			// 
			// silTextBox37
			// 
			silTextBox37.DataBindings.Add(new Binding("Text", att006BS, "E80Sum", true));
			silTextBox37.Location = new Point(786, 320);
			silTextBox37.Margin = new Padding(0);
			silTextBox37.Name = "silTextBox37";
			silTextBox37.ReadOnly = true;
			silTextBox37.Size = new Size(96, 20);
			silTextBox37.TabIndex = 57;
			// 
			// silTextBox39
			// 
			silTextBox39.DataBindings.Add(new Binding("Text", att006BS, "E90Sum", true));
			silTextBox39.Location = new Point(883, 320);
			silTextBox39.Margin = new Padding(0);
			silTextBox39.MaximumSize = new Size(96, 20);
			silTextBox39.Name = "silTextBox39";
			silTextBox39.ReadOnly = true;
			silTextBox39.Size = new Size(96, 20);
			silTextBox39.TabIndex = 58;
			// 
			// silPanel6
			// 
			silPanel6.BackColor = Color.LightGray;
			silPanel6.Dock = DockStyle.Fill;
			silPanel6.Location = new Point(301, 166);
			silPanel6.Margin = new Padding(0);
			silPanel6.Name = "silPanel6";
			silPanel6.Size = new Size(96, 21);
			silPanel6.TabIndex = 212;
			// 
			// silPanel7
			// 
			silPanel7.BackColor = Color.LightGray;
			silPanel7.Dock = DockStyle.Fill;
			silPanel7.Location = new Point(301, 188);
			silPanel7.Margin = new Padding(0);
			silPanel7.Name = "silPanel7";
			silPanel7.Size = new Size(96, 21);
			silPanel7.TabIndex = 213;
			// 
			// silPanel8
			// 
			silPanel8.BackColor = Color.LightGray;
			silPanel8.Dock = DockStyle.Fill;
			silPanel8.Location = new Point(301, 210);
			silPanel8.Margin = new Padding(0);
			silPanel8.Name = "silPanel8";
			silPanel8.Size = new Size(96, 21);
			silPanel8.TabIndex = 214;
			// 
			// silLabel9
			// 
			silLabel9.AttributeIndex = 3;
			silTableLayoutPanel1.SetColumnSpan(silLabel9, 3);
			silLabel9.DataBindings.Add(new Binding("Text", att006BS, "E10Sum", true));
			silLabel9.Dock = DockStyle.Fill;
			silLabel9.ForeColor = SystemColors.ControlText;
			silLabel9.Location = new Point(4, 320);
			silLabel9.Margin = new Padding(3, 0, 3, 0);
			silLabel9.Name = "silLabel9";
			silLabel9.Size = new Size(196, 25);
			silLabel9.TabIndex = 102;
			silLabel9.Text = "Skupaj";
			silLabel9.TextAlign = ContentAlignment.MiddleRight;
			// 
			// silPanel11
			// 
			silPanel11.BackColor = Color.LightGray;
			silPanel11.Dock = DockStyle.Fill;
			silPanel11.Location = new Point(301, 298);
			silPanel11.Margin = new Padding(0);
			silPanel11.Name = "silPanel11";
			silPanel11.Size = new Size(96, 21);
			silPanel11.TabIndex = 217;
			// 
			// silPanel12
			// 
			silPanel12.BackColor = Color.LightGray;
			silPanel12.Dock = DockStyle.Fill;
			silPanel12.Location = new Point(398, 298);
			silPanel12.Margin = new Padding(0);
			silPanel12.Name = "silPanel12";
			silPanel12.Size = new Size(96, 21);
			silPanel12.TabIndex = 218;
			// 
			// silTextBox11
			// 
			silTextBox11.DataBindings.Add(new Binding("Text", n6BS, "E90", true));
			silTextBox11.Location = new Point(883, 166);
			silTextBox11.Margin = new Padding(0);
			silTextBox11.MaximumSize = new Size(96, 20);
			silTextBox11.Name = "silTextBox11";
			silTextBox11.ReadOnly = true;
			silTextBox11.Size = new Size(96, 20);
			silTextBox11.TabIndex = 8;
			// 
			// silTextBox6
			// 
			silTextBox6.DataBindings.Add(new Binding("Text", nBS, "E20", true));
			silTextBox6.Location = new Point(204, 298);
			silTextBox6.Margin = new Padding(0);
			silTextBox6.Name = "silTextBox6";
			silTextBox6.Size = new Size(96, 20);
			silTextBox6.TabIndex = 47;
			// 
			// Att06
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(silFlowLayoutPanel1);
			Name = "Att06";
			Size = new Size(1101, 542);
			silFlowLayoutPanel1.ResumeLayout(false);
			silFlowLayoutPanel1.PerformLayout();
			((ISupportInitialize)(silLabel32)).EndInit();
			((ISupportInitialize)(att006BS)).EndInit();
			((ISupportInitialize)(silLabel27)).EndInit();
			((ISupportInitialize)(silLabel4)).EndInit();
			silTableLayoutPanel1.ResumeLayout(false);
			silTableLayoutPanel1.PerformLayout();
			((ISupportInitialize)(silLabel5)).EndInit();
			((ISupportInitialize)(n6BS)).EndInit();
			((ISupportInitialize)(silLabel6)).EndInit();
			((ISupportInitialize)(silLabel7)).EndInit();
			((ISupportInitialize)(silTextBox7)).EndInit();
			((ISupportInitialize)(silTextBox32)).EndInit();
			((ISupportInitialize)(n5BS)).EndInit();
			((ISupportInitialize)(silTextBox33)).EndInit();
			((ISupportInitialize)(n4BS)).EndInit();
			((ISupportInitialize)(silTextBox34)).EndInit();
			((ISupportInitialize)(n3BS)).EndInit();
			((ISupportInitialize)(silTextBox35)).EndInit();
			((ISupportInitialize)(n2BS)).EndInit();
			((ISupportInitialize)(silTextBox36)).EndInit();
			((ISupportInitialize)(n1BS)).EndInit();
			((ISupportInitialize)(silTextBox41)).EndInit();
			((ISupportInitialize)(silTextBox42)).EndInit();
			((ISupportInitialize)(silTextBox43)).EndInit();
			((ISupportInitialize)(silTextBox47)).EndInit();
			((ISupportInitialize)(silTextBox48)).EndInit();
			((ISupportInitialize)(silTextBox50)).EndInit();
			((ISupportInitialize)(silTextBox49)).EndInit();
			((ISupportInitialize)(silTextBox51)).EndInit();
			((ISupportInitialize)(silTextBox52)).EndInit();
			((ISupportInitialize)(silLabel3)).EndInit();
			((ISupportInitialize)(silLabel2)).EndInit();
			((ISupportInitialize)(silLabel8)).EndInit();
			((ISupportInitialize)(silLabel10)).EndInit();
			((ISupportInitialize)(silLabel11)).EndInit();
			((ISupportInitialize)(silLabel12)).EndInit();
			((ISupportInitialize)(silLabel13)).EndInit();
			((ISupportInitialize)(silLabel1)).EndInit();
			((ISupportInitialize)(silLabel17)).EndInit();
			((ISupportInitialize)(silLabel18)).EndInit();
			((ISupportInitialize)(silLabel20)).EndInit();
			((ISupportInitialize)(silLabel21)).EndInit();
			((ISupportInitialize)(silLabel22)).EndInit();
			((ISupportInitialize)(silLabel23)).EndInit();
			((ISupportInitialize)(silLabel24)).EndInit();
			((ISupportInitialize)(silLabel26)).EndInit();
			((ISupportInitialize)(silLabel25)).EndInit();
			((ISupportInitialize)(silTextBox1)).EndInit();
			((ISupportInitialize)(silTextBox3)).EndInit();
			((ISupportInitialize)(silTextBox5)).EndInit();
			((ISupportInitialize)(silTextBox8)).EndInit();
			((ISupportInitialize)(silTextBox9)).EndInit();
			((ISupportInitialize)(silTextBox46)).EndInit();
			((ISupportInitialize)(silTextBox64)).EndInit();
			((ISupportInitialize)(silTextBox65)).EndInit();
			((ISupportInitialize)(silTextBox66)).EndInit();
			((ISupportInitialize)(silTextBox67)).EndInit();
			((ISupportInitialize)(silTextBox68)).EndInit();
			((ISupportInitialize)(silTextBox69)).EndInit();
			((ISupportInitialize)(nBS)).EndInit();
			((ISupportInitialize)(silTextBox70)).EndInit();
			((ISupportInitialize)(silTextBox72)).EndInit();
			((ISupportInitialize)(silDateTimeEditor1)).EndInit();
			((ISupportInitialize)(silDateTimeEditor2)).EndInit();
			((ISupportInitialize)(silDateTimeEditor3)).EndInit();
			((ISupportInitialize)(silDateTimeEditor4)).EndInit();
			((ISupportInitialize)(silDateTimeEditor5)).EndInit();
			((ISupportInitialize)(silDateTimeEditor6)).EndInit();
			((ISupportInitialize)(silDateTimeEditor7)).EndInit();
			((ISupportInitialize)(silDateTimeEditor8)).EndInit();
			((ISupportInitialize)(silDateTimeEditor10)).EndInit();
			((ISupportInitialize)(silDateTimeEditor11)).EndInit();
			((ISupportInitialize)(silDateTimeEditor9)).EndInit();
			((ISupportInitialize)(silDateTimeEditor12)).EndInit();
			((ISupportInitialize)(silDateTimeEditor13)).EndInit();
			((ISupportInitialize)(silDateTimeEditor14)).EndInit();
			((ISupportInitialize)(silLabel14)).EndInit();
			((ISupportInitialize)(silLabel15)).EndInit();
			((ISupportInitialize)(silLabel16)).EndInit();
			((ISupportInitialize)(silTextBox2)).EndInit();
			((ISupportInitialize)(silTextBox4)).EndInit();
			((ISupportInitialize)(silTextBox12)).EndInit();
			((ISupportInitialize)(silTextBox14)).EndInit();
			((ISupportInitialize)(silTextBox16)).EndInit();
			((ISupportInitialize)(silTextBox18)).EndInit();
			((ISupportInitialize)(silTextBox17)).EndInit();
			((ISupportInitialize)(silTextBox19)).EndInit();
			((ISupportInitialize)(silTextBox20)).EndInit();
			((ISupportInitialize)(silTextBox21)).EndInit();
			((ISupportInitialize)(silTextBox15)).EndInit();
			((ISupportInitialize)(silTextBox22)).EndInit();
			((ISupportInitialize)(silTextBox13)).EndInit();
			((ISupportInitialize)(silTextBox29)).EndInit();
			((ISupportInitialize)(silTextBox30)).EndInit();
			((ISupportInitialize)(silTextBox31)).EndInit();
			((ISupportInitialize)(silTextBox45)).EndInit();
			((ISupportInitialize)(silTextBox38)).EndInit();
			((ISupportInitialize)(silTextBox54)).EndInit();
			((ISupportInitialize)(silTextBox55)).EndInit();
			((ISupportInitialize)(silLabel29)).EndInit();
			((ISupportInitialize)(silLabel28)).EndInit();
			((ISupportInitialize)(silLabel30)).EndInit();
			((ISupportInitialize)(silLabel31)).EndInit();
			((ISupportInitialize)(silTextBox23)).EndInit();
			((ISupportInitialize)(silTextBox24)).EndInit();
			((ISupportInitialize)(silTextBox25)).EndInit();
			((ISupportInitialize)(silTextBox26)).EndInit();
			((ISupportInitialize)(silTextBox27)).EndInit();
			((ISupportInitialize)(silTextBox28)).EndInit();
			((ISupportInitialize)(silTextBox37)).EndInit();
			((ISupportInitialize)(silTextBox39)).EndInit();
			((ISupportInitialize)(silLabel9)).EndInit();
			((ISupportInitialize)(silTextBox11)).EndInit();
			((ISupportInitialize)(silTextBox6)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

    }
}
