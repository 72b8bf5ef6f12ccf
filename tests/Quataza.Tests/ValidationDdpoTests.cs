using System;
using System.Linq;
using Quataza.BLL.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Xunit;
using V001 = Quataza.Classes.Ddpo.V001;
using V009 = Quataza.Classes.Ddpo.V009;

namespace Quataza.Tests
{
	public class ValidationDdpoTests : IDisposable
	{
		public ValidationDdpoTests()
		{
			Pelias.Start();
		}

		public void Dispose()
		{
			Pelias.Stop();
		}

		static void Calculate(IRoot root)
		{
			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
		}

		[Fact]
		public void CalculatorSumsTheReturnOfV009AndTaxesItAtTheRateOfTheYear()
		{
			V009.Root root = (V009.Root)Pelias.NewReturn(Pelias.Manager(), 9);
			V009.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			ddpo.E10 = 100000m;
			ddpo.E40 = 2000m;
			ddpo.E50 = 500m;
			ddpo.E130 = 300m;
			ddpo.E180 = 50000m;
			ddpo.E200 = 1000m;
			ddpo.E590 = 200m;
			ddpo.E750 = 100m;
			ddpo.E810 = 700m;
			ddpo.E990 = 1000m;

			Calculate(root);

			Assert.Equal(2500m, ddpo.E30);
			Assert.Equal(300m, ddpo.E120);
			Assert.Equal(97800m, ddpo.E170);
			Assert.Equal(1000m, ddpo.E190);
			Assert.Equal(200m, ddpo.E580);
			Assert.Equal(49200m, ddpo.E650);
			Assert.Equal(48600m, ddpo.E660);
			Assert.Equal(0m, ddpo.E670);
			Assert.Equal(100m, ddpo.E740);
			Assert.Equal(48700m, ddpo.E780);
			Assert.Equal(700m, ddpo.E800);
			Assert.Equal(48000m, ddpo.E940);
			// 2017: 19 %
			Assert.Equal(19m, ddpo.E950Per);
			Assert.Equal(9120m, ddpo.E950);
			Assert.Equal(9120m, ddpo.E980);
			Assert.Equal(8120m, ddpo.E1010);
			Assert.Equal(0m, ddpo.E1020);
			Assert.Equal(48000m, ddpo.E1030);
			Assert.Equal(9120m, ddpo.E1040);
			Assert.Equal(760m, ddpo.E1050);
			Assert.Equal(0m, ddpo.E1060);
		}

		[Fact]
		public void CalculatorSumsTheReturnOfV001AndTaxesItAtTheTypedRate()
		{
			V001.Root root = (V001.Root)Pelias.NewReturn(Pelias.Manager(), 1);
			V001.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			ddpo.E10 = 20000000m;
			ddpo.E40 = 100000m;
			ddpo.E130 = 50000m;
			ddpo.E180 = 12000000m;
			ddpo.E200 = 500000m;
			ddpo.E590 = 200000m;
			ddpo.E750 = 50000m;
			ddpo.E810 = 200000m;
			ddpo.E950Per = 25m;
			ddpo.E990 = 2500000m;

			Calculate(root);

			Assert.Equal(100000m, ddpo.E30);
			Assert.Equal(50000m, ddpo.E120);
			Assert.Equal(19950000m, ddpo.E170);
			Assert.Equal(500000m, ddpo.E190);
			Assert.Equal(200000m, ddpo.E580);
			Assert.Equal(11700000m, ddpo.E650);
			Assert.Equal(8250000m, ddpo.E660);
			Assert.Equal(0m, ddpo.E670);
			Assert.Equal(50000m, ddpo.E740);
			Assert.Equal(8300000m, ddpo.E780);
			Assert.Equal(200000m, ddpo.E800);
			Assert.Equal(8100000m, ddpo.E940);
			Assert.Equal(2025000m, ddpo.E950);
			Assert.Equal(2025000m, ddpo.E980);
			Assert.Equal(0m, ddpo.E1010);
			Assert.Equal(475000m, ddpo.E1020);
			Assert.Equal(8100000m, ddpo.E1030);
			Assert.Equal(2025000m, ddpo.E1040);
			// above 95856 tolars the advance is paid monthly
			Assert.Equal(168750m, ddpo.E1050);
			Assert.Equal(0m, ddpo.E1060);
		}

		/// <summary>A made return that the validator passes: the document kind, its status and the computed fields are set.</summary>
		static IRoot CompleteReturn(int version)
		{
			IRoot root = SerializationDdpoTests.MadeReturn(version, false);
			if (version == 9)
			{
				V009.DOD_DDPO ddpo = ((V009.Root)root).Envelope.Body.DOD_DDPO;
				ddpo.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
				ddpo.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = V009.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
				ddpo.E1000 = 0m;
				// a tax that twelve monthly advances split into whole cents
				ddpo.E10 = 100000m;
				ddpo.E180 = 52000m;
			}
			Calculate(root);
			return root;
		}

		static string Describe(DocumentErrors errors)
		{
			return string.Join("\n", errors.Error.Select(e => e.Message));
		}

		static int ActivityErrors(DocumentErrors errors)
		{
			return errors.Error.Count(e => e.Message.Contains("Napačna šifra pretežne dejavnosti"));
		}

		[Theory]
		[InlineData(9)]
		[InlineData(1)]
		public void ValidatorReportsAWrongActivityCodeAndPassesTheCorrectedReturn(int version)
		{
			IDocumentManager manager = Pelias.Manager();
			IRoot root = CompleteReturn(version);
			string right = version == 9 ? "62010" : "45210";

			SetPredominantActivity(root, "99999");
			DocumentErrors errors = manager.Validate(root, ValidationMode.FrontEnd, true);
			Assert.Equal(1, ActivityErrors(errors));
			Assert.True(errors.Summary.Critical == 1, Describe(errors));

			SetPredominantActivity(root, right);
			DocumentErrors corrected = manager.Validate(root, ValidationMode.FrontEnd, true);
			Assert.Equal(0, ActivityErrors(corrected));
			Assert.True(corrected.Summary.Critical == 0, Describe(corrected));
		}

		static void SetPredominantActivity(IRoot root, string code)
		{
			if (root is V009.Root)
				((V009.Root)root).Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = code;
			else
				((V001.Root)root).Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = code;
		}
	}
}
