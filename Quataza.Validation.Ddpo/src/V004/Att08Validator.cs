/*
 * Checks the Att08 attachment against the main form's E880 and E860 amounts and the contents of
 * its two tables, adding errors to the attachment, the tables or single rows. The total
 * comparisons read the sums stored on the attachment, which Att08Calculator writes, so they
 * reflect that calculation only after it has run. Table A is passed to a shared helper with the
 * return's end date, and each of its rows is then checked for relief type. Table B rows are
 * checked for name length and tax number.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;

namespace Quataza.Validation.Ddpo.V004
{
    internal class Att08Validator : Validator
    {
        #region Overrides

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;

            Att08 att8 = root.Envelope.Body.DOD_DDPO.Att08;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // A positive E880 needs at least one Table A row. A zero or empty E880 allows an empty
            // table.
            if (NullToZero(ddpo.E880) > 0 && att8.TableA.Count == 0)
            {
                att8.TableA.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", WarningForBackEndAndErrorForOther);
            }

            // Example: E880 = 1200 with column sums 500 and 600 gives 1200 > 1100, and both totals
            // are flagged. An equal sum passes.
            if (NullToZero(ddpo.E880) > NullToZero(att8.TableAFifthyPerSalarySum) + NullToZero(att8.TableASeventyPerSalarySum))
            {
                att8.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.10 obračuna", WarningForBackEndAndErrorForOther);
                att8.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.10 obračuna", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E860) > 0 && att8.TableB.Count == 0)
            {
                att8.TableB.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", WarningForBackEndAndErrorForOther);
            }

            // Example: E860 = 900 against a Table B total of 600 is flagged. An empty total counts
            // as zero, so any positive E860 fails then.
            if (NullToZero(ddpo.E860) > NullToZero(att8.TableBMinimumOf5And6Sum))
            {
                att8.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele B ne sme biti manjši od 15.11 obračuna", WarningForBackEndAndErrorForOther);
            }

            //tabela A

            Att08ValidationHelper.ValidateTable(att8.TableA, ddpo.PeriodEnd, WarningForBackEndAndErrorForOther);

            //tabela B
            foreach (Att08.RowBData row in ddpo.Att08.TableB)
            {
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (row.NameSurname.Length < 5)
                {
                    // Reached only for a non-null name. Four characters or fewer are rejected, and
                    // any five characters, spaces included, pass.
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }


                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    // The length and checksum tests are independent, so a short number can collect
                    // both errors.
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

            foreach (Att08.RowAData row in ddpo.Att08.TableA)
            {
                // Only D, E and F are accepted. The calculator gives type D the fifty-percent
                // share and treats every other type, invalid ones included, as seventy percent.
                if (row.ReliefType != Att08.RowAData.ReliefTypeEnum.D && row.ReliefType != Att08.RowAData.ReliefTypeEnum.E && row.ReliefType != Att08.RowAData.ReliefTypeEnum.F)
                {
                    row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
                }
            }
        }

        #endregion
    }
}
