/*
 * A WinForms user control that shows and edits the Att06a section of a V007 DDPO document. The
 * designer code in InitializeComponent builds the layout panels, labels, text boxes and date
 * editors, which bind through the SilBindingSource fields. BindControls must run after Root is
 * assigned: it points att006aBS at the Att06a section and each n-source at one of that section's
 * N7 to N members. EndEdit then commits whatever the user typed back into those objects, so
 * callers should run it before reading or saving the document exposed by Document.
 */
using System;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Classes.Ddpo.V007;

namespace Quataza.UI.Ddpo.V007 {
	public partial class Att06a : BaseFormControl, IDocumentContainerControl {
        //------------------------------------------------------------------

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer code creates, lays out and data-binds these controls; nothing here reads
        /// them after construction, and only silPanel11 and silPanel12 are touched by hand.
        /// </summary>
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilLabel silLabel5;
        private SilLabel silLabel6;
        private SilLabel silLabel7;
        private SilTextBox silTextBox42;
        private SilTextBox silTextBox43;
        private SilTextBox silTextBox50;
        private SilTextBox silTextBox49;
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
        /// att006aBS carries the section object, and each n-source carries the section member with
        /// the matching name, assigned in BindControls.
        /// </summary>
        private SilBindingSource att006aBS;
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
        private SilPanel silPanel11;
        private SilPanel silPanel12;
        private SilLabel silLabel27;
        private SilLabel silLabel32;
        private SilLabel silLabel4;
        private SilTextBox silTextBox53;
        private SilPanel silPanel1;
        private SilPanel silPanel15;
        private SilPanel silPanel14;
        private SilPanel silPanel13;
        private SilPanel silPanel10;
        private SilPanel silPanel9;
        private SilPanel silPanel5;
        private SilPanel silPanel4;
        private SilPanel silPanel2;
        private SilLabel silLabel19;
        private SilLabel silLabel33;
        private SilTextBox silTextBox33;
        private SilTextBox silTextBox7;
        private SilTextBox silTextBox48;
        private SilTextBox silTextBox47;
        private SilTextBox silTextBox36;
        private SilTextBox silTextBox35;
        private SilTextBox silTextBox34;
        private SilTextBox silTextBox32;
        private SilTextBox silTextBox13;
        private SilTextBox silTextBox2;
        private SilPanel silPanel16;
        private SilTextBox silTextBox41;
        private SilTextBox silTextBox10;
        private SilTextBox silTextBox44;
        private SilTextBox silTextBox40;
        private SilPanel silPanel3;
        private SilEmptyLine silEmptyLine3;
        private SilLabel silLabel34;
        private System.Windows.Forms.Label euLab;
        private SilTextBox silTextBox51;
        private SilLabel silLabel35;
        private SilTextBox silTextBox6;
        private SilPanel silPanel6;
        private SilDateTimeEditor silDateTimeEditor15;
        private SilDateTimeEditor silDateTimeEditor16;
        private SilBindingSource n7BS;
        private SilTextBox silTextBox61;
        private SilTextBox silTextBox60;
        private SilTextBox silTextBox59;
        private SilTextBox silTextBox58;
        private SilTextBox silTextBox57;
        private SilTextBox silTextBox56;
        private SilPanel silPanel7;

        //------------------------------------------------------------------

        public Att06a() {
			// The designer call must come first because it creates the panels; touching silPanel11
			// before it would throw a NullReferenceException.
			InitializeComponent();

            // Runs after the designer code, so this inactive-field colour overrides any BackColor
            // the designer gave these two panels.
            silPanel11.BackColor  = SilColors.InactiveFieldR;
			silPanel12.BackColor  = SilColors.InactiveFieldR;
		}

		//==================================================================

		//
		// IDocument
		//

		//------------------------------------------------------------------

		public override IPrintHandler GetPrintHandler() {
            // A fresh handler is built on every call, so no print state carries over from one
            // request to the next.
            return new PrintHandler( true );
        }

        //------------------------------------------------------------------

        public override void EndEdit() {
			// The base form's edits are committed before this control's own sources.
			base.EndEdit();
            // Each binding source keeps its own pending edit on its current item, so every source
            // is ended separately; a source left out would keep its last typed value uncommitted.
            att006aBS.EndEdit();

            // The N sources come after the section source, from N7 down to N, and any source added
            // in BindControls needs a matching EndEdit call here.
            n7BS.EndEdit();
            n6BS.EndEdit();
            n5BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
			n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();
        }

        //------------------------------------------------------------------

        public override void BindControls() {
			// This is a hard cast, so a Root of a different document type throws
			// InvalidCastException, and a null Root fails on the next line with a
			// NullReferenceException.
			Root root = (Root)Root;

			// The same Envelope.Body.DOD_DDPO.Att06a path is walked on each line, so a null
			// Envelope, Body, DOD_DDPO or Att06a throws before any source is bound.
			att006aBS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a;

			// The mapping is one to one by name: n7BS takes N7, n6BS takes N6, and so on, down to
			// nBS taking N. Calling BindControls again rebinds every source to whatever the
			// current Root holds.
			n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N7;
			n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N6;
			n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N5;
			n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N4;
			n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N3;
			n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N2;
            n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N1;
            nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att06a.N;
        }

        //==================================================================

        public Quataza.Common.DocumentBaseClass Document {
            // This returns null while Root is unset; otherwise it returns the same Att06a object
            // that att006aBS is bound to, so edits made through the controls appear here once
            // EndEdit has run.
            get {
                // The cast to Root matches BindControls, so a Root of another type throws here too
                // instead of returning null.
                return (Root == null) ? null :
                    ((Root)Root).Envelope.Body.DOD_DDPO.Att06a;
            }
        }

        //------------------------------------------------------------------

        protected override void Dispose( Boolean disposing ) {
            // components holds the designer's non-visual components and stays null when the
            // designer created none, hence the check. They are only disposed on an explicit
            // Dispose, not from a finalizer.
            if( disposing && ( components != null ) )
                components.Dispose();

            // The base call runs whether or not disposing is set, so the base control can release
            // its own resources and child controls.
            base.Dispose( disposing );
        }

        //------------------------------------------------------------------
    }
}
