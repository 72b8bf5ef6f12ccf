/*
 * Displays one attachment section of a loaded tax return and keeps its controls in step with the
 * document. Three binding sources connect the controls to data: one to the section, one to the
 * enclosing DDD_DDD body, and one to the section's advance income tax list. Setting Root moves a
 * ListChanged subscription from the old document's tax list to the new one, so that any change to
 * the list rebinds silGrid1. BindControls then points the binding sources at the current Root, and
 * EndEdit pushes pending edits from each source back into the document.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.UI.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Validation.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V008
{
    public partial class Att01d : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Container for the components created by InitializeComponent, released in Dispose when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Quataza.UI.Common.SilLabel silLabel8;
        private System.Windows.Forms.Label euLab;
        /// <summary>
        /// Bound in BindControls to the Att01d section object, which is the same object the
        /// Document property returns.
        /// </summary>
        private SilBindingSource Att01dBS;
        /// <summary>
        /// Bound in BindControls to the Att01d AdvanceIncomeTax list, so each row of that list is
        /// one item of this source.
        /// </summary>
        private SilBindingSource AttDddTaxData;
        private SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilTableProperty silTableProperty72;
        private Quataza.UI.Common.SilTableProperty silTableProperty71;
        private Quataza.UI.Common.SilTableProperty silTableProperty55;
        private Quataza.UI.Common.SilTableProperty silTableProperty70;
        private Quataza.UI.Common.SilTableProperty silTableProperty69;
        private Quataza.UI.Common.SilTableProperty silTableProperty68;
        private Quataza.UI.Common.SilTableProperty silTableProperty67;
        private Quataza.UI.Common.SilTableProperty silTableProperty66;
        private Quataza.UI.Common.SilTableProperty silTableProperty65;
        private Quataza.UI.Common.SilTableProperty silTableProperty64;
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
        private Quataza.UI.Common.SilTableProperty silTableProperty97;
        private Quataza.UI.Common.SilTableProperty silTableProperty96;
        private Quataza.UI.Common.SilTableProperty silTableProperty91;
        private Quataza.UI.Common.SilTableProperty silTableProperty78;
        private Quataza.UI.Common.SilTableProperty silTableProperty77;
        private Quataza.UI.Common.SilTableProperty silTableProperty54;
        private Quataza.UI.Common.SilTableProperty silTableProperty53;
        private Quataza.UI.Common.SilTableProperty silTableProperty52;
        private Quataza.UI.Common.SilTableProperty silTableProperty51;
        private Quataza.UI.Common.SilTableProperty silTableProperty50;
        private Quataza.UI.Common.SilTableProperty silTableProperty49;
        private Quataza.UI.Common.SilTableProperty silTableProperty48;
        private Quataza.UI.Common.SilTableProperty silTableProperty46;
        private Quataza.UI.Common.SilTableProperty silTableProperty45;
        private Quataza.UI.Common.SilTableProperty silTableProperty44;
        private Quataza.UI.Common.SilTableProperty silTableProperty43;
        private Quataza.UI.Common.SilTableProperty silTableProperty2;
        private Quataza.UI.Common.SilTableProperty silTableProperty1;
        private Quataza.UI.Common.SilTableProperty silTableProperty3;
        private Quataza.UI.Common.SilTableProperty silTableProperty4;
        private Quataza.UI.Common.SilTableProperty silTableProperty7;
        private Quataza.UI.Common.SilTableProperty silTableProperty6;
        private Quataza.UI.Common.SilTableProperty silTableProperty8;
        private Quataza.UI.Common.SilTableProperty silTableProperty9;
        private Quataza.UI.Common.SilTableProperty silTableProperty106;
        private Quataza.UI.Common.SilPanel silPanel1;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilGrid silGrid1;
        private Quataza.UI.Common.SilTableProperty silTableProperty56;
        private Quataza.UI.Common.SilTableProperty silTableProperty35;
        private Quataza.UI.Common.SilTableProperty silTableProperty92;
        private Quataza.UI.Common.SilTableProperty silTableProperty93;
        private Quataza.UI.Common.SilTableProperty silTableProperty94;
        private Quataza.UI.Common.SilTableProperty silTableProperty95;
        private Quataza.UI.Common.SilTableProperty silTableProperty59;
        private Quataza.UI.Common.SilTableProperty silTableProperty60;
        private Quataza.UI.Common.SilTableProperty silTableProperty61;
        private Quataza.UI.Common.SilTableProperty silTableProperty62;
        private Quataza.UI.Common.SilTableProperty silTableProperty88;
        private Quataza.UI.Common.SilTableProperty silTableProperty58;
        private Quataza.UI.Common.SilTableProperty silTableProperty47;
        private Quataza.UI.Common.SilTableProperty silTableProperty87;
        private Quataza.UI.Common.SilTableProperty silTableProperty37;
        private Quataza.UI.Common.SilTableProperty silTableProperty86;
        private Quataza.UI.Common.SilTableProperty silTableProperty85;
        private Quataza.UI.Common.SilTableProperty silTableProperty84;
        private Quataza.UI.Common.SilTableProperty silTableProperty82;
        private Quataza.UI.Common.SilTableProperty silTableProperty81;
        private Quataza.UI.Common.SilTableProperty silTableProperty80;
        private Quataza.UI.Common.SilTableProperty silTableProperty90;
        private Quataza.UI.Common.SilTableProperty silTableProperty79;
        private Quataza.UI.Common.SilTableProperty silTableProperty42;
        private Quataza.UI.Common.SilTableProperty silTableProperty41;
        private Quataza.UI.Common.SilTableProperty silTableProperty40;
        private Quataza.UI.Common.SilTableProperty silTableProperty39;
        private Quataza.UI.Common.SilTableProperty silTableProperty38;
        private Quataza.UI.Common.SilTableProperty silTableProperty36;
        private Quataza.UI.Common.SilTableProperty silTableProperty34;
        private Quataza.UI.Common.SilTableProperty silTableProperty33;
        private Quataza.UI.Common.SilTableProperty silTableProperty24;
        private Quataza.UI.Common.SilTableProperty silTableProperty29;
        private Quataza.UI.Common.SilTableProperty silTableProperty31;
        private Quataza.UI.Common.SilTableProperty silTableProperty30;
        private Quataza.UI.Common.SilTableProperty silTableProperty32;
        private Quataza.UI.Common.SilTableProperty silTableProperty28;
        private Quataza.UI.Common.SilTableProperty silTableProperty27;
        private Quataza.UI.Common.SilTableProperty silTableProperty26;
        private Quataza.UI.Common.SilTableProperty silTableProperty25;
        private Quataza.UI.Common.SilTableProperty silTableProperty23;
        private Quataza.UI.Common.SilTableProperty silTableProperty22;
        private Quataza.UI.Common.SilTableProperty silTableProperty21;
        private Quataza.UI.Common.SilTableProperty silTableProperty20;
        private Quataza.UI.Common.SilTableProperty silTableProperty57;
        private Quataza.UI.Common.SilTableProperty silTableProperty19;
        private Quataza.UI.Common.SilTableProperty silTableProperty17;
        private Quataza.UI.Common.SilTableProperty silTableProperty18;
        private Quataza.UI.Common.SilTableProperty silTableProperty16;
        private Quataza.UI.Common.SilTableProperty silTableProperty15;
        private Quataza.UI.Common.SilTableProperty silTableProperty14;
        private Quataza.UI.Common.SilTableProperty silTableProperty5;
        private Quataza.UI.Common.SilTableProperty silTableProperty13;
        private Quataza.UI.Common.SilTableProperty silTableProperty12;
        private Quataza.UI.Common.SilTableProperty silTableProperty11;
        private Quataza.UI.Common.SilTableProperty silTableProperty10;
        /// <summary>
        /// Bound in BindControls to the DDD_DDD body that contains the Att01d section, for values
        /// held outside the section.
        /// </summary>
        private SilBindingSource AttDddBS;
        private Quataza.UI.Common.SilTableProperty silTableProperty73;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
        private Quataza.UI.Common.SilTableProperty silTableProperty75;
        private Quataza.UI.Common.SilTableProperty silTableProperty74;
        private Quataza.UI.Common.SilTableProperty silTableProperty76;

        public Att01d()
        {
            // The background colour is set after InitializeComponent, so it overrides any colour
            // assigned during designer initialization.
            InitializeComponent();

            BackColor = SilColors.AttBlueBackground;
        }

        /// <summary>
        /// Commits pending edits to the loaded document, with the base class first and then the
        /// section, body and tax list sources in that order. A value still being edited in a bound
        /// control is only written back to the document once its binding source's EndEdit runs.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            Att01dBS.EndEdit();
            AttDddBS.EndEdit();
            AttDddTaxData.EndEdit();
        }

        /// <summary>
        /// The getter only passes base.Root through, while the setter also moves the tax list
        /// subscription to the new document.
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
                // Root still returns the previous document at this point, because base.Root has
                // not been assigned yet. Unsubscribing from the old list stops an earlier document
                // from refreshing this grid. It also keeps a handler from being attached twice
                // when the same root is set again.
                if (Root != null)
                {
                    root = (Root) Root;
                    root.Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged -= AdvanceIncomeTax_ListChanged;
                }

                base.Root = value;

                // The new value is cast to Root and followed down to
                // Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax. The setter therefore expects a
                // Root whose section and tax list already exist.
                root = (Root) Root;
                root.Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged += AdvanceIncomeTax_ListChanged;
            }
        }

        /// <summary>
        /// Rebinds the grid on every change to the tax list, whatever the change type. For example,
        /// a row added to AdvanceIncomeTax in code shows in silGrid1 without waiting for
        /// BindControls to run again.
        /// </summary>
        private void AdvanceIncomeTax_ListChanged(object sender, ListChangedEventArgs e)
        {
            silGrid1.DataBind();
        }

        /// <summary>
        /// Reads Root for all three data sources, so Root must be set before this runs. Because the
        /// Root setter only moves the event subscription, setting a new Root leaves the sources on
        /// the old document until this method is called again.
        /// </summary>
        public override void BindControls()
        {
            base.BindControls();

            // Binds to the Att01d object itself, which is the same instance the Document property
            // exposes.
            Att01dBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att01d;

            AttDddBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD;

            // The grid's rows come from this list, which is the same list the Root setter watches
            // for ListChanged.
            AttDddTaxData.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax;
        }

        /// <summary>
        /// Gives callers the Att01d section of the current Root as a DocumentBaseClass. Each read
        /// goes through Root again, so it follows the most recently assigned document.
        /// </summary>
        public DocumentBaseClass Document
        {
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att01d; }
        }

        /// <summary>
        /// Follows the standard dispose pattern. Designer components are released only when
        /// disposing is true, and base.Dispose always runs after them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Root != null)
            {
                ((Root) Root).Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged -= AdvanceIncomeTax_ListChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
