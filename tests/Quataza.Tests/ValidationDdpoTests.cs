/*
 * Exercises the tax-return calculator and validator across several form versions by building
 * returns through the Pelias helper, filling fields, running Calculate and then checking computed
 * values or validation messages. Each test first creates a fresh return with Pelias.NewReturn, or
 * with the document manager for a custom period. Calculate always runs before Validate, so
 * computed fields are in place when the rules read them. Ddpo and reflection let one test body
 * work on versions whose classes differ. Message checks match on substrings of the validator's
 * text, so rewording a message breaks them.
 */
using System;
using System.Linq;
using Quataza.BLL.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Xunit;
using V001 = Quataza.Classes.Ddpo.V001;
using V004 = Quataza.Classes.Ddpo.V004;
using V005 = Quataza.Classes.Ddpo.V005;
using V006 = Quataza.Classes.Ddpo.V006;
using V007 = Quataza.Classes.Ddpo.V007;
using V008 = Quataza.Classes.Ddpo.V008;
using V009 = Quataza.Classes.Ddpo.V009;

namespace Quataza.Tests
{
	/// <summary>
	/// xUnit builds a new instance for every test and disposes it afterwards, so Pelias is started
	/// before and stopped after each test rather than once for the class.
	/// </summary>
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

		/// <summary>
		/// Runs the form's own calculator in Calculate mode with front-end validation, writing
		/// derived fields back into the same root; it returns nothing, so tests read results from
		/// the root they passed in.
		/// </summary>
		static void Calculate(IRoot root)
		{
			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
		}

		[Fact]
		public void CalculatorOfV001DropsThePartialMonthsOfAPeriodAcrossAYearEnd()
		{
			V001.Root root = (V001.Root)Pelias.NewReturn(Pelias.Manager(), 1);
			V001.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			ddpo.PeriodStart = new DateTime(2005, 11, 20);
			ddpo.PeriodEnd = new DateTime(2006, 1, 31);
			ddpo.E10 = 90000m;

			Calculate(root);

			// Checking for non-zero first keeps the six-times assertion from passing when both
			// fields stay zero.
			Assert.NotEqual(0m, ddpo.E940);
			// The calculator must make E1030 exactly six times E940 for this period of 20 November
			// to 31 January.
			Assert.Equal(ddpo.E940 * 6, ddpo.E1030);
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

			// The expected figures chain from the inputs: E30 is 2000 + 500, E170 is 100000 − 2500
			// + 300 = 97800, and E650 is 50000 − 1000 + 200 = 49200.
			Assert.Equal(2500m, ddpo.E30);
			Assert.Equal(300m, ddpo.E120);
			Assert.Equal(97800m, ddpo.E170);
			Assert.Equal(1000m, ddpo.E190);
			Assert.Equal(200m, ddpo.E580);
			Assert.Equal(49200m, ddpo.E650);
			// 97800 − 49200 = 48600, then 48600 + 100 gives E780 = 48700, and 48700 − 700 gives
			// E940 = 48000.
			Assert.Equal(48600m, ddpo.E660);
			Assert.Equal(0m, ddpo.E670);
			Assert.Equal(100m, ddpo.E740);
			Assert.Equal(48700m, ddpo.E780);
			Assert.Equal(700m, ddpo.E800);
			Assert.Equal(48000m, ddpo.E940);
			// 2017: 19 %
			Assert.Equal(19m, ddpo.E950Per);
			// 19 % of 48000 is 9120, and 9120 − 1000 from E990 leaves E1010 = 8120 with nothing in
			// E1020.
			Assert.Equal(9120m, ddpo.E950);
			Assert.Equal(9120m, ddpo.E980);
			Assert.Equal(8120m, ddpo.E1010);
			Assert.Equal(0m, ddpo.E1020);
			Assert.Equal(48000m, ddpo.E1030);
			Assert.Equal(9120m, ddpo.E1040);
			// 9120 split over twelve months is 760.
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
			// The rate is typed here instead of taken from the year, so 25 % drives E950.
			ddpo.E950Per = 25m;
			ddpo.E990 = 2500000m;

			Calculate(root);

			Assert.Equal(100000m, ddpo.E30);
			Assert.Equal(50000m, ddpo.E120);
			// 20000000 − 100000 + 50000 = 19950000, and E650 is 12000000 − 500000 + 200000 =
			// 11700000.
			Assert.Equal(19950000m, ddpo.E170);
			Assert.Equal(500000m, ddpo.E190);
			Assert.Equal(200000m, ddpo.E580);
			Assert.Equal(11700000m, ddpo.E650);
			Assert.Equal(8250000m, ddpo.E660);
			Assert.Equal(0m, ddpo.E670);
			Assert.Equal(50000m, ddpo.E740);
			Assert.Equal(8300000m, ddpo.E780);
			Assert.Equal(200000m, ddpo.E800);
			// 8250000 + 50000 − 200000 = 8100000, and 25 % of that gives E950 = 2025000.
			Assert.Equal(8100000m, ddpo.E940);
			Assert.Equal(2025000m, ddpo.E950);
			Assert.Equal(2025000m, ddpo.E980);
			// E990 of 2500000 exceeds the 2025000 tax, so E1010 stays zero and the 475000
			// difference goes to E1020.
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
			// Only version 9 needs the extra status and amounts; other versions go to Calculate as
			// SerializationDdpoTests made them.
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
			// Calculating here fills the computed fields so that validation afterwards sees a
			// consistent return.
			Calculate(root);
			return root;
		}

		static string Describe(DocumentErrors errors)
		{
			// Joins every message with newlines; it serves both as the failure text of Assert.True
			// and as the haystack for substring checks, and an empty error list yields an empty
			// string.
			return string.Join("\n", errors.Error.Select(e => e.Message));
		}

		static int ActivityErrors(DocumentErrors errors)
		{
			// Counts by substring, so any message that contains the phrase is counted, whatever
			// its type.
			return errors.Error.Count(e => e.Message.Contains("Napačna šifra pretežne dejavnosti"));
		}

		[Theory]
		[InlineData(9)]
		[InlineData(1)]
		public void ValidatorReportsAWrongActivityCodeAndPassesTheCorrectedReturn(int version)
		{
			IDocumentManager manager = Pelias.Manager();
			IRoot root = CompleteReturn(version);
			// Each version accepts a different valid code, so the corrected value depends on the
			// version under test.
			string right = version == 9 ? "62010" : "45210";

			// A complete return is used so that the bad code should be the only critical finding,
			// which the exact count of one on the next lines relies on.
			SetPredominantActivity(root, "99999");
			DocumentErrors errors = manager.Validate(root, ValidationMode.FrontEnd, true);
			Assert.Equal(1, ActivityErrors(errors));
			Assert.True(errors.Summary.Critical == 1, Describe(errors));

			// The same root is validated again after correction, so no other field changes between
			// the two runs.
			SetPredominantActivity(root, right);
			DocumentErrors corrected = manager.Validate(root, ValidationMode.FrontEnd, true);
			Assert.Equal(0, ActivityErrors(corrected));
			Assert.True(corrected.Summary.Critical == 0, Describe(corrected));
		}

		[Fact]
		public void CalculatorSharesTheRegionalReliefBySalaryOnTheFirstRun()
		{
			// no salary total is stored before the first run: 100 over salaries of 1000 and 3000 is 25 and 75
			V005.Root r5 = (V005.Root)Pelias.NewReturn(Pelias.Manager(), 5);
			V006.Root r6 = (V006.Root)Pelias.NewReturn(Pelias.Manager(), 6);
			V007.Root r7 = (V007.Root)Pelias.NewReturn(Pelias.Manager(), 7);
			V008.Root r8 = (V008.Root)Pelias.NewReturn(Pelias.Manager(), 8);
			V009.Root r9 = (V009.Root)Pelias.NewReturn(Pelias.Manager(), 9);
			V005.DOD_DDPO d5 = r5.Envelope.Body.DOD_DDPO;
			V006.DOD_DDPO d6 = r6.Envelope.Body.DOD_DDPO;
			V007.DOD_DDPO d7 = r7.Envelope.Body.DOD_DDPO;
			V008.DOD_DDPO d8 = r8.Envelope.Body.DOD_DDPO;
			V009.DOD_DDPO d9 = r9.Envelope.Body.DOD_DDPO;
			d5.EnclosedAttPomur1 = d6.EnclosedAttPomur1 = d6.EnclosedAttZSRR1 = d7.EnclosedAttPomur1 = d7.EnclosedAttZSRR1 = true;
			d8.EnclosedAttPomur1 = d8.EnclosedAttZSRR1 = d9.EnclosedAttPomur1 = d9.EnclosedAttZSRR1 = true;
			foreach (decimal salary in new[] { 1000m, 3000m })
			{
				d5.AttPomur1.Table.Add(new V005.AttPomur1.RowData { Salary = salary });
				d6.AttPomur1.Table.Add(new V006.AttPomur1.RowData { Salary = salary });
				d6.AttZSRR1.Table.Add(new V006.AttZSRR1.RowData { Salary = salary });
				d7.AttPomur1.Table.Add(new V007.AttPomur1.RowData { Salary = salary });
				d7.AttZSRR1.Table.Add(new V007.AttZSRR1.RowData { Salary = salary });
				d8.AttPomur1.Table.Add(new V008.AttPomur1.RowData { Salary = salary });
				d8.AttZSRR1.Table.Add(new V008.AttZSRR1.RowData { Salary = salary });
				d9.AttPomur1.Table.Add(new V009.AttPomur1.RowData { Salary = salary });
				d9.AttZSRR1.Table.Add(new V009.AttZSRR1.RowData { Salary = salary });
			}
			d5.AttPomur1.ReliefSum = d6.AttPomur1.ReliefSum = d6.AttZSRR1.ReliefSum = d7.AttPomur1.ReliefSum = d7.AttZSRR1.ReliefSum = 100m;
			d8.AttPomur1.ReliefSum = d8.AttZSRR1.ReliefSum = d9.AttPomur1.ReliefSum = d9.AttZSRR1.ReliefSum = 100m;
			// row N of table B counts in the column total of attachment 9
			d5.Att09.TableB.N.E20 = 50m;

			foreach (IRoot root in new IRoot[] { r5, r6, r7, r8, r9 })
				Calculate(root);

			// The first two values check both rows of version 5, 25 and 75; for the other tables
			// only the first row is checked, which must also get 25.
			Assert.Equal(new decimal?[] { 25m, 75m, 25m, 25m, 25m, 25m, 25m, 25m, 25m, 25m }, new[] { d5.AttPomur1.Table[0].Relief, d5.AttPomur1.Table[1].Relief,
				d6.AttPomur1.Table[0].Relief, d6.AttZSRR1.Table[0].Relief, d7.AttPomur1.Table[0].Relief, d7.AttZSRR1.Table[0].Relief,
				d8.AttPomur1.Table[0].Relief, d8.AttZSRR1.Table[0].Relief, d9.AttPomur1.Table[0].Relief, d9.AttZSRR1.Table[0].Relief });
			// The sum of 50 shows that the single row N value reaches the column total.
			Assert.Equal(50m, d5.Att09.TableB.E20Sum);
		}

		[Fact]
		public void ValidatorTakesTheDueDateAndTheSelfReportOfALateReturnFromTheDeadline()
		{
			// filed after its deadline, so the calculator counts the due date from the deadline
			V004.Root r4 = (V004.Root)Pelias.NewReturn(Pelias.Manager(), 4);
			V006.Root r6 = (V006.Root)Pelias.NewReturn(Pelias.Manager(), 6);
			V007.Root r7 = (V007.Root)Pelias.NewReturn(Pelias.Manager(), 7);
			V008.Root r8 = (V008.Root)Pelias.NewReturn(Pelias.Manager(), 8);
			V004.AttZDavP4 a4 = r4.Envelope.Body.DOD_DDPO.AttZDavP4;
			V006.AttZDavP4 a6 = r6.Envelope.Body.DOD_DDPO.AttZDavP4;
			V007.AttZDavP4 a7 = r7.Envelope.Body.DOD_DDPO.AttZDavP4;
			V008.AttZDavP4 a8 = r8.Envelope.Body.DOD_DDPO.AttZDavP4;
			// Attachment 4 has to be marked as enclosed for its fields to count in all four
			// versions.
			r4.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = r6.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = true;
			r7.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = r8.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 = true;
			a4.WasReceived = a6.WasReceived = a7.WasReceived = a8.WasReceived = true;
			a4.Deadline = a6.Deadline = a7.Deadline = a8.Deadline = new DateTime(2016, 3, 31);
			a4.Submited = a6.Submited = a7.Submited = a8.Submited = new DateTime(2016, 5, 10);
			// Only the version 4 return gets a document type and a self-report date; the other
			// versions are checked only for the due-date message.
			r4.Envelope.Body.DOD_DDPO.TypeOfDocument = "I";
			a4.SelfReportDate = new DateTime(2016, 6, 15);

			foreach (IRoot root in new IRoot[] { r4, r6, r7, r8 })
			{
				Calculate(root);
				// Each return is calculated before it is validated, so the due date comes from
				// this run's figures.
				string errors = Describe(Pelias.Manager().Validate(root, ValidationMode.FrontEnd, true));
				Assert.DoesNotContain("Rok za plačilo poteče", errors);
				Assert.DoesNotContain("Samoprijave ne morete", errors);
			}

			// a self-report before the deadline is refused
			a4.SelfReportDate = new DateTime(2016, 2, 15);
			Assert.Contains("Samoprijave ne morete", Describe(Pelias.Manager().Validate(r4, ValidationMode.FrontEnd, true)));
		}

		[Fact]
		public void ValidatorOfV005ChecksAtt07aOverFullCalendarYears()
		{
			IDocumentManager manager = Pelias.Manager();
			V005.Root root = (V005.Root)Pelias.NewReturn(manager, 5);
			V005.DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;
			V005.Att07a att = ddpo.Att07a;
			// The rows run from oldest to newest, so the loop gives N7 the year 2010 and N the
			// year 2017, each a full calendar year; N4 is 2013.
			V005.Att07a.PeriodAtt07aData[] rows = { att.N7, att.N6, att.N5, att.N4, att.N3, att.N2, att.N1, att.N };
			for (int i = 0; i < rows.Length; i++)
			{
				rows[i].PeriodStart = new DateTime(2010 + i, 1, 1);
				rows[i].PeriodEnd = new DateTime(2010 + i, 12, 31);
			}
			ddpo.EnclosedAtt07a = true;
			att.N.E10 = 100m;
			att.N.E70 = 100m;
			// The value in column 4 of row n-4 is what the validator is expected to report below.
			att.N4.E30 = 5m;
			ddpo.E843 = 100m;
			Calculate(root);

			// the use from 2006 on is compared with 15.6, and three full years are not shorter than 36 months
			DocumentErrors errors = manager.Validate(root, ValidationMode.FrontEnd, false);
			// The column 9 rule must stay silent while the row n-4 rule fires, so both assertions
			// are needed.
			Assert.DoesNotContain(errors.Error, e => e.Message.Contains("Vsota kolone 9"));
			Assert.Contains(errors.Error, e => e.Message.Contains("Kolona 4 v vrstici n-4"));
		}

		[Fact]
		public void ValidatorTakesThePrefilledYearsOfAttachment20ForABusinessYearInV007()
		{
			IDocumentManager manager = Pelias.Manager();
			// A business year from July to June crosses a calendar year end, which is the case
			// under test.
			Period period = new Period(new DateTime(2015, 7, 1), new DateTime(2016, 6, 30));
			// The document is built from the company's tax number and this period instead of
			// through NewReturn, so that reading the tax subject and prefilling use the same
			// period.
			V007.Root root = (V007.Root)manager.NewDocument(7, new DocumentPartKey(Pelias.Company().TaxNumber, period, EconomicZoneEnum.NoZone));
			root.ReadTaxSubject(Pelias.Company(), period);
			FormsLoader.GetFormDescription(root).CreatePrefilledValuesSetter().PrefillValues(root);
			// Attachment 20 is enclosed only after prefilling, and its years must then pass
			// validation.
			root.Envelope.Body.DOD_DDPO.EnclosedAtt20 = true;

			Calculate(root);
			DocumentErrors errors = manager.Validate(root, ValidationMode.FrontEnd, true);

			Assert.DoesNotContain(errors.Error, e => e.Message.Contains("Vpisano mora biti leto"));
		}

		[Theory]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		[InlineData(5)]
		[InlineData(6)]
		[InlineData(7)]
		[InlineData(8)]
		[InlineData(9)]
		public void ValidatorReportsAMissingPeriodDateInsteadOfThrowing(int version)
		{
			// A fresh return is made for each property, so exactly one period date is null at a
			// time.
			foreach (string date in new[] { "PeriodStart", "PeriodEnd" })
			{
				IRoot root = Pelias.NewReturn(Pelias.Manager(), version);
				object ddpo = Ddpo(root);
				// The property is set by reflection because the form class differs by version; the
				// validator must report it instead of throwing.
				ddpo.GetType().GetProperty(date).SetValue(ddpo, null);

				Assert.Contains("Obdobje obračuna mora biti vpisano", Describe(Pelias.Manager().Validate(root, ValidationMode.FrontEnd, false)));
			}
		}

		[Fact]
		public void ValidatorReportsAnEmptyActivityCodeWithTheRegionalAttachments()
		{
			IRoot root = CompleteReturn(9);
			V009.DOD_DDPO ddpo = ((V009.Root)root).Envelope.Body.DOD_DDPO;
			ddpo.EnclosedAttPomur1 = true;
			ddpo.EnclosedAttPomur2 = true;
			// An empty activity code together with the regional attachments must give the
			// activity-code message.
			ddpo.TaxSubjectExt.ActivitySkdCode = "";

			DocumentErrors errors = Pelias.Manager().Validate(root, ValidationMode.FrontEnd, true);
			Assert.Contains(errors.Error, e => e.Message.Contains("Napačna šifra dejavnosti"));
		}

		[Fact]
		public void CalculatorTotalsColumn4OfAttachment7bWithRowN4()
		{
			// row n-4 may hold column 4 when the periods n-3 to n-1 are shorter than three years
			V004.Root r4 = (V004.Root)Pelias.NewReturn(Pelias.Manager(), 4);
			V005.Root r5 = (V005.Root)Pelias.NewReturn(Pelias.Manager(), 5);
			V006.Root r6 = (V006.Root)Pelias.NewReturn(Pelias.Manager(), 6);
			// Row n-4 gets 100 and row n-3 gets 50, so a total of 150 proves that row n-4 is
			// included.
			r4.Envelope.Body.DOD_DDPO.Att07b.N4.E30 = r5.Envelope.Body.DOD_DDPO.Att07b.N4.E30 = r6.Envelope.Body.DOD_DDPO.Att07b.N4.E30 = 100m;
			r4.Envelope.Body.DOD_DDPO.Att07b.N3.E30 = r5.Envelope.Body.DOD_DDPO.Att07b.N3.E30 = r6.Envelope.Body.DOD_DDPO.Att07b.N3.E30 = 50m;

			foreach (IRoot root in new IRoot[] { r4, r5, r6 })
				Calculate(root);

			Assert.Equal(new decimal?[] { 150m, 150m, 150m }, new[] { r4.Envelope.Body.DOD_DDPO.Att07b.E30Sum,
				r5.Envelope.Body.DOD_DDPO.Att07b.E30Sum, r6.Envelope.Body.DOD_DDPO.Att07b.E30Sum });
		}

		[Theory]
		[InlineData(5, new[] { "EnclosedAttPomur1", "EnclosedAttPomur2" })]
		[InlineData(6, new[] { "EnclosedAttPomur1", "EnclosedAttPomur2", "EnclosedAttZSRR1", "EnclosedAttZSRR2" })]
		[InlineData(7, new[] { "EnclosedAttZSRR1", "EnclosedAttZSRR2" })]
		[InlineData(9, new[] { "EnclosedAttZSRR1", "EnclosedAttZSRR2" })]
		public void TheNoticesOnCompaniesInDifficultyAndOnTheWindowOfInvestmentsAreWarnings(int version, string[] attachments)
		{
			// no data of the return tells whether a company is in difficulty or when an investment began, so the notices stand on every such attachment
			IRoot root = Pelias.NewReturn(Pelias.Manager(), version);
			object ddpo = Ddpo(root);
			foreach (string enclosed in attachments)
				ddpo.GetType().GetProperty(enclosed).SetValue(ddpo, true);
			// a place of Pokolpje (Črnomelj), whose notice also gives the window of the investments
			bool zsrr2Enclosed = attachments.Contains("EnclosedAttZSRR2");
			if (zsrr2Enclosed)
			{
				object zsrr2 = ddpo.GetType().GetProperty("AttZSRR2").GetValue(ddpo);
				zsrr2.GetType().GetProperty("Settlement").SetValue(zsrr2, "001");
				zsrr2.GetType().GetProperty("Community").SetValue(zsrr2, "0017");
			}

			DocumentErrors errors = Pelias.Manager().Validate(root, ValidationMode.FrontEnd, true);

			DocumentErrorsError[] notices = errors.Error.Where(e => e.Message.Contains("Družbe v težavah") || e.Message.Contains("le za investicije, začete od")).ToArray();
			// For example, version 6 encloses four attachments and ZSRR2, so five notices are
			// expected; version 5 expects two.
			Assert.Equal(attachments.Length + (zsrr2Enclosed ? 1 : 0), notices.Length);
			// Every such notice must be non-critical, so none of them blocks a return.
			Assert.All(notices, e => Assert.Equal(ErrorType.NonCritical, e.Type));
		}

		[Fact]
		public void ValidatorOfV007AsksForAttachmentZDavP4OfASelfReportUnderStandardizedCosts()
		{
			V007.Root root = (V007.Root)Pelias.NewReturn(Pelias.Manager(), 7);
			root.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov = V007.DOD_DDPO.VrstaOdhodkovEnum.Normirani;
			root.Envelope.Body.DOD_DDPO.TypeOfDocument = "I";

			Assert.Contains("je obvezna oddaja Priloge 4", Describe(Pelias.Manager().Validate(root, ValidationMode.FrontEnd, true)));
		}

		/// <summary>The main form of a return of any version, whose class differs from version to version.</summary>
		static object Ddpo(IRoot root)
		{
			// Walks Envelope, Body and DOD_DDPO by name, so it works on every version's Root class
			// as long as each has those properties.
			object envelope = root.GetType().GetProperty("Envelope").GetValue(root);
			object body = envelope.GetType().GetProperty("Body").GetValue(envelope);
			return body.GetType().GetProperty("DOD_DDPO").GetValue(body);
		}

		static void SetPredominantActivity(IRoot root, string code)
		{
			// Only version 9 and version 1 returns are expected here; any other root fails the
			// cast in the else branch.
			if (root is V009.Root)
				((V009.Root)root).Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = code;
			else
				((V001.Root)root).Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = code;
		}
	}
}
