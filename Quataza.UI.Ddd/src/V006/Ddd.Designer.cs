using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.UI.Common;

namespace Quataza.UI.Ddd.V006
{
	partial class Ddd
	{
		private SilBindingSource AttDddBS;
		private SilBindingSource AssessmentBS;
		private SilBindingSource TaxSubjectExtData;
		private SilBindingSource TaxpayerBS;
		private SilFlowLayoutPanel silFlowLayoutPanel1;
		private SilComboBox cbTypeOfDocument;
		private SilBindingSource ActivitySloBS;
		private SilBindingSource ActivityForeignBS;
		private SilBindingSource RegularTerminationBS;
		private SilBindingSource ExtraordinaryTerminationBS;
		private SilBindingSource StatusChangeBS;
		private SilBindingSource GospodarskaDruzbaBS;
		private SilBindingSource NovaKapatalskaDruzbaBS;
		private SilBindingSource PripojitevKKapatalskiDruzbiBS;
		private SilBindingSource NiGospodarskaDruzbaBS;
		private SilBindingSource NovaPravnaOsebaBS;
		private SilBindingSource PripojitevKPravniOsebiBS;
		private SilBindingSource CompanyTransferBS;
		private SilBindingSource FizicnaTransferBS;
		private SilBindingSource PravnaTransferBS;
		private SilBindingSource DebtEnforcementBS;
		private SilBindingSource AdvanceIncomeTaxBS;
		private SilGrid activitySloSilGrid;
		private SilGrid activityForSilGrid;
		private SilGrid fizicnaTransferSilGrid;
		private SilGrid pravnaTransferSilGrid;
		private SilGrid advanceIncomeTaxSilGrid;

		private void InitializeComponent()
		{
			AttDddBS = new SilBindingSource();
			AssessmentBS = new SilBindingSource();
			((System.ComponentModel.ISupportInitialize)(AttDddBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(AssessmentBS)).BeginInit();
			SuspendLayout();
			AttDddBS.DataSource = typeof(DDD_DDD);
			AssessmentBS.DataSource = typeof(DDD_DDD.AssessmentOfTaxStatusData);
			TaxSubjectExtData = MainDocumentLayout.Source(typeof(DDD_DDD.TaxSubjectExtData));
			TaxpayerBS = MainDocumentLayout.Source(typeof(taxPayerType));
			ActivitySloBS = MainDocumentLayout.Source(typeof(DDD_DDD.TableActivitySlo));
			ActivityForeignBS = MainDocumentLayout.Source(typeof(DDD_DDD.TableActivityForeign));
			RegularTerminationBS = MainDocumentLayout.Source(typeof(DDD_DDD.RegistryRemovalData));
			ExtraordinaryTerminationBS = MainDocumentLayout.Source(typeof(DDD_DDD.ExtraordinaryTerminationData));
			StatusChangeBS = MainDocumentLayout.Source(typeof(DDD_DDD.StatusChangeData));
			GospodarskaDruzbaBS = MainDocumentLayout.Source(typeof(DDD_DDD.StatusChangeData.GospodarskaDruzbaData));
			NovaKapatalskaDruzbaBS = MainDocumentLayout.Source(typeof(DDD_DDD.TransferData));
			PripojitevKKapatalskiDruzbiBS = MainDocumentLayout.Source(typeof(DDD_DDD.TransferData));
			NiGospodarskaDruzbaBS = MainDocumentLayout.Source(typeof(DDD_DDD.StatusChangeData.NiGospodarskaDruzbaData));
			NovaPravnaOsebaBS = MainDocumentLayout.Source(typeof(DDD_DDD.TransferData));
			PripojitevKPravniOsebiBS = MainDocumentLayout.Source(typeof(DDD_DDD.TransferData));
			CompanyTransferBS = MainDocumentLayout.Source(typeof(DDD_DDD.CompanyTransferData));
			FizicnaTransferBS = MainDocumentLayout.Source(typeof(DDD_DDD.TableTransferData));
			PravnaTransferBS = MainDocumentLayout.Source(typeof(DDD_DDD.TableTransferData));
			DebtEnforcementBS = MainDocumentLayout.Source(typeof(DDD_DDD.DebtEnforcementData));
			AdvanceIncomeTaxBS = MainDocumentLayout.Source(typeof(DDD_DDD.AdvanceIncomeTaxTableData));
			silFlowLayoutPanel1 = MainDocumentLayout.Column(this);
			cbTypeOfDocument = MainDocumentLayout.TypeOfDocument(silFlowLayoutPanel1, AttDddBS);
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "II. Osnovni podatki o zavezancu");
			MainDocumentLayout.Taxpayer(silFlowLayoutPanel1, TaxpayerBS, TaxSubjectExtData, AttDddBS, TaxpayerBS, "countryID", true);
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Dodatne dejavnosti v Sloveniji:");
			activitySloSilGrid = MainDocumentLayout.Grid(silFlowLayoutPanel1, ActivitySloBS, "RegistrationNumber AddressSlo CommunityCode ActivityCode", false, null, null, new SilCommunityComboBox(), MainDocumentLayout.Activities());
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Dodatne dejavnosti v tujini:");
			activityForSilGrid = MainDocumentLayout.Grid(silFlowLayoutPanel1, ActivityForeignBS, "Country AddressForeign ActivityCode", false, new SoltatroCountryComboBox(), null, MainDocumentLayout.Activities());
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Sistem vodenja poslovnih knjig");
			MainDocumentLayout.Choice(silFlowLayoutPanel1, AttDddBS, "AccountingType", "SingleEntry", "DoubleEntry");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Vrsta obveznega socialnega zavarovanja");
			SilCheckBox socialSecurity1 = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType1");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType1Amount", under: socialSecurity1);
			SilCheckBox socialSecurity3 = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType2 SocialSecurityType3");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType3Country SocialSecurityType3Amount", under: socialSecurity3);
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "SocialSecurityType4");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "III. Uveljavljanje ugodnosti po ZDoh-2");
			SilCheckBox benefit1 = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "BenefitType1", 1);
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "BenefitType1Occupation BenefitType1Evidence", under: benefit1);
			SilCheckBox benefit2 = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "BenefitType2");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "BenefitType2Occupation BenefitType2Evidence", under: benefit2);
			SilCheckBox benefit4 = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "BenefitType4");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS, "BenefitType4Occupation BenefitType4Evidence", under: benefit4);
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "BenefitType3");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "IV. Podatki o vrsti obračuna");
			SilCheckBox regularTermination = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AssessmentBS, "IsAssessmentOfTaxRegular IsRegularTermination");
			MainDocumentLayout.Dates(silFlowLayoutPanel1, RegularTerminationBS, "RegistryRemovalDate", under: regularTermination);
			SilCheckBox extraordinaryTermination = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AssessmentBS, "IsExtraordinaryTermination");
			SilCheckBox death = MainDocumentLayout.Boxes(silFlowLayoutPanel1, ExtraordinaryTerminationBS, "IsDeath", 1, under: extraordinaryTermination);
			MainDocumentLayout.Dates(silFlowLayoutPanel1, ExtraordinaryTerminationBS, "DateOfDeath", under: death);
			SilCheckBox personalBankruptcy = MainDocumentLayout.Boxes(silFlowLayoutPanel1, ExtraordinaryTerminationBS, "IsPersonalBankruptcy", under: extraordinaryTermination);
			MainDocumentLayout.Dates(silFlowLayoutPanel1, ExtraordinaryTerminationBS, "DateOfPersonalBankruptcy", under: personalBankruptcy);
			SilCheckBox statusChange = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AssessmentBS, "IsStatusChange");
			MainDocumentLayout.Dates(silFlowLayoutPanel1, StatusChangeBS, "RegistrationDate", under: statusChange);
			SilCheckBox gospodarskaDruzba = MainDocumentLayout.Boxes(silFlowLayoutPanel1, StatusChangeBS, "IsGospodarskaDruzba", under: statusChange);
			SilCheckBox novaKapitalskaDruzba = MainDocumentLayout.Boxes(silFlowLayoutPanel1, GospodarskaDruzbaBS, "IsNovaKapatalskaDruzba", under: gospodarskaDruzba);
			MainDocumentLayout.Rows(silFlowLayoutPanel1, NovaKapatalskaDruzbaBS, "Name Address TaxNumber", under: novaKapitalskaDruzba);
			SilCheckBox pripojitevKKapitalskiDruzbi = MainDocumentLayout.Boxes(silFlowLayoutPanel1, GospodarskaDruzbaBS, "IsPripojitevKKapatalskiDruzbi", under: gospodarskaDruzba);
			MainDocumentLayout.Rows(silFlowLayoutPanel1, PripojitevKKapatalskiDruzbiBS, "Name Address TaxNumber", under: pripojitevKKapitalskiDruzbi);
			SilCheckBox niGospodarskaDruzba = MainDocumentLayout.Boxes(silFlowLayoutPanel1, StatusChangeBS, "NiGospodarskaDruzba", under: statusChange);
			SilCheckBox novaPravnaOseba = MainDocumentLayout.Boxes(silFlowLayoutPanel1, NiGospodarskaDruzbaBS, "IsNovaPravnaOseba", under: niGospodarskaDruzba);
			MainDocumentLayout.Rows(silFlowLayoutPanel1, NovaPravnaOsebaBS, "Name Address TaxNumber", under: novaPravnaOseba);
			SilCheckBox pripojitevKPravniOsebi = MainDocumentLayout.Boxes(silFlowLayoutPanel1, NiGospodarskaDruzbaBS, "IsPripojitevKPravniOsebi", under: niGospodarskaDruzba);
			MainDocumentLayout.Rows(silFlowLayoutPanel1, PripojitevKPravniOsebiBS, "Name Address TaxNumber", under: pripojitevKPravniOsebi);
			SilCheckBox statusChangeDoMarca = MainDocumentLayout.Boxes(silFlowLayoutPanel1, StatusChangeBS, "DoMarca", under: statusChange);
			MainDocumentLayout.Dates(silFlowLayoutPanel1, StatusChangeBS, "RegistrationDateDoMarca", under: statusChangeDoMarca);
			SilCheckBox statusChangeOdMarca = MainDocumentLayout.Boxes(silFlowLayoutPanel1, StatusChangeBS, "OdMarca", under: statusChange);
			MainDocumentLayout.Dates(silFlowLayoutPanel1, StatusChangeBS, "RegistrationDateOdMarca", under: statusChangeOdMarca);
			SilCheckBox companyTransfer = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AssessmentBS, "IsCompanyTransfer");
			MainDocumentLayout.Dates(silFlowLayoutPanel1, CompanyTransferBS, "TransferStartDate", under: companyTransfer);
			SilCheckBox transferFizicna = MainDocumentLayout.Boxes(silFlowLayoutPanel1, CompanyTransferBS, "IsTransferFizicna", under: companyTransfer);
			fizicnaTransferSilGrid = MainDocumentLayout.Grid(silFlowLayoutPanel1, FizicnaTransferBS, "Name Address TaxNumber");
			MainDocumentLayout.Follow(transferFizicna, fizicnaTransferSilGrid);
			SilCheckBox transferPravna = MainDocumentLayout.Boxes(silFlowLayoutPanel1, CompanyTransferBS, "IsTransferPravna", under: companyTransfer);
			pravnaTransferSilGrid = MainDocumentLayout.Grid(silFlowLayoutPanel1, PravnaTransferBS, "Name Address TaxNumber");
			MainDocumentLayout.Follow(transferPravna, pravnaTransferSilGrid);
			SilCheckBox debtEnforcement = MainDocumentLayout.Boxes(silFlowLayoutPanel1, AssessmentBS, "IsDebtEnforcement");
			MainDocumentLayout.Dates(silFlowLayoutPanel1, DebtEnforcementBS, "DebtEnforcementStartDate", under: debtEnforcement);
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Vrstice obračuna");
			MainDocumentLayout.Rows(silFlowLayoutPanel1, AttDddBS,
				"E10 E20 E30 E40 E50 E60 E70 E75 E80 E83 E90 E100 E110 E115 E125 E127 E130 E140 E150 E160 E170 E180 E193 E196 E200 E210 E220 E240 E250 E260 E270 E280 E290 E300 E310 E320 E330 E350 E370 E380 E385 E395 E400 E410 E420 E422 E424 E426 E430 E440 E450 E455 E480 E470 E490 E493 E496 E500 E510 E520 E530 E560 E570 E580 E583 E590 E600 E610 E626 E630 E640 E650 E655 E660 E663 E666 E675 E700 E710 E720 E730 E740 E745 E750 E760 E751 E752 E753 E763 E766 E768 E770 E780 E790 E800 E810 E820 E830 E840 E850 E860 E870 E880 E890",
				"E30 E90 E130 E150 E430 E500 E510 E520 E530 E590 E630 E640 E650 E763 E768 E770 E780 E810 E840 E850 E860 E870 E880 E890");
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Izračun akontacije dohodnine od osnove za akontacijo dohodnine");
			advanceIncomeTaxSilGrid = MainDocumentLayout.Grid(silFlowLayoutPanel1, AdvanceIncomeTaxBS, "E10 E20 E30 E40", true);
			MainDocumentLayout.Heading(silFlowLayoutPanel1, "Izjava");
			MainDocumentLayout.Boxes(silFlowLayoutPanel1, AttDddBS, "StatementSendToDradetro");
			Name = "Ddd";
			Size = new System.Drawing.Size(950, 600);
			((System.ComponentModel.ISupportInitialize)(AttDddBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(AssessmentBS)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
