/*
 * Edits one attachment of the loaded document. BindControls takes it from Root and points one
 * binding source at the attachment and one at each of its seven period entries, N6 through N,
 * which feed the grid rows. EndEdit pushes pending edits from every source back into those
 * objects.
 */
using Quataza.UI.Common;
using Quataza.Common;
using System.Windows.Forms;

using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Classes.Common;

using P00 = Quataza.Classes.Ddpo.V005.Att06;
using P02 = Quataza.Classes.Ddpo.V005.Att06.PeriodAtt06Data;

namespace Quataza.UI.Ddpo.V005
{
    //Obrazec
    public partial class Att06 : BaseFormControl, IDocumentContainerControl
    {
        public Att06()
        {
            InitializeComponent();

            // These five panels fill grid cells that have no input box. They must be recolored
            // after InitializeComponent, which sets them to LightGray.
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
            base.EndEdit();
            // Commits each source so values still held by a control reach the bound object.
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
            // Root must already be set to the V005 root type, or the cast or member access throws.
            P00 ddpoObj = ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att06;
            att006BS.DataSource = ddpoObj;
            n6BS.DataSource = ddpoObj.N6;
            n5BS.DataSource = ddpoObj.N5;
            n4BS.DataSource = ddpoObj.N4;
            n3BS.DataSource = ddpoObj.N3;
            n2BS.DataSource = ddpoObj.N2;
            n1BS.DataSource = ddpoObj.N1;
            nBS.DataSource = ddpoObj.N;
        }

        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                // Unlike BindControls, returns null instead of throwing when no root is loaded.
                if (Root != null)
                {
                    return ((Quataza.Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att06;
                }
                return null;
            }
        }
    }
}
