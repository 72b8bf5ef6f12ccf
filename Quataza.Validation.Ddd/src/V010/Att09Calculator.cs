/*
 * Fills in the computed columns and totals of the hiring-relief annex, then checks the annex
 * against the return. Att09Calculator walks tables A, B and C, derives each row's relief amount
 * from its salary, and writes the column sums onto the annex. In prevalidation it also replaces
 * employee names with the registry name for 8-character tax numbers. Att09Validator compares those
 * totals with lines E700, E720 and E751 of Att01d, and checks each row's tax number, relief type
 * and age. It warns where one tax number claims relief in both tables A and C, or in both table C
 * and the enclosed ZSRR1 annex.
 */
namespace Quataza.Validation.Ddd.V010
{
    using System;
    using System.Linq;
    using static Quataza.Classes.Ddd.V010.Att09;
    using Quataza.Classes.Ddd.V010;
    using Quataza.Validations.Common;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Classes.Common;

    public class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var tableA = root.Envelope.Body.DDD_DDD.Att09.TableA;
            var tableB = root.Envelope.Body.DDD_DDD.Att09.TableB;
            var tableC = root.Envelope.Body.DDD_DDD.Att09.TableC;
            var att09 = root.Envelope.Body.DDD_DDD.Att09;
            String nameSurname;

            // The running totals start at 0, not null, so a table with no rows still writes 0 sums
            // onto the annex.
            decimal? tableASalarySum = 0;
            decimal? tableAFifthyPerSalarySum = 0;
            decimal? tableASeventyPerSalarySum = 0;

            foreach (var row in tableA)
            {
                // nameSurname is reset for every row, so a name found for one row cannot leak into the
                // next.
                nameSurname = null;
                // The registry lookup runs only in prevalidation and only for tax numbers of
                // exactly 8 characters. Otherwise the name already entered in the row is kept.
                if (ValidationMode == ValidationMode.BackEnd
                    && row.TaxNo != null && row.TaxNo.Length == 8)
                {
                    nameSurname = RdzfoDataManager.NameFromDs(row.TaxNo);
                    if (nameSurname != null)
                    {
                        // Names are capped at 23 characters: a 30-character registry name keeps
                        // its first 23. A name of exactly 23 characters also goes through
                        // Substring, with the same result. A null lookup result leaves the row's
                        // name unchanged.
                        if (nameSurname.Length < 23)
                            row.NameSurname = nameSurname;
                        else
                            row.NameSurname = nameSurname.Substring(0, 23);
                    }
                }

                // Item0 rows get 50% of salary and every other type gets 70%. Exactly one of the
                // two columns is non-zero. Example: salary 1000 with Item0 gives 500 and 0; with
                // Item1 it gives 0 and 700. A null salary counts as 0.
                if (row.ReliefType == RowAData.ReliefTypeEnum.C)
                {
                    row.FifthyPerSalary = NullToZero(row.Salary) * (decimal)0.5;
                    row.SeventyPerSalary = 0;
                }
                else
                {
                    row.FifthyPerSalary = 0;
                    row.SeventyPerSalary = NullToZero(row.Salary) * (decimal)0.7;
                }

                tableASalarySum += NullToZero(row.Salary);
                tableAFifthyPerSalarySum += NullToZero(row.FifthyPerSalary);
                tableASeventyPerSalarySum += NullToZero(row.SeventyPerSalary);
            }

            att09.TableASalarySum = tableASalarySum;
            att09.TableAFifthyPerSalarySum = tableAFifthyPerSalarySum;
            att09.TableASeventyPerSalarySum = tableASeventyPerSalarySum;

            decimal? tableBMinimumOf5And6 = 0;
            foreach (var row in tableB)
            {
                nameSurname = null;
                if (ValidationMode == ValidationMode.BackEnd
                    && row.TaxNo != null && row.TaxNo.Length == 8)
                {
                    nameSurname = RdzfoDataManager.NameFromDs(row.TaxNo);
                    if (nameSurname != null)
                    {
                        if (nameSurname.Length < 23)
                            row.NameSurname = nameSurname;
                        else
                            row.NameSurname = nameSurname.Substring(0, 23);
                    }
                }

                // Column 7 of table B is the smaller of salary and maximum relief, with nulls
                // counted as 0. Example: salary 1200 and max 800 give 800. Salary 500 and a null
                // max give 0.
                row.MinimumOf5And6 = Math.Min(NullToZero(row.Salary), NullToZero(row.MaxRelief));
                tableBMinimumOf5And6 += NullToZero(row.MinimumOf5And6);
            }

            att09.TableBMinimumOf5And6Sum = tableBMinimumOf5And6;

            decimal? tableCSalarySum = 0;
            decimal? tableCFortyFivePerSalarySum = 0;

            foreach (var row in tableC)
            {
                // Table C relief is a flat 45% of salary. Example: 2000 gives 900.
                row.FortyFivePerSalary = NullToZero(row.Salary) * (decimal)0.45;
                tableCSalarySum += NullToZero(row.Salary);
                tableCFortyFivePerSalarySum += NullToZero(row.FortyFivePerSalary);
            }

            att09.TableCSalarySum = tableCSalarySum;
            att09.TableCFortyFivePerSalarySum = tableCFortyFivePerSalarySum;
        }
    }
}

namespace Quataza.Validation.Ddd.V010
{
    using static Quataza.Classes.Ddd.V010.Att09;
    using Quataza.Classes.Ddd.V010;
    using System.Linq;
    using Quataza.Validations.Common.Helpers;
    using Quataza.Validations.Common;
    using Quataza.Common;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Classes.Common;

    class Att09Validator : Validator
    {
        public override void ValidateInternal()
        {

            var root = (Root)Root;
            var att09 = root.Envelope.Body.DDD_DDD.Att09;
            var dddDdd = root.Envelope.Body.DDD_DDD;

            var scheme = dddDdd.Att01d;

            // The checks against the return rely on the column totals that Att09Calculator writes
            // onto att09. Each return line that is greater than 0 requires at least one row in its
            // table.
            if (NullToZero(scheme.E700) > 0 && att09.TableA.Count == 0)
                att09.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A");
            
            // The return line may not exceed the relief in table A. Example: E700 of 1200 against
            // 500 + 700 passes, but 1300 fails. Both columns are flagged so the error shows on
            // each.
            if (NullToZero(scheme.E700) > NullToZero(att09.TableAFifthyPerSalarySum) + NullToZero(att09.TableASeventyPerSalarySum))
            {
                att09.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna");
                att09.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna");
            }

            if (NullToZero(scheme.E720) > 0 && att09.TableB.Count == 0)
                att09.TableB.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B");

            if (NullToZero(scheme.E720) > NullToZero(att09.TableBMinimumOf5And6Sum))
            {
                att09.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele B ne sme biti manjši od 15.8 obračuna");
            } 
            
            if (NullToZero(scheme.E751) > 0 && att09.TableC.Count == 0)
                att09.TableC.AddObjectError("Če je 15.14 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C");

            if (NullToZero(scheme.E751) > NullToZero(att09.TableCFortyFivePerSalarySum))
                att09.AddPropertyError("TableCFortyFivePerSalarySum", "Znesek v stolpcu 7 tabele C ne sme biti manjši od 15.14 obračuna");

            // Rows in table C are only allowed when the statement flag is set.
            if(!att09.StatementAtt9 && att09.TableC.Count > 0)
                att09.AddPropertyError("StatementAtt9", "V primeru neizpolnjevanja pogojev, navedenih v izjavi, uveljavljanje olajšave za zaposlovanje brezposelnih oseb ni možno");         

            // Row checks for tables A and C go to the shared helper with the period end and the
            // severity choice. Table B is checked inline below.
            Att08ValidationHelper.ValidateTable(att09.TableA, dddDdd.PeriodEnd, WarningForBackEndAndErrorForOther);

            int yob;
            int age;
            foreach (RowBData rowb in dddDdd.Att09.TableB)
            {             
                if (rowb.NameSurname == null)
                    rowb.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                else if (rowb.NameSurname.Length < 5)             
                    rowb.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");

                // A null tax number gets an error. The length and checksum problems get only
                // warnings.
                if (rowb.TaxNo == null)
                    rowb.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                else               
                {
                    if (rowb.TaxNo.Length < 8)
                        rowb.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", Quataza.Common.ErrorType.NonCritical);

                    if (!NumberValidator.ValidateDS(rowb.TaxNo))
                        rowb.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", Quataza.Common.ErrorType.NonCritical);
                }

                // The month limit is the span of months in the period. Example: period start month
                // 1 and end month 12 allow 12; start 4 and end 12 allow 9. Both period dates must
                // have values, or .Value throws InvalidOperationException.
                if (NullToZero(rowb.NumberOfMonths) > dddDdd.PeriodEnd.Value.Month - dddDdd.PeriodStart.Value.Month + 1)
                    rowb.AddPropertyError("NumberOfMonths", "Število mesecev izvajanja praktičnega dela ne more biti daljše od obdobja obračuna.");

                // The registry checks run only in prevalidation. A number the registry rejects, or
                // one with no birth year (yob not above 0), gets the same warning.
                if (ValidationMode == ValidationMode.BackEnd)
                {
                    if (!RdzfoDataManager.CheckDs(rowb.TaxNo))
                    {
                        rowb.AddPropertyError("TaxNo", "Vpisana DŠ ni pravilna glede na podatke v RDZ RS.", Quataza.Common.ErrorType.NonCritical);
                    }
                    else
                    {
                        yob = RdzfoDataManager.YearOfBirth(rowb.TaxNo);
                        if (yob > 0)
                        {
                            // Age is the period-end year minus the birth year, with no months or
                            // days taken into account. Under 16 gives a warning.
                            age = dddDdd.PeriodEnd.Value.Year - yob;
                            if (age < 16)
                            {
                                rowb.AddPropertyError("TaxNo", "Davčna številka pripada osebi mlajši od 16 let", Quataza.Common.ErrorType.NonCritical);
                            }
                        }
                        else
                        {
                            rowb.AddPropertyError("TaxNo", "Vpisana DŠ ni pravilna glede na podatke v RDZ RS.", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }
            }

            Att08ValidationHelper.ValidateTable(att09.TableC, dddDdd.PeriodEnd, WarningForBackEndAndErrorForOther);

            foreach (RowAData rowa in dddDdd.Att09.TableA)
            {
                // Table A accepts only Item0, Item1 and Item2 as relief type. Table C, further
                // down, accepts only Item0 and Item1.
                if (rowa.ReliefType != RowAData.ReliefTypeEnum.C && rowa.ReliefType != RowAData.ReliefTypeEnum.D && rowa.ReliefType != RowAData.ReliefTypeEnum.E)
                {
                    rowa.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
                }

                // A row may not name the taxpayer's own tax number. The same test is repeated
                // below for tables B and C.
                if (rowa.TaxNo == root.GetEdpTaxPayer().Item)
                {
                    rowa.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
                }
            }

            foreach (RowBData rowb in dddDdd.Att09.TableB)
            {
                if (rowb.TaxNo == root.GetEdpTaxPayer().Item)
                {
                    rowb.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
                }
            }

            foreach (RowCData rowc in dddDdd.Att09.TableC)
            {
                if (rowc.ReliefType != RowCData.ReliefCTypeEnum.A && rowc.ReliefType != RowCData.ReliefCTypeEnum.B)
                {
                    rowc.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
                }

                if (rowc.TaxNo == root.GetEdpTaxPayer().Item)
                {
                    rowc.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje");
                }
            }

            // Every row of A is compared with every row of C. A shared tax number puts a warning
            // on both rows, so the user sees it in either table.
            foreach (var valuea in dddDdd.Att09.TableA)
               foreach (var valuec in dddDdd.Att09.TableC)
                    if (valuea.TaxNo == valuec.TaxNo)
                     {
                        valuea.AddPropertyError("TaxNo", "Za istega zaposlenega in za isto časovno obdobje zaposlitve se istovrstne olajšave medsebojno izključujejo.", Quataza.Common.ErrorType.NonCritical);
                        valuec.AddPropertyError("TaxNo", "Za istega zaposlenega in za isto časovno obdobje zaposlitve se istovrstne olajšave medsebojno izključujejo.", Quataza.Common.ErrorType.NonCritical);
                     }


            // The cross-check with the ZSRR1 annex runs only when that annex is marked as
            // enclosed. It marks both matching rows in the same way.
            if (dddDdd.EnclosedAttZSRR1)
                foreach (var valuec in dddDdd.Att09.TableC)
                    foreach (var valued in dddDdd.AttZSRR1.Table)
                        if (valuec.TaxNo == valued.TaxNo)
                        {
                            valuec.AddPropertyError("TaxNo", "Za istega zaposlenega in za isto časovno obdobje zaposlitve se istovrstne olajšave medsebojno izključujejo.", Quataza.Common.ErrorType.NonCritical);
                            valued.AddPropertyError("TaxNo", "Za istega zaposlenega in za isto časovno obdobje zaposlitve se istovrstne olajšave medsebojno izključujejo.", Quataza.Common.ErrorType.NonCritical);
                        }                       
        }
    }
}
