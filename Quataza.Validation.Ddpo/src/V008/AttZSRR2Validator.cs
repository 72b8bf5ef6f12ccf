/*
 * Checks the AttZSRR2 attachment of a DDPO return and records each finding on that attachment, on
 * one of its properties or on Att06a, without throwing. ValidateInternal casts the shared root and
 * runs a fixed series of checks that do not depend on one another, so one return can collect
 * several findings. An unknown settlement and community pair, and E40Sum amounts that exceed or
 * differ from related return lines, are raised as Critical; all other findings are NonCritical
 * notices. Settlement and region data come from RRSettlementLoader, and the municipality code
 * comes from ValidationExtraData.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddpo.V008
{
	internal class AttZSRR2Validator : Validator
	{

		public override void ValidateInternal()
		{
			// The cast assumes base.Root is a V008 Root; any other root type throws
			// InvalidCastException here.
			Quataza.Classes.Ddpo.V008.Root root = (Quataza.Classes.Ddpo.V008.Root)base.Root;
            Quataza.Classes.Ddpo.V008.AttZSRR2 attZSRR2 = root.Envelope.Body.DOD_DDPO.AttZSRR2;

            // Either boundary falling in the hard-coded year is enough. PeriodStart must have a
            // value, and PeriodEnd must too whenever the first test is false, because .Value is
            // read on each.
            if ((root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2014 || 
				root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2014))
			{
                attZSRR2.AddObjectError("Zavezanec v obračunu DDPO za leto 2014 lahko uveljavlja to davčno olajšavo " +
					"le za investicije, ki jih je izvedel od 1.1.2014 do vključno 30.6.2014. " +
					"S tem datumom je potekla podaljšana veljavnost Uredbi Komisije (ES) št. 800/2008 za sheme regionalne pomoči, " +
					"(novo) mnenje o skladnosti na podlagi Uredbe Komisije(ES) št. 651/2014 pa je bilo izdano 24.12.2014.", ErrorType.NonCritical);
			}

			// A null EnclosedAtt06a is not equal to true, so only an explicitly enclosed Att06a
			// with a positive E00 fires this check. A missing E00 counts as zero. When it fires,
			// the same notice goes onto both attachments.
			if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06a == true &&
				NullToZero(root.Envelope.Body.DOD_DDPO.Att06a.E00) > 0)
			{
                attZSRR2.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – " +
					"ali v Prilogi 6a ali v UREDBA RDP - investiranje.", ErrorType.NonCritical);

				root.Envelope.Body.DOD_DDPO.Att06a.AddObjectError(
					"Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a " +
					"ali v Prilogi UREDBA RDP - investiranje.", ErrorType.NonCritical);

			}

			// This check uses the filer's municipality code from ValidationExtraData, while the
			// next one uses the settlement and community entered on the attachment.
			if (RRSettlementLoader.IsCommRRInPerodInv(base.ValidationExtraData.CommunityCode,
				root.Envelope.Body.DOD_DDPO.PeriodStart.Value, root.Envelope.Body.DOD_DDPO.PeriodEnd.Value) == false)
			{
				attZSRR2.AddObjectError("Uveljavljanje olajšav po ZSRR2 oziroma po ZRPPR1015 je za zavezanca možno le,"
					+ " če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade"
					+ " o dodatnih začasnih ukrepih razvojne podpore oz. so določene v drugem členu ZRPPR1015", ErrorType.NonCritical);
			}

			// This is the only settlement check raised as Critical, and it targets the Settlement
			// property rather than the whole object.
			if (RRSettlementLoader.IsRRInPeriodInv(attZSRR2.Settlement, attZSRR2.Community,
				root.Envelope.Body.DOD_DDPO.PeriodStart.Value, root.Envelope.Body.DOD_DDPO.PeriodEnd.Value) == false)
			{
				attZSRR2.AddPropertyError("Settlement",
					"Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2 " +
					"oziroma po ZRPPR1015", ErrorType.Critical);
			}

			// The lookup ignores the period; a null result skips all region notices.
			RRSettlement objCheck =
				RRSettlementLoader.GetRRSettlementByCode(
				attZSRR2.Settlement, attZSRR2.Community);

			if (objCheck != null)
			{
				// At most one notice is added, chosen by region, and regions not listed add none.
				// The end date is written as day, month and year joined by dots with no zero
				// padding. PeriodEndZap must have a value for these regions.
				if (objCheck.Obmocje == RRSettlement.ObmocjeEnum.Pokolpje)
				{
                    attZSRR2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od dneva notifikacije sheme državnih pomoči (tj. od 17.2.2012) do " + objCheck.PeriodEndZap.Value.Day + "." + objCheck.PeriodEndZap.Value.Month + "." + objCheck.PeriodEndZap.Value.Year, ErrorType.NonCritical);
				}
				else if (objCheck.Obmocje == RRSettlement.ObmocjeEnum.Maribor)
				{
                    attZSRR2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 22.6.2013) do " + objCheck.PeriodEndZap.Value.Day + "." + objCheck.PeriodEndZap.Value.Month + "." + objCheck.PeriodEndZap.Value.Year, ErrorType.NonCritical);
				}
				else if (objCheck.Obmocje == RRSettlement.ObmocjeEnum.Hrastnik)
				{
                    attZSRR2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 27.7.2013) do " + objCheck.PeriodEndZap.Value.Day + "." + objCheck.PeriodEndZap.Value.Month + "." + objCheck.PeriodEndZap.Value.Year, ErrorType.NonCritical);
				}
				else if (objCheck.Obmocje == RRSettlement.ObmocjeEnum.Pomurje)
				{
					attZSRR2.AddObjectError("Zavezanec lahko vpisuje podatke v to prilogo le za investicije, začete od veljavnosti Sklepa Vlade (tj. od 1.1.2010) do " + objCheck.PeriodEndZap.Value.Day + "." + objCheck.PeriodEndZap.Value.Month + "." + objCheck.PeriodEndZap.Value.Year, ErrorType.NonCritical);
				}
			}

			// Only the first two or three characters are compared, so any code under an excluded
			// division matches. Codes shorter than three characters are skipped.
			if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
			{
				if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "01" ||
					root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "02" ||
					root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "03" ||
					root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05" ||
					root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "30" ||
					root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "35" ||
					root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206" ||
					root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
				{
					attZSRR2.AddObjectError("Zavezanci iz sektorjev ribištva, ladjedelništva, energetike, premogovništva, " +
						"jeklarstva, sintetičnih vlaken in kmetijstva, ne morejo uveljavljati te olajšave.", ErrorType.NonCritical);
				}
			}

			// This notice and the next one have no condition and are attached on every run.
			attZSRR2.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih" +
				" družb v težavah in Uredbi 651/2014 ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

			attZSRR2.AddObjectError("Najvišja dovoljena državna pomoč na posameznih območjih in v posameznih vrstah podjetij " +
				"ne sme presegati odstotkov vrednosti investicije, navedenih v Uredbi o karti regionalne pomoči za obdobje " +
				"2014-2020 (Ur.l. RS, št. 103/13).", ErrorType.NonCritical);

			// Missing amounts count as zero, so an empty E40Sum never exceeds anything. For
			// example, E40Sum 500 with E30Sum 400 adds the error, while 400 with 400 does not.
			if (NullToZero(attZSRR2.E40Sum) > NullToZero(attZSRR2.E30Sum))
			{
                attZSRR2.AddPropertyError("E40Sum",
					"Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", ErrorType.Critical);
			}

			// E780 is the amount DdpoCalculator derives from the base and loss split; if E780 is
			// null it counts as zero, so any positive E40Sum fails.
			if (NullToZero(attZSRR2.E40Sum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
			{
                attZSRR2.AddPropertyError("E40Sum",
					"Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)", ErrorType.Critical);
			}

			// This check requires equality, so a smaller E40Sum also fails, and two nulls compare
			// as 0 = 0 and pass. Up to three Critical errors can pile up on E40Sum.
			if (NullToZero(attZSRR2.E40Sum) != NullToZero(root.Envelope.Body.DOD_DDPO.E936))
			{
                attZSRR2.AddPropertyError("E40Sum",
					"Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna", ErrorType.Critical);
			}
		}
	}
}
