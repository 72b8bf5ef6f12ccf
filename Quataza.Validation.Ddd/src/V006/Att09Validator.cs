/*
 * Checks the attachment against the return and collects every problem instead of stopping at the
 * first. It first compares the return's amounts E700, E720 and E751 with the row counts and column
 * sums of tables A, B and C. Then it checks each row, and finally compares tax numbers between
 * tables A and C, and between C and the Pomur1 table when that attachment is enclosed. Each
 * finding is attached to the table, property or row it concerns through AddObjectError or
 * AddPropertyError. Table B identity checks and self-claim checks always use ErrorType.Critical,
 * and the rest use WarningForBackEndAndErrorForOther.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;

namespace Quataza.Validation.Ddd.V006
{
	class Att09Validator : Validator
	{
		public override void ValidateInternal()
		{
			// The cast to the V006 Root is needed to reach Envelope and GetEdpTaxPayer; a base
			// Root of any other type makes it throw InvalidCastException.
			var root = (Quataza.Classes.Ddd.V006.Root) base.Root;
			var att09 = root.Envelope.Body.DDD_DDD.Att09;
			// att09 and dddDdd.Att09 are the same object, and the row loops below reach the tables
			// through the second path.
			var dddDdd = root.Envelope.Body.DDD_DDD;

            // Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A
            if (NullToZero(dddDdd.E700) > 0 && att09.TableA.Count == 0)
            {
                // The count check and the sum check are independent, so an empty table A with E700
                // above zero also fails the sum check and gets three errors.
                att09.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", WarningForBackEndAndErrorForOther);
            }
            // Vsota, stolpci 7 in 8, tabela A mora bit vsaj kot 15.6 obračuna
            if (NullToZero(dddDdd.E700) > NullToZero(att09.TableAFifthyPerSalarySum) + NullToZero(att09.TableASeventyPerSalarySum))
            {
                // Missing sums count as zero. For example, E700 = 1000 against sums of 400 and 500
                // falls 100 short, and both column properties get the same error.
                att09.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna", WarningForBackEndAndErrorForOther);
                att09.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna", WarningForBackEndAndErrorForOther);
            }
            
            // Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B
            if (NullToZero(dddDdd.E720) > 0 && att09.TableB.Count == 0)
            {
                att09.TableB.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", WarningForBackEndAndErrorForOther);
            }
            // Vsota, stolpec 7, tabela B mora bit vsaj kot 15.8 obračuna
            if (NullToZero(dddDdd.E720) > NullToZero(att09.TableBMinimumOf5And6Sum))
            {
                // Only a strictly greater E720 fails. E720 = 300 with an empty sum (read as 0)
                // fails, while E720 = 300 with a sum of 300 passes.
                att09.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele B ne sme biti manjši od 15.8 obračuna", WarningForBackEndAndErrorForOther);
            }

            // Če je 15.14 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C
            if (NullToZero(dddDdd.E751) > 0 && att09.TableC.Count == 0)
            {
                att09.TableC.AddObjectError("Če je 15.14 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C", WarningForBackEndAndErrorForOther);
            }
            // Vsota, stolpec 7, tabela C mora bit vsaj kot 15.14 obračuna
            if (NullToZero(dddDdd.E751) > NullToZero(att09.TableCFortyFivePerSalarySum))
            {
                att09.AddPropertyError("TableCFortyFivePerSalarySum", "Znesek v stolpcu 7 tabele C ne sme biti manjši od 15.14 obračuna", WarningForBackEndAndErrorForOther);
            }
            // Če je izjava neobkrožena, ne sme biti vpisana nobena vrstica v tabeli C
            if (att09.StatementAtt9 == false && att09.TableC.Count > 0)
            {
                // This fires only when the statement is false and table C has rows; an empty table
                // C passes whatever the statement holds.
                att09.AddPropertyError("StatementAtt9", "V primeru neizpolnjevanja pogojev, navedenih v izjavi, uveljavljanje olajšave za zaposlovanje brezposelnih oseb ni možno", WarningForBackEndAndErrorForOther);
            }
            // Tabela a - validacije vrstic
            Att08ValidationHelper.ValidateTable(att09.TableA, dddDdd.PeriodEnd, WarningForBackEndAndErrorForOther);

			// Tabela B
			foreach (var row in dddDdd.Att09.TableB)
			{
                // Ime in priimek
                if (row.NameSurname == null)
                {
                    // Null and short names are separate branches, so a row gets at most one
                    // NameSurname error.
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (row.NameSurname.Length < 5)
                {
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }
                // Davčna številka
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
			    else
                {
                    // The length check and the checksum check both run, so a number that is both
                    // short and invalid gets two TaxNo errors.
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    // Ce je ds formalno nepravilna, javim error
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                }
                // Stevilo mesecev ne more bit vec od obdobja
                if (NullToZero(row.NumberOfMonths) > (dddDdd.PeriodEnd.Value.Year - dddDdd.PeriodStart.Value.Year) * 12 + dddDdd.PeriodEnd.Value.Month - dddDdd.PeriodStart.Value.Month + 1)
                {
                    // The allowed count is the calendar months from PeriodStart to PeriodEnd
                    // inclusive; January to June gives 6, so 7 fails. Both period dates must have
                    // values because .Value is read.
                    row.AddPropertyError("NumberOfMonths", "Število mesecev izvajanja praktičnega dela ne more biti daljše od obdobja obračuna.", WarningForBackEndAndErrorForOther);
                }
            }
			// Tables A and C share the row checks of Att08ValidationHelper given PeriodEnd, while
			// table B gets its own name, tax number and month checks in the loop above.
			Att08ValidationHelper.ValidateTable(att09.TableC, dddDdd.PeriodEnd, WarningForBackEndAndErrorForOther);
			// Each of tables A, B and C has its own loop that compares TaxNo with
			// GetEdpTaxPayer().Item, which is called again for every row.
			foreach (var row in dddDdd.Att09.TableA)
            {
                // Dovoljene so 0,1 in 2(stolpec 3)
                if (row.ReliefType != Att09.RowAData.ReliefTypeEnum.C &&
                    row.ReliefType != Att09.RowAData.ReliefTypeEnum.D &&
                    row.ReliefType != Att09.RowAData.ReliefTypeEnum.E)
                {
                    row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
                }
                // Zavezanec sam za sebe ne more uveljavljati olajšave
                if (row.TaxNo == root.GetEdpTaxPayer().Item)
                {
                    row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                }
            }
			// Table B has no relief-type check, only the self-claim check.
			foreach (var row in dddDdd.Att09.TableB)
			{
				if (row.TaxNo == root.GetEdpTaxPayer().Item) //Zavezanec sam za sebe ne more uveljavljati olajšave
				{
					row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
				}
			}
            foreach (var row in dddDdd.Att09.TableC)
            {
                // Dovoljeni so 0, 1
                if (row.ReliefType != Att09.RowCData.ReliefCTypeEnum.A &&
                    row.ReliefType != Att09.RowCData.ReliefCTypeEnum.B)
                {
                    row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
                }
                if (row.TaxNo == root.GetEdpTaxPayer().Item) //Zavezanec sam za sebe ne more uveljavljati olajšave
                {
                    row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                }
            }
            // Every pair of A and C rows is compared, so each match adds one error to each side.
            // One A row that matches two C rows ends up with two identical errors.
            foreach (var rowA in dddDdd.Att09.TableA)
            {
                foreach (var rowC in dddDdd.Att09.TableC)
                {
                    if (rowA.TaxNo == rowC.TaxNo) // V tabeli A in C so lahko vnesene olajšave za različne zaposlene
                    {
                        rowA.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", WarningForBackEndAndErrorForOther);
                        rowC.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", WarningForBackEndAndErrorForOther);
                    }
                }
            }
            // The Pomur1 table is consulted only when EnclosedAttPomur1 is set, and only table C
            // rows are compared with it.
            if (dddDdd.EnclosedAttPomur1)
            {
                foreach (var rowC in dddDdd.Att09.TableC)
                {
                    foreach (var rowP1 in dddDdd.AttPomur1.Table)
                    {
                        if (rowC.TaxNo == rowP1.TaxNo) // V tabeli C in Priloga Pomur1 so lahko vnesene olajšave za različne zaposlene
                        {
                            rowC.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", WarningForBackEndAndErrorForOther);
                            rowP1.AddPropertyError("TaxNo", "Za enega zaposlenega je možno uveljavljati le eno od olajšav za zaposlovanje", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
            }
        }

        public Att09Validator()
        {
        }
    }
}
