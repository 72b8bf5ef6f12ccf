/*
 * Hosts a designer-built page for the Att09 part of the loaded document. Its binding sources hold
 * only types until BindControls points them at Att09, its TableA and TableB, and TableB's five
 * period rows N4 to N. EndEdit commits pending edits in each of those sources after the base
 * commit. The print handler receives the name of silEmptyLine1, the spacer between the two tables.
 */
using System.Windows.Forms;
using Quataza.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att09 : BaseFormControl, IDocumentContainerControl
    {
        public Att09()
        {
            InitializeComponent();
        }


        public override IPrintHandler GetPrintHandler()
        {
            return new CustomSplitPrintHandler(true, new string[] { "silEmptyLine1" });
        }


        public override void EndEdit()
        {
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
        /// Root must be a Root whose Envelope.Body.DOD_DDPO.Att09.TableB chain is populated,
        /// otherwise the cast or a dereference throws.
        /// </summary>
        public override void BindControls()
        {
            Root doc = (Root)Root;
            Att009BS.DataSource = doc.Envelope.Body.DOD_DDPO.Att09;
            Att009BSTableA.DataSource = doc.Envelope.Body.DOD_DDPO.Att09.TableA;
            Att009BSTableB.DataSource = doc.Envelope.Body.DOD_DDPO.Att09.TableB;
            n4BS.DataSource = doc.Envelope.Body.DOD_DDPO.Att09.TableB.N4;
            n3BS.DataSource = doc.Envelope.Body.DOD_DDPO.Att09.TableB.N3;
            n2BS.DataSource = doc.Envelope.Body.DOD_DDPO.Att09.TableB.N2;
            n1BS.DataSource = doc.Envelope.Body.DOD_DDPO.Att09.TableB.N1;
            nBS.DataSource = doc.Envelope.Body.DOD_DDPO.Att09.TableB.N;

        }

        /// <summary>
        /// Both Document members return the same Att09 object.
        /// </summary>
        public DocumentBaseClass Document => ((Root)Root).Envelope.Body.DOD_DDPO.Att09;

        DocumentBaseClass IDocumentContainerControl.Document => ((Root)Root).Envelope.Body.DOD_DDPO.Att09;
    }
}
