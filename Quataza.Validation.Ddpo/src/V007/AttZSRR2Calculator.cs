/*
 * Fills in and checks the AttZSRR2 investment relief attachment of a DOD_DDPO return. The
 * calculator turns each asset line's E20 amount into its E30 cap and writes the E20Sum and E30Sum
 * totals. The validator then cross-checks the attachment against attachment 6a, settlement and
 * community register lookups, the taxpayer's activity code and two lines of the return. It
 * attaches critical or non-critical errors to the attachment or to its properties. Its cap check
 * reads E30Sum, which only the calculator writes, so a current comparison needs the calculator to
 * have run first on the same root.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// The investment relief cap is 70% of each investment amount, left unrounded, e.g. 1000 gives
    /// 700.00.
    /// </summary>
    public class AttZSRR2Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if Root is not this version's Root type.
            Root root = (Root)Root;
            var dodDdpo = root.Envelope.Body.DOD_DDPO;
            AttZSRR2 att = root.Envelope.Body.DOD_DDPO.AttZSRR2;

            // A null E20 yields an E30 of 0 rather than null.
            att.Equipment.E30 = NullToZero(att.Equipment.E20) * 0.70m;
            att.IntangibleAssets.E30 = NullToZero(att.IntangibleAssets.E20) * 0.70m;

            // Totals treat missing amounts as zero, so either asset line can be left empty.
            att.E20Sum = NullToZero(att.Equipment.E20) + NullToZero(att.IntangibleAssets.E20);
            // Must run after the two E30 assignments above, since it sums their fresh results. For
            // example, E20 values of 1000 and 500 give 700.00 + 350.00 = 1050.00.
            att.E30Sum = NullToZero(att.Equipment.E30) + NullToZero(att.IntangibleAssets.E30);
        }
    }

    /// <summary>
    /// Only adds errors and never changes amounts. Each check below runs independently, so one pass
    /// can report several errors.
    /// </summary>
    class AttZSRR2Validator : Quataza.Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            AttZSRR2 att = root.Envelope.Body.DOD_DDPO.AttZSRR2;

            // The same investment may be claimed only once, so the error goes on both appendices
            // when 6a also claims an amount.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06a && NullToZero(root.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)
            {
                // A null or zero Att06a.E00 counts as no claim, so ticking EnclosedAtt06a alone
                // raises nothing.
                att.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi ZSRR2 -2 (investicije).", ErrorType.Critical);
                root.Envelope.Body.DOD_DDPO.Att06a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi ZSRR2 -2 (investicije).", ErrorType.Critical);
            }

            // The investment check uses the return period itself, without the 12-month lookback
            // used for hiring relief.
            if (!RRSettlementLoader.IsCommRRInPerodInv(ValidationExtraData.CommunityCode, root.Envelope.Body.DOD_DDPO.PeriodStart.Value, root.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                att.AddObjectError("Uveljavljanje olajšav po ZSRR2 je za zavezanca možno le, če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade o dodatnih začasnih ukrepih razvojne podpore", ErrorType.Critical);
            }

            // The register is queried by the settlement and community pair for the period. A
            // mismatch marks the Settlement property, not the whole attachment.
            if (!RRSettlementLoader.IsRRInPeriodInv(att.Settlement, att.Community, root.Envelope.Body.DOD_DDPO.PeriodStart.Value, root.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2");
            }                      

            // Runs whatever the result of the check above. A null lookup skips the area messages,
            // and areas other than the three listed add none.
            RRSettlement settlement = RRSettlementLoader.GetRRSettlementByCode(att.Settlement, att.Community);
            if (settlement != null)
            {
                // Each regional area has its own start date in the message, but all of them use
                // the settlement's PeriodEndZap. Value throws when that date is empty.
                if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje)
                {
                    // The end date is built from Day, Month and Year without zero padding, so
                    // single-digit days and months appear as one digit.
                    att.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od dneva notifikacije sheme državnih pomoči (tj. od 17.2.2012) do " + settlement.PeriodEndZap.Value.Day + "." + settlement.PeriodEndZap.Value.Month + "." + settlement.PeriodEndZap.Value.Year, ErrorType.NonCritical);
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Maribor)
                {
                    att.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 22.6.2013) do " + settlement.PeriodEndZap.Value.Day + "." + settlement.PeriodEndZap.Value.Month + "." + settlement.PeriodEndZap.Value.Year, ErrorType.NonCritical);
                }
                else if (settlement.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik)
                {
                    att.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 27.7.2013) do " + settlement.PeriodEndZap.Value.Day + "." + settlement.PeriodEndZap.Value.Month + "." + settlement.PeriodEndZap.Value.Year, ErrorType.NonCritical);
                }
            }

            // Codes shorter than three characters are skipped.
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
            {
                // Most sectors are matched on a three-character prefix, but the 05 and 24 groups
                // on two characters. A code starting 0512 is caught by the 05 test, and a code
                // starting 0130 passes.
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "011" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "012" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "031" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
                {
                    att.AddObjectError("Zavezanci iz sektorjev premogovništva, jeklarstva sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ne morejo uveljavljati te olajšave", ErrorType.Critical);
                }

                // Substring(0, 2) cannot overflow here because the enclosing check guarantees at
                // least three characters.
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "49" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "50" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "51" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "52" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "53")
                {
                    att.AddObjectError("Za nove začetne investicije v opremo in neopredmetena sredstva se ne šteje nakup prevozne opreme v sektorju transporta.", ErrorType.Critical);
                }
            }

            // This warning is added unconditionally on every validation.
            att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);



            // The claimed total is checked against the cap, the tax base and line 15.20 of the
            // return separately, so each failed check adds its own error.
            if (NullToZero(att.E40Sum) > NullToZero(att.E30Sum))
            {
                // Nulls count as zero on both sides. E40Sum 800 against an E30Sum of 700.00 fails,
                // and any claim fails if the calculator left E30Sum at 0.
                att.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave");
            }
            if (NullToZero(att.E40Sum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
            {
                // Compared with the return's E780 value, and a null E780 counts as zero, so any
                // positive claim then fails.
                att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)");
            }
            if (NullToZero(att.E40Sum) != NullToZero(root.Envelope.Body.DOD_DDPO.E936))
            {
                // This check requires exact equality, unlike the two upper-bound checks above. A
                // null E936 with E40Sum 0 passes, while E40Sum 0 with E936 5 fails.
                att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna");
            }
        }
    }
}
