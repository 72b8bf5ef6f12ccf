/*
 * Checks the Pomurje investment-relief attachment against the validation context and the return,
 * and only adds errors. The region test uses the community code from ValidationExtraData. The
 * settlement test uses the attachment's own Settlement and Community. The activity code's leading
 * characters are matched against fixed prefix sets, and a positive Att06a.E00 raises the message
 * that the two reliefs exclude each other. The claimed total E40Sum is then bounded by E30Sum and
 * E780 and must equal E936, and each check runs on its own.
 */
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo.V005;


namespace Quataza.Validation.Ddpo.V005
{
    /// <summary>
    /// No check returns early, so every rule runs on each call and one field can collect several
    /// messages.
    /// </summary>
    internal class AttPomur2Validator : Validator
    {

        /// <summary>
        /// Checks the investment-relief attachment: region, settlement, excluded sectors, exclusion
        /// with Attachment 6a, and bounds on the claimed sum.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast requires a V005 Root; any other root type throws here.
            Root root = (Root)this.Root;


            AttPomur2 attPomur2 = root.Envelope.Body.DOD_DDPO.AttPomur2;


            // This uses the context's community code rather than attachment fields, so the
            // taxpayer's seat and the attachment's settlement can fail separately.
            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
            {
                attPomur2.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015");
            }

            if (!SettlementLoader.IsInSettlements(attPomur2.Settlement, attPomur2.Community))
            {
                attPomur2.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", WarningForBackEndAndErrorForOther);
            }


            // Both prefix groups sit inside this guard, so a null activity code produces no sector
            // message at all.
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
            {
                // Codes shorter than three characters are skipped before Substring(0, 3).
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "011" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "012" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "031" ||

                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05" ||

                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24"

                    )
                {
                    // None of the prefixes in this group start with 49 to 53, so a code gets at
                    // most one of the two sector messages; for example "2410" matches "24" and
                    // gets only this one.
                    attPomur2.AddObjectError("Zavezanci iz sektorjev premogovništva, jeklarstva sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ne morejo uveljavljati te olajšave");
                }

                // Transport sectors still get through, but with a separate message about transport
                // equipment.
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "49" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "50" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "51" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "52" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "53"
                    )
                {
                    attPomur2.AddObjectError("Za nove začetne investicije v opremo in neopredmetena sredstva se ne šteje nakup prevozne opreme v sektorju transporta.");
                }
            }


            // Any positive amount in Attachment 6a raises this, whatever the investments listed
            // here.
            if (NullToZero(root.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)
            {
                attPomur2.AddObjectError("Davčna olajšava po 55.a členu ZDDPO-2 (investicije, vključene v Prilogo 6a) in davčna olajšava po 6. členu ZRPPR1015 (investicije, vključene v prilogo ZRPPR1015-2) se med seboj izključujeta. Zavezanec lahko za isto opremo ali neopredmeteno sredstvo uveljavlja le eno od obeh olajšav.");
            }

            // Added with no condition, so it always appears.
            attPomur2.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", Quataza.Common.ErrorType.NonCritical);



            // E30Sum is filled by AttPomur2Calculator, so this comparison depends on that having
            // run first.
            if (NullToZero(attPomur2.E40Sum) > NullToZero(attPomur2.E30Sum))
            {
                // Only a strictly larger claim is flagged; E40Sum equal to E30Sum passes.
                attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", WarningForBackEndAndErrorForOther);

            }

            // Null counts as zero on both sides, so with E780 empty any positive claim is reported
            // here.
            if (NullToZero(attPomur2.E40Sum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
            {
                attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)", WarningForBackEndAndErrorForOther);

            }

            // Exact equality with the return line, so an under-claim is flagged as well.
            if (NullToZero(attPomur2.E40Sum) != NullToZero(root.Envelope.Body.DOD_DDPO.E936))
            {
                attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna", WarningForBackEndAndErrorForOther);

            }

        }

    }
}
