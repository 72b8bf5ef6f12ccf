/*
 * Hosts a form page whose controls are bound through binding sources to the Att09 object of the
 * root document and to its TableA, TableB and five TableB period objects. BindControls swaps each
 * source's design-time type for the live object, EndEdit commits pending edits on every source,
 * and printing splits the page at silEmptyLine1.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V003;

//added 14.05.2019
namespace Quataza.UI.Ddpo.V003
{
	public partial class Att09 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
	{ //S990414_2012
		//S830305_2012 #17
		public Att09()
		{
			InitializeComponent();
		}
		
		//S1260206_2013
		public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
		{
			// "silEmptyLine1" names the spacer the designer places between table A and table B in
			// the flow panel.
			return new Quataza.UI.Common.PrintHandlers.CustomSplitPrintHandler(true, new string[] { "silEmptyLine1" });
		}

        public override void EndEdit()
        {
            // The base edit is ended before the page's own sources.
            base.EndEdit();
            //S991202_2016
			this.Att009BSTableA.EndEdit();
			//S991202_2016 end
			this.Att009BSTableB.EndEdit();
			this.Att009BS.EndEdit();
			this.n4BS.EndEdit();
			this.n3BS.EndEdit();
			this.n2BS.EndEdit();
			this.n1BS.EndEdit();
			this.nBS.EndEdit();
        }
        //S1280828_2013 #23 end

        public override void BindControls()
        {
            // The cast throws InvalidCastException when Root is not this document type.
            Root root = (Root)Root;
            this.Att009BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09;
			this.Att009BSTableA.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableA;
			this.Att009BSTableB.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB;
			// Each period source replaces its design-time type with one TableB period object, from
			// N4 down to N.
			this.n4BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N4;
			this.n3BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N3;
			this.n2BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N2;
			this.n1BS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N1;	
			this.nBS.DataSource = root.Envelope.Body.DOD_DDPO.Att09.TableB.N;
		}
		//S1280828_2013 #23 end
		//S1270417_2013
		//S830305_2012 #13
		public Quataza.Common.DocumentBaseClass Document
		{
			get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att09; }
		}

        private void silLabel24_Click(object sender, EventArgs e)
        {

        }
        //T0238540
        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            // Returns the same Att09 object as the public Document property.
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att09; }
        }
    }
}
