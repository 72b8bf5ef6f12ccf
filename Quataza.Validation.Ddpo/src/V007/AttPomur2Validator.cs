/*
 * Checks the Pomurje investment attachment of a DDPO return and records errors on the attachment
 * instead of throwing. It repeats the community and settlement checks used for the employment
 * attachment, flags listed activity code prefixes and warns when Att06a.E00 is positive. Then it
 * compares E40Sum with E30Sum, the sum that AttPomur2Calculator writes, and with E780 and E936 of
 * the main return.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Common.Registers;


namespace Quataza.Validation.Ddpo.V007
{
	class AttPomur2Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
			AttPomur2 att = root.Envelope.Body.DOD_DDPO.AttPomur2;

            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
            {
                att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);
            }

            if (!SettlementLoader.IsInSettlements(att.Settlement, att.Community))
            {
                att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", ErrorType.Critical);
            }

            // Prefix checks take 2 or 3 characters; a code shorter than three characters is
            // skipped before Substring.
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
            {
                // Three-character and two-character prefixes are matched in one condition, so any
                // match adds a single non-critical error; both 0111 and 0520 trigger it once.
                if(root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "011" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "012" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "031" || 
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
                {
                    att.AddObjectError("Zavezanci iz sektorjev premogovništva, jeklarstva sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ne morejo uveljavljati te olajšave", ErrorType.NonCritical);
                }

                // This group is checked independently of the one above, but none of the prefixes
                // listed here also appears there, so a code draws at most one of the two warnings.
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "49" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "50" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "51" || 
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "52" ||
                    root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "53")
                {
                    att.AddObjectError("Za nove začetne investicije v opremo in neopredmetena sredstva se ne šteje nakup prevozne opreme v sektorju transporta.", ErrorType.NonCritical);
                }
            }

            // A positive E00 in Att06a raises this warning whether or not this attachment holds
            // any amounts.
            if (NullToZero(root.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)
            {
                att.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi Pomurje - investicije (investicije).", ErrorType.NonCritical);

            }

            // This is added on every run, regardless of the data.
            att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

            // The three E40Sum checks are independent. For example, E40Sum 800 with E30Sum 700,
            // E780 1000 and E936 800 fails only this first one.
            if (NullToZero(att.E40Sum) > NullToZero(att.E30Sum))
            {
                att.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave");
            }

            if (NullToZero(att.E40Sum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
            {
                att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)");
            }

            if (NullToZero(att.E40Sum) != NullToZero(root.Envelope.Body.DOD_DDPO.E936))
            {
                att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna");
            }
		}
	}
}
