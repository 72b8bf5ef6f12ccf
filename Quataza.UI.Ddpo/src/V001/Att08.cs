/*
 * Binds three editable grids and a header binding source to the Att08 section of the loaded root
 * document, then writes pending edits back. BindControls casts Root and walks
 * Envelope.Body.DOD_DDPO.Att08, so Root must be set first.
 */
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.UI.Common.PrintHandlers;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V001
{
	public partial class Att08 : BaseFormControl, IDocumentContainerControl
	{
		public Att08()
		{
			InitializeComponent();		
		}
		
		public override IPrintHandler GetPrintHandler()
		{
			// Passes the names of the Table B and C heading labels to the print handler.
			return new CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4" });
		}
		
		public override void BindControls()
		{
			var root =  (Quataza.Classes.Ddpo.V001.Root)Root;
			
			Att08TableA.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableA;
			Att08TableB.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableB;
			Att08TableC.DataSource = root.Envelope.Body.DOD_DDPO.Att08.TableC;
			Att08BS.DataSource = root.Envelope.Body.DOD_DDPO.Att08;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Grids commit their active cell first, so the EndEdit calls below see the latest
			// values.
			silGrid1.UpdateData();
			silGrid2.UpdateData();
			silGrid3.UpdateData();
			Att08TableA.EndEdit();
			Att08TableB.EndEdit();
			Att08TableC.EndEdit();
			Att08BS.EndEdit();
		}
		
		public Quataza.Common.DocumentBaseClass Document
		{
			// Returns the same section BindControls binds.
			get { return ((Quataza.Classes.Ddpo.V001.Root)this.Root).Envelope.Body.DOD_DDPO.Att08; }	
		}
	}
}
