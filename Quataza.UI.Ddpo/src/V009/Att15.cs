/*
 * Displays one section of the loaded document: an outer binding source for the section itself and
 * a grid, via tableBS, for its Table rows. Both the Document getters and BindControls reach the
 * section through Root's Envelope.Body.DOD_DDPO.Att15, and EndEdit pushes pending edits back into
 * it.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Att15 : BaseFormControl, IDocumentContainerControl
    {
        #region  Constructors
        //---------------------------------------------------------------------------------------------------------
        public Att15()
            : base()
        {
            // Creates att15BS, tableBS and silGrid1, which BindControls and EndEdit use, so it
            // must run before either of them.
            InitializeComponent();
        }


        #endregion

        #region  Eventhandlers
        //---------------------------------------------------------------------------------------------------------
        public override IPrintHandler GetPrintHandler()
        {
            return new PrintHandler(true);
        }






        #endregion

        #region Document
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return (Root as Root).Envelope.Body.DOD_DDPO.Att15;
                }
                return null;
            }
        }
        #endregion

        #region Binding
        public override void BindControls()
        {
            this.att15BS.DataSource = (Root as Root).Envelope.Body.DOD_DDPO.Att15;
            // silGrid1 draws from tableBS, so the grid's rows and its totals come from this Table.
            this.tableBS.DataSource = (Root as Root).Envelope.Body.DOD_DDPO.Att15.Table;       
        }




        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the grid's pending cell edit to its row before the binding sources end their
            // edits.
            this.silGrid1.UpdateData();
            this.att15BS.EndEdit();
            this.tableBS.EndEdit();
        }


        #endregion

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return (Root as Root).Envelope.Body.DOD_DDPO.Att15; }
        }

        #endregion
    }
}
