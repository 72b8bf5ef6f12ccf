/*
 * The screen of the return's main document (DDD_DDD): the fields the user enters and those that
 * the calculator fills, laid out in Ddd.Designer.cs, bound to the Root's DDD_DDD and its parts as
 * on the V005 screen.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V007
{
	public partial class Ddd : BaseFormControl, IDocumentContainerControl
	{
		public Ddd()
		{
			InitializeComponent();
		}

		public override void BindControls()
		{
			DDD_DDD ddd = ((Root)Root).Envelope.Body.DDD_DDD;
			MainDocumentLayout.ListTypesOfDocument(cbTypeOfDocument, ddd.PeriodEnd.Value, Root);
			AttDddBS.DataSource = ddd;
			AssessmentBS.DataSource = ddd.AssessmentOfTaxStatus;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			AttDddBS.EndEdit();
			AssessmentBS.EndEdit();
		}

		public DocumentBaseClass Document
		{
			get { return ((Root)Root).Envelope.Body.DDD_DDD; }
		}
	}
}
