/*
 * Checks the AttZSRR2 attachment for several things: a fixed-year rule, a double claim with
 * Att06a, the community and settlement registers for the investment window, area-specific notices,
 * excluded activity codes, and the used relief E40Sum. E40Sum is compared against the possible
 * relief, the tax base and a line of the main return. Errors are recorded on the attachment, and
 * also on Att06a for a double claim, rather than thrown. Every check runs, so errors accumulate,
 * and E30Sum compared here is the total that AttZSRR2Calculator sets.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using static Quataza.Common.Registers.RRSettlement;
namespace Quataza.Validation.Ddpo.V009
{
	internal class AttZSRR2Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;
			var attZsrr2 = root.Envelope.Body.DOD_DDPO.AttZSRR2;
			// Fires when either period bound falls in the year on this line, so a period that
			// spans two years and touches it is also caught; the error is critical.
			if (root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2014 || root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2014) { attZsrr2.AddObjectError("Zavezanec v obračunu DDPO za leto 2014 lahko uveljavlja to davčno olajšavo le za investicije, ki jih je izvedel od 1.1.2014 do vključno 30.6.2014. S tem datumom je potekla podaljšana veljavnost Uredbi Komisije (ES) št. 800/2008 za sheme regionalne pomoči, (novo) mnenje o skladnosti na podlagi Uredbe Komisije(ES) št. 651/2014 pa je bilo izdano 24.12.2014.", ErrorType.Critical); }
			// Only an enclosed Att06a with a positive E00 counts as a second claim, and both
			// attachments get the critical error so each one shows it.
			if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06a && NullToZero(root.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)
			{
				attZsrr2.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v UREDBA RDP - investiranje.", ErrorType.Critical);
				root.Envelope.Body.DOD_DDPO.Att06a.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi UREDBA RDP - investiranje.", ErrorType.Critical);
			}
			// Unlike AttZSRR1, the window here is the period itself and is not shifted 12 months
			// back.
			if (!RRSettlementLoader.IsCommRRInPerodInv(this.ValidationExtraData.CommunityCode, root.Envelope.Body.DOD_DDPO.PeriodStart.Value, root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)) { attZsrr2.AddObjectError("Uveljavljanje olajšav po ZSRR2 oziroma po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade o dodatnih začasnih ukrepih razvojne podpore oz. so določene v drugem členu ZRPPR1015", ErrorType.Critical); }
			if (!RRSettlementLoader.IsRRInPeriodInv(attZsrr2.Settlement, attZsrr2.Community, root.Envelope.Body.DOD_DDPO.PeriodStart.Value, root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)) { attZsrr2.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2 oziroma po ZRPPR1015", ErrorType.NonCritical); }
			// The record found here decides which area-specific notice is added; when no record is
			// found, no notice is added.
			var rRsettlement = RRSettlementLoader.GetRRSettlementByCode(attZsrr2.Settlement, attZsrr2.Community);
			if (rRsettlement != null)
			{
				// Only the four listed areas get a notice, each non-critical and ending with the
				// record's PeriodEndZap as day.month.year without zero padding. Any other area
				// gets nothing.
				if (rRsettlement.Obmocje == ObmocjeEnum.Pokolpje) { attZsrr2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od dneva notifikacije sheme državnih pomoči (tj. od 17.2.2012) do " + rRsettlement.PeriodEndZap.Value.Day + "." + rRsettlement.PeriodEndZap.Value.Month + "." + rRsettlement.PeriodEndZap.Value.Year, ErrorType.NonCritical); }
				else if (rRsettlement.Obmocje == ObmocjeEnum.Maribor) { attZsrr2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 22.6.2013) do " + rRsettlement.PeriodEndZap.Value.Day + "." + rRsettlement.PeriodEndZap.Value.Month + "." + rRsettlement.PeriodEndZap.Value.Year, ErrorType.NonCritical); }
				else if (rRsettlement.Obmocje == ObmocjeEnum.Hrastnik) { attZsrr2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 27.7.2013) do " + rRsettlement.PeriodEndZap.Value.Day + "." + rRsettlement.PeriodEndZap.Value.Month + "." + rRsettlement.PeriodEndZap.Value.Year, ErrorType.NonCritical); }
				else if (rRsettlement.Obmocje == ObmocjeEnum.Pomurje) { attZsrr2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 1.1.2010) do " + rRsettlement.PeriodEndZap.Value.Day + "." + rRsettlement.PeriodEndZap.Value.Month + "." + rRsettlement.PeriodEndZap.Value.Year, ErrorType.NonCritical); }
			}
			// The three-character guard is needed for Substring(0, 3), so codes shorter than three
			// characters skip every prefix check here, including the two-character ones.
			if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
			{
				// Most entries compare two-character prefixes and one compares a three-character
				// prefix; any match gives a critical error.
				if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "01"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "02"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "03"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "30"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "35"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
				{ attZsrr2.AddObjectError("Zavezanci iz sektorjev ribištva, ladjedelništva, energetike, premogovništva, jeklarstva, sintetičnih vlaken in kmetijstva, ne morejo uveljavljati te olajšave.", ErrorType.Critical); }

			}
			// Both notices are added on every run whatever the data, one as non-critical and one
			// as critical.
			attZsrr2.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 651/2014 ne morejo uveljavljati te olajšave", ErrorType.NonCritical);
			attZsrr2.AddObjectError("Najvišja dovoljena državna pomoč na posameznih območjih in v posameznih vrstah podjetij ne sme presegati odstotkov vrednosti investicije, navedenih v Uredbi o karti regionalne pomoči za obdobje 2014-2020 (Ur.l. RS, št. 103/13).", ErrorType.Critical);

			// The three checks are independent, so E40Sum can collect up to three errors on the
			// same property.
			if (NullToZero(attZsrr2.E40Sum) > NullToZero(attZsrr2.E30Sum)) { attZsrr2.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", ErrorType.NonCritical); }
			if (NullToZero(attZsrr2.E40Sum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780)) { attZsrr2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)", ErrorType.NonCritical); }
			// Equality is exact, so any difference from E936, however small, counts as a mismatch.
			if (NullToZero(attZsrr2.E40Sum) != NullToZero(root.Envelope.Body.DOD_DDPO.E936)) { attZsrr2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna", ErrorType.NonCritical); }
		}
	}
}
