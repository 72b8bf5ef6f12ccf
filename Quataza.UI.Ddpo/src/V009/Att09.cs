/*
 * A user control that shows a document attachment as two tables. BindControls points each binding
 * source at its part of the document held by Root, and EndEdit commits pending edits on all of
 * them. Both Document properties return that same attachment object, so Root must be set before
 * BindControls or Document is used.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;


namespace Quataza.UI.Ddpo.V009
{
    public partial class Att09 : BaseFormControl, IDocumentContainerControl
    {
        public Att09()
        {
            InitializeComponent();
        }

        private void silLabel24_Click(object sender, EventArgs e)
        {

        }

        public override IPrintHandler GetPrintHandler()
        {
            // The split name refers to the spacer placed between the two tables in the flow panel.
            return new CustomSplitPrintHandler(true, new string[] { "silEmptyLine1" });
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Each binding source is committed so values typed into its bound controls reach the
            // data objects.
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
            var logic = (Root)Root;
            // These replace the designer's type-only data sources with the live objects. Each of
            // the five period sources binds one row of table B.
            Att009BS.DataSource = logic.Envelope.Body.DOD_DDPO.Att09;
            Att009BSTableA.DataSource = logic.Envelope.Body.DOD_DDPO.Att09.TableA;
            Att009BSTableB.DataSource = logic.Envelope.Body.DOD_DDPO.Att09.TableB;
            n4BS.DataSource = logic.Envelope.Body.DOD_DDPO.Att09.TableB.N4;
            n3BS.DataSource = logic.Envelope.Body.DOD_DDPO.Att09.TableB.N3;
            n2BS.DataSource = logic.Envelope.Body.DOD_DDPO.Att09.TableB.N2;
            n1BS.DataSource = logic.Envelope.Body.DOD_DDPO.Att09.TableB.N1;
            nBS.DataSource = logic.Envelope.Body.DOD_DDPO.Att09.TableB.N;
        }


        public DocumentBaseClass Document
        {
            get
            {
                return ((Root) Root).Envelope.Body.DOD_DDPO.Att09;
            }
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root) Root).Envelope.Body.DOD_DDPO.Att09;
            }
        }
    }
}
