/*
 * Binds one page of a declaration attachment to the loaded document and commits the page's edits
 * back into it. BindControls casts the inherited Root to Root and walks
 * Envelope.Body.DDD_DDD.Att14a. It gives each TableA and TableB entry, the three tables,
 * StatementI and the attachment itself its own binding source, then calls
 * ConfigControlsForTransferDataTable. EndEdit runs the base commit and then ends editing on every
 * binding source, from the single entries up to the attachment-level source. InitializeComponent
 * in the constructor has to run first, because both methods dereference the binding-source fields
 * without null checks.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V009;
using Quataza.UI.Common.Properties;

namespace Quataza.UI.Ddd.V009
{
	public partial class Att14a : Quataza.UI.Common.BaseFormControl
		, Quataza.UI.Common.Interfaces.IDocumentContainerControl
	{
		private bool _isLoading;
		private System.ComponentModel.IContainer components;
		private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
		private Quataza.UI.Common.SilLabel silLabel1;
		/// <summary>
		/// Holds the whole attachment object once BindControls runs. EndEdit commits it last, after
		/// every source that covers a part of the same attachment.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource Att14aBS;
		private Quataza.UI.Common.SilLabel silLabel24;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
		private System.Windows.Forms.Label euLab;
		private Quataza.UI.Common.SilCheckBox cbIzjava1Priloga;
		private Quataza.UI.Common.SilLabel silLabel2;
		/// <summary>
		/// Points at the attachment's StatementI object after BindControls. EndEdit commits it
		/// after the three table sources and before the transfer-data sources.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource Statement1DataBS;
		private Quataza.UI.Common.SilPanel silPanel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private Quataza.UI.Common.SilCheckBox cbPrenos;
		private Quataza.UI.Common.SilCheckBox cbPripojitevKapitalska;
		private Quataza.UI.Common.SilCheckBox cbNovaKapitalska;
		private System.Windows.Forms.Label label3;
		private Quataza.UI.Common.SilCheckBox cbIzjava1IzbrisIzRegistra;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
		private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel2;
		private Quataza.UI.Common.SilLabel silLabel4;
		/// <summary>
		/// Bound to doc.TableA as a whole, while tAv1BS to tAv17BS each cover one entry of the same
		/// table. EndEdit commits those entry sources before this one.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tableAData;
		private Quataza.UI.Common.SilLabel silLabel5;
		private Quataza.UI.Common.SilLabel silLabel6;
		/// <summary>
		/// First of the seventeen TableA entry sources. tAvN is bound to TableA.E(N×10), so tAv1BS
		/// gets E10 and, for example, tAv13BS gets E130.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tAv1BS;
		private Quataza.UI.Common.SilLabel silLabel7;
		private Quataza.UI.Common.SilLabel silLabel10;
		private Quataza.UI.Common.SilLabel silLabel9;
		private Quataza.UI.Common.SilLabel silLabel8;
		private Quataza.UI.Common.SilLabel silLabel11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private Quataza.UI.Common.SilLabel silLabel12;
		private Quataza.UI.Common.SilLabel silLabel13;
		private Quataza.UI.Common.SilLabel silLabel14;
		private Quataza.UI.Common.SilLabel silLabel15;
		private Quataza.UI.Common.SilLabel silLabel16;
		private Quataza.UI.Common.SilLabel silLabel17;
		private Quataza.UI.Common.SilLabel silLabel18;
		private Quataza.UI.Common.SilLabel silLabel19;
		private Quataza.UI.Common.SilLabel silLabel20;
		private Quataza.UI.Common.SilLabel silLabel21;
		private Quataza.UI.Common.SilLabel silLabel22;
		private Quataza.UI.Common.SilLabel silLabel23;
		private Quataza.UI.Common.SilLabel silLabel25;
		private Quataza.UI.Common.SilLabel silLabel26;
		private Quataza.UI.Common.SilLabel silLabel27;
		private Quataza.UI.Common.SilLabel silLabel28;
		private Quataza.UI.Common.SilTextBox silTextBox1;
		private Quataza.UI.Common.SilTextBox silTextBox2;
		private Quataza.UI.Common.SilTextBox silTextBox3;
		private Quataza.UI.Common.SilTextBox silTextBox4;
		private Quataza.UI.Common.SilTextBox silTextBox5;
		private Quataza.UI.Common.SilTextBox silTextBox6;
		private Quataza.UI.Common.SilTextBox silTextBox7;
		private Quataza.UI.Common.SilTextBox silTextBox8;
		private Quataza.UI.Common.SilTextBox silTextBox9;
		private Quataza.UI.Common.SilTextBox silTextBox10;
		private Quataza.UI.Common.SilTextBox silTextBox11;
		private Quataza.UI.Common.SilTextBox silTextBox12;
		private Quataza.UI.Common.SilTextBox silTextBox13;
		private Quataza.UI.Common.SilTextBox silTextBox14;
		private Quataza.UI.Common.SilTextBox silTextBox15;
		private Quataza.UI.Common.SilTextBox silTextBox16;
		private Quataza.UI.Common.SilTextBox silTextBox17;
		private Quataza.UI.Common.SilTextBox silTextBox18;
		private Quataza.UI.Common.SilTextBox silTextBox19;
		private Quataza.UI.Common.SilTextBox silTextBox20;
		private Quataza.UI.Common.SilTextBox silTextBox21;
		private Quataza.UI.Common.SilTextBox silTextBox22;
		private Quataza.UI.Common.SilTextBox silTextBox23;
		private Quataza.UI.Common.SilTextBox silTextBox24;
		/// <summary>
		/// tAv2BS to tAv8BS follow the same rule with E20 to E80. tAv9BS to tAv17BS are declared
		/// further down in a different order, which has no effect because BindControls and EndEdit
		/// refer to each one by name.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tAv2BS;
		private Quataza.UI.Common.SilBindingSource tAv3BS;
		private Quataza.UI.Common.SilBindingSource tAv4BS;
		private Quataza.UI.Common.SilBindingSource tAv5BS;
		private Quataza.UI.Common.SilBindingSource tAv6BS;
		private Quataza.UI.Common.SilBindingSource tAv7BS;
		private Quataza.UI.Common.SilBindingSource tAv8BS;
		private System.Windows.Forms.Label label10;
		private Quataza.UI.Common.SilLabel silLabel35;
		private Quataza.UI.Common.SilLabel silLabel33;
		private Quataza.UI.Common.SilLabel silLabel32;
		private Quataza.UI.Common.SilLabel silLabel31;
		private Quataza.UI.Common.SilLabel silLabel30;
		private System.Windows.Forms.Label label11;
		private Quataza.UI.Common.SilLabel silLabel36;
		private Quataza.UI.Common.SilLabel silLabel37;
		private Quataza.UI.Common.SilTextBox silTextBox25;
		private Quataza.UI.Common.SilTextBox silTextBox26;
		private Quataza.UI.Common.SilTextBox silTextBox27;
		private Quataza.UI.Common.SilLabel silLabel38;
		private Quataza.UI.Common.SilLabel silLabel39;
		private Quataza.UI.Common.SilTextBox silTextBox28;
		private Quataza.UI.Common.SilTextBox silTextBox29;
		private Quataza.UI.Common.SilTextBox silTextBox30;
		private Quataza.UI.Common.SilLabel silLabel42;
		private Quataza.UI.Common.SilLabel silLabel43;
		private Quataza.UI.Common.SilTextBox silTextBox34;
		private Quataza.UI.Common.SilTextBox silTextBox35;
		private Quataza.UI.Common.SilTextBox silTextBox36;
		private Quataza.UI.Common.SilLabel silLabel40;
		private Quataza.UI.Common.SilLabel silLabel41;
		private Quataza.UI.Common.SilTextBox silTextBox31;
		private Quataza.UI.Common.SilTextBox silTextBox32;
		private Quataza.UI.Common.SilTextBox silTextBox33;
		/// <summary>
		/// Declared in descending order, yet tAv12BS still maps to E120 and tAv9BS to E90 under the
		/// N×10 rule.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tAv12BS;
		private Quataza.UI.Common.SilBindingSource tAv11BS;
		private Quataza.UI.Common.SilBindingSource tAv10BS;
		private Quataza.UI.Common.SilBindingSource tAv9BS;
		private Quataza.UI.Common.SilLabel silLabel47;
		private Quataza.UI.Common.SilLabel silLabel46;
		private Quataza.UI.Common.SilLabel silLabel45;
		private Quataza.UI.Common.SilLabel silLabel44;
		private Quataza.UI.Common.SilLabel silLabel48;
		private Quataza.UI.Common.SilLabel silLabel49;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
		private System.Windows.Forms.Label label1;
		private Quataza.UI.Common.SilLabel silLabel3;
		private Quataza.UI.Common.SilLabel silLabel29;
		private Quataza.UI.Common.SilLabel silLabel51;
		private Quataza.UI.Common.SilLabel silLabel50;
		private Quataza.UI.Common.SilLabel silLabel53;
		private Quataza.UI.Common.SilLabel silLabel52;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private Quataza.UI.Common.SilLabel silLabel54;
		private Quataza.UI.Common.SilTextBox silTextBox37;
		private Quataza.UI.Common.SilLabel silLabel59;
		private Quataza.UI.Common.SilLabel silLabel55;
		private Quataza.UI.Common.SilBindingSource tAv14BS;
		private Quataza.UI.Common.SilBindingSource tAv15BS;
		private Quataza.UI.Common.SilBindingSource tAv16BS;
		private Quataza.UI.Common.SilBindingSource tAv17BS;
		private Quataza.UI.Common.SilTextBox silTextBox41;
		private Quataza.UI.Common.SilTextBox silTextBox40;
		private Quataza.UI.Common.SilTextBox silTextBox39;
		private Quataza.UI.Common.SilTextBox silTextBox38;
		private Quataza.UI.Common.SilLabel silLabel61;
		private Quataza.UI.Common.SilLabel silLabel60;
		private Quataza.UI.Common.SilTextBox silTextBox46;
		private Quataza.UI.Common.SilTextBox silTextBox45;
		private Quataza.UI.Common.SilTextBox silTextBox44;
		private Quataza.UI.Common.SilTextBox silTextBox43;
		private Quataza.UI.Common.SilTextBox silTextBox42;
		private Quataza.UI.Common.SilTextBox silTextBox47;
		private Quataza.UI.Common.SilLabel silLabel62;
		private Quataza.UI.Common.SilTextBox silTextBox51;
		private Quataza.UI.Common.SilTextBox silTextBox50;
		private Quataza.UI.Common.SilTextBox silTextBox49;
		private Quataza.UI.Common.SilTextBox silTextBox48;
		private Quataza.UI.Common.SilLabel silLabel65;
		private Quataza.UI.Common.SilLabel silLabel64;
		private Quataza.UI.Common.SilLabel silLabel63;
		private Quataza.UI.Common.SilLabel silLabel67;
		private Quataza.UI.Common.SilLabel silLabel66;
		private System.Windows.Forms.Label label15;
		private Quataza.UI.Common.SilTextBox silTextBox52;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Maps to TableA.E130 even though it is declared after tAv14BS to tAv17BS.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tAv13BS;
		private Quataza.UI.Common.SilPanel silPanel2;
		private Quataza.UI.Common.SilLabel silLabel34;
		/// <summary>
		/// Receives no DataSource among the assignments in BindControls, yet EndEdit still commits
		/// it together with transferData2BS and transferData3BS.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource transferData1BS;
		private Quataza.UI.Common.SilTextBox silTextBox53;
		private Quataza.UI.Common.SilTextBox silTextBox55;
		private Quataza.UI.Common.SilLabel silLabel69;
		private Quataza.UI.Common.SilTextBox silTextBox54;
		private Quataza.UI.Common.SilLabel silLabel68;
		private Quataza.UI.Common.SilPanel silPanel3;
		private Quataza.UI.Common.SilTextBox silTextBox56;
		private Quataza.UI.Common.SilLabel silLabel70;
		private Quataza.UI.Common.SilTextBox silTextBox57;
		private Quataza.UI.Common.SilLabel silLabel71;
		private Quataza.UI.Common.SilTextBox silTextBox58;
		private Quataza.UI.Common.SilLabel silLabel72;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Committed in EndEdit together with transferDataTableBS2. Neither of the two is assigned
		/// a DataSource in BindControls.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource transferDataTableBS1;
		private Quataza.UI.Common.SilGrid gridTranferData1;
		private Quataza.UI.Common.SilGrid gridTransferData2;
		private Quataza.UI.Common.SilCheckBox cbPrenosPravna;
		private Quataza.UI.Common.SilLabel silLabel56;
		private Quataza.UI.Common.SilCheckBox cbIzjava2;
		private Quataza.UI.Common.SilBindingSource transferDataTableBS2;
		private Quataza.UI.Common.SilBindingSource transferData2BS;
		private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine2;
		private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
		private Quataza.UI.Common.SilLabel silLabel58;
		private Quataza.UI.Common.SilLabel silLabel73;
		private System.Windows.Forms.Label euLab2;
		private Quataza.UI.Common.SilTableLayoutPanel tlpTabelaB;
		private System.Windows.Forms.Label label22;
		private Quataza.UI.Common.SilTextBox silTextBox59;
		private Quataza.UI.Common.SilLabel silLabel74;
		private Quataza.UI.Common.SilLabel silLabel75;
		private Quataza.UI.Common.SilLabel silLabel76;
		private Quataza.UI.Common.SilLabel silLabel78;
		private Quataza.UI.Common.SilTextBox silTextBox60;
		private Quataza.UI.Common.SilLabel silLabel87;
		private Quataza.UI.Common.SilLabel silLabel88;
		private Quataza.UI.Common.SilLabel silLabel89;
		private Quataza.UI.Common.SilLabel silLabel90;
		private System.Windows.Forms.Label label28;
		private Quataza.UI.Common.SilLabel silLabel108;
		private Quataza.UI.Common.SilLabel silLabel109;
		private Quataza.UI.Common.SilLabel silLabel110;
		private Quataza.UI.Common.SilLabel silLabel111;
		private Quataza.UI.Common.SilLabel silLabel112;
		private Quataza.UI.Common.SilLabel silLabel113;
		private Quataza.UI.Common.SilLabel silLabel114;
		private Quataza.UI.Common.SilLabel silLabel115;
		private System.Windows.Forms.Label label29;
		private Quataza.UI.Common.SilLabel silLabel116;
		private Quataza.UI.Common.SilLabel silLabel117;
		private Quataza.UI.Common.SilLabel silLabel118;
		private Quataza.UI.Common.SilLabel silLabel119;
		private Quataza.UI.Common.SilLabel silLabel120;
		private Quataza.UI.Common.SilLabel silLabel121;
		private Quataza.UI.Common.SilLabel silLabel122;
		private Quataza.UI.Common.SilLabel silLabel123;
		private Quataza.UI.Common.SilLabel silLabel124;
		private Quataza.UI.Common.SilLabel silLabel125;
		private Quataza.UI.Common.SilLabel silLabel126;
		private Quataza.UI.Common.SilLabel silLabel127;
		private Quataza.UI.Common.SilLabel silLabel128;
		private Quataza.UI.Common.SilLabel silLabel129;
		private Quataza.UI.Common.SilLabel silLabel130;
		private Quataza.UI.Common.SilTextBox silTextBox87;
		private Quataza.UI.Common.SilTextBox silTextBox88;
		private Quataza.UI.Common.SilTextBox silTextBox89;
		private Quataza.UI.Common.SilLabel silLabel131;
		private Quataza.UI.Common.SilTextBox silTextBox90;
		private Quataza.UI.Common.SilTextBox silTextBox91;
		private Quataza.UI.Common.SilTextBox silTextBox92;
		private Quataza.UI.Common.SilTextBox silTextBox93;
		private Quataza.UI.Common.SilTextBox silTextBox94;
		private Quataza.UI.Common.SilTextBox silTextBox95;
		private Quataza.UI.Common.SilTextBox silTextBox96;
		private Quataza.UI.Common.SilTextBox silTextBox97;
		private Quataza.UI.Common.SilTextBox silTextBox98;
		private Quataza.UI.Common.SilTextBox silTextBox99;
		private Quataza.UI.Common.SilTextBox silTextBox100;
		private Quataza.UI.Common.SilTextBox silTextBox101;
		private Quataza.UI.Common.SilTextBox silTextBox102;
		private Quataza.UI.Common.SilTextBox silTextBox103;
		private Quataza.UI.Common.SilTextBox silTextBox104;
		private Quataza.UI.Common.SilTextBox silTextBox105;
		private Quataza.UI.Common.SilTextBox silTextBox106;
		private Quataza.UI.Common.SilTextBox silTextBox107;
		private Quataza.UI.Common.SilTextBox silTextBox108;
		private Quataza.UI.Common.SilTextBox silTextBox109;
		private Quataza.UI.Common.SilTextBox silTextBox110;
		/// <summary>
		/// Bound to doc.TableB. Its eight entry sources, tBv1BS to tBv8BS, follow the same N×10
		/// rule as the TableA sources.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tableBData;
		/// <summary>
		/// tBvN gets TableB.E(N×10), so tBv1BS gets E10 and tBv8BS gets E80, the last TableB entry
		/// bound.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tBv1BS;
		private Quataza.UI.Common.SilBindingSource tBv2BS;
		private Quataza.UI.Common.SilBindingSource tBv3BS;
		private Quataza.UI.Common.SilBindingSource tBv4BS;
		private Quataza.UI.Common.SilBindingSource tBv5BS;
		private Quataza.UI.Common.SilBindingSource tBv6BS;
		private Quataza.UI.Common.SilBindingSource tBv7BS;
		private Quataza.UI.Common.SilBindingSource tBv8BS;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private Quataza.UI.Common.SilTextBox silTextBox62;
		private Quataza.UI.Common.SilTextBox silTextBox61;
		private Quataza.UI.Common.SilLabel silLabel81;
		private Quataza.UI.Common.SilLabel silLabel80;
		private Quataza.UI.Common.SilLabel silLabel79;
		private Quataza.UI.Common.SilLabel silLabel77;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine5;
		private Quataza.UI.Common.SilLabel silLabel82;
		private System.Windows.Forms.Label euLab3;
		private Quataza.UI.Common.SilTableLayoutPanel tlpTableC;
		private Quataza.UI.Common.SilLabel silLabel83;
		/// <summary>
		/// Bound to doc.TableC as a whole. Unlike tables A and B, TableC has no per-entry sources
		/// bound in BindControls, so this one source is the only commit path EndEdit has for it.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource tableCData;
		private System.Windows.Forms.Label label25;
		private Quataza.UI.Common.SilLabel silLabel85;
		private Quataza.UI.Common.SilTextBox silTextBox63;
		private Quataza.UI.Common.SilLabel silLabel84;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label2;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine6;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine7;
		private System.Windows.Forms.Label label19;
		private Quataza.UI.Common.SilPanel silPanel4;
		private Quataza.UI.Common.SilTextBox silTextBox64;
		private Quataza.UI.Common.SilLabel silLabel57;
		private Quataza.UI.Common.SilTextBox silTextBox65;
		private Quataza.UI.Common.SilLabel silLabel86;
		private Quataza.UI.Common.SilTextBox silTextBox66;
		private Quataza.UI.Common.SilLabel silLabel91;
		private System.Windows.Forms.Label label20;
		private Quataza.UI.Common.SilCheckBox cbPrenosZGD;
		/// <summary>
		/// Third transfer-data source. EndEdit commits it just before the attachment-level
		/// Att14aBS.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource transferData3BS;
		private Quataza.UI.Common.SilLabel silLabel92;
		private Quataza.UI.Common.SilTextBox silTextBox67;
		private Quataza.UI.Common.SilLabel silLabel93;

		public Att14a()
		{
			// Fills the control and binding-source fields above. EndEdit and BindControls use
			// those fields without null checks, so calling either before this returns would throw
			// NullReferenceException.
			InitializeComponent();
		}

		/// <summary>
		/// Commits the pending edit of every binding source on this page. BindingSource.EndEdit
		/// applies the current item's pending change to its underlying data source, so when this
		/// returns the document holds what the controls show. The order runs from the base commit,
		/// to the per-entry sources, to the table, statement and transfer sources, and ends with
		/// the attachment-level source.
		/// </summary>
		public override void EndEdit()
		{
			// The base class commit runs before any source declared on this page.
			base.EndEdit();
			// Entry-level sources of TableA (E10 to E170) and TableB (E10 to E80) commit before
			// the table-level sources that cover the same tables.
			tAv1BS.EndEdit();
			tAv2BS.EndEdit();
			tAv3BS.EndEdit();
			tAv4BS.EndEdit();
			tAv5BS.EndEdit();
			tAv6BS.EndEdit();
			tAv7BS.EndEdit();
			tAv8BS.EndEdit();
			tAv9BS.EndEdit();
			tAv10BS.EndEdit();
			tAv11BS.EndEdit();
			tAv12BS.EndEdit();
			tAv13BS.EndEdit();
			tAv14BS.EndEdit();
			tAv15BS.EndEdit();
			tAv16BS.EndEdit();
			tAv17BS.EndEdit();
			tBv1BS.EndEdit();
			tBv2BS.EndEdit();
			tBv3BS.EndEdit();
			tBv4BS.EndEdit();
			tBv5BS.EndEdit();
			tBv6BS.EndEdit();
			tBv7BS.EndEdit();
			tBv8BS.EndEdit();
			// Table-level sources commit after their entries. A source added to BindControls also
			// needs a line here; otherwise an edit still pending in its current item does not
			// reach the document through this method.
			tableAData.EndEdit();
			tableBData.EndEdit();
			tableCData.EndEdit();
			Statement1DataBS.EndEdit();
			// The transfer-data sources commit here even though BindControls assigns none of them
			// a DataSource.
			transferDataTableBS1.EndEdit();
			transferDataTableBS2.EndEdit();
			transferData1BS.EndEdit();
			transferData2BS.EndEdit();
			transferData3BS.EndEdit();
			// Comes last, so the source over the whole attachment commits after every part beneath
			// it.
			Att14aBS.EndEdit();
		}
		#region Implementation of IDocumentContainerControl
		/// <summary>
		/// Points each binding source at its part of the loaded document. Setting a BindingSource's
		/// DataSource resets its list, so controls bound to it refresh with the new values. Calling
		/// this again after Root changes rebinds every source listed here to the new document.
		/// </summary>
		public override void BindControls()
		{
			// Root must be of type Root, or the cast throws InvalidCastException. A null Root
			// passes the cast but throws NullReferenceException on the Envelope access that
			// follows.
			var r = (Root) Root;
			// doc holds the attachment, but the entry lines below reach the same object again
			// through the full path, reading it once per source.
			var doc = r.Envelope.Body.DDD_DDD.Att14a;

			// tAvN takes TableA.E(N×10): tAv1BS gets E10 and tAv17BS gets E170.
			tAv1BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E10;
			tAv2BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E20;
			tAv3BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E30;
			tAv4BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E40;
			tAv5BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E50;
			tAv6BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E60;
			tAv7BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E70;
			tAv8BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E80;
			tAv9BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E90;
			tAv10BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E100;
			tAv11BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E110;
			tAv12BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E120;
			tAv13BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E130;
			tAv14BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E140;
			tAv15BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E150;
			tAv16BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E160;
			tAv17BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableA.E170;
			// tBvN takes TableB.E(N×10): tBv1BS gets E10 and tBv8BS gets E80.
			tBv1BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E10;
			tBv2BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E20;
			tBv3BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E30;
			tBv4BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E40;
			tBv5BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E50;
			tBv6BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E60;
			tBv7BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E70;
			tBv8BS.DataSource = r.Envelope.Body.DDD_DDD.Att14a.TableB.E80;
			// The whole-table sources bind to the same TableA and TableB objects whose entries are
			// bound above. TableC is bound only at this level.
			tableAData.DataSource = doc.TableA;
			tableBData.DataSource = doc.TableB;
			tableCData.DataSource = doc.TableC;
			// The statement source takes doc.StatementI, so the declaration check boxes bound
			// through it read and write that object.
			Statement1DataBS.DataSource = doc.StatementI;
			// The attachment-level source is assigned after all of its parts.
			Att14aBS.DataSource = doc;
			// Runs last, once every binding source above has its data source. The transfer-data
			// sources get no assignment in this method.
			ConfigControlsForTransferDataTable();
		}
		#endregion
	}
}
