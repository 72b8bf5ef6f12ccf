/*
 * Checks the Att09 tables against the return's Att01d figures and against each other, attaching
 * errors to the attachment, a table or the offending row. It reads the totals that Att09Calculator
 * writes, so its amount checks mean something only after that calculator has run; a total that was
 * never set counts as zero. Table-wide amount checks come first, then per-row checks of tables A,
 * B and C, and last the cross-table checks for an employee claimed twice.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;

namespace Quataza.Validation.Ddd.V009
{
	class Att09Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = (Root) Root;
			var att09 = root.Envelope.Body.DDD_DDD.Att09;
			var dddDDD = root.Envelope.Body.DDD_DDD;
			var att01d = dddDDD.Att01d;

			// Each return figure is checked twice: a positive amount needs at least one row, and
			// it may not exceed the matching table total. For example, an E700 of 900 against
			// column sums of 500 and 300 flags both columns.
			if (NullToZero(att01d.E700) > 0 && att09.TableA.Count == 0)
			{
				att09.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A");
			}

			if (NullToZero(att01d.E700) > NullToZero(att09.TableAFifthyPerSalarySum) + NullToZero(att09.TableASeventyPerSalarySum))
			{
				att09.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna");
				att09.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna");
			}

			if (NullToZero(att01d.E720) > 0 && att09.TableB.Count == 0)
			{
				att09.TableB.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B");
			}

			if (NullToZero(att01d.E720) > NullToZero(att09.TableBMinimumOf5And6Sum))
			{
				att09.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele B ne sme biti manjši od 15.8 obračuna");
			}

			if (NullToZero(att01d.E751) > 0 && att09.TableC.Count == 0)
			{
				att09.TableC.AddObjectError("Če je 15.14 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C");
			}

			if (NullToZero(att01d.E751) > NullToZero(att09.TableCFortyFivePerSalarySum))
			{
				att09.AddPropertyError("TableCFortyFivePerSalarySum", "Znesek v stolpcu 7 tabele C ne sme biti manjši od 15.14 obračuna");
			}

			// Any table C row requires the statement flag; a false flag with an empty table C
			// raises nothing.
			if (att09.StatementAtt9 == false && att09.TableC.Count > 0)
			{
				att09.AddPropertyError("StatementAtt9", "V primeru neizpolnjevanja pogojev, navedenih v izjavi, uveljavljanje olajšave za zaposlovanje brezposelnih oseb ni možno");
			}

			// Tables A and C go through the shared Att08ValidationHelper with the period end,
			// while table B's row checks are written out in the loop below.
			Att08ValidationHelper.ValidateTable(att09.TableA, dddDDD.PeriodEnd, WarningForBackEndAndErrorForOther);

			int yearOfBirth;
			int age;

			foreach (var row in dddDDD.Att09.TableB)
			{
				if (row.NameSurname == null)
				{
					row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
				}
				else
				{
					if (row.NameSurname.Length < 5)
					{
						row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");
					}
				}

				if (row.TaxNo == null)
				{
					row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
				}
				else
				{
					// A short or malformed tax number can collect both errors on the same
					// property.
					if (row.TaxNo.Length < 8)
					{
						row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
					}

					if (NumberValidator.ValidateDS(row.TaxNo) == false)
					{
						row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
					}
				}

				// The allowed count is the number of calendar months from start to end inclusive,
				// so a period from April to June allows 3. Both period dates must be set, or Value
				// throws.
				if (NullToZero(row.NumberOfMonths) > ((dddDDD.PeriodEnd.Value.Year - dddDDD.PeriodStart.Value.Year) * 12 + dddDDD.PeriodEnd.Value.Month - dddDDD.PeriodStart.Value.Month + 1))
				{
					row.AddPropertyError("NumberOfMonths", "Število mesecev izvajanja praktičnega dela ne more biti daljše od obdobja obračuna.");
				}

				// Only back-end mode consults the registry. An unknown tax number, or a known one
				// with no positive birth year, gets the same mismatch error.
				if (ValidationMode == ValidationMode.BackEnd)
				{
					if (RdzfoDataManager.CheckDs(row.TaxNo) == false)
					{
						row.AddPropertyError("TaxNo", "Vpisana DŠ ni pravilna glede na podatke v RDZ RS.", ErrorType.Critical);
					}
					else
					{
						yearOfBirth = RdzfoDataManager.YearOfBirth(row.TaxNo);

						if (yearOfBirth > 0)
						{
							// Age is taken from years alone, so a person born in year Y counts as
							// 15 in a period ending in year Y+15 and is flagged whatever the birth
							// month.
							age = dddDDD.PeriodEnd.Value.Year - yearOfBirth;
							if (age < 16) row.AddPropertyError("TaxNo", "Davčna številka pripada osebi mlajši od 16 let", ErrorType.Critical);
						}
						else
						{
							row.AddPropertyError("TaxNo", "Vpisana DŠ ni pravilna glede na podatke v RDZ RS.", ErrorType.Critical);
						}
					}
				}
			}

			Att08ValidationHelper.ValidateTable(dddDDD.Att09.TableC, dddDDD.PeriodEnd, WarningForBackEndAndErrorForOther);

			foreach (var row in dddDDD.Att09.TableA)
			{
				if (row.ReliefType != Att09.RowAData.ReliefTypeEnum.C
				    && row.ReliefType != Att09.RowAData.ReliefTypeEnum.D
				    && row.ReliefType != Att09.RowAData.ReliefTypeEnum.E
				)
				{
					row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
				}

				// The payer's own tax number is fetched for each row and compared as a string;
				// tables B and C repeat this check below.
				if (row.TaxNo == root.GetEdpTaxPayer().Item)
				{
					row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
				}
			}

			foreach (var row in dddDDD.Att09.TableB)
			{
				if (row.TaxNo == root.GetEdpTaxPayer().Item)
				{
					row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
				}
			}

			foreach (var row in dddDDD.Att09.TableC)
			{
				if (row.ReliefType != Att09.RowCData.ReliefCTypeEnum.A
				    && row.ReliefType != Att09.RowCData.ReliefCTypeEnum.B
				)
				{
					row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
				}

				if (row.TaxNo == root.GetEdpTaxPayer().Item)
				{
					row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
				}
			}

			// Every pair of A and C rows with equal tax numbers is marked on both sides, so an
			// employee who matches two C rows gets two errors on the A row.
			foreach (Att09.RowAData rowA in dddDDD.Att09.TableA)
			{
				foreach (Att09.RowCData rowC in dddDDD.Att09.TableC)
				{
					if (rowA.TaxNo == rowC.TaxNo)
					{
						var errText = "Za istega zaposlenega in za isto časovno obdobje zaposlitve se istovrstne olajšave medsebojno izključujejo.";
						rowA.AddPropertyError("TaxNo", errText, ErrorType.Critical);
						rowC.AddPropertyError("TaxNo", errText, ErrorType.Critical);
					}
				}
			}

			// The same duplicate test runs between table C and the AttPomur1 and AttZSRR1 tables,
			// each only when that attachment is enclosed.
			if (dddDDD.EnclosedAttPomur1)
			{
				foreach (Att09.RowCData rc in dddDDD.Att09.TableC)
				{
					foreach (AttPomur1.RowData rp in dddDDD.AttPomur1.Table)
					{
						if (rc.TaxNo == rp.TaxNo)
						{
							var errText = "Za istega zaposlenega in za isto časovno obdobje zaposlitve se istovrstne olajšave medsebojno izključujejo.";
							rc.AddPropertyError("TaxNo", errText, ErrorType.Critical);
							rp.AddPropertyError("TaxNo", errText, ErrorType.Critical);
						}
					}
				}
			}

			if (dddDDD.EnclosedAttZSRR1)
			{
				foreach (Att09.RowCData rc in dddDDD.Att09.TableC)
				{
					foreach (AttZSRR1.RowData rd in dddDDD.AttZSRR1.Table)
					{
						if (rc.TaxNo == rd.TaxNo)
						{
							var errText = "Za istega zaposlenega in za isto časovno obdobje zaposlitve se istovrstne olajšave medsebojno izključujejo.";
							rc.AddPropertyError("TaxNo", errText, ErrorType.Critical);
							rd.AddPropertyError("TaxNo", errText, ErrorType.Critical);
						}
					}
				}
			}
		}
	}
}
