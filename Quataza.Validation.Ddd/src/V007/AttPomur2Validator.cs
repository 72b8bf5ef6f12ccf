/*
 * Checks the regional investment relief attachment against the filer's community, the settlement
 * register, the taxpayer's activity code and the return's totals. Every check runs on each pass,
 * and each failure adds an error to the attachment or to one of its properties, so one run can
 * report several problems.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    class AttPomur2Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root) Root;
            AttPomur2 priloga = root.Envelope.Body.DDD_DDD.AttPomur2;
            // The community tested here is ValidationExtraData.CommunityCode, not the attachment's
            // own Community field. A failure is only ErrorType.NonCritical, not the
            // WarningForBackEndAndErrorForOther level the other property checks use.
            if(!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
                priloga.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno le, če ima sedež osnovne dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);

            // Settlement and Community go to the register lookup as a pair.
            if (!SettlementLoader.IsInSettlements(priloga.Settlement, priloga.Community))
                priloga.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", WarningForBackEndAndErrorForOther);

            // A null ActivityCode, or one shorter than three characters, skips the check, because
            // Substring(0,3) is called on it. Only prefixes are compared: a code beginning 05
            // matches the two-character test, and one beginning 206 matches a three-character
            // test.
            if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode != null && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Length >= 3)
                if ((root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0,3) == "011") ||
                    (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0,3) == "012") ||
                    (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0,3) == "031") ||
                    (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0,2) == "05") ||
                    (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0,3) == "206") ||
                    (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode.Substring(0,2) == "24"))
                    priloga.AddObjectError("Zavezanci z dejavnostjo iz sektorjev premogovništva jeklarstva, sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ter družbe v težavah, kot jih opredeljuje ZPRPGDT in Uredba 800/2008/ES ne morejo uveljavljati olajšave za investiranje v Pomurju", ErrorType.NonCritical);

            // Nulls count as zero on both sides, so an empty E40Sum always passes, and any
            // positive E40Sum fails when E30Sum is empty.
            if (NullToZero(priloga.E40Sum) > NullToZero(priloga.E30Sum))
                priloga.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", WarningForBackEndAndErrorForOther);

            // The used relief must equal E753 on the return exactly. A null counts as zero, so two
            // empty values pass.
            if (NullToZero(priloga.E40Sum) != NullToZero(root.Envelope.Body.DDD_DDD.E753))
                priloga.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna", WarningForBackEndAndErrorForOther);
        }
    }
}
