/*
 * Adds errors and warnings to each row of the supported-members table. Row-local checks cover the
 * name, tax number, birth year and support months. Cross-row checks compare rows that share a tax
 * number. In Check mode, they flag overlapping support periods. In any other mode, they instead
 * add up months of support against a limit. Relationship codes are then checked against birth-year
 * bands counted back from the year the return period ends. PeriodStart and PeriodEnd must have
 * values, or the .Value reads throw InvalidOperationException.
 */
using System;

using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003 {
    class Att13Validator : Validator {
        public override void ValidateInternal() {
            Root root = (Root)this.Root;
            Att13 schema = root.Envelope.Body.DDD_DDD.Att13;
            DDD_DDD schemaMain = root.Envelope.Body.DDD_DDD;
            // Reset at the start of every row in the non-Check branch, so it holds one tax
            // number's total at a time.
            decimal skupajMesecev = 0;
            foreach (Att13.RowData rd in schema.Table) {
                if (rd.NameSurname == null)
                    rd.AddPropertyError("NameSurname", "Vpisati morate ime in priimek vzdrževanega člana", ErrorType.Critical);
                if (rd.TaxNo == null)
                    rd.AddPropertyError("TaxNo", "Davčna številka ni vpisana", ErrorType.Critical);
                else {
                    if (!NumberValidator.ValidateDS(rd.TaxNo))
                        rd.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    // A row naming the taxpayer's own tax number is rejected, since the taxpayer
                    // can't claim to support themselves.
                    if (rd.TaxNo == root.GetEdpTaxPayer().Item)
                        rd.AddPropertyError("TaxNo", "Zavezanec sam sebe ne more uveljavljati kot vzdrževanega člana", ErrorType.Critical);
                }
                if (rd.YearOfBirth == null)
                    rd.AddPropertyError("YearOfBirth", "Leto rojstva mora biti vpisano", WarningForBackEndAndErrorForOther);
                else {
                    if (rd.YearOfBirth < 1850)
                        rd.AddPropertyError("YearOfBirth", "Napačno leto rojstva", WarningForBackEndAndErrorForOther);
                    // Only the year is compared, so any birth year in the period's final year
                    // still passes.
                    if (rd.YearOfBirth > schemaMain.PeriodEnd.Value.Year)
                        rd.AddPropertyError("YearOfBirth", "Leto rojstva ne more biti po zaključku obračuna", WarningForBackEndAndErrorForOther);
                }
                if (this.ValidationMode == ValidationMode.BackEnd)
                {
                    if (rd.SupportFromMonth == null || rd.SupportFromMonth == 0) rd.AddPropertyError("SupportFromMonth", "Obdobje vzdrževanja - mesec OD ni vpisan", ErrorType.Critical);
                    if (rd.SupportToMonth == null || rd.SupportToMonth == 0) rd.AddPropertyError("SupportToMonth", "Obdobje vzdrževanja - mesec DO ni vpisan", ErrorType.Critical);
                    // Lifted comparisons on int? are false when either side is null, so a row with
                    // one month missing gets none of the three range errors.
                    if (rd.SupportFromMonth != null || rd.SupportToMonth != null)
                    {
                        if (rd.SupportFromMonth > rd.SupportToMonth) rd.AddPropertyError("SupportToMonth", "Mesec DO ne more biti manjši od meseca OD", ErrorType.Critical);
                        if (rd.SupportFromMonth < schemaMain.PeriodStart.Value.Month) rd.AddPropertyError("SupportFromMonth", "Začetek vzdrževanja ne more biti pred pričetkom obdobja obračuna", ErrorType.Critical);
                        if (rd.SupportToMonth > schemaMain.PeriodEnd.Value.Month) rd.AddPropertyError("SupportToMonth", "Konec vzdrževanja ne more biti po koncu obdobja obračuna", ErrorType.Critical);
                    }
                }
                // Counts rows sharing this tax number, the row itself included. A count above 1
                // therefore means at least one other row repeats it.
                int i = 0;
                if (rd.TaxNo != null)
                {
                    foreach (Att13.RowData rd2 in schema.Table)
                    {
                        if (rd2.TaxNo != null)
                            if (rd.TaxNo == rd2.TaxNo)
                            {
                                i++;
                                // Two null birth years compare equal under lifted ==, so they
                                // raise no mismatch.
                                if (rd.YearOfBirth != rd2.YearOfBirth)
                                    rd.AddPropertyError("YearOfBirth", "Za isto davčno številko ne morejo biti letnice rojstva različne", ErrorType.Critical);
                            }
                    }
                    if (i > 1)
                        rd.AddPropertyError("TaxNo", "Preveri! Ista davčna številka je v tabeli večkrat", ErrorType.NonCritical);
                }
                // Upper limit on months of support for the period, computed by MaxMesOlajHelper
                // from the period's start and end.
                int maxMeseci = MaxMesOlajHelper.MaxMesOlaj(schemaMain.PeriodStart.Value, schemaMain.PeriodEnd.Value);
                if (this.ValidationMode == ValidationMode.BackEnd)
                {
                    if (rd.TaxNo != null)
                    {
                        foreach (Att13.RowData rd3 in schema.Table)
                        {
                            if (rd != rd3)
                                if (rd.TaxNo == rd3.TaxNo)
                                {
                                    // Two ranges overlap unless one ends before the other starts:
                                    // 1–6 and 7–12 pass, while 1–6 and 6–12 clash. If a month is
                                    // null, both comparisons are false, so the pair is reported as
                                    // overlapping. The error goes on every row involved, because
                                    // each one runs this loop.
                                    if (!(rd.SupportFromMonth > rd3.SupportToMonth) && !(rd.SupportToMonth < rd3.SupportFromMonth))
                                    {
                                        rd.AddPropertyError("TaxNo", "Obdobja vzdrževanja iz več vrstic (za isto davčno številko) se prekrivajo", ErrorType.Critical);
                                    }
                                }
                        }
                    }
                }
                else
                {
                    skupajMesecev = 0;
                    if (rd.TaxNo != null)
                    {
                        foreach (Att13.RowData rd3 in schema.Table)
                        {
                            // The sum includes this row too. With a limit of 12, rows of 7 and 6
                            // months total 13, and each of those rows gets the error.
                            if (rd.TaxNo == rd3.TaxNo)
                                skupajMesecev += NullToZero(rd3.NumberOfMonthsOfSupport);
                        }
                        if (skupajMesecev > maxMeseci)
                            rd.AddPropertyError("NumberOfMonthsOfSupport", string.Format("Število mesecev vzdrževanja za enega člana ne sme biti večje od {0}", maxMeseci), WarningForBackEndAndErrorForOther);
                    }
                }
                // All age bands count back from the period's end year Y. A1 requires a birth year
                // of at least Y−18.
                int rokLetoRojstva = schemaMain.PeriodEnd.Value.Year;
                int letoRojstvaManj;
                letoRojstvaManj = rokLetoRojstva - 18;

                if (rd.FamilyRelationship == Att13.FamilyRelationshipEnum.A1)
                    if (rd.YearOfBirth < letoRojstvaManj)
                        rd.AddPropertyError("FamilyRelationship", String.Format("Pri sorodstvenem razmerju A1 leto rojstva ne sme biti pred {0}", letoRojstvaManj), WarningForBackEndAndErrorForOther);

                letoRojstvaManj = rokLetoRojstva - 26;
                int letoRojstvaVec = rokLetoRojstva - 18;
                // A2 accepts Y−26 up to Y−19, since the upper bound is exclusive even though the
                // message names Y−18. A null birth year makes !(null < x) true, so A2, A4, C and D
                // report an error. A1 and A3 do not.
                if (rd.FamilyRelationship == Att13.FamilyRelationshipEnum.A2)
                    if (rd.YearOfBirth < letoRojstvaManj || !(rd.YearOfBirth < letoRojstvaVec))
                        rd.AddPropertyError("FamilyRelationship", String.Format("Pri sorodstvenem razmerju A2 mora biti leto rojstva med {0} in {1}", letoRojstvaManj, letoRojstvaVec), WarningForBackEndAndErrorForOther);

                letoRojstvaManj = rokLetoRojstva - 32;
                letoRojstvaVec = rokLetoRojstva - 26;
                // Unlike A2, both bounds here are inclusive: Y−32 through Y−26.
                if (rd.FamilyRelationship == Att13.FamilyRelationshipEnum.A3)
                    if (rd.YearOfBirth < letoRojstvaManj || rd.YearOfBirth > letoRojstvaVec)
                        rd.AddPropertyError("FamilyRelationship", String.Format("Pri sorodstvenem razmerju A3 mora biti leto rojstva med {0} in {1}", letoRojstvaManj, letoRojstvaVec), WarningForBackEndAndErrorForOther);


                letoRojstvaManj = rokLetoRojstva - 18;
                if (rd.FamilyRelationship == Att13.FamilyRelationshipEnum.A4)
                    if (!(rd.YearOfBirth < letoRojstvaManj))
                        rd.AddPropertyError("FamilyRelationship", String.Format("Pri sorodstvenem razmerju A4 leto rojstva ne sme biti po {0}", letoRojstvaManj), WarningForBackEndAndErrorForOther);


                // C needs a birth year before Y−14, and D and A4 need one before Y−18. A birth
                // year equal to the bound is rejected.
                letoRojstvaManj = rokLetoRojstva - 14;
                if (rd.FamilyRelationship == Att13.FamilyRelationshipEnum.C)
                    if (!(rd.YearOfBirth < letoRojstvaManj))
                        rd.AddPropertyError("FamilyRelationship", String.Format("Pri sorodstvenem razmerju C leto rojstva ne sme biti po {0}", letoRojstvaManj), WarningForBackEndAndErrorForOther);

                letoRojstvaManj = rokLetoRojstva - 18;
                if (rd.FamilyRelationship == Att13.FamilyRelationshipEnum.D)
                    if (!(rd.YearOfBirth < letoRojstvaManj))
                        rd.AddPropertyError("FamilyRelationship", String.Format("Pri sorodstvenem razmerju D leto rojstva ne sme biti po {0}", letoRojstvaManj), WarningForBackEndAndErrorForOther);
            }
        }


    }
}
