/*
 * Shows one DOD_DDPO record taken from the control's Root object and commits edits made to it.
 * BindControls points the ddpoBS binding source at Root.Envelope.Body.DOD_DDPO, so the
 * designer-bound table properties edit that record. Four text boxes are not bound. Instead, each
 * time ddpoBS reports a change of its current item, they are refilled from E950, E950Per, E1040
 * and E1040Per with two decimals. The constructor must hook that event after InitializeComponent,
 * and Root must be set before BindControls or the handler runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.UI.Common;

using Quataza.Classes.Ddpo.V004;

namespace Quataza.UI.Ddpo.V004
{
	public partial class DdpoTable : BaseFormControl
	{
        /// <summary>
        /// Container for designer-created components that need disposal; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        /// <summary>
        /// Binding source for the DOD_DDPO record; its DataSource is set in BindControls and its
        /// edits are committed in EndEdit.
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
        private SilLabel silLabel4;
        /// <summary>
        /// Receives E950 in the handler; the other boxes map as silTextBox2 to E950Per, silTextBox3
        /// to E1040 and silTextBox4 to E1040Per.
        /// </summary>
        private SilTextBox silTextBox1;
        private SilPanel silPanel1;
        private SilLabel silLabel6;
        private SilTextBox silTextBox2;
        private SilLabel silLabel5;
        private SilPanel silPanel2;
        private SilTextBox silTextBox3;
        private SilTextBox silTextBox4;
        private SilLabel silLabel8;
        private SilLabel silLabel7;
        private SilTableProperty silTableProperty106;
        private SilTableProperty silTableProperty115;
        private SilTableProperty silTableProperty118;
        private SilTableProperty silTableProperty119;
        private Label euLab;
        private SilTableProperty silTableProperty104;
        private SilTableProperty silTableProperty122;
        private SilTableProperty silTableProperty121;
        private SilTableProperty silTableProperty120;
        private SilTableProperty silTableProperty123;
        private SilTableProperty silTableProperty124;
        private SilTableProperty silTableProperty125;
        private SilTableProperty silTableProperty129;
        private SilTableProperty silTableProperty128;
        private SilTableProperty silTableProperty127;
        private SilTableProperty silTableProperty126;
        private SilTableProperty silTableProperty132;
        private SilTableProperty silTableProperty131;
        private SilTableProperty silTableProperty130;
        private SilTableProperty silTableProperty133;
        private SilTableProperty silTableProperty56;
        private SilTableProperty silTableProperty134;
        private SilTableProperty silTableProperty135;

        /// <summary>
        /// The base constructor runs first; only after it is the designer layout built and the
        /// event hooked.
        /// </summary>
        public DdpoTable()
			: base()
		{
			InitializeComponent();
            // Subscribing here rather than in BindControls hooks the handler once per instance,
            // even if BindControls is called more than once.
            ddpoBS.CurrentItemChanged += ddpoBS_CurrentItemChanged;
		}

        /// <summary>
        /// Refreshes the four text boxes whenever the binding source reports that its current item
        /// or a value in it changed. The values are taken fresh from Root each time rather than
        /// from the binding source's Current. The handler only writes to the boxes, so it can run
        /// any number of times with the same result.
        /// </summary>
        void ddpoBS_CurrentItemChanged(object sender, EventArgs e)
        {
            // The Root property is cast to the V004 Root type; the handler needs Root, Envelope,
            // Body and DOD_DDPO all present before any event fires.
            Root root = (Root)Root;
            silTextBox1.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950);
            silTextBox2.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E950Per);
            // Box 4 takes E1040Per and box 3 takes E1040; the layout places them in that crossed
            // order, so keep the pairing when moving either box.
            silTextBox4.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040Per);
            silTextBox3.Text = GetFormattedString(root.Envelope.Body.DOD_DDPO.E1040);
        }

        /// <summary>
        /// Turns a nullable decimal into display text. Null gives null, which leaves the text box
        /// empty. Any value is formatted with the "N2" number format of the current culture: group
        /// separators and exactly two decimals, rounded. For example, 1234.5 becomes "1,234.50" and
        /// 0.005 becomes "0.01" under an English culture.
        /// </summary>
        private string GetFormattedString(decimal? value)
        {
            // A null value means the field has no value, so no text is produced instead of showing
            // zero.
            if (value == null)
            {
                return null;
            }
            else
            {
                // The format follows the thread's current culture, so the separators differ
                // between locales; this text is for display and is never parsed back here.
                return value.Value.ToString("N2");
            }
        }

		/// <summary>
		/// Commits pending edits. The base class commits its own first, then ddpoBS pushes any
		/// value still being edited in a bound table property into the DOD_DDPO object. Call it
		/// before reading or saving the record.
		/// </summary>
		public override void EndEdit()
		{
			base.EndEdit();
            // Without this step, a value typed into a bound control that has not yet lost focus
            // could stay only in the control.
            ddpoBS.EndEdit();
		}

		/// <summary>
		/// Attaches the form's data after the base class has done its own binding. Root must
		/// already hold the V004 document here.
		/// </summary>
		public override void BindControls()
		{
			base.BindControls();

			// The cast fails with an exception if Root is a different type. If Root is null, the
			// next line fails when it reads Envelope.
			Root root = (Root)Root;

            // Binding directly to the DOD_DDPO object makes that one record the binding source's
            // item. Changes of its current item then reach ddpoBS_CurrentItemChanged, which
            // refills the text boxes.
            ddpoBS.DataSource = root.Envelope.Body.DOD_DDPO;
		}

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

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path. components stays null when the designer created nothing that needs it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is always called so that child controls and handles are released even
            // when components is null.
            base.Dispose(disposing);
        }

        #endregion
    }
}
