/*
 * Runs the Fineus calculator and validator on new returns of several versions and checks derived
 * fields and reported errors. Calculator tests fill input fields, run Calculate in Calculate mode
 * for the front end, and compare the derived values. Validator tests fill fields, call Validate
 * through the document manager, and look errors up by property with GetPropertyErrors or by
 * message text. xUnit runs the constructor, and so Fineus.Start, before each test.
 */
using System;
using System.Linq;
using Quataza.BLL.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Xunit;
using V001 = Quataza.Classes.Ddd.V001;
using V005 = Quataza.Classes.Ddd.V005;
using V006 = Quataza.Classes.Ddd.V006;
using V008 = Quataza.Classes.Ddd.V008;
using V009 = Quataza.Classes.Ddd.V009;
using V010 = Quataza.Classes.Ddd.V010;

namespace Quataza.Tests
{
	public class ValidationDddTests
	{
		public ValidationDddTests()
		{
			Fineus.Start();
		}

		[Fact]
		public void CalculatorSumsTheIncomeStatementOfV010()
		{
			V010.Root root = (V010.Root)Fineus.NewReturn(Fineus.Manager(), 10);
			V010.Att01d att = root.Envelope.Body.DDD_DDD.Att01d;
			// The asserted values fit these sums: E30 = 1000 + 500 = 1500, E130 = 50000 − 1500 +
			// 300 = 48800, and E500 = 20000 − 2000 + 100 = 18100. E90, E150 and E430 take the
			// values of E100, E160 and E440.
			att.E10 = 50000m;
			att.E40 = 1000m;
			att.E50 = 500m;
			att.E100 = 300m;
			att.E140 = 20000m;
			att.E160 = 2000m;
			att.E440 = 100m;

			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);

			Assert.Equal(1500m, att.E30);
			Assert.Equal(300m, att.E90);
			Assert.Equal(48800m, att.E130);
			Assert.Equal(2000m, att.E150);
			Assert.Equal(100m, att.E430);
			Assert.Equal(18100m, att.E500);
		}

		[Fact]
		public void CalculatorSharesTheZsrr1ReliefBySalaryOnTheFirstRunInV010()
		{
			V010.Root root = (V010.Root)Fineus.NewReturn(Fineus.Manager(), 10);
			V010.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			ddd.EnclosedAttZSRR1 = true;
			// 400 is shared in proportion to salary: 1000 / 4000 × 400 = 100 and 3000 / 4000 × 400
			// = 300.
			ddd.AttZSRR1.ReliefSum = 400m;
			ddd.AttZSRR1.Table.Add(new V010.AttZSRR1.RowData { Salary = 1000m });
			ddd.AttZSRR1.Table.Add(new V010.AttZSRR1.RowData { Salary = 3000m });

			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);

			Assert.Equal(4000m, ddd.AttZSRR1.SalarySum);
			Assert.Equal(100m, ddd.AttZSRR1.Table[0].Relief);
			Assert.Equal(300m, ddd.AttZSRR1.Table[1].Relief);
		}

		[Fact]
		public void CalculatorSumsTheReturnAndTaxesItByBracketsInV001()
		{
			V001.Root root = (V001.Root)Fineus.NewReturn(Fineus.Manager(), 1);
			V001.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			// Worked: E130 = 2000000 − 1500 = 1998500 and E510 = 1998500 − 18000 = 1980500. The
			// second bracket is (1980500 − 1100000) × 33 % = 290565, so E780 = 176000 + 290565 =
			// 466565.
			ddd.E10 = 2000000m;
			ddd.E40 = 1000m;
			ddd.E50 = 500m;
			ddd.E140 = 20000m;
			ddd.E160 = 2000m;

			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);

			Assert.Equal(1500m, ddd.E30);
			Assert.Equal(1998500m, ddd.E130);
			Assert.Equal(18000m, ddd.E500);
			Assert.Equal(1980500m, ddd.E510);
			Assert.Equal(0m, ddd.E520);
			Assert.Equal(1980500m, ddd.E770);
			// 2006 brackets: 176000 up to 1100000, then 33 %
			Assert.Equal(2, ddd.AdvanceIncomeTax.Count);
			Assert.Equal(176000m, ddd.AdvanceIncomeTax[0].E30);
			Assert.Equal(290565m, ddd.AdvanceIncomeTax[1].E30);
			Assert.Equal(466565m, ddd.E780);
		}

		[Fact]
		public void CalculatorSharesThePomurjeReliefBySalaryInOneRunInV006()
		{
			V006.Root root = (V006.Root)Fineus.NewReturn(Fineus.Manager(), 6);
			V006.AttPomur1 att = root.Envelope.Body.DDD_DDD.AttPomur1;
			// Salaries of 1000 and 3000 split the relief of 100 into 25 and 75.
			att.Table.Add(new V006.AttPomur1.RowData { Salary = 1000m });
			att.Table.Add(new V006.AttPomur1.RowData { Salary = 3000m });
			att.ReliefSum = 100m;

			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);

			Assert.Equal(25m, att.Table[0].Relief);
			Assert.Equal(75m, att.Table[1].Relief);
			Assert.Equal(4000m, att.SalarySum);
		}

		[Fact]
		public void ValidatorTakesAnEmptyActivityCodeWithThePomurjeAttachmentsOfV006()
		{
			IDocumentManager manager = Fineus.Manager();
			V006.Root root = (V006.Root)Fineus.NewReturn(manager, 6);
			root.Envelope.Body.DDD_DDD.EnclosedAttPomur1 = true;
			root.Envelope.Body.DDD_DDD.EnclosedAttPomur2 = true;
			// An empty activity code with both Pomurje attachments enclosed must give at least one
			// critical error.
			root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = "";

			DocumentErrors errors = manager.Validate(root, ValidationMode.FrontEnd, true);

			Assert.True(errors.Summary.Critical > 0);
		}

		[Fact]
		public void ValidatorPutsTheRowCDonationLimitOnRowCOfV005()
		{
			IDocumentManager manager = Fineus.Manager();
			V005.Root root = (V005.Root)Fineus.NewReturn(manager, 5);
			V005.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			ddd.EnclosedAtt10 = true;
			// TableA E30 is 100 against a check value of 200, with E750 at 150. The error sought
			// is the one on TableA's E30 whose message starts with the given text.
			ddd.Att10.TableA.E30 = 100m;
			ddd.Att10.TableA.CheckE30 = 200m;
			ddd.E750 = 150m;

			manager.Validate(root, ValidationMode.FrontEnd, true);

			// GetPropertyErrors gives null when the property has no errors, hence the empty array.
			DocumentErrorsError[] onRowC = ddd.Att10.TableA.GetPropertyErrors("E30") ?? new DocumentErrorsError[0];
			Assert.Contains(onRowC, e => e.Message.StartsWith("15.12 obračuna"));
		}

		[Fact]
		public void ValidatorWarnsWhenNewerInvestmentReliefIsDrawnBeforeOlderInV005()
		{
			IDocumentManager manager = Fineus.Manager();
			V005.Root root = (V005.Root)Fineus.NewReturn(manager, 5);
			V005.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			ddd.EnclosedAtt07a = true;
			// N2 has equal E30 and E80; N1 has equal E30 and E80 plus 200 on E90. The warning is
			// expected on N1's E80.
			ddd.Att07a.N2.E30 = 500m;
			ddd.Att07a.N2.E80 = 500m;
			ddd.Att07a.N1.E30 = 300m;
			ddd.Att07a.N1.E80 = 300m;
			ddd.Att07a.N1.E90 = 200m;

			manager.Validate(root, ValidationMode.FrontEnd, true);

			DocumentErrorsError[] onN1 = ddd.Att07a.N1.GetPropertyErrors("E80") ?? new DocumentErrorsError[0];
			Assert.Contains(onN1, e => e.Message.StartsWith("Priporočljivo je najprej črpati"));
		}

		/// <summary>
		/// Runs the calculator the same way the other calculator tests do.
		/// </summary>
		static void Calculate(IRoot root)
		{
			FormsLoader.GetFormDescription(root).CreateCalculator().Calculate(root, CalculateModeEnum.Calculate, ValidationMode.FrontEnd);
		}

		// Across a year end a start after the 15th and an end before the 16th drop their months as
		// within one year: 20.11. to 31.1. counts 2 months, 20.11. to 10.1. counts 1.
		[Fact]
		public void CalculatorDropsThePartialMonthsOfAPeriodAcrossAYearEnd()
		{
			// The asserted factor is 12 divided by the months counted: 12 / 2 = 6 for the first
			// two periods and 12 / 1 = 12 for the last.
			V001.Root root1 = (V001.Root)Fineus.NewReturn(Fineus.Manager(), 1);
			V001.DDD_DDD ddd1 = root1.Envelope.Body.DDD_DDD;
			ddd1.PeriodStart = new DateTime(2005, 11, 20);
			ddd1.PeriodEnd = new DateTime(2006, 1, 31);
			ddd1.E10 = 90000m;
			Calculate(root1);
			Assert.Equal(ddd1.E770 * 6, ddd1.E860);

			// Versions 8 and 9 keep these fields on Att01n, with E763 in the place E770 has in
			// version 1.
			V008.Root root8 = (V008.Root)Fineus.NewReturn(Fineus.Manager(), 8);
			V008.DDD_DDD ddd8 = root8.Envelope.Body.DDD_DDD;
			ddd8.PeriodStart = new DateTime(2015, 11, 20);
			ddd8.PeriodEnd = new DateTime(2016, 1, 31);
			ddd8.Att01n.E10 = 90000m;
			Calculate(root8);
			Assert.Equal(ddd8.Att01n.E763 * 6, ddd8.Att01n.E860);

			V009.Root root9 = (V009.Root)Fineus.NewReturn(Fineus.Manager(), 9);
			V009.DDD_DDD ddd9 = root9.Envelope.Body.DDD_DDD;
			ddd9.PeriodStart = new DateTime(2015, 11, 20);
			ddd9.PeriodEnd = new DateTime(2016, 1, 10);
			ddd9.Att01n.E10 = 90000m;
			Calculate(root9);
			Assert.Equal(ddd9.Att01n.E763 * 12, ddd9.Att01n.E860);
		}

		[Theory]
		[InlineData(V009.Att14b.TypeOfAcquiringEnum.Death, 1)]
		[InlineData(V009.Att14b.TypeOfAcquiringEnum.TransmissionZGD, 0)]
		public void ValidatorAsksForTheDateOfDeathOnlyForATakeoverAfterDeathInV009(V009.Att14b.TypeOfAcquiringEnum type, int errors)
		{
			// Only the Death type must raise exactly one error on DateOfDeath; TransmissionZGD
			// raises none.
			IDocumentManager manager = Fineus.Manager();
			V009.Root root = (V009.Root)Fineus.NewReturn(manager, 9);
			root.Envelope.Body.DDD_DDD.EnclosedAtt14b = true;
			root.Envelope.Body.DDD_DDD.Att14b.StatementI.TypeOfAcquiring = type;

			manager.Validate(root, ValidationMode.FrontEnd, true);

			Assert.Equal(errors, (root.Envelope.Body.DDD_DDD.Att14b.StatementI.GetPropertyErrors("DateOfDeath") ?? new DocumentErrorsError[0]).Length);
		}

		static int SocialSecurityErrors(DocumentErrors errors)
		{
			// Counts errors whose message contains a fixed text.
			return errors.Error.Count(e => e.Message.Contains("socialnega zavarovanja"));
		}

		[Theory]
		[InlineData(10)]
		[InlineData(1)]
		public void ValidatorReportsAMissingSocialSecurityAndPassesItOnceChosen(int version)
		{
			IDocumentManager manager = Fineus.Manager();
			IRoot root = Fineus.NewReturn(manager, version);

			DocumentErrors errors = manager.Validate(root, ValidationMode.FrontEnd, true);
			// A new return has exactly one such error. After the first social security type is
			// chosen (with an amount as well for version 10), that error is gone. The critical
			// count also falls by exactly one, so the error was critical and no other critical
			// error appeared or went away.
			Assert.Equal(1, SocialSecurityErrors(errors));

			if (version == 10)
			{
				((V010.Root)root).Envelope.Body.DDD_DDD.SocialSecurityType1 = true;
				((V010.Root)root).Envelope.Body.DDD_DDD.SocialSecurityType1Amount = 1500m;
			}
			else
				((V001.Root)root).Envelope.Body.DDD_DDD.SocialSecurityType1 = true;
			DocumentErrors corrected = manager.Validate(root, ValidationMode.FrontEnd, true);
			Assert.Equal(0, SocialSecurityErrors(corrected));
			Assert.Equal(errors.Summary.Critical - 1, corrected.Summary.Critical);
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
		[InlineData(10)]
		public void ValidatorReportsAMissingPeriodDateInsteadOfThrowing(int version)
		{
			// Each date is cleared on a fresh return. The path through Envelope, Body and DDD_DDD
			// is taken by reflection, since each version has its own root type.
			foreach (string date in new[] { "PeriodStart", "PeriodEnd" })
			{
				IRoot root = Fineus.NewReturn(Fineus.Manager(), version);
				object envelope = root.GetType().GetProperty("Envelope").GetValue(root);
				object body = envelope.GetType().GetProperty("Body").GetValue(envelope);
				object ddd = body.GetType().GetProperty("DDD_DDD").GetValue(body);
				ddd.GetType().GetProperty(date).SetValue(ddd, null);

				// Validation must report the missing period instead of throwing. The message is
				// matched on the error's Source when one is set, and on the error itself
				// otherwise.
				DocumentErrors errors = Fineus.Manager().Validate(root, ValidationMode.FrontEnd, false);
				Assert.Contains(errors.Error, e => (e.Source ?? e).Message == "Obdobje obračuna mora biti vpisano");
			}
		}
	}
}
