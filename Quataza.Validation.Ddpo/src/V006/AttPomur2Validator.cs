/*
 * Validates the Pomurje investment attachment of the DDPO return by adding object and property
 * errors to the attachment. It checks the taxpayer's community code and the attachment's
 * settlement and community, and rejects certain activity code prefixes. It also blocks use
 * together with a positive amount on attachment 6a. Finally, it checks E40Sum against E30Sum,
 * which AttPomur2Calculator derives, and against lines E780 and E936 of the return.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    class AttPomur2Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)base.Root;
            AttPomur2 att = root.Envelope.Body.DOD_DDPO.AttPomur2;

            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
                att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015");

            if (!SettlementLoader.IsInSettlements(att.Settlement, att.Community))
                att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", WarningForBackEndAndErrorForOther);
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
            {
                // Sector exclusions compare two- or three-character prefixes; a code shorter than
                // three characters is skipped.
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "011" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "012"
                || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "031" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05"
                || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
                    att.AddObjectError("Zavezanci iz sektorjev premogovništva, jeklarstva sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ne morejo uveljavljati te olajšave");

                // Codes starting with 49 through 53 get their own object error, separate from the
                // sector exclusions above.
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "49" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "50"
                    || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "51" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "52"
                    || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "53")
                    att.AddObjectError("Za nove začetne investicije v opremo in neopredmetena sredstva se ne šteje nakup prevozne opreme v sektorju transporta.");
            }
            // Any positive E00 on Att06a blocks this attachment, whatever its own amounts are. A
            // null E00 counts as zero and passes.
            if (NullToZero(root.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)
                att.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi Pomurje - investicije (investicije).");

            // This notice is added unconditionally as NonCritical, as in the employment
            // attachment.
            att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", Quataza.Common.ErrorType.NonCritical);

            // E40Sum is the amount claimed and must not exceed the allowed total in E30Sum, with
            // nulls as zero. For example, an E30Sum of 700 with an E40Sum of 800 gives this error.
            if (NullToZero(att.E40Sum) > NullToZero(att.E30Sum))
                att.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", WarningForBackEndAndErrorForOther);
            if (NullToZero(att.E40Sum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
                att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)", WarningForBackEndAndErrorForOther);
            // This check requires exact equality with line E936 of the return, not just an upper
            // bound.
            if (NullToZero(att.E40Sum) != NullToZero(root.Envelope.Body.DOD_DDPO.E936))
                att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna", WarningForBackEndAndErrorForOther);
        }
    }
}
