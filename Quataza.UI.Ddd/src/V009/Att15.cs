using System;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Document = Quataza.Classes.Ddd.V009.Att15;
using Root = Quataza.Classes.Ddd.V009.Root;

namespace Quataza.UI.Ddd.V009
{
	public partial class Att15 : BaseFormControl, IDocumentContainerControl
	{
		public Att15()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region **Special properties

		/// <summary>
		/// Returns null while Root is unset, whereas the explicit interface member casts Root
		/// without checking.
		/// </summary>
		public Quataza.Common.DocumentBaseClass Document => Root != null ? (Document)((Root)Root).Envelope.Body.DDD_DDD.Att15 : null;

		#endregion

		#region Binding delegates

		public override void BindControls()
		{
			Root r = (Root)Root;

			att15BS.DataSource = r.Envelope.Body.DDD_DDD.Att15;
			izjavaIIABS.DataSource = r.Envelope.Body.DDD_DDD.Att15.TableAStatements;
			izjavaIIBBS.DataSource = r.Envelope.Body.DDD_DDD.Att15.TableBStatements;
			// Sets the year box's starting enabled state from the loaded IsI value.
			tbIzjavaIYear.Enabled = r.Envelope.Body.DDD_DDD.Att15.IsI;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			// Commits pending edits on all three sources, so values in bound controls reach the
			// document.
			att15BS.EndEdit();
			izjavaIIABS.EndEdit();
			izjavaIIBBS.EndEdit();
		}

		#endregion

		#region Event delegates
		private void silLabel6_CheckedChanged(object sender, EventArgs e)
		{
			tbIzjavaIYear.Enabled = silLabel6.Checked;
			if (!tbIzjavaIYear.Enabled)
			{
				tbIzjavaIYear.Text = null;
			}
		}

		private void silCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Simulates a Tab key press, moving focus to the next control after a click.
			SendKeys.Send("{TAB}");
		}
		#endregion

		Quataza.Common.DocumentBaseClass IDocumentContainerControl.Document => ((Root)Root).Envelope.Body.DDD_DDD.Att15;
	}
}
