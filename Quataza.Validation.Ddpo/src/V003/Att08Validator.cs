/*
 * Cross-checks the Att08 tables against the body totals E853, E870, E880 and E860. A positive
 * total requires at least one row in its table, and the total may not exceed the matching column
 * sum computed by Att08Calculator. The row checks for tables A, B and C are then handed to
 * Att08ValidationHelper along with the period end. Inline checks follow for table D names and tax
 * numbers, for the relief types in A and C, and for the employment year in A and B.
 */
namespace Quataza.Validation.Ddpo.V003
{
    using Quataza.Common;
    using Quataza.Validations.Common;
    using Quataza.Classes.Ddpo.V003;
    
    internal class Att08Validator : Validator
    {
        #region Validation
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att08 att= root.Envelope.Body.DOD_DDPO.Att08;
            DOD_DDPO body = root.Envelope.Body.DOD_DDPO;

            // An empty table with a positive total fails both this check and the cap below it. For
            // example, E853 = 400 against a column total of 300 is flagged.
            if ( NullToZero(body.E853) > 0 && att.TableA.Count == 0)
                att.TableA.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A",
                    WarningForBackEndAndErrorForOther);

            if (NullToZero(body.E853) > NullToZero(att.TableAThirtyPerSalarySum))
                att.AddPropertyError("TableAThirtyPerSalarySum",
                    "Skupni znesek v stolpcu 7 tabele A ne sme biti manjši od 15.8 obračuna",
                    WarningForBackEndAndErrorForOther);

            if (NullToZero(body.E870) > 0 && att.TableB.Count == 0)
                att.TableB.AddObjectError("Če je 15.9 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B",
                    WarningForBackEndAndErrorForOther);

            if (NullToZero(body.E870) > NullToZero(att.TableBThirtyPerSalarySum))
                att.AddPropertyError("TableBThirtyPerSalarySum",
                    "Skupni znesek v stolpcu 6 tabele B ne sme biti manjši od 15.9 obračuna",
                    WarningForBackEndAndErrorForOther);

            if (NullToZero(body.E880) > 0 && att.TableC.Count == 0)
                att.TableC.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C",
                    WarningForBackEndAndErrorForOther);

            // Table C is capped by its 50% and 70% columns together, and the error is placed on
            // both sum properties. For example, E880 = 900 against 500 + 300 = 800 adds two
            // errors.
            if (NullToZero(body.E880) > NullToZero(att.TableCFifthyPerSalarySum) +
                    NullToZero(att.TableCSeventyPerSalarySum))
            {
                att.AddPropertyError("TableCFifthyPerSalarySum",
                    "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.10 obračuna",
                    WarningForBackEndAndErrorForOther);
                att.AddPropertyError("TableCSeventyPerSalarySum",
                    "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.10 obračuna",
                    WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(body.E860) > 0 && att.TableD.Count == 0)
                att.TableD.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli D",
                    WarningForBackEndAndErrorForOther);

            if (NullToZero(body.E860) > NullToZero(att.TableDMinimumOf5And6Sum))
                att.AddPropertyError("TableDMinimumOf5And6Sum", 
                    "Znesek v stolpcu 7 tabele D ne sme biti manjši od 15.11 obračuna",
                    WarningForBackEndAndErrorForOther);

            // Table D is not passed to the helper; its rows are checked inline below.
            Quataza.Validations.Common.Helpers.Att08ValidationHelper.ValidateTable(att.TableA, 
                body.PeriodEnd, WarningForBackEndAndErrorForOther);
            Quataza.Validations.Common.Helpers.Att08ValidationHelper.ValidateTable(att.TableB, 
                body.PeriodEnd, WarningForBackEndAndErrorForOther);
            Quataza.Validations.Common.Helpers.Att08ValidationHelper.ValidateTable(att.TableC, 
                body.PeriodEnd, WarningForBackEndAndErrorForOther);

            foreach (Att08.RowDData row in root.Envelope.Body.DOD_DDPO.Att08.TableD)
            {
                // Because of the else-if, a row gets at most one name error. An empty string has
                // length 0 and gets the short-name message.
                if (row.NameSurname == null)
                    row.AddPropertyError("NameSurname", 
                        "Ime in priimek mora biti vnešeno",
                        ErrorType.NonCritical);

                else if (row.NameSurname.Length < 5)
                    row.AddPropertyError("NameSurname",
                        "V polju Ime in priimek mora biti vsaj 5 znakov",
                        ErrorType.NonCritical);

                // An empty tax number gets a single error. Otherwise the length check and the
                // checksum check are independent, so a short number can get both.
                if (row.TaxNo == null)
                    row.AddPropertyError("TaxNo",
                        "Davčna številka mora biti vpisana",
                        ErrorType.NonCritical);
                else
                {
                    if (row.TaxNo.Length < 8)
                        row.AddPropertyError("TaxNo",
                            "Davčna številka ne sme biti krajša od 8 znakov",
                            ErrorType.NonCritical);

                    if (!NumberValidator.ValidateDS(row.TaxNo))
                        row.AddPropertyError("TaxNo",
                            "Davčna številka ni formalno pravilna (po modulu 11)",
                            ErrorType.NonCritical);
                }
            }

            foreach (Att08.RowAData row in root.Envelope.Body.DOD_DDPO.Att08.TableA)
            {
                // Only types A, B and C are accepted in table A, so any other enum value,
                // including a default one, is flagged.
                if (row.ReliefType != Att08.RowAData.ReliefTypeEnum.A &&
                    row.ReliefType != Att08.RowAData.ReliefTypeEnum.B &&
                    row.ReliefType != Att08.RowAData.ReliefTypeEnum.C)
                    row.AddPropertyError("ReliefType", 
                        "Napačna vrsta olajšave v vrstici",
                        WarningForBackEndAndErrorForOther);
                // Only the year is compared, so any date in 2005 or 2006 passes; an empty date is
                // not flagged here.
                if (row.EmploymentDate != null)
                {
                    if (row.EmploymentDate.Value.Year < 2005)
                        row.AddPropertyError("EmploymentDate", 
                            "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005",
                            WarningForBackEndAndErrorForOther);
                
                    if (row.EmploymentDate.Value.Year > 2006)
                        row.AddPropertyError("EmploymentDate", 
                            "Datum sklenitve delovnega razmerja ne sme biti novejši od 31.12.2006",
                            WarningForBackEndAndErrorForOther);
                }
            }

            // Table B uses the same 2005–2006 window and has no relief-type check.
            foreach (Att08.RowBData row in root.Envelope.Body.DOD_DDPO.Att08.TableB)
            {
                if (row.EmploymentDate != null)
                {
                    if (row.EmploymentDate.Value.Year < 2005)
                        row.AddPropertyError("EmploymentDate", 
                            "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005",
                            WarningForBackEndAndErrorForOther);

                    if (row.EmploymentDate.Value.Year > 2006)
                        row.AddPropertyError("EmploymentDate",
                            "Datum sklenitve delovnega razmerja ne sme biti novejši od 31.12.2006",
                            WarningForBackEndAndErrorForOther);
                }
            }

            foreach (Att08.RowCData row in root.Envelope.Body.DOD_DDPO.Att08.TableC)
            {
                // Table C accepts only D, E and F. The calculator treats every non-D type as 70%,
                // so a wrong type still gets a computed value and is caught only here.
                if (row.ReliefType != Att08.RowCData.ReliefTypeEnum.D &&
                    row.ReliefType != Att08.RowCData.ReliefTypeEnum.E &&
                    row.ReliefType != Att08.RowCData.ReliefTypeEnum.F)
                    row.AddPropertyError("ReliefType",
                        "Napačna vrsta olajšave v vrstici",
                        WarningForBackEndAndErrorForOther);
            }
        }
        #endregion
    }
}
