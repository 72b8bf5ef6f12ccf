/*
 * Shows the Att01d attachment of DDD_DDD and rebinds silGrid1 whenever the attachment's
 * AdvanceIncomeTax list changes. BindControls points three binding sources at the attachment, the
 * whole document and that list, and EndEdit commits them in the same order after the base control.
 * The Root setter moves a ListChanged handler from the old root's AdvanceIncomeTax list to the new
 * one's, and Dispose removes it from the current root. Root has to be set before BindControls or
 * Document, since both cast it and walk down from it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V010
{
    public partial class Att01d : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Holds the components that InitializeComponent adds; Dispose disposes it when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SilLabel silLabel8;
        /// <summary>
        /// Bound in BindControls to the Att01d attachment of DDD_DDD.
        /// </summary>
        private SilBindingSource Att01dBS;
        private Label euLab;
        /// <summary>
        /// Bound to the attachment's AdvanceIncomeTax list, the same list whose ListChanged event
        /// the Root setter watches.
        /// </summary>
        private SilBindingSource AttDddTaxData;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private SilTableProperty silTableProperty76;
        private SilTableProperty silTableProperty75;
        private SilTableProperty silTableProperty74;
        private SilTableProperty silTableProperty73;
        private SilTableProperty silTableProperty72;
        private SilTableProperty silTableProperty71;
        private SilTableProperty silTableProperty55;
        private SilTableProperty silTableProperty70;
        private SilTableProperty silTableProperty69;
        private SilTableProperty silTableProperty68;
        private SilTableProperty silTableProperty67;
        private SilTableProperty silTableProperty66;
        private SilTableProperty silTableProperty65;
        private SilTableProperty silTableProperty64;
        private SilTableProperty silTableProperty63;
        private SilTableProperty silTableProperty99;
        private SilTableProperty silTableProperty111;
        private SilTableProperty silTableProperty110;
        private SilTableProperty silTableProperty109;
        private SilTableProperty silTableProperty108;
        private SilTableProperty silTableProperty107;
        private SilTableProperty silTableProperty105;
        private SilTableProperty silTableProperty104;
        private SilTableProperty silTableProperty103;
        private SilTableProperty silTableProperty101;
        private SilTableProperty silTableProperty100;
        private SilTableProperty silTableProperty98;
        private SilTableProperty silTableProperty97;
        private SilTableProperty silTableProperty96;
        private SilTableProperty silTableProperty91;
        private SilTableProperty silTableProperty78;
        private SilTableProperty silTableProperty77;
        private SilTableProperty silTableProperty54;
        private SilTableProperty silTableProperty53;
        private SilTableProperty silTableProperty52;
        private SilTableProperty silTableProperty51;
        private SilTableProperty silTableProperty50;
        private SilTableProperty silTableProperty49;
        private SilTableProperty silTableProperty48;
        private SilTableProperty silTableProperty46;
        private SilTableProperty silTableProperty45;
        private SilTableProperty silTableProperty44;
        private SilTableProperty silTableProperty43;
        private SilTableProperty silTableProperty2;
        private SilTableProperty silTableProperty1;
        private SilTableProperty silTableProperty3;
        private SilTableProperty silTableProperty4;
        private SilTableProperty silTableProperty7;
        private SilTableProperty silTableProperty6;
        private SilTableProperty silTableProperty8;
        private SilTableProperty silTableProperty9;
        private SilTableProperty silTableProperty106;
        private SilPanel silPanel1;
        private SilLabel silLabel6;
        /// <summary>
        /// Rebound by AdvanceIncomeTax_ListChanged whenever the AdvanceIncomeTax list changes.
        /// </summary>
        private SilGrid silGrid1;
        private SilTableProperty silTableProperty56;
        private SilTableProperty silTableProperty35;
        private SilTableProperty silTableProperty92;
        private SilTableProperty silTableProperty93;
        private SilTableProperty silTableProperty94;
        private SilTableProperty silTableProperty95;
        private SilTableProperty silTableProperty59;
        private SilTableProperty silTableProperty60;
        private SilTableProperty silTableProperty61;
        private SilTableProperty silTableProperty62;
        private SilTableProperty silTableProperty88;
        private SilTableProperty silTableProperty58;
        private SilTableProperty silTableProperty47;
        private SilTableProperty silTableProperty87;
        private SilTableProperty silTableProperty37;
        private SilTableProperty silTableProperty86;
        private SilTableProperty silTableProperty85;
        private SilTableProperty silTableProperty84;
        private SilTableProperty silTableProperty82;
        private SilTableProperty silTableProperty81;
        private SilTableProperty silTableProperty80;
        private SilTableProperty silTableProperty90;
        private SilTableProperty silTableProperty79;
        private SilTableProperty silTableProperty42;
        private SilTableProperty silTableProperty41;
        private SilTableProperty silTableProperty40;
        private SilTableProperty silTableProperty39;
        private SilTableProperty silTableProperty38;
        private SilTableProperty silTableProperty36;
        private SilTableProperty silTableProperty34;
        private SilTableProperty silTableProperty33;
        private SilTableProperty silTableProperty24;
        private SilTableProperty silTableProperty29;
        private SilTableProperty silTableProperty31;
        private SilTableProperty silTableProperty30;
        private SilTableProperty silTableProperty32;
        private SilTableProperty silTableProperty28;
        private SilTableProperty silTableProperty27;
        private SilTableProperty silTableProperty26;
        private SilTableProperty silTableProperty25;
        private SilTableProperty silTableProperty23;
        private SilTableProperty silTableProperty22;
        private SilTableProperty silTableProperty21;
        private SilTableProperty silTableProperty20;
        private SilTableProperty silTableProperty57;
        private SilTableProperty silTableProperty19;
        private SilTableProperty silTableProperty17;
        private SilTableProperty silTableProperty18;
        private SilTableProperty silTableProperty16;
        private SilTableProperty silTableProperty15;
        private SilTableProperty silTableProperty14;
        private SilTableProperty silTableProperty5;
        private SilTableProperty silTableProperty13;
        private SilTableProperty silTableProperty12;
        private SilTableProperty silTableProperty11;
        private SilTableProperty silTableProperty10;
        private SilEmptyLine silEmptyLine2;
        /// <summary>
        /// Bound to the whole DDD_DDD document, the parent of the attachment.
        /// </summary>
        private SilBindingSource AttDddBS;

        public Att01d()
        {
            InitializeComponent();

            // Set after InitializeComponent, so this color wins over any BackColor that the
            // designer code assigns.
            BackColor = SilColors.AttBlueBackground;
        }

        public override void EndEdit()
        {
            // The base control commits first, then the attachment, document and tax list sources.
            base.EndEdit();

            Att01dBS.EndEdit();
            AttDddBS.EndEdit();
            AttDddTaxData.EndEdit();
        }

        /// <summary>
        /// Moves the tax list subscription from the previous document to the new one.
        /// </summary>
        public override Quataza.Common.Interfaces.IRoot Root
        {
            get
            {
                return base.Root;
            }
            set
            {
                Root root;
                // Root is null on the first assignment, when there is no earlier list to detach
                // from. Otherwise the handler is removed while the old root is still reachable:
                // after base.Root changes, the old list could no longer be found, and it would
                // keep calling AdvanceIncomeTax_ListChanged and keep this control referenced.
                if (Root != null)
                {
                    root = (Root) Root;
                    root.Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged -= AdvanceIncomeTax_ListChanged;
                }

                base.Root = value;

                // Reads the new value back through the getter and subscribes to its list. The
                // value must be a non-null Root: a null gives a NullReferenceException on
                // Envelope, and another IRoot type gives an InvalidCastException. Assigning the
                // same root twice first removes and then re-adds the handler, so it stays
                // subscribed only once.
                root = (Root) Root;
                root.Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged += AdvanceIncomeTax_ListChanged;
            }
        }

        /// <summary>
        /// Ignores the kind of change in e, so any add, removal, reset or item change in the
        /// AdvanceIncomeTax list rebinds the whole grid.
        /// </summary>
        private void AdvanceIncomeTax_ListChanged(object sender, ListChangedEventArgs e)
        {
            silGrid1.DataBind();
        }

        public override void BindControls()
        {
            // The base binding runs first. The three sources are then set from the current Root,
            // which must be assigned before this call.
            base.BindControls();

            Att01dBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att01d;
            AttDddBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD;
            // This is the list held by the Root setter's subscription, so the source and the
            // rebind trigger follow the same object.
            AttDddTaxData.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax;
        }

        /// <summary>
        /// Returns the attachment itself rather than the whole DDD_DDD, and is read through Root on
        /// every call.
        /// </summary>
        public DocumentBaseClass Document
        {
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att01d; }
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the current root's list only on an explicit dispose with Root set, so
            // a disposed control is no longer called by, or held through, that list's ListChanged
            // event.
            if (disposing && Root != null)
            {
                ((Root) Root).Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged -= AdvanceIncomeTax_ListChanged;
            }
            // On a finalizer call, where disposing is false, the components are left alone and
            // only the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
