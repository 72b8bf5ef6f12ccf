/*
 * Binds the Att01d part of a V009 Root document, along with its parent DDD_DDD and the
 * AdvanceIncomeTax list, to three binding sources. The Root setter moves a ListChanged
 * subscription from the previous document's AdvanceIncomeTax list to the new one, so silGrid1
 * rebinds whenever that list changes. Dispose removes the handler. EndEdit commits the three
 * sources after the base class.
 */
using System.ComponentModel;
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V009
{
    public partial class Att01d : BaseFormControl, IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components;
        public Att01d()
        {
            InitializeComponent();

            BackColor = SilColors.AttBlueBackground;
        }

        public override void EndEdit()
        {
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
                // The handler must be detached before base.Root changes. After that, Root returns
                // the new document and the old list could no longer be reached, so it would keep
                // calling this control.
                if (Root != null)
                {
                    root = (Root) Root;
                    root.Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged -= AdvanceIncomeTax_ListChanged;
                }

                base.Root = value;

                root = (Root) Root;
                root.Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax.ListChanged += AdvanceIncomeTax_ListChanged;
            }
        }

        private void AdvanceIncomeTax_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Rebinding reloads the grid's rows from the changed list.
            silGrid1.DataBind();
        }

        public override void BindControls()
        {
            base.BindControls();

            Att01dBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att01d;
            AttDddBS.DataSource = ((Root) Root).Envelope.Body.DDD_DDD;
            AttDddTaxData.DataSource = ((Root) Root).Envelope.Body.DDD_DDD.Att01d.AdvanceIncomeTax;
        }

        public DocumentBaseClass Document
        {
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att01d; }
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching the handler here stops the list from calling back into a disposed control.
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
