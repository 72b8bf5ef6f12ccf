using Quataza.Classes.Ddd.V010;
using Quataza.UI.Common;

namespace Quataza.UI.Ddd.V010
{
	partial class Ddd
	{
		private SilBindingSource AttDddBS;
		private SilBindingSource TaxSubjectExtData;
		private SilBindingSource AssessmentBS;
		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilComboBox cbTypeOfDocument;

		private void InitializeComponent()
		{
			AttDddBS = new SilBindingSource();
			TaxSubjectExtData = new SilBindingSource();
			AssessmentBS = new SilBindingSource();
			((System.ComponentModel.ISupportInitialize)(AttDddBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TaxSubjectExtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(AssessmentBS)).BeginInit();
			SuspendLayout();
			AttDddBS.DataSource = typeof(DDD_DDD);
			TaxSubjectExtData.DataSource = typeof(DDD_DDD.TaxSubjectExtData);
			AssessmentBS.DataSource = typeof(DDD_DDD.AssessmentOfTaxStatusData);
			silFlowLayoutPanel1 = MainDocumentLayout.Column(this);
			cbTypeOfDocument = MainDocumentLayout.TypeOfDocument(silFlowLayoutPanel1, AttDddBS);
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "I. Način ugotavljanja davčne osnove");
			MainDocumentLayout.Choice(silFlowLayoutPanel1, AttDddBS, "VrstaOdhodkov", "Dejanski", "Normirani");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "II. Osnovni podatki o zavezancu");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, TaxSubjectExtData, "Telephone Mail");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Sistem vodenja poslovnih knjig");
			MainDocumentLayout.Choice(silFlowLayoutPanel1, AttDddBS, "AccountingType", "SingleEntry", "DoubleEntry", "Records");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Vrsta obveznega socialnega zavarovanja");
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType1");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType1Amount");
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType2 SocialSecurityType3");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType3Country SocialSecurityType3Amount");
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType4");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "IV. Podatki o vrsti obračuna");
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AssessmentBS, "IsAssessmentOfTaxRegular IsRegularTermination IsExtraordinaryTermination IsStatusChange IsCompanyTransfer IsDebtEnforcement IsAfterTermination");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Izjava");
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "StatementSendToDradetro");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "NormRate", "NormRate");
			Name = "Ddd";
			Size = new System.Drawing.Size(950, 600);
			((System.ComponentModel.ISupportInitialize)(AttDddBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TaxSubjectExtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(AssessmentBS)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
