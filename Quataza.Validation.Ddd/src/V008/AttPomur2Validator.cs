/*
 * Checks a regional investment relief attachment against the filer's location, main activity and
 * the main return. It reads the attachment and the return body from the shared root and then runs
 * independent checks. Each check attaches its message to the attachment or to one of its
 * properties, no values are changed, and a failed check never stops the later ones.
 */
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using Quataza.Common;
using Quataza.Classes.Ddd.V008;

namespace Quataza.Validation.Ddd.V008
{
    class AttPomur2Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root           rd = (Root)Root;
            AttPomur2  att = rd.Envelope.Body.DDD_DDD.AttPomur2;

            // The filer's community comes from ValidationExtraData, not from the attachment, and a
            // failure here is always a hard error.
            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
            {
                att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno"
                                 + " le, če ima sedež osnovne dejavnosti v območju Pomurske regije"
                                 + " po ZRPPR1015", ErrorType.Critical);
            }

            // The settlement and community on the attachment are looked up as a pair, so a listed
            // settlement entered with the wrong community also fails.
            if (!SettlementLoader.IsInSettlements(att.Settlement, att.Community))
            {
                att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu"
                                                 + " naselij, kjer je dovoljena olajšava za Pomurje", WarningForBackEndAndErrorForOther);
            }

            // Only the first listed activity code is tested, by its leading two or three
            // characters against a fixed set of prefixes; any match is a hard error.
            if (rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Count > 0 && rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0] != null && rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode != null)
            {
                if (rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("011", System.StringComparison.Ordinal)
                || rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("012", System.StringComparison.Ordinal)
                || rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("031", System.StringComparison.Ordinal)
                || rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("05", System.StringComparison.Ordinal)
                || rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("206", System.StringComparison.Ordinal)
                || rd.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("24", System.StringComparison.Ordinal)
                   )
                {
                    att.AddObjectError("Zavezanci z dejavnostjo iz sektorjev premogovništva jeklarstva, sintetičnih vlaken, pridelave kmetijskih proizvodov"
                                   + " in ribištva ter družbe v težavah, kot jih opredeljuje ZPRPGDT"
                                   + " in Uredba 800/2008/ES ne morejo uveljavljati olajšave za investiranje v Pomurju", ErrorType.Critical);
                }
            }


            // The amount used may not exceed the amount available; for example, 500 available and
            // 600 used fails.
            if (NullToZero(att.E40Sum) > NullToZero(att.E30Sum))
            {
                att.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne"
                                             + " more biti večji od zneska možne olajšave", WarningForBackEndAndErrorForOther);
            }


            // The amount used must also equal E753 on Att01d, so this check and the one above can
            // both report on E40Sum at once.
            if (NullToZero(att.E40Sum) != NullToZero(rd.Envelope.Body.DDD_DDD.Att01d.E753))
            {
                att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave mora"
                                             + " biti enak vrstici 15.16 obračuna", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
