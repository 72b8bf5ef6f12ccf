/*
 * Shows one attachment of the document held in Root, binding a header source to the Att17 object
 * and the grid source to its Table rows. BindControls needs Root already set, since it casts Root
 * and walks Envelope.Body.DOD_DDPO. EndEdit commits grid edits before ending both binding sources.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.Validation.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V008
{
	public partial class Att17 : BaseFormControl, IDocumentContainerControl
	{
        public Att17()
		{
			InitializeComponent();
		}


        public DocumentBaseClass Document
        {
            get
            {
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att17;
                }
                else
                {
                    return null;
                }
            }
        }

        public override void BindControls()
        {
            Root r = (Root)this.Root;
            
            att17BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att17;

			tableBS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att17.Table;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes pending cell edits from the grid into its data source first, so that
            // tableBS.EndEdit then commits them.
            silGrid1.UpdateData();
            att17BS.EndEdit();
            tableBS.EndEdit();
		}

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att17; }
        }
	}
}
