/*
 * Connects the Att13a part of the loaded return to the screen's binding sources and writes pending
 * edits back into it. BindControls assumes Root is already a V007 Root.
 */
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V007
{
	public partial class Att13a : BaseFormControl, IDocumentContainerControl
	{
		public Att13a()
		{
			InitializeComponent();
		}

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get
			{
				return ((Quataza.Classes.Ddd.V007.Root)Root).Envelope.Body.DDD_DDD.Att13a;
			}
		}

		public override void BindControls()
		{
			Quataza.Classes.Ddd.V007.Root root = (Quataza.Classes.Ddd.V007.Root)Root;
			Att13aBS.DataSource = root.Envelope.Body.DDD_DDD.Att13a;
			Att13aTableABS.DataSource = root.Envelope.Body.DDD_DDD.Att13a.TableA;
			Att13aTableBBS.DataSource = root.Envelope.Body.DDD_DDD.Att13a.TableB;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Commits the grid's open cell edit first, so the binding-source EndEdit calls below
			// see it.
			silGrid1.UpdateData();
			Att13aBS.EndEdit();
			Att13aTableABS.EndEdit();
			Att13aTableBBS.EndEdit();
		}

		private void silFlowLayoutPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}
	}
}
