/*
 * Checks the employee relief attachment and adds errors and warnings without stopping early. The
 * taxpayer's community and the entered settlement are checked in the register over a window from
 * twelve months before the period start to the period end. Certain activity code prefixes get a
 * warning, and a warning about companies in difficulty is always added. Each row's name, tax
 * number, EMSO, criteria and employment date are checked, and duplicate tax numbers are flagged.
 * Finally, ReliefSum is compared with the 70% total, E780 and E934.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Common;
using static Quataza.Common.ExternalDataControler;

namespace Quataza.Validation.Ddpo.V008
{
    internal class AttZSRR1Validator : Validator
    {
        public override void ValidateInternal()
        {
            var Root = (Quataza.Classes.Ddpo.V008.Root)this.Root;
            var AttZsrr1 = Root.Envelope.Body.DOD_DDPO.AttZSRR1;

            // PeriodStart and PeriodEnd are read with .Value here and further down, so both must
            // be set or this throws.
            if (!RRSettlementLoader.IsCommRRInPerodZap(ValidationExtraData.CommunityCode, Root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), Root.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                AttZsrr1.AddObjectError("Uveljavljanje olajšav po ZSRR2 oziroma po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade o dodatnih začasnih ukrepih razvojne podpore oz. so določene v drugem členu ZRPPR1015", ErrorType.NonCritical);
            }

            if (!RRSettlementLoader.IsRRInPeriodZap(AttZsrr1.Settlement, AttZsrr1.Community, Root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), Root.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                AttZsrr1.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2 oziroma po ZRPPR1015");
            }

            // Only the first two characters are compared, and codes shorter than two characters
            // are skipped.
            if (Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2)
            {
                if (Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "01" || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "02" || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "03" || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "30" || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "35")
                {
                    AttZsrr1.AddObjectError("Zavezanci, ki so delodajalci iz dejavnosti v sektorju  ribištva, ladjedelništva, energetike, premogovništva in kmetijstva, ne morejo uveljavljati te olajšave", ErrorType.NonCritical);
                }
            }

            // Added on every validation, with no condition.
            AttZsrr1.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi Komisije (EU) 651/2014 ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

            foreach (var row in AttZsrr1.Table)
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
                    // Length and ValidateDS are tested separately, so a short number can get both
                    // errors.
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                    }
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }
                }

                if (row.Emso == null)
                {
                    row.AddPropertyError("Emso", "EMŠO mora biti vpisan");
                }
                else
                {
                    // As with the tax number, a short EMSO can also fail ValidateEmso and get both
                    // errors.
                    if (row.Emso.Length < 13)
                    {
                        row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov");
                    }

                    if (!NumberValidator.ValidateEmso(row.Emso))
                    {
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
                    }
                }

                // CriterionI is never accepted, and at least one of A to H must be set.
                if (row.CriterionI)
                {
                    row.AddPropertyError("CriterionI", "Izbira tega kriterija ni dovoljena");
                }

                if (row.CriterionA == false && row.CriterionB == false && row.CriterionC == false && row.CriterionD == false && row.CriterionE == false && row.CriterionF == false && row.CriterionG == false && row.CriterionH == false)
                {
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca");
                }

                if (row.EmploymentDate == null)
                {
                    row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan");
                }
                else
                {
                    if (row.EmploymentDate > Root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna");
                    }

                    // The lookup uses the attachment's settlement and community, so every row is
                    // checked against the same scheme dates, and a missing register entry is
                    // reported on each row.
                    var settlement = RRSettlementLoader.GetRRSettlementByCode(AttZsrr1.Settlement, AttZsrr1.Community);

                    if (settlement == null)
                    {
                        row.AddPropertyError("EmploymentDate", "Ni podatkov o potrjeni shemi državnih pomoči za to naselje");
                    }
                    else
                    {
                        var startdate = settlement.PeriodStartZap;
                        var enddate = settlement.PeriodEndZap;

                        // Each scheme bound is optional, and a null bound is not checked.
                        if (startdate != null)
                        {
                            if (row.EmploymentDate < startdate)
                            {
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme državne pomoči - " + startdate.Value.Day + "." + startdate.Value.Month + "." + startdate.Value.Year);
                            }
                        }

                        if (enddate != null)
                        {
                            if (row.EmploymentDate > enddate)
                            {
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu, do katerega je potrjena sheme državne pomoči - " + enddate.Value.Day + "." + enddate.Value.Month + "." + enddate.Value.Year);
                            }
                        }
                    }

                    // The last covered day is employment plus 12 months minus one day, and it must
                    // not fall before the period start: employment exactly twelve months before
                    // the start fails, and one day later passes.
                    if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < Root.Envelope.Body.DOD_DDPO.PeriodStart.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve");
                    }
                }

                // Each row is compared with every row, including itself, so a count above 1 means
                // a duplicate. Every row sharing the number is flagged, and rows with null tax
                // numbers match each other.
                int i = 0;
                foreach (var row2 in AttZsrr1.Table)
                {
                    if (row.TaxNo == row2.TaxNo)
                    {
                        i++;
                    }
                }
                if (i > 1)
                {
                    row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici");
                }
            }

            // Missing amounts count as zero in these comparisons, so with ReliefSum empty only a
            // nonzero E934 raises an error.
            if (NullToZero(AttZsrr1.ReliefSum) > NullToZero(AttZsrr1.SeventyPerSalarySum))
            {
                AttZsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)");
            }

            if (NullToZero(AttZsrr1.ReliefSum) > NullToZero(Root.Envelope.Body.DOD_DDPO.E780))
            {
                AttZsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)");
            }

            // ReliefSum must equal E934 exactly.
            if (NullToZero(AttZsrr1.ReliefSum) != NullToZero(Root.Envelope.Body.DOD_DDPO.E934))
            {
                AttZsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna");
            }

            // An empty table may not carry a nonzero ReliefSum, since there is no row to spread it
            // over.
            if (AttZsrr1.Table.Count == 0 && NullToZero(AttZsrr1.ReliefSum) != 0)
            {
                AttZsrr1.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih");
            }
        }
    }
}
