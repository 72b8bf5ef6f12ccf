/*
 * Checks the Att08 attachment against its parent DDPO record. Three amounts on the record (E880,
 * E860 and E932) each require rows in their table (A, B or C) when positive, and none may exceed
 * the matching column totals on the attachment. Table A and C rows are then passed to
 * Att08ValidationHelper with the period end, while table B names and tax numbers are checked here.
 * Relief types and employment dates are checked next, and tax numbers that repeat across table A,
 * table C and the enclosed Pomur1 and ZSRR1 attachments are flagged. Each finding is recorded on
 * the object or property concerned: Critical for table B row fields, NonCritical for repeated tax
 * numbers and WarningForBackEndAndErrorForOther for the rest.
 */
namespace Quataza.Validation.Ddpo.V006
{
    using Quataza.Classes.Ddpo.V006;
    using Quataza.Common;
    using Quataza.Validations.Common;
    using Quataza.Validations.Common.Helpers;

    internal class Att08Validator : Validator
    {
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException unless the root being validated is the V006
            // Root type.
            var root = (Root)this.Root;
            var att08 = root.Envelope.Body.DOD_DDPO.Att08;
            var ddpo = root.Envelope.Body.DOD_DDPO;
            // NullToZero turns a missing amount into zero, so a null E880 never demands table A
            // rows and never triggers the sum check below.
            if (this.NullToZero(ddpo.E880) > 0 && att08.TableA.Count == 0)
            {
                att08.TableA.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici A", this.WarningForBackEndAndErrorForOther);
            }

            // The two table A sums are added before comparing: E880 = 100 with sums 40 and 50
            // gives 100 > 90, so an error is placed on both sum properties.
            if (this.NullToZero(ddpo.E880) > this.NullToZero(att08.TableAFifthyPerSalarySum) + this.NullToZero(att08.TableASeventyPerSalarySum))
            {
                att08.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna", this.WarningForBackEndAndErrorForOther);
                att08.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            if (this.NullToZero(ddpo.E860) > 0 && att08.TableB.Count == 0)
            {
                att08.TableB.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici B", this.WarningForBackEndAndErrorForOther);
            }

            // Table B is checked against a single total rather than two.
            if (this.NullToZero(ddpo.E860) > this.NullToZero(att08.TableBMinimumOf5And6Sum))
            {
                att08.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 preglednice B ne sme biti manjši od 15.11 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            if (this.NullToZero(ddpo.E932) > 0 && att08.TableC.Count == 0)
            {
                att08.TableC.AddObjectError("Če je 15.18 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici C", this.WarningForBackEndAndErrorForOther);
            }

            if (this.NullToZero(ddpo.E932) > this.NullToZero(att08.TableCFortyFivePerSalarySum))
            {
                att08.AddPropertyError("TableCFortyFivePerSalarySum", "Seštevek v stolpcu 7 preglednice C ne sme biti manjši od 15.18 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            // Table A row validation is delegated to the helper together with the period end.
            Att08ValidationHelper.ValidateTable(att08.TableA, ddpo.PeriodEnd, this.WarningForBackEndAndErrorForOther);

            // ddpo.Att08 is the same attachment as att08 above, so these are the rows of table B.
            foreach (var row in ddpo.Att08.TableB)
            {
                // The null and length checks are alternatives, so a row gets at most one name
                // error.
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (row.NameSurname.Length < 5)
                {
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    // The length and checksum checks both run, so a short tax number can receive
                    // two errors at once.
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }

                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                }
            }

            Att08ValidationHelper.ValidateTable(att08.TableC, ddpo.PeriodEnd, this.WarningForBackEndAndErrorForOther);

            foreach (var row in ddpo.Att08.TableA)
            {
                // Only relief types D, E and F are accepted for table A rows.
                if (row.ReliefType != Att08.RowAData.ReliefTypeEnum.D && row.ReliefType != Att08.RowAData.ReliefTypeEnum.E && row.ReliefType != Att08.RowAData.ReliefTypeEnum.F)
                {
                    row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", this.WarningForBackEndAndErrorForOther);
                }
            }

            foreach (var row in ddpo.Att08.TableC)
            {
                // A missing date skips every other check for that row, including the relief type
                // check.
                if (!row.EmploymentDate.HasValue)
                {
                    row.AddPropertyError("EmploymentDate", "Datum zaposlitve mora biti vpisan", this.WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // Rows employed before a fixed cutoff date are flagged.
                    if (row.EmploymentDate < new System.DateTime(2010, 1, 1))
                    {
                        row.AddPropertyError("EmploymentDate", "Olajšavo lahko delodajalec uveljavlja za novozaposlene delavce in ob izpolnjevanju vseh pogojev, za delavce, ki jih je na novo zaposlil od 1.1.2010 dalje", this.WarningForBackEndAndErrorForOther);
                    }

                    // The relief covers 24 months ending the day before the same calendar day:
                    // someone employed on the 15th is covered through the 14th, 24 months later,
                    // and the row is flagged if the period starts after that day.
                    if (row.EmploymentDate.Value.AddMonths(24).AddDays(-1) < ddpo.PeriodStart.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 24 mesecev zaposlitve", this.WarningForBackEndAndErrorForOther);
                    }

                    // Only relief types A and B are accepted for table C rows.
                    if (row.ReliefType != Att08.RowCData.ReliefCTypeEnum.A && row.ReliefType != Att08.RowCData.ReliefCTypeEnum.B)
                    {
                        row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", this.WarningForBackEndAndErrorForOther);
                    }
                }
            }

            // Every pair of a C row and an A row is compared, and each matching pair flags both
            // rows, so a tax number in several rows yields one error per pair.
            foreach (var rowC in ddpo.Att08.TableC)
            {
                foreach (var rowA in ddpo.Att08.TableA)
                {
                    if (rowA.TaxNo == rowC.TaxNo)
                    {
                        rowA.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                    }
                }

                // Pomur1 rows are compared only with table C, not with table A.
                if (ddpo.EnclosedAttPomur1)
                {
                    foreach (var rowPomur1 in ddpo.AttPomur1.Table)
                    {
                        if (rowC.TaxNo == rowPomur1.TaxNo)
                        {
                            rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                            rowPomur1.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        }
                    }
                }
            }

            // ZSRR1 rows are compared with both table A and table C, outside the table C loop, so
            // each pair is checked once.
            if (ddpo.EnclosedAttZSRR1)
            {
                foreach (var rowZSRR1 in ddpo.AttZSRR1.Table)
                {
                    foreach (var rowA in ddpo.Att08.TableA)
                    {
                        if (rowA.TaxNo == rowZSRR1.TaxNo)
                        {
                            rowA.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                            rowZSRR1.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        }
                    }

                    foreach (var rowC in ddpo.Att08.TableC)
                    {
                        if (rowC.TaxNo == rowZSRR1.TaxNo)
                        {
                            rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                            rowZSRR1.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        }
                    }
                }
            }
        }
    }
}
