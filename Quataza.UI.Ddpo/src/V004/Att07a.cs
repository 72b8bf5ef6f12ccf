using System.Windows.Forms;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Classes.Ddpo.V004;

namespace Quataza.UI.Ddpo.V004
{
    public partial class Att07a : BaseFormControl, IDocumentContainerControl
    {
        public Att07a()
        {
            InitializeComponent();

            BackColor = SilColors.AttBlueBackground;

            // These panels fill the grid cells that have no input, and take the inactive-field
            // colour here in place of the designer's grey. The E10 column is blocked for rows n-7
            // to n-1, so only the current period n takes an E10 amount. The E30 column is blocked
            // for n-7, n-6 and n-5. In row n, E20, E30 and E40 are blocked.
            silPanel1.BackColor = SilColors.InactiveFieldR;
            silPanel2.BackColor = SilColors.InactiveFieldR;
            silPanel3.BackColor = SilColors.InactiveFieldR;
            silPanel4.BackColor = SilColors.InactiveFieldR;
            silPanel5.BackColor = SilColors.InactiveFieldR;
            silPanel6.BackColor = SilColors.InactiveFieldR;
            silPanel7.BackColor = SilColors.InactiveFieldR;
            silPanel8.BackColor = SilColors.InactiveFieldR;
            silPanel10.BackColor = SilColors.InactiveFieldR;
            silPanel11.BackColor = SilColors.InactiveFieldR;
            silPanel12.BackColor = SilColors.InactiveFieldR;
            silPanel13.BackColor = SilColors.InactiveFieldR;
            silPanel14.BackColor = SilColors.InactiveFieldR;


        }

        /// <summary>
        /// This function provides a default set of IPrintHandler actions for this type of windows.
        /// If you override this function in a derived class you can extend or ignore this list.
        /// </summary>
        /// 
        /// <returns>IPrintHandler object containing actions to add to the main window's print menu item.
        /// </returns>
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }

        /// <summary>
        /// Commits pending edits of all binding sources of this attachment.
        /// </summary>
        public override void EndEdit()
        {
            // The base edits are committed first, then the attachment source, then each period
            // row. A value still being typed in a cell is written to the document only by these
            // calls.
            base.EndEdit();

            att07aBS.EndEdit();
            n7BS.EndEdit();
            n6BS.EndEdit();
            n5BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
            n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();
        }

        /// <summary>
        /// Binds the binding sources to the attachment and its period rows.
        /// </summary>
        public override void BindControls()
        {
            // The designer gives each binding source only a type, so the controls show no data
            // until this method assigns the live objects.
            Root baseObject = (Root) Root;

            att07aBS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a;

            // N7 is the row seven periods back and N is the current period. Each source feeds
            // exactly one grid row.
            n7BS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N7;
            n6BS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N6;
            n5BS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N5;
            n4BS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N4;
            n3BS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N3;
            n2BS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N2;
            n1BS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N1;
            nBS.DataSource = baseObject.Envelope.Body.DOD_DDPO.Att07a.N;
        }

        /// <summary>
        /// This function returns control's source document.
        /// </summary>
        /// 
        /// <returns>Instance of a DocumentBaseClass object, or null when no root document is set.
        /// </returns>
        public DocumentBaseClass Document
        {
            get
            {
                // When no root document is set yet, this returns null instead of throwing.
                if (Root != null)
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att07a;
                else
                    return null;
            }
        }
    }
}
