/*
 * Shows one DOD_DDPO record, taken from the root object held by the BaseFormControl base, in a
 * table layout whose controls are kept in the fields below. BindControls points the ddpoBS binding
 * source at root.Envelope.Body.DOD_DDPO. After that, each CurrentItemChanged event on ddpoBS
 * re-reads four nullable decimal values from the same path and writes them, formatted to two
 * decimals, into four text boxes. EndEdit lets the base finish its own pending edits before
 * committing the binding source's current edit. The handler casts Root and walks the full path on
 * every event, so Root must hold an object of the aliased Root type with a non-null Envelope, Body
 * and DOD_DDPO before BindControls runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ddpoRoot = Quataza.Classes.Ddpo.V005.Root;

namespace Quataza.UI.Ddpo.V005
{
	public partial class DdpoTable : Quataza.UI.Common.BaseFormControl
	{
		/// <summary>
		/// Container that the Dispose override at the end of the class disposes when it is not
		/// null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
		/// <summary>
		/// Binding source whose DataSource is assigned only in BindControls; its CurrentItemChanged
		/// event is the only trigger that refills the four formatted text boxes.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource ddpoBS;
		private Quataza.UI.Common.SilLabel silLabel1;
		private Quataza.UI.Common.SilLabel silLabel2;
		private Quataza.UI.Common.SilLabel silLabel3;
		private Quataza.UI.Common.SilTableProperty silTableProperty1;
		private Quataza.UI.Common.SilTableProperty silTableProperty2;
		private Quataza.UI.Common.SilTableProperty silTableProperty3;
		private Quataza.UI.Common.SilTableProperty silTableProperty4;
		private Quataza.UI.Common.SilTableProperty silTableProperty5;
		private Quataza.UI.Common.SilTableProperty silTableProperty6;
		private Quataza.UI.Common.SilTableProperty silTableProperty7;
		private Quataza.UI.Common.SilTableProperty silTableProperty8;
		private Quataza.UI.Common.SilTableProperty silTableProperty9;
		private Quataza.UI.Common.SilTableProperty silTableProperty10;
		private Quataza.UI.Common.SilTableProperty silTableProperty11;
		private Quataza.UI.Common.SilTableProperty silTableProperty12;
		private Quataza.UI.Common.SilTableProperty silTableProperty13;
		private Quataza.UI.Common.SilTableProperty silTableProperty14;
		private Quataza.UI.Common.SilTableProperty silTableProperty15;
		private Quataza.UI.Common.SilTableProperty silTableProperty16;
		private Quataza.UI.Common.SilTableProperty silTableProperty17;
		private Quataza.UI.Common.SilTableProperty silTableProperty19;
		private Quataza.UI.Common.SilTableProperty silTableProperty20;
		private Quataza.UI.Common.SilTableProperty silTableProperty18;
		private Quataza.UI.Common.SilTableProperty silTableProperty21;
		private Quataza.UI.Common.SilTableProperty silTableProperty22;
		private Quataza.UI.Common.SilTableProperty silTableProperty23;
		private Quataza.UI.Common.SilTableProperty silTableProperty24;
		private Quataza.UI.Common.SilTableProperty silTableProperty25;
		private Quataza.UI.Common.SilTableProperty silTableProperty26;
		private Quataza.UI.Common.SilTableProperty silTableProperty27;
		private Quataza.UI.Common.SilTableProperty silTableProperty28;
		private Quataza.UI.Common.SilTableProperty silTableProperty29;
		private Quataza.UI.Common.SilTableProperty silTableProperty30;
		private Quataza.UI.Common.SilTableProperty silTableProperty31;
		private Quataza.UI.Common.SilTableProperty silTableProperty32;
		private Quataza.UI.Common.SilTableProperty silTableProperty33;
		private Quataza.UI.Common.SilTableProperty silTableProperty34;
		private Quataza.UI.Common.SilTableProperty silTableProperty35;
		private Quataza.UI.Common.SilTableProperty silTableProperty36;
		private Quataza.UI.Common.SilTableProperty silTableProperty37;
		private Quataza.UI.Common.SilTableProperty silTableProperty38;
		private Quataza.UI.Common.SilTableProperty silTableProperty39;
		private Quataza.UI.Common.SilTableProperty silTableProperty40;
		private Quataza.UI.Common.SilTableProperty silTableProperty41;
		private Quataza.UI.Common.SilTableProperty silTableProperty42;
		private Quataza.UI.Common.SilTableProperty silTableProperty43;
		private Quataza.UI.Common.SilTableProperty silTableProperty44;
		private Quataza.UI.Common.SilTableProperty silTableProperty45;
		private Quataza.UI.Common.SilTableProperty silTableProperty46;
		private Quataza.UI.Common.SilTableProperty silTableProperty47;
		private Quataza.UI.Common.SilTableProperty silTableProperty48;
		private Quataza.UI.Common.SilTableProperty silTableProperty49;
		private Quataza.UI.Common.SilTableProperty silTableProperty50;
		private Quataza.UI.Common.SilTableProperty silTableProperty51;
		private Quataza.UI.Common.SilTableProperty silTableProperty52;
		private Quataza.UI.Common.SilTableProperty silTableProperty53;
		private Quataza.UI.Common.SilTableProperty silTableProperty54;
		private Quataza.UI.Common.SilTableProperty silTableProperty55;
		private Quataza.UI.Common.SilTableProperty silTableProperty57;
		private Quataza.UI.Common.SilTableProperty silTableProperty58;
		private Quataza.UI.Common.SilTableProperty silTableProperty59;
		private Quataza.UI.Common.SilTableProperty silTableProperty60;
		private Quataza.UI.Common.SilTableProperty silTableProperty61;
		private Quataza.UI.Common.SilTableProperty silTableProperty62;
		private Quataza.UI.Common.SilTableProperty silTableProperty63;
		private Quataza.UI.Common.SilTableProperty silTableProperty64;
		private Quataza.UI.Common.SilTableProperty silTableProperty65;
		private Quataza.UI.Common.SilTableProperty silTableProperty66;
		private Quataza.UI.Common.SilTableProperty silTableProperty67;
		private Quataza.UI.Common.SilTableProperty silTableProperty68;
		private Quataza.UI.Common.SilTableProperty silTableProperty69;
		private Quataza.UI.Common.SilTableProperty silTableProperty70;
		private Quataza.UI.Common.SilTableProperty silTableProperty71;
		private Quataza.UI.Common.SilTableProperty silTableProperty72;
		private Quataza.UI.Common.SilTableProperty silTableProperty73;
		private Quataza.UI.Common.SilTableProperty silTableProperty74;
		private Quataza.UI.Common.SilTableProperty silTableProperty75;
		private Quataza.UI.Common.SilTableProperty silTableProperty76;
		private Quataza.UI.Common.SilTableProperty silTableProperty77;
		private Quataza.UI.Common.SilTableProperty silTableProperty78;
		private Quataza.UI.Common.SilTableProperty silTableProperty79;
		private Quataza.UI.Common.SilTableProperty silTableProperty80;
		private Quataza.UI.Common.SilTableProperty silTableProperty81;
		private Quataza.UI.Common.SilTableProperty silTableProperty82;
		private Quataza.UI.Common.SilTableProperty silTableProperty83;
		private Quataza.UI.Common.SilTableProperty silTableProperty84;
		private Quataza.UI.Common.SilTableProperty silTableProperty85;
		private Quataza.UI.Common.SilTableProperty silTableProperty86;
		private Quataza.UI.Common.SilTableProperty silTableProperty87;
		private Quataza.UI.Common.SilTableProperty silTableProperty88;
		private Quataza.UI.Common.SilTableProperty silTableProperty89;
		private Quataza.UI.Common.SilTableProperty silTableProperty90;
		private Quataza.UI.Common.SilTableProperty silTableProperty91;
		private Quataza.UI.Common.SilTableProperty silTableProperty92;
		private Quataza.UI.Common.SilTableProperty silTableProperty93;
		private Quataza.UI.Common.SilTableProperty silTableProperty94;
		private Quataza.UI.Common.SilTableProperty silTableProperty95;
		private Quataza.UI.Common.SilTableProperty silTableProperty96;
		private Quataza.UI.Common.SilTableProperty silTableProperty97;
		private Quataza.UI.Common.SilTableProperty silTableProperty98;
		private Quataza.UI.Common.SilTableProperty silTableProperty99;
		private Quataza.UI.Common.SilTableProperty silTableProperty100;
		private Quataza.UI.Common.SilTableProperty silTableProperty101;
		private Quataza.UI.Common.SilTableProperty silTableProperty102;
		private Quataza.UI.Common.SilTableProperty silTableProperty103;
		private Quataza.UI.Common.SilTableProperty silTableProperty105;
		private Quataza.UI.Common.SilTableProperty silTableProperty107;
		private Quataza.UI.Common.SilTableProperty silTableProperty108;
		private Quataza.UI.Common.SilTableProperty silTableProperty109;
		private Quataza.UI.Common.SilTableProperty silTableProperty110;
		private Quataza.UI.Common.SilTableProperty silTableProperty111;
		private Quataza.UI.Common.SilTableProperty silTableProperty112;
		private Quataza.UI.Common.SilTableProperty silTableProperty113;
		private Quataza.UI.Common.SilTableProperty silTableProperty114;
		private Quataza.UI.Common.SilTableProperty silTableProperty116;
		private Quataza.UI.Common.SilTableProperty silTableProperty117;
		private Quataza.UI.Common.SilLabel silLabel4;
		/// <summary>
		/// Receives E950 as text from the CurrentItemChanged handler, not through a data binding,
		/// so text typed here is not written back to the record by any code shown in this class.
		/// </summary>
		private Quataza.UI.Common.SilTextBox silTextBox1;
		private Quataza.UI.Common.SilPanel silPanel1;
		private Quataza.UI.Common.SilLabel silLabel6;
		/// <summary>
		/// Receives E950Per, formatted the same way as silTextBox1.
		/// </summary>
		private Quataza.UI.Common.SilTextBox silTextBox2;
		private Quataza.UI.Common.SilLabel silLabel5;
		private Quataza.UI.Common.SilPanel silPanel2;
		/// <summary>
		/// Receives E1040; note that silTextBox3 and silTextBox4 are paired with E1040 and E1040Per
		/// in the reverse of their numbering.
		/// </summary>
		private Quataza.UI.Common.SilTextBox silTextBox3;
		/// <summary>
		/// Receives E1040Per, formatted the same way as the other three boxes.
		/// </summary>
		private Quataza.UI.Common.SilTextBox silTextBox4;
		private Quataza.UI.Common.SilLabel silLabel8;
		private Quataza.UI.Common.SilLabel silLabel7;
		private Quataza.UI.Common.SilTableProperty silTableProperty106;
		private Quataza.UI.Common.SilTableProperty silTableProperty115;
		private Quataza.UI.Common.SilTableProperty silTableProperty118;
		private Quataza.UI.Common.SilTableProperty silTableProperty119;
		private System.Windows.Forms.Label euLab;
		private Quataza.UI.Common.SilTableProperty silTableProperty104;
		private Quataza.UI.Common.SilTableProperty silTableProperty122;
		private Quataza.UI.Common.SilTableProperty silTableProperty121;
		private Quataza.UI.Common.SilTableProperty silTableProperty120;
		private Quataza.UI.Common.SilTableProperty silTableProperty123;
		private Quataza.UI.Common.SilTableProperty silTableProperty124;
		private Quataza.UI.Common.SilTableProperty silTableProperty125;
		private Quataza.UI.Common.SilTableProperty silTableProperty129;
		private Quataza.UI.Common.SilTableProperty silTableProperty128;
		private Quataza.UI.Common.SilTableProperty silTableProperty127;
		private Quataza.UI.Common.SilTableProperty silTableProperty126;
		private Quataza.UI.Common.SilTableProperty silTableProperty132;
		private Quataza.UI.Common.SilTableProperty silTableProperty131;
		private Quataza.UI.Common.SilTableProperty silTableProperty130;
		private Quataza.UI.Common.SilTableProperty silTableProperty133;
		private Quataza.UI.Common.SilTableProperty silTableProperty56;
		private Quataza.UI.Common.SilTableProperty silTableProperty134;
		private Quataza.UI.Common.SilTableProperty silTableProperty135;
		private Quataza.UI.Common.SilTableProperty silTableProperty136;
		private Quataza.UI.Common.SilTableProperty silTableProperty138;
		private Quataza.UI.Common.SilTableProperty silTableProperty137;

		/// <summary>
		/// The subscription has to come after InitializeComponent, because ddpoBS must already be
		/// assigned; if it were still null, the += would throw a NullReferenceException.
		/// </summary>
		public DdpoTable()
		{
			InitializeComponent();
			ddpoBS.CurrentItemChanged += ddpoBS_CurrentItemChanged;
		}

		/// <summary>
		/// Reads the values through base.Root rather than ddpoBS.Current, so the boxes reflect the
		/// root's DOD_DDPO object even if the binding source points elsewhere. The cast throws
		/// InvalidCastException if Root is another type, and a null Envelope, Body or DOD_DDPO
		/// throws NullReferenceException. BindingSource raises this event both when the current
		/// item changes and when the current item reports a property change, so edits to E950 and
		/// the others show up here.
		/// </summary>
		void ddpoBS_CurrentItemChanged(object sender, EventArgs e)
		{
			ddpoRoot root = (ddpoRoot)base.Root;

			// Each value passes through GetFormattedString, so a null field leaves its box empty
			// instead of showing a default number.
			this.silTextBox1.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950);    
			this.silTextBox2.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950Per);
			// Assignment order among the four boxes does not matter; each one depends on a single
			// field.
			this.silTextBox4.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040Per);
			this.silTextBox3.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040);
		}

		/// <summary>
		/// Returns null for a missing value; assigning null to a Windows Forms TextBox.Text shows
		/// an empty box. Otherwise "N2" formats with the current culture's group and decimal
		/// separators and exactly two decimals. For example, 1234.567 becomes "1,234.57" under
		/// en-US and "1.234,57" under a culture such as de-DE, and 0 becomes "0.00".
		/// </summary>
		private string GetFormattedString(decimal? value)
		{
			if (!value.HasValue)
				return null;

			return value.Value.ToString("N2");
		}

		#region BaseFormControl Overrides

		/// <summary>
		/// The base control's EndEdit runs first, then ddpoBS.EndEdit commits any pending edit on
		/// the bound DOD_DDPO object. Callers that read the record after editing should call this
		/// first, or the last edited field may not be applied yet.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();
			ddpoBS.EndEdit();
		}

		/// <summary>
		/// The base binding runs first, then the binding source is attached to the DOD_DDPO object;
		/// this control binds nothing until this method is called. Because DOD_DDPO is a single
		/// object exposing fields such as E950, the BindingSource wraps it as a one-item list,
		/// which makes it the current item. Calling this again after Root changes re-points ddpoBS
		/// at the new record.
		/// </summary>
		public override void BindControls()
		{
			base.BindControls();
			ddpoRoot root = (ddpoRoot)Root;
            ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
		}
		#endregion

		/// <summary>
		/// This and the following Load handlers have empty bodies and change nothing. If any of
		/// them is attached to a control's Load event elsewhere in the class, deleting the method
		/// without removing that hookup stops the build.
		/// </summary>
		private void silTableProperty16_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty47_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty40_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty42_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty43_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty48_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty121_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty32_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty84_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty112_Load(object sender, EventArgs e)
		{

		}

		private void silTableProperty66_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The components container is disposed only on the explicit disposing path and only if it
		/// exists. base.Dispose is called in every case, so the base control's cleanup still runs
		/// when there is no container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
