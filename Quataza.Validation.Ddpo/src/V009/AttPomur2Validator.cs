/*
 * Validates the Pomurje investment relief attachment by attaching messages to it and only reading
 * values. Region and settlement checks run first. They are followed by the activity-code
 * exclusions, a cross-check against attachment Att06a, an unconditional companies-in-difficulty
 * warning and a warning for 2014 periods. E40Sum is checked last against the possible relief
 * E30Sum (the total AttPomur2Calculator derives), the tax base E780 and line E936.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Checks the Pomurje investment relief; most issues are warnings, while the settlement and
    /// amount checks are errors.
    /// </summary>
    class AttPomur2Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root) this.Root;
			AttPomur2 attPomur2 = root.Envelope.Body.DOD_DDPO.AttPomur2;
			
            // The region test takes the community code from ValidationExtraData, not from the
            // attachment, and gives only a non-critical warning.
            if (!CommunityLoader.IsPomurje(this.ValidationExtraData.CommunityCode))
            {
                attPomur2.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);
            }

			// The settlement and community entered on the attachment are looked up together as one
			// pair.
			if (!SettlementLoader.IsInSettlements(attPomur2.Settlement, attPomur2.Community))
			{
				attPomur2.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje");
			}

			if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
			{
				// Codes shorter than three characters are skipped before Substring(0, 3).
				if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "011" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "012" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "031" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
				{
					// This group mixes three-character prefixes (011, 012, 031, 206) with
					// two-character ones (05, 24). For example, 24100 matches through "24", while
					// 01300 matches none of these.
					attPomur2.AddObjectError("Zavezanci iz sektorjev premogovništva, jeklarstva sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ne morejo uveljavljati te olajšave", ErrorType.NonCritical);
				}
				// The transport divisions 49 to 53 are matched on two characters. None of them
				// overlaps a prefix in the group above, so one code gets at most one of these two
				// warnings.
				if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0,2) == "49" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "50" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "51" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "52" || root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "53")
				{
					attPomur2.AddObjectError("Za nove začetne investicije v opremo in neopredmetena sredstva se ne šteje nakup prevozne opreme v sektorju transporta.", ErrorType.NonCritical);
				}
			}

			// Any amount in Att06a triggers only a warning, since the same investment may not be
			// claimed in both attachments.
			if (NullToZero(root.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)					
			{
				// Only a positive Att06a.E00 is tested, so a zero, negative or null amount there
				// gives no warning.
				attPomur2.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi Pomurje - investicije (investicije).", ErrorType.NonCritical);
			}

			// This warning is added unconditionally, so it appears on every run.
			attPomur2.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

			// With no possible relief (E30Sum null or 0), the 2014 warning is skipped.
			if (NullToZero(attPomur2.E30Sum) > 0)
            {
                // A period touching 2014 at either end gets the warning whenever any possible
                // relief exists.
                if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2014 || root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2014)
                {
					// The condition looks at E30Sum, but the message is attached to E40Sum.
					attPomur2.AddPropertyError("E40Sum", "Zavezanec v obračunu DDPO za leto 2014 lahko uveljavlja to davčno olajšavo le za investicije, ki jih je izvedel od 1.1.2014 do vključno 30.6.2014. S tem datumom je potekla podaljšana veljavnost Uredbi Komisije (ES) št. 800/2008 za sheme regionalne pomoči, (novo) mnenje o skladnosti na podlagi Uredbe Komisije(ES) št. 651/2014 pa še ni bilo izdano.", ErrorType.NonCritical);
                }
            }

            // The claimed E40Sum is capped by the possible relief E30Sum and the tax base E780,
            // and must equal line E936.
            if (NullToZero(attPomur2.E40Sum) > NullToZero(attPomur2.E30Sum))
            {
                // A null E40Sum counts as 0 and therefore never exceeds either ceiling.
                attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave");
            }
			if (NullToZero(attPomur2.E40Sum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
			{
				attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)");
			}

			// Both sides treat null as 0, so an empty E40Sum with an empty E936 passes.
			if (NullToZero(attPomur2.E40Sum) != NullToZero(root.Envelope.Body.DOD_DDPO.E936))
			{
				attPomur2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna");
			}
		}
    }
}
