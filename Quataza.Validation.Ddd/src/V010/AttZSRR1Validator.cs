/*
 * Checks the AttZSRR1 attachment: the place of business, whether the area falls in a listed zone
 * for the relevant period, each employee row, and the totals against the return. Area membership
 * and scheme dates come from RRSettlementLoader. In server mode, employee tax numbers are also
 * checked against RdzfoDataManager. Each problem is attached to the form, a row or a property, and
 * checking continues.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V010
{
    internal class AttZSRR1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            var zsrr1 = r.Envelope.Body.DDD_DDD.AttZSRR1;

            // The codes 000 and 0000 count as not entered, the same as null or an empty string.
            if (zsrr1.Settlement == null || zsrr1.Settlement == "" || zsrr1.Settlement == "000" || zsrr1.Community == null || zsrr1.Community == "" || zsrr1.Community == "0000")
            {
                zsrr1.AddObjectError("Vpisan mora biti kraj opravljanja opravljanja gospodarske dejavnosti", ErrorType.Critical);
            }

            // This warning is added on every validation, whatever the data.
            zsrr1.AddObjectError("Zavezanci, ki so delodajalci iz dejavnosti v sektorjih ribištva, ladjedelništva, energetike, premogovništva in kmetijstva ter družbe v težavah po ZPRPGDT ter Uredbi  (EU) 651/2014  ne morejo uveljavljati te olajšave.", ErrorType.NonCritical);

            // The taxpayer's CommunityCode is checked over a window that starts twelve months
            // before the period start and ends at the period end. The next check covers the
            // entered settlement from the period start to twelve months after the period end. Both
            // read .Value on the header period dates, which throws if either date is null.
            if (!RRSettlementLoader.IsCommRRInPerodZap(this.ValidationExtraData.CommunityCode, r.Envelope.Body.DDD_DDD.PeriodStart.Value.AddMonths(-12), r.Envelope.Body.DDD_DDD.PeriodEnd.Value))
            {
                zsrr1.AddObjectError("Uveljavljanje olajšave za zaposlovanje v skladu  z 28 členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) ali 5. členom Zakona o razvojni podpori Pomurski regiji v obdobju 2010-2015 (ZRPPR1015) je možno le za podjetnika, ki ima sedež ter dejansko opravlja gospodarsko dejavnosti na problemskem območju po ZSRR-2 ali v pomurski regijii po  ZRPPR1015.", ErrorType.NonCritical);
            }

            if (!RRSettlementLoader.IsRRInPeriodZap(zsrr1.Settlement, zsrr1.Community, r.Envelope.Body.DDD_DDD.PeriodStart.Value, r.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(12)))
            {
                zsrr1.AddPropertyError("Settlement", "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. ZRPPR1015 oz.v skladu z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.NonCritical);
            }

            foreach (var rp in zsrr1.Table)
            {
                if (rp.NameSurname == null)
                {
                    rp.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (rp.NameSurname.Length < 5)
                {
                    rp.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }

                if (rp.TaxNo == null)
                {
                    rp.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    if (rp.TaxNo.Length < 8)
                    {
                        rp.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    // The length and checksum tests both run, so a short number can receive two
                    // messages.
                    if (!NumberValidator.ValidateDS(rp.TaxNo))
                    {
                        rp.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                    if (rp.TaxNo == r.GetEdpTaxPayer().Item)
                    {
                        rp.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                    }
                    // Register lookups run only in server mode. Otherwise the tax number is
                    // checked only for length, checksum and equality with the taxpayer's own
                    // number.
                    if (this.ValidationMode == ValidationMode.BackEnd)
                    {
                        if (!Quataza.Common.ExternalDataControler.RdzfoDataManager.CheckDs(rp.TaxNo))
                        {
                            rp.AddPropertyError("TaxNo", "Po podatkih v RDZ navedena DŠ ne pripada fizični osebi, pa bi morala.", ErrorType.NonCritical);
                        }
                        else
                        {
                            int yearOfBirth = Quataza.Common.ExternalDataControler.RdzfoDataManager.YearOfBirth(rp.TaxNo);
                            // A year of birth of 0 or less is treated as no record. Age is the
                            // difference in calendar years only, so someone whose birthday in the
                            // period's final year is still ahead already counts as that age. Being
                            // under 16 only raises a warning.
                            if (yearOfBirth > 0)
                            {
                                int leto = r.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year - yearOfBirth;
                                if (leto < 16)
                                {
                                    rp.AddPropertyError("TaxNo", "Davčna številka pripada osebi mlajši od 16 let", ErrorType.NonCritical);
                                }
                            }
                            else
                            {
                                rp.AddPropertyError("TaxNo", "V evidenci fizičnih oseb ni podatka o tej davčni številki", ErrorType.NonCritical);
                            }
                        }
                    }
                }

                if (rp.Emso == null)
                {
                    rp.AddPropertyError("Emso", "EMŠO mora biti vpisan", ErrorType.Critical);
                }
                else
                {
                    if (rp.Emso.Length < 13)
                    {
                        rp.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", ErrorType.Critical);
                    }
                    if (!NumberValidator.ValidateEmso(rp.Emso))
                    {
                        rp.AddPropertyError("Emso", "EMŠO ni formalno pravilen", ErrorType.Critical);
                    }
                }

                if (rp.CriterionI)
                {
                    rp.AddPropertyError("CriterionI", "Izbira tega kriterija ni dovoljena", ErrorType.Critical);
                }

                if (!rp.CriterionA & !rp.CriterionB & !rp.CriterionC & !rp.CriterionD & !rp.CriterionE & !rp.CriterionF & !rp.CriterionG & !rp.CriterionH)
                {
                    rp.AddObjectError("Izbrano mora biti vsaj eno merilo za bresposelnega delavca", ErrorType.Critical);
                }

                if (rp.EmploymentDate == null)
                {
                    rp.AddPropertyError("EmploymentDate", "Obvezen je vnos datuma sklenitve delovnega razmerja za posameznega delavca, ki mora biti v obdobju obračuna in v obdobju notificirane sheme posameznega problemskega območja.", ErrorType.Critical);
                }
                else
                {
                    if (rp.EmploymentDate.Value > r.Envelope.Body.DDD_DDD.PeriodEnd.Value)
                    {
                        rp.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", ErrorType.Critical);
                    }

                    // The settlement record is looked up again for every row. If the record is
                    // missing or either scheme date is absent, only the period-end check applies
                    // to the employment date. The message shows the scheme start as day.month.year
                    // without leading zeros.
                    RRSettlement rs = RRSettlementLoader.GetRRSettlementByCode(zsrr1.Settlement, zsrr1.Community);
                    if (rs != null)
                    {
                        if (rs.PeriodStartZap != null && rs.PeriodEndZap != null)
                        {
                            if (rp.EmploymentDate.Value < rs.PeriodStartZap.Value)
                            {
                                rp.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme " + rs.PeriodStartZap.Value.Day + "." + rs.PeriodStartZap.Value.Month + "." + rs.PeriodStartZap.Value.Year, ErrorType.Critical);
                            }

                            if (rp.EmploymentDate.Value > rs.PeriodEndZap.Value)
                            {
                                rp.AddPropertyError("EmploymentDate", "Datum veljavnosti sheme za to problemsko območje je ob datumu sklenitve delovnega razmerja že potekel.", ErrorType.Critical);
                            }
                        }
                    }
                }

                // Each row is compared with every row, including itself, so a count above 1 means
                // a duplicate, and every row sharing that number is flagged. Rows with a null
                // TaxNo are not counted.
                int pom = 0;
                foreach (var rps in zsrr1.Table)
                {
                    if (rp.TaxNo != null && rp.TaxNo == rps.TaxNo)
                    {
                        pom++;
                    }
                }

                if (pom > 1)
                {
                    rp.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", ErrorType.Critical);
                }
            }

            // This compares against the SalarySum stored on the form, with missing values counted
            // as 0.
            if (this.NullToZero(zsrr1.ReliefSum) > this.NullToZero(zsrr1.SalarySum))
            {
                zsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od vsote bruto plač vseh zaposlenih v tabeli (vsota v stolpcu 7)", ErrorType.Critical);
            }

            // ReliefSum has to equal E752 of Att01d exactly, with a missing value on either side
            // counted as 0.
            if (this.NullToZero(zsrr1.ReliefSum) != this.NullToZero(r.Envelope.Body.DDD_DDD.Att01d.E752))
            {
                zsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", ErrorType.Critical);
            }

            // With no rows, only a zero or missing ReliefSum is accepted. The E752 check above
            // still applies.
            if (zsrr1.Table.Count == 0 && this.NullToZero(zsrr1.ReliefSum) != 0)
            {
                zsrr1.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", ErrorType.Critical);
            }
        }
    }
}
