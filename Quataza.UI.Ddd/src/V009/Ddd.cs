/*
 * The screen of the return's main document (DDD_DDD): the fields the user enters and those that
 * the calculator fills, laid out in Ddd.Designer.cs, bound to the Root's DDD_DDD and its parts as
 * on the V005 screen.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V009
{
	public partial class Ddd : BaseFormControl, IDocumentContainerControl
	{
		public Ddd()
		{
			// Creates the binding sources, grids and combo box that BindControls and EndEdit use,
			// so it must run before either of them.
			InitializeComponent();
		}

		/// <summary>
		/// Takes DDD_DDD from the Root's envelope body once and points each binding source at it or
		/// at one of its parts, walking down through AssessmentOfTaxStatus and its nested details.
		/// Every object on these chains must already exist, because a null link throws
		/// NullReferenceException before the later sources are set.
		/// </summary>
		public override void BindControls()
		{
			DDD_DDD ddd = ((Root)Root).Envelope.Body.DDD_DDD;
			// The document types offered in cbTypeOfDocument depend on the period end of this
			// document and on Root.
			MainDocumentLayout.ListTypesOfDocument(cbTypeOfDocument, ddd.PeriodEnd.Value, Root);
			AttDddBS.DataSource = ddd;
			// The taxpayer comes from the envelope header, not from DDD_DDD.
			TaxpayerBS.DataSource = ((Root)Root).Envelope.Header.taxpayer;
			ActivityCodesBS.DataSource = ddd.TaxSubjectExt.ActivityCodeList;
			TaxSubjectExtData.DataSource = ddd.TaxSubjectExt;
			AssessmentBS.DataSource = ddd.AssessmentOfTaxStatus;
			ActivitySloBS.DataSource = ddd.ActivitySlo;
			ActivityForeignBS.DataSource = ddd.ActivityForeign;
			RegularTerminationBS.DataSource = ddd.AssessmentOfTaxStatus.RegularTerminationDetails;
			ExtraordinaryTerminationBS.DataSource = ddd.AssessmentOfTaxStatus.ExtraordinaryTerminationDetails;
			StatusChangeBS.DataSource = ddd.AssessmentOfTaxStatus.StatusChangeDetails;
			GospodarskaDruzbaBS.DataSource = ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails;
			NovaKapitalskaDruzbaBS.DataSource = ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.NovaKapitalskaDruzbaData;
			PripojitevKKapatalskiDruzbiBS.DataSource = ddd.AssessmentOfTaxStatus.StatusChangeDetails.GospodarskaDruzbaDetails.PripojitevKKapatalskiDruzbiData;
			NiGospodarskaDruzbaBS.DataSource = ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails;
			NovaPravnaOsebaBS.DataSource = ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.NovaPravnaOsebaData;
			PripojitevKPravniOsebiBS.DataSource = ddd.AssessmentOfTaxStatus.StatusChangeDetails.NiGospodarskaDruzbaDetails.PripojitevKPravniOsebiData;
			CompanyTransferBS.DataSource = ddd.AssessmentOfTaxStatus.CompanyTransferDetails;
			ZGDTransferBS.DataSource = ddd.AssessmentOfTaxStatus.CompanyTransferDetails.ZGDTransferData;
			FizicnaTransferBS.DataSource = ddd.AssessmentOfTaxStatus.CompanyTransferDetails.FizicnaTransferData;
			PravnaTransferBS.DataSource = ddd.AssessmentOfTaxStatus.CompanyTransferDetails.PravnaTransferData;
			DebtEnforcementBS.DataSource = ddd.AssessmentOfTaxStatus.DebtEnforcementDetails;
			AfterTerminationBS.DataSource = ddd.AssessmentOfTaxStatus.AfterTerminationDetails;
			MannerChangeBS.DataSource = ddd.MannerChange;
		}

		public override void EndEdit()
		{
			// Commits in three steps: first the base control, then the sources for the single
			// document, taxpayer and assessment objects, and last the grids and the list and
			// nested-part sources below.
			base.EndEdit();
			AttDddBS.EndEdit();
			TaxSubjectExtData.EndEdit();
			TaxpayerBS.EndEdit();
			AssessmentBS.EndEdit();
			// the grids write their cells being edited first, so that the sources commit them
			activityCodesSilGrid.UpdateData();
			activitySloSilGrid.UpdateData();
			activityForSilGrid.UpdateData();
			fizicnaTransferSilGrid.UpdateData();
			pravnaTransferSilGrid.UpdateData();
			// Runs after the grid updates so that the cell values they have just written are
			// committed with the rest of the nested parts. The sources committed above are not
			// repeated here.
			foreach (SilBindingSource part in new[] { ActivityCodesBS, ActivitySloBS, ActivityForeignBS, RegularTerminationBS, ExtraordinaryTerminationBS, StatusChangeBS, GospodarskaDruzbaBS, NovaKapitalskaDruzbaBS, PripojitevKKapatalskiDruzbiBS, NiGospodarskaDruzbaBS, NovaPravnaOsebaBS, PripojitevKPravniOsebiBS, CompanyTransferBS, ZGDTransferBS, FizicnaTransferBS, PravnaTransferBS, DebtEnforcementBS, AfterTerminationBS, MannerChangeBS })
				part.EndEdit();
		}

		public override string PrintTitle
		{
			// The title is built from the Root by MainDocumentLayout, not from fields of this
			// screen.
			get { return MainDocumentLayout.PrintTitle(Root); }
		}

		/// <summary>
		/// Read through Root on each call, so it returns the same DDD_DDD that BindControls bound
		/// to AttDddBS for as long as Root is unchanged.
		/// </summary>
		public DocumentBaseClass Document
		{
			get { return ((Root)Root).Envelope.Body.DDD_DDD; }
		}
	}
}
