/*
 * Fills in and checks the supported family member attachment. In back-end mode only,
 * Att13Calculator replaces each row's name with one looked up by its 8-character tax number.
 * Att13Validator checks each row for required fields, formal tax number validity and
 * self-claiming. It also checks birth year limits, repeated tax numbers, the total months of
 * support per tax number, and age ranges for each FamilyRelationship value. All age limits are
 * counted back from the year of the return's PeriodEnd.
 */
namespace Quataza.Validation.Ddd.V002
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V002;
    using Quataza.Common;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validation.Common.Helpers;
    using Quataza.Validations.Common;
    using System;

    internal class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root documentRoot = this.Root as Root;
            Att13 childRoot = documentRoot.Envelope.Body.DDD_DDD.Att13;

            string nameSurname = null;
            // In any mode other than BackEnd, the calculator leaves the rows unchanged.
            if (this.ValidationMode == ValidationMode.BackEnd)
            {
                foreach (Att13.RowData a_row in childRoot.Table)
                {
                    // Get data from register
                    if (a_row.TaxNo != null && a_row.TaxNo.Length == 8)
                    {
                        // Only non-null tax numbers of exactly 8 characters are looked up. A null
                        // result leaves the entered NameSurname in place.
                        nameSurname = RdzfoDataManager.NameFromDs(a_row.TaxNo);
                        if (nameSurname != null)
                        {
                            // Names shorter than 50 characters are kept whole. Longer ones are cut
                            // to their first 50 characters, so the stored value never exceeds 50.
                            if (nameSurname.Length < 50)
                            {
                                a_row.NameSurname = nameSurname;
                            }
                            else
                            {
                                a_row.NameSurname = nameSurname.Substring(0, 50);
                            }
                            
                        }
                    }
                }
            }
        }
    }

    internal class Att13Validator : Validator
    {
        /// <summary>
        /// ValidateInternal  
        /// </summary>
        public override void ValidateInternal()
        {
            Root rootDocument = this.Root as Root;
            Att13 att13 = rootDocument.Envelope.Body.DDD_DDD.Att13;
            DDD_DDD rootDDD = rootDocument.Envelope.Body.DDD_DDD;
            decimal sum = 0;

            int repeatedTaxNoCounter;
            int maxMonths;
            int currentYear;
            int period1Start;
            int period2Start;
            foreach (Att13.RowData row in att13.Table)
            {
                // Check data that is mandatory
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana", ErrorType.Critical);
                }

                // Check TaxNo
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka ni vpisana", ErrorType.Critical);
                }
                else
                {
                    // The formal check is left to NumberValidator.ValidateDS. The self-check
                    // compares the number with the Item of the tax payer that GetEdpTaxPayer
                    // returns.
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                    if (row.TaxNo == rootDocument.GetEdpTaxPayer().Item)
                    {
                        row.AddPropertyError("TaxNo", "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana", ErrorType.Critical);
                    }
                }

                // Check YearOfBirth
                if (row.YearOfBirth == null)
                {
                    row.AddPropertyError("YearOfBirth", "Leto rojstva mora biti vpisano", this.WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // The accepted birth years run from 1850 up to the year of the return's
                    // PeriodEnd. PeriodEnd.Value throws if the return's PeriodEnd is null, and the
                    // later checks also need PeriodStart set.
                    if (row.YearOfBirth < 1850 && row.YearOfBirth != null)
                    {
                        row.AddPropertyError("YearOfBirth", "Napačno leto rojstva", this.WarningForBackEndAndErrorForOther);
                    }
                    if (row.YearOfBirth > rootDDD.PeriodEnd.Value.Year && row.YearOfBirth != null)
                    {
                        row.AddPropertyError("YearOfBirth", "Leto rojstva ne more biti po zaključku obračuna", this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Check TaxNo double entries
                repeatedTaxNoCounter = 0;
                // The count includes the row itself, so only counts above 1 are reported. A
                // repeated tax number is only ever a warning, never an error.
                if (row.TaxNo != null)
                {
                    foreach (Att13.RowData internalRow in att13.Table)
                    {
                        if (internalRow.TaxNo != null && row.TaxNo == internalRow.TaxNo)
                        {
                            repeatedTaxNoCounter++;
                        }

                    }
                    if (repeatedTaxNoCounter > 1)
                    {
                        row.AddPropertyError(
                            "TaxNo",
                            "Preveri! Ista davčna številka je v tabeli večkrat",
                            ErrorType.NonCritical);
                    }
                }

                // Check maximum for NumberOfMonths (Max 12 when correction, Max months when no correction)
                maxMonths = MaxMesOlajHelper.MaxMesOlaj(rootDDD.PeriodStart.Value, rootDDD.PeriodEnd.Value);
                // The months are summed over every row with the same tax number, and each of those
                // rows is flagged. For example, two rows with 8 and 6 months give 14. Against a
                // cap of 12 returned by MaxMesOlajHelper.MaxMesOlaj for the return's dates, both
                // rows get the error.
                sum = 0;
                if (row.TaxNo != null)
                {
                    foreach (Att13.RowData internalRow in att13.Table)
                    {
                        if (row.TaxNo == internalRow.TaxNo)
                        {
                            sum += this.NullToZero(internalRow.NumberOfMonthsOfSupport);
                        }
                    }

                    if (sum > maxMonths)
                    {
                        row.AddPropertyError(
                           "NumberOfMonthsOfSupport",
                           String.Format("Število mesecev vzdrževanja za enega člana ne sme biti večje od {0}", maxMonths),
                           this.WarningForBackEndAndErrorForOther);
                    }
                }
                

                // Check YearOfBirth  -> Age constraints
                currentYear = rootDDD.PeriodEnd.Value.Year;
                // period1Start and period2Start are reused and set again before each relationship
                // check, so each block depends on the assignments just above it. For A1, a birth
                // year earlier than the end year minus 18 is flagged. A null year is not flagged
                // here.
                period1Start = currentYear - 18;

                // Check YearOfBirth for each row
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A1)
                {
                    if (row.YearOfBirth < period1Start && row.YearOfBirth != null)
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {0}", period1Start),
                            this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Check YearOfBirth  -> Age constraints // A2 - Continues education up to 26 years
                period1Start = currentYear - 26;
                period2Start = currentYear - 18;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A2)
                {
                    // For A2 the accepted birth years run from end year minus 26 through end year
                    // minus 19. The upper test is a strict less-than against end year minus 18. A
                    // null year always fails the second part, so A2 rows without a year are
                    // flagged.
                    if ((row.YearOfBirth < period1Start && row.YearOfBirth != null) || !(row.YearOfBirth < period2Start && row.YearOfBirth != null))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A2 mora biti leto rojstva med {0} in {1}", period1Start, period2Start),
                            this.WarningForBackEndAndErrorForOther);
                    }
                }


                // Check YearOfBirth  -> Age constraints // A3 - with Lack of health
                period1Start = currentYear - 32;
                period2Start = currentYear - 26;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A3)
                {
                    // For A3, the birth year must lie from end year minus 32 through end year
                    // minus 26 inclusive. A null year passes both tests and is not flagged here.
                    if ((row.YearOfBirth < period1Start && row.YearOfBirth != null) || (row.YearOfBirth > period2Start && row.YearOfBirth != null))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A3 mora biti leto rojstva med {0} in {1}", period1Start, period2Start),
                            this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Check YearOfBirth  -> Age constraints // A4 - DrugMember
                period1Start = currentYear - 18;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                {
                    // For A4, only birth years strictly before end year minus 18 pass. A null year
                    // is flagged.
                    if (!(row.YearOfBirth < period1Start && row.YearOfBirth != null))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {0}", period1Start),
                            this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Check YearOfBirth  -> Age constraints // C
                period1Start = currentYear - 14;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.C)
                {
                    // For C, the limit is 14 years before the end year. A birth year equal to end
                    // year minus 14, or a null year, is flagged.
                    if (!(row.YearOfBirth < period1Start && row.YearOfBirth != null))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju C leto rojstva ne sme biti po {0}", period1Start),
                            this.WarningForBackEndAndErrorForOther);
                    }
                }

                // Check YearOfBirth  -> Age constraints // D
                period1Start = currentYear - 18;
                if (row.FamilyRelationship == Att13.FamilyRelationshipEnum.D)
                {
                    // For D, the limit is end year minus 18, with the same strict test as A4. A
                    // null year is flagged.
                    if (!(row.YearOfBirth < period1Start && row.YearOfBirth != null))
                    {
                        row.AddPropertyError("FamilyRelationship", string.Format("Pri sorodstvenem razmerju D leto rojstva ne sme biti po {0}", period1Start),
                            this.WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }

    }
}
