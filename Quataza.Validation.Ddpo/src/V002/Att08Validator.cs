/*
 * Checks the Att08 tables against the main DOD_DDPO form and then checks their rows. A positive
 * value in E853, E870, E880 or E860 requires at least one row in table A, B, C or D respectively.
 * Each of these values also must not exceed the matching total set by Att08Calculator. Tables A, B
 * and C then go to Att08ValidationHelper.ValidateTable with the form's PeriodEnd. Rows of table D
 * are checked for name and tax number, rows of A for relief type and employment date, rows of B
 * for employment date, and rows of C for relief type.
 */
using Quataza.Classes.Ddpo.V002;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V002
{
	internal class Att08Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)this.Root;
			Att08 tablicaC = root.Envelope.Body.DOD_DDPO.Att08;
			DOD_DDPO osnovniObrazec = root.Envelope.Body.DOD_DDPO;

			// Nulls count as zero throughout, so an empty E853 neither requires rows nor can
			// exceed the total.
			if (NullToZero(osnovniObrazec.E853) > 0 && tablicaC.TableA.Count == 0)
			{
				tablicaC.TableA.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", WarningForBackEndAndErrorForOther);
			}
			// Example: E853 400 against a table A 30% total of 300 is reported, while 300 against
			// 300 passes.
			if (NullToZero(osnovniObrazec.E853) > NullToZero(tablicaC.TableAThirtyPerSalarySum))
			{
				tablicaC.AddPropertyError("TableAThirtyPerSalarySum", "Skupni znesek v stolpcu 7 tabele A ne sme biti manjši od 15.8 obračuna", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(osnovniObrazec.E870) > 0 && tablicaC.TableB.Count == 0)
			{
				tablicaC.TableB.AddObjectError("Če je 15.9 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(osnovniObrazec.E870) > NullToZero(tablicaC.TableBThirtyPerSalarySum))
			{
				tablicaC.AddPropertyError("TableBThirtyPerSalarySum", "Skupni znesek v stolpcu 6 tabele B ne sme biti manjši od 15.9 obračuna", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(osnovniObrazec.E880) > 0 && tablicaC.TableC.Count == 0)
			{
				tablicaC.TableC.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C", WarningForBackEndAndErrorForOther);
			}
			// Table C is checked against the sum of its 50% and 70% columns, and the error is
			// recorded on both total properties.
			if (NullToZero(osnovniObrazec.E880) > NullToZero(tablicaC.TableCFifthyPerSalarySum) + NullToZero(tablicaC.TableCSeventyPerSalarySum))
			{
				tablicaC.AddPropertyError("TableCFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.10 obračuna", WarningForBackEndAndErrorForOther);
				tablicaC.AddPropertyError("TableCSeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.10 obračuna", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(osnovniObrazec.E860) > 0 && tablicaC.TableD.Count == 0)
			{
				tablicaC.TableD.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli D", WarningForBackEndAndErrorForOther);
			}
			if (NullToZero(osnovniObrazec.E860) > NullToZero(tablicaC.TableDMinimumOf5And6Sum))
			{
				tablicaC.AddPropertyError("TableDMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele D ne sme biti manjši od 15.11 obračuna", WarningForBackEndAndErrorForOther);
			}

			Att08ValidationHelper.ValidateTable(tablicaC.TableA, osnovniObrazec.PeriodEnd, WarningForBackEndAndErrorForOther);
			Att08ValidationHelper.ValidateTable(tablicaC.TableB, osnovniObrazec.PeriodEnd, WarningForBackEndAndErrorForOther);
			Att08ValidationHelper.ValidateTable(tablicaC.TableC, osnovniObrazec.PeriodEnd, WarningForBackEndAndErrorForOther);

			// Table D rows get ErrorType.Critical rather than the
			// WarningForBackEndAndErrorForOther severity used elsewhere in this method.
			foreach (Att08.RowDData data in root.Envelope.Body.DOD_DDPO.Att08.TableD)
			{
				// A null name gets one error and a name under 5 characters gets the other, never
				// both.
				if (data.NameSurname == null)
				{
					data.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
				}
				else if (data.NameSurname.Length < 5)
				{
					data.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
				}
				// A tax number shorter than 8 characters still goes through
				// NumberValidator.ValidateDS, so it can get both errors.
				if (data.TaxNo == null)
				{
					data.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
				}
				else
				{
					if (data.TaxNo.Length < 8)
					{
						data.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
					}
					if (!NumberValidator.ValidateDS(data.TaxNo))
					{
						data.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
					}
				}
			}
			foreach (Quataza.Classes.Ddpo.V002.Att08.RowAData data in root.Envelope.Body.DOD_DDPO.Att08.TableA)
			{
				// Any relief type other than A, B or C is reported for table A rows.
				if (data.ReliefType != Att08.RowAData.ReliefTypeEnum.A
				&& data.ReliefType != Att08.RowAData.ReliefTypeEnum.B
				&& data.ReliefType != Att08.RowAData.ReliefTypeEnum.C)
				{
					data.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
				}
				// Only the year is compared, so any date from 2005 through 2006 passes, and a null
				// EmploymentDate is not reported here.
				if (data.EmploymentDate != null)
				{
					if (data.EmploymentDate.Value.Year < 2005)
					{
						data.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005", WarningForBackEndAndErrorForOther);
					}
					if (data.EmploymentDate.Value.Year > 2006)
					{
						data.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti novejši od 31.12.2006", WarningForBackEndAndErrorForOther);
					}
				}
			}
			foreach (Quataza.Classes.Ddpo.V002.Att08.RowBData data in root.Envelope.Body.DOD_DDPO.Att08.TableB)
			{
				if (data.EmploymentDate != null)
				{
					if (data.EmploymentDate.Value.Year < 2005)
					{
						data.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005", WarningForBackEndAndErrorForOther);
					}
					if (data.EmploymentDate.Value.Year > 2006)
					{
						data.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti novejši od 31.12.2006", WarningForBackEndAndErrorForOther);
					}
				}
			}
			foreach (Quataza.Classes.Ddpo.V002.Att08.RowCData data in root.Envelope.Body.DOD_DDPO.Att08.TableC)
			{
				// Table C rows accept only relief types D, E and F, and the calculator's 70%
				// branch is the one that E and F take.
				if (data.ReliefType != Att08.RowCData.ReliefTypeEnum.E
				&& data.ReliefType != Att08.RowCData.ReliefTypeEnum.D
				&& data.ReliefType != Att08.RowCData.ReliefTypeEnum.F)
				{
					data.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
				}
			}
		}
	}
}
