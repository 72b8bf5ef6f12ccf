/*
 * Hosts the Att09 data-entry control and ties its binding sources to the Att09 part of the loaded
 * document. BindControls sets the top source to that object, the table sources to its TableA and
 * TableB, and the five period sources to TableB's N4 through N. EndEdit then writes pending edits
 * from every source back to those objects.
 */
using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V004 {
    public partial class Att09 : BaseFormControl, IDocumentContainerControl {
        public Att09()
        {
            InitializeComponent();
        }

        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // Passes the name of the spacer placed below Table A to the split print handler.
            return new CustomSplitPrintHandler(true, new string[] { silEmptyLine1.Name });
        }

        /// <summary>
        /// Commits each binding source, so values still pending in a control reach the bound
        /// objects.
        /// </summary>
        public override void EndEdit() {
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

        /// <summary>
        /// The designer gives each source only a type, so the controls show no data until this
        /// runs.
        /// </summary>
        public override void BindControls() {
            Root r = (Root)Root;
            Att009BS.DataSource = r.Envelope.Body.DOD_DDPO.Att09;

            Att009BSTableA.DataSource = r.Envelope.Body.DOD_DDPO.Att09.TableA;
            Att009BSTableB.DataSource = r.Envelope.Body.DOD_DDPO.Att09.TableB;
            n4BS.DataSource = r.Envelope.Body.DOD_DDPO.Att09.TableB.N4;
            n3BS.DataSource = r.Envelope.Body.DOD_DDPO.Att09.TableB.N3;
            n2BS.DataSource = r.Envelope.Body.DOD_DDPO.Att09.TableB.N2;
            n1BS.DataSource = r.Envelope.Body.DOD_DDPO.Att09.TableB.N1;
            nBS.DataSource = r.Envelope.Body.DOD_DDPO.Att09.TableB.N;
        }

        public DocumentBaseClass Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DOD_DDPO.Att09;
            }
        }

        private void silLabel24_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the same Att09 object as the public Document property.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DOD_DDPO.Att09;
            }
        }
    }
}
