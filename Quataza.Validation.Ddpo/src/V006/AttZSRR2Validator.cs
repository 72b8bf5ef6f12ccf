/*
 * Validates the ZSRR2 investment-relief attachment of a corporate income tax return and records
 * each finding as an object or property error, with a severity, on the attachment. Some findings
 * also go on Att06a. ValidateInternal reads the root document and checks Att06a for a competing
 * claim. It then asks RRSettlementLoader whether the community and settlement qualify for the
 * return period, tests the activity code prefixes and adds the investment-window warning for the
 * settlement's area. Last, it compares the claimed relief E40Sum with E30Sum and with return
 * fields E780 and E936.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V006
{
    /// <summary>
    /// All checks run in the single ValidateInternal override, against the document the base class
    /// exposes as Root.
    /// </summary>
    class AttZSRR2Validator : Validator
    {

        public override void ValidateInternal()
        {
            #region Nastavitev objektov

            // The cast assumes a V006 DDPO root. Any other document type throws
            // InvalidCastException here.
            Root currentRoot = (Root)(this.Root);
            AttZSRR2 current = currentRoot.Envelope.Body.DOD_DDPO.AttZSRR2;
            // Assigned only just before the area checks. It stays unread until then.
            RRSettlement currentSettlement;

            #endregion

             #region Preverjanja splošna

            // The same investment cannot be claimed in both Att06a and this attachment, so both
            // attachments get the error.
            if (currentRoot.Envelope.Body.DOD_DDPO.EnclosedAtt06a && NullToZero(currentRoot.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)
            {
                current.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi ZSRR2 -2 (investicije).", ErrorType.Critical);
                // The same message is recorded on both attachments, so the conflict shows on
                // whichever one the user is viewing.
                currentRoot.Envelope.Body.DOD_DDPO.Att06a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi ZSRR2 -2 (investicije).", ErrorType.Critical);
            }
            // Unlike the employment attachment, the investment window is the period itself, with
            // no 12-month look-back.
            if (!RRSettlementLoader.IsCommRRInPerodInv(this.ValidationExtraData.CommunityCode, currentRoot.Envelope.Body.DOD_DDPO.PeriodStart.Value, currentRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                // This check uses the community code from ValidationExtraData, not the
                // attachment's own Community field. A null PeriodStart or PeriodEnd makes .Value
                // throw InvalidOperationException here and in the next check.
                current.AddObjectError("Uveljavljanje olajšav po ZSRR2 je za zavezanca možno le, če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade o dodatnih začasnih ukrepih razvojne podpore", ErrorType.Critical);
            }
            // Unlike the check above, this one uses the settlement and community entered in the
            // attachment.
            if (!RRSettlementLoader.IsRRInPeriodInv(current.Settlement, current.Community, currentRoot.Envelope.Body.DOD_DDPO.PeriodStart.Value, currentRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                current.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2", WarningForBackEndAndErrorForOther);
            }
            // Codes shorter than 3 characters are skipped before the 3-character prefix checks.
            if (currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
            {
                // Prefixes 011, 012, 031, 05, 206 and 24 are excluded sectors, as the message
                // lists.
                if (currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "011" || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "012"
                    || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "031" || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05"
                    || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206" || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
                {
                    // Two-character prefixes match whole divisions. For example, code 2410 starts
                    // with 24 and gets this critical error, and 0311 matches 031.
                    current.AddObjectError("Zavezanci iz sektorjev premogovništva, jeklarstva sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ne morejo uveljavljati te olajšave", ErrorType.Critical);
                }
                // Divisions 49 to 53 get a separate transport-sector message.
                if (currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "49" || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "50"
                    || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "51" || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "52"
                    || currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "53")
                {
                    // The two prefix groups share no prefix, so a code gets at most one of these
                    // two sector errors.
                    current.AddObjectError("Za nove začetne investicije v opremo in neopredmetena sredstva se ne šteje nakup prevozne opreme v sektorju transporta.", ErrorType.Critical);
                }
                
            }
            // Whenever the settlement has an area A, B or C, the window of the investments is
            // given as a warning, as in V008: no investment date is entered to compare with it.
            // Its end is taken from PeriodEndInv; a null PeriodEndInv there would throw.
            currentSettlement = RRSettlementLoader.GetRRSettlementByCode(current.Settlement, current.Community);
            // When the register has no entry for the settlement and community pair, no window
            // warning is added.
            if (currentSettlement != null)
            {
                // Areas other than these three add nothing. Day and month are joined without zero
                // padding, so the fifth day of the third month prints as 5.3.
                if (currentSettlement.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje)
                {
                    current.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od dneva notifikacije sheme državnih pomoči (tj. od 17.2.2012) do " + currentSettlement.PeriodEndInv.Value.Day + "." + currentSettlement.PeriodEndInv.Value.Month + "." + currentSettlement.PeriodEndInv.Value.Year, ErrorType.NonCritical);
                }
                else if (currentSettlement.Obmocje == RRSettlement.ObmocjeEnum.Maribor)
                {
                    current.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 22.6.2013) do " + currentSettlement.PeriodEndInv.Value.Day + "." + currentSettlement.PeriodEndInv.Value.Month + "." + currentSettlement.PeriodEndInv.Value.Year, ErrorType.NonCritical);
                }
                else if (currentSettlement.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik)
                {
                    current.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 27.7.2013) do " + currentSettlement.PeriodEndInv.Value.Day + "." + currentSettlement.PeriodEndInv.Value.Month + "." + currentSettlement.PeriodEndInv.Value.Year, ErrorType.NonCritical);
                }
            }

            // Added unconditionally on every run, as in the employment attachment.
            current.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

            #endregion

            #region Preverjanja Priloge ZSRR-2 – 2 (investicije)

            // E40Sum is the claimed relief; it must not exceed the 70% total, must not exceed the
            // tax base E780, and must equal return field E936.
            if (NullToZero(current.E40Sum) > NullToZero(current.E30Sum)) 
            {
                // NullToZero makes a missing amount count as zero. For example, E40Sum 100 with
                // E30Sum empty gives 100 > 0 and this error.
                current.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(current.E40Sum) > NullToZero(currentRoot.Envelope.Body.DOD_DDPO.E780))
            {
                current.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)", WarningForBackEndAndErrorForOther);
            }
            // The three checks are independent, so E40Sum can collect up to three property errors.
            // An empty E40Sum fails this check whenever E936 is not zero.
            if (NullToZero(current.E40Sum) != NullToZero(currentRoot.Envelope.Body.DOD_DDPO.E936))
            {
                current.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna", WarningForBackEndAndErrorForOther);
            }

            #endregion
        }
    }
}
