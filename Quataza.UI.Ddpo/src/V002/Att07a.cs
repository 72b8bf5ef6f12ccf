/*
 * Shows a grid with one row per period from n-7 to n plus a totals row, bound to one attachment
 * object and its eight period entries. The designer points each binding source at a type only, so
 * BindControls swaps in the live objects read from Root, and EndEdit commits pending edits on all
 * nine sources. Document returns the same attachment object that BindControls binds.
 */
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att07a : BaseFormControl, IDocumentContainerControl
    {
        public Att07a()
        {
            InitializeComponent();
            this.BackColor = SilColors.AttBlueBackground;  
			// The designer paints all fourteen filler panels LightGray, and these lines recolor
			// the cells that have no input field.
			silPanel1.BackColor = SilColors.InactiveFieldR;
			silPanel2.BackColor = SilColors.InactiveFieldR;
			silPanel3.BackColor = SilColors.InactiveFieldR;
			silPanel4.BackColor = SilColors.InactiveFieldR;
			silPanel5.BackColor = SilColors.InactiveFieldR;
			silPanel6.BackColor = SilColors.InactiveFieldR;
			silPanel7.BackColor = SilColors.InactiveFieldR;
			silPanel8.BackColor = SilColors.InactiveFieldR;
			silPanel9.BackColor = SilColors.InactiveFieldR;
			silPanel10.BackColor = SilColors.InactiveFieldR;
			silPanel11.BackColor = SilColors.InactiveFieldR;
			silPanel12.BackColor = SilColors.InactiveFieldR;
			silPanel13.BackColor = SilColors.InactiveFieldR;
			silPanel14.BackColor = SilColors.InactiveFieldR;        
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Each binding source keeps its own pending edit, so every one of the nine is ended
            // for their values to reach the bound objects.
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
			// The cast and the path are unchecked, so Root must already be set to this type, with
			// N7 through N present.
			Root root = (Root)this.Root;
            this.att07aBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a;
            this.n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N7;
            this.n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N6;
            this.n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N5;
            this.n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N4;
            this.n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N3;
            this.n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N2;
            this.n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N1;
            this.nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07a.N;
        }

        public DocumentBaseClass Document
        {
            // This follows the same path as BindControls but returns null instead of throwing when
            // Root is unset.
            get { return Root == null ? null : ((Root)Root).Envelope.Body.DOD_DDPO.Att07a; }
        }
    }
}
