/*
 * Backs a form page with two tables, A and B, on one Att09 document. BindControls points every
 * binding source at the live document, EndEdit commits pending edits in all of them, and both
 * Document properties return that same object.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Att09 : BaseFormControl, IDocumentContainerControl
    {
        public Att09()
        {
            InitializeComponent();            
        }

        public override IPrintHandler GetPrintHandler()
        {
            // The print split is keyed to the control named silEmptyLine1, the spacer between
            // Table A and Table B.
            return new CustomSplitPrintHandler(true, new string[] { "silEmptyLine1" });
        }

        #region IBindable Members

        public override void EndEdit()
        {
            // Runs the base commit first, then commits each of the eight binding sources.
            base.EndEdit();
            Att009BSTableA.EndEdit();
            Att009BSTableB.EndEdit();
            Att009BS.EndEdit();
            n4BS.EndEdit();
            n3BS.EndEdit();
            n2BS.EndEdit();
            n1BS.EndEdit();
            nBS.EndEdit();                    
        }
        
        public override void BindControls()
        {
            // Every source is reached through Root, so a null anywhere along this path throws
            // before any source is rebound.
            Root root = (Root)Root;
            Att009BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09;
            Att009BSTableA.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableA;
            Att009BSTableB.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB;
            // The N4 to N sources feed Table B's rows n-4 through n.
            n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N4;
            n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N3;
            n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N2;
            n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N1;
            nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N;
        }

        #endregion

        #region IDocumentContainerControl Members

        public DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att09; }
        }

        #endregion        

        private void silLabel24_Click(object sender, System.EventArgs e)
        {

        }

        #region IDocumentContainerControl Members

        /// <summary>
        /// Returns the same object as the public Document property.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att09; }
        }

        #endregion        
    }
}
