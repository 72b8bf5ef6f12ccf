/*
 * Shows a table of tax periods n-7 to n, binds it to the Att07a part of a V007 Root document and
 * commits edits back to it. The constructor builds the designer layout and then recolours the
 * greyed-out cells. BindControls needs this.Root to hold a V007 Root. It points att07aBS at the
 * attachment and each period binding source at its matching N7…N object. EndEdit then commits
 * pending input on all nine sources, and Document returns the same attachment.
 */
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Quataza.Classes.Ddpo.V007;
using DateTimeEditor = Infragistics.Win.UltraWinEditors.UltraDateTimeEditor;
using NumericEditor = Infragistics.Win.UltraWinEditors.UltraNumericEditor;
using TextEditor = Infragistics.Win.UltraWinEditors.UltraTextEditor;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using UltraGrid = Infragistics.Win.UltraWinGrid.UltraGrid;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att07a : BaseFormControl, IDocumentContainerControl
    {
        public Att07a() : base()
        {
            InitializeComponent();

            // barve
            this.BackColor = SilColors.AttBlueBackground;

            // Only these thirteen panels get InactiveFieldR; silPanel9, 15, 16 and 17 keep the
            // designer's LightGray.
            this.silPanel1.BackColor = SilColors.InactiveFieldR;
            this.silPanel2.BackColor = SilColors.InactiveFieldR;
            this.silPanel3.BackColor = SilColors.InactiveFieldR;
            this.silPanel4.BackColor = SilColors.InactiveFieldR;
            this.silPanel5.BackColor = SilColors.InactiveFieldR;
            this.silPanel6.BackColor = SilColors.InactiveFieldR;
            this.silPanel7.BackColor = SilColors.InactiveFieldR;
            this.silPanel8.BackColor = SilColors.InactiveFieldR;
            this.silPanel10.BackColor = SilColors.InactiveFieldR;
            this.silPanel11.BackColor = SilColors.InactiveFieldR;
            this.silPanel12.BackColor = SilColors.InactiveFieldR;
            this.silPanel13.BackColor = SilColors.InactiveFieldR;
            this.silPanel14.BackColor = SilColors.InactiveFieldR;

        }
        
        public override IPrintHandler GetPrintHandler()
        {
            return new Quataza.UI.Common.PrintHandlers.PrintHandler(true);
        }

        #region IDocumentContainerControl Members

        public override void EndEdit()
        {
            base.EndEdit();
            // Each source commits only its own pending edit, so a source left out of this list
            // would keep its row's last typed value uncommitted.
            this.att07aBS.EndEdit();
            this.n7BS.EndEdit();
            this.n6BS.EndEdit();
            this.n5BS.EndEdit();
            this.n4BS.EndEdit();
            this.n3BS.EndEdit();
            this.n2BS.EndEdit();
            this.n1BS.EndEdit();
            this.nBS.EndEdit();
        }

        public override void BindControls()
        {
            // A Root of another type throws InvalidCastException here; a null Root passes the cast
            // and fails on the next line.
            Root root = (Root)this.Root;

            // These assignments replace the designer's type-only DataSource values with the live
            // objects.
            this.att07aBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a;
            this.n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N7;
            this.n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N6;
            this.n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N5;
            this.n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N4; 
            this.n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N3;
            this.n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N2;
            this.n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N1;
            this.nBS.DataSource  = root.Envelope.Body.DOD_DDPO.Att07a.N; 
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            // Unlike BindControls, this tolerates a null Root and returns null.
            get { return (this.Root == null) ? null : ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att07a; }
        }

        #endregion
    }
}
