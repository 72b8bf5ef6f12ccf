/*
 * Att14 is a user control with heading labels and an editable grid. InitializeComponent binds both
 * binding sources to types only. BindControls later points them at the Att14 object reached
 * through Root's Envelope.Body.DOD_DDPO and at that object's Table. EndEdit then commits pending
 * grid input into those objects.
 */
using Quataza.UI.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.UI.Ddpo.V006
{
    /// <summary>
    /// PRILOGA 14
    /// Podatki o opravljenih nabavah storitev in neopredmetenih dolgoročnih sredstev
    /// </summary>
    public partial class Att14 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        public Att14()
        {
            InitializeComponent();
        }


        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get
            {
                // Returns null while Root is unset.
                if (this.Root != null)
                {
                    return (this.Root as Quataza.Classes.Ddpo.V006.Root).Envelope.Body.DOD_DDPO.Att14;
                }
                else
                {
                    return null;
                }
            }
        }

        DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            get
            {
                return (this.Root as Quataza.Classes.Ddpo.V006.Root).Envelope.Body.DOD_DDPO.Att14;
            }
        }

        #endregion


        public override void BindControls()
        {
            Root root = (Root)this.Root;

            // Replaces the design-time type with the live object; the grid edits the Table list
            // through tableBS.
            att14BS.DataSource = (this.Root as Root).Envelope.Body.DOD_DDPO.Att14;
            tableBS.DataSource = (this.Root as Root).Envelope.Body.DOD_DDPO.Att14.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();

            // The grid is updated first so a cell still being edited reaches tableBS before the
            // sources commit.
            soltatroGrid1.UpdateData();
            this.att14BS.EndEdit();
            this.tableBS.EndEdit();
        }
    }
}
