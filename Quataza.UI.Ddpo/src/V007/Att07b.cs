using System.Windows.Forms;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.UI.Common.PrintHandlers;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V007
{
    /// <summary>
    /// PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ 
    ///  po tretjem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 4., 6. in 7. členom ZDDPO-2H
    /// </summary>
    public partial class Att07b : BaseFormControl, IDocumentContainerControl
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Att07b()
            : base()
        {
            // The designer gives the filler panels LightGray. Recoloring must come after
            // InitializeComponent or those values would overwrite it. Only silPanel1 to silPanel14
            // are recolored; silPanel15 to silPanel34 keep LightGray.
            InitializeComponent();

            // avoid blueish edit panels
            silPanel1.BackColor =
            silPanel2.BackColor =
            silPanel3.BackColor =
            silPanel4.BackColor =
            silPanel5.BackColor =
            silPanel6.BackColor =
            silPanel7.BackColor =
            silPanel8.BackColor =
            silPanel9.BackColor =
            silPanel10.BackColor =
            silPanel11.BackColor =
            silPanel12.BackColor =
            silPanel13.BackColor =
            silPanel14.BackColor =
                SilColors.InactiveFieldR;

            BackColor = SilColors.AttBlueBackground;
        }

        #endregion


        #region IForm Members

        /// <summary>
        /// Returns IPrintHandler based on the specific printing needs of the document.
        /// </summary>
        /// <returns>Document specific implementation of IPrintHandler.</returns>
        public override IPrintHandler GetPrintHandler()
        {
            // The true argument is passed to PrintHandler for this document's printing needs.
            return new PrintHandler(true);
        }

        /// <summary>
        /// Commits any pending edit in the attachment source and in each period source, from n-7
        /// down to n, so the model holds what is on screen before it is read.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            att07bBS.EndEdit();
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
        /// Root must be set and must be a Root with Envelope.Body.DOD_DDPO.Att07b filled in, or the
        /// cast and the member chain throw. The designer binds the sources to types only, so this
        /// is what gives them real objects.
        /// </summary>
        public override void BindControls()
        {
            var root = (Root)Root;

            // Each row source gets its own period object, N7 for the first row down to N for the
            // last.
            att07bBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b;
            n7BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N7;
            n6BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N6;
            n5BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N5;
            n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N4;
            n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N3;
            n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N2;
            n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N1;
            nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att07b.N;

        }

        /// <summary>
        /// IDocument med interface
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // Before Root is assigned this returns null instead of throwing.
                if (Root != null)
                {
                    return ((Root)Root).Envelope.Body.DOD_DDPO.Att07b;
                }
                return null;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
