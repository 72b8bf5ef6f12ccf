/*
 * Hosts two editable grids, one for table A and one for table B, plus header labels, all bound to
 * the Att12 part of the document root. BindControls replaces the design-time type data sources
 * with the live TableA and TableB lists and the Att12 object. EndEdit pushes pending grid edits
 * into those sources. Load rewrites the last column captions.
 */
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.UI.Ddpo.V008 {
    public partial class Att12 : BaseFormControl, IDocumentContainerControl {

        public Att12() {
            InitializeComponent();
        }

        #region Access
        /// <summary>
        /// Get UI control's print handler
        /// </summary>
        public override IPrintHandler GetPrintHandler() {
            // The name passed is the label heading the second grid.
            return new CustomSplitPrintHandler(true, new string[] { "silLabel3" });
        }
        #endregion

        #region Bind controls
        /// <summary>
        /// End binding.
        /// </summary>
        public override void EndEdit() {
            base.EndEdit();
            // Grids flush their pending cell edits first, so the binding-source EndEdit calls
            // below commit current values.
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            this.att12TableABS.EndEdit();
            this.att12TableBBS.EndEdit();
            LabelBS.EndEdit();
        }

        /// <summary>
        /// Bind UI controls to Document class.
        /// </summary>
        public override void BindControls() {
            // The cast throws InvalidCastException if Root is another type.
            Root root = (Root) Root;

            att12TableABS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableA;
            att12TableBBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12.TableB;
            LabelBS.DataSource = root.Envelope.Body.DOD_DDPO.Att12;
        }

        public DocumentBaseClass Document {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att12; }
        }
        #endregion

        private void Att12_Load(object sender, System.EventArgs e) {
            // This overrides the designer caption at runtime, using "\n" instead of "\r\n".
            silGrid1.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjen dobiček" + "\n" + "10";
            silGrid2.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjena izguba" + "\n" + "10";
        }

        #region IDocumentContainerControl Members


        /// <summary>
        /// This returns the same object as the public Document property.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att12; }
        }

        #endregion
    }
}
