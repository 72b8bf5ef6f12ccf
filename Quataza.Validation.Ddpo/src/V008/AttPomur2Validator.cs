/*
 * Checks the Pomurje investment-relief attachment: taxpayer location, excluded activity codes,
 * overlap with attachment 6a, and the claimed relief E40Sum against the possible relief and the
 * return. Most findings are non-critical warnings, including one about companies in difficulty
 * that is added on every run. The critical errors are the settlement register lookup and the three
 * E40Sum checks. E30Sum is the unrounded 70% amount that AttPomur2Calculator computes.
 */
using Quataza.Common.Registers;


namespace Quataza.Validation.Ddpo.V008
{
  /// <summary>
  /// Checks the Pomurje investment relief: location, excluded activities, overlap with attachment
  /// 6a, and totals against the return.
  /// </summary>
  class AttPomur2Validator: Quataza.Validations.Common.Validator
  {
    public override void ValidateInternal()
    {
      Classes.Ddpo.V008.Root Root = (Classes.Ddpo.V008.Root)this.Root;
      Classes.Ddpo.V008.AttPomur2 Att = Root.Envelope.Body.DOD_DDPO.AttPomur2;


      // The community code comes from ValidationExtraData rather than the attachment, and a miss
      // is only a warning.
      bool CommunityIsPomur = Quataza.Common.Registers.CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode);

      if (!CommunityIsPomur)
      {
        Att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015", Quataza.Common.ErrorType.NonCritical);
      }

      // The settlement must exist in the register under the community entered on the attachment;
      // an unknown pair is a critical error.
      bool SettlementIsPomur = Quataza.Common.Registers.SettlementLoader.IsInSettlements(Att.Settlement, Att.Community);

      if (!SettlementIsPomur)
      {
        Att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", Quataza.Common.ErrorType.Critical);
      }


      if (Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 3)
      {
        // Codes shorter than three characters are skipped before Substring(0, 3).
        if (Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "011"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "012"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "031"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 3) == "206"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "24")
        {
          Att.AddObjectError("Zavezanci iz sektorjev premogovništva, jeklarstva sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ne morejo uveljavljati te olajšave", Quataza.Common.ErrorType.NonCritical);            
        }
        // The prefixes in this second list are disjoint from the first list, so a code triggers at
        // most one of the two sector warnings.
        if (Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "49"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "50"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "51"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "52"
        || Root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "53")
        {
          Att.AddObjectError("Za nove začetne investicije v opremo in neopredmetena sredstva se ne šteje nakup prevozne opreme v sektorju transporta.", Quataza.Common.ErrorType.NonCritical);
        }

      }

      // A positive amount in attachment 6a triggers only a warning, since the same investment must
      // not be claimed in both.
      if (Root.Envelope.Body.DOD_DDPO.Att06a.E00 > 0)
      {
        Att.AddObjectError("Zavezanec lahko za isto investicijo uveljavlja davčno olajšavo le enkrat – ali v Prilogi 6a ali v Prilogi Pomurje - investicije (investicije).", Quataza.Common.ErrorType.NonCritical);            
      }

      //Prepoved 
      Att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", Quataza.Common.ErrorType.NonCritical);


      // The year warning applies only when some possible relief exists. PeriodStart.Value and
      // PeriodEnd.Value throw if the return period is missing, and this is the only place in this
      // method that reads them.
      if (Att.E30Sum > 0)
      {
        // Either end of the period falling in 2014 triggers the warning, so a fiscal year spanning
        // 2013 and 2014 is included.
        if (Root.Envelope.Body.DOD_DDPO.PeriodStart.Value.Year == 2014 || Root.Envelope.Body.DOD_DDPO.PeriodEnd.Value.Year == 2014)
        {
          Att.AddPropertyError("E40Sum", "Zavezanec v obračunu DDPO za leto 2014 lahko uveljavlja to davčno olajšavo le za investicije, ki jih je izvedel od 1.1.2014 do vključno 30.6.2014. S tem datumom je potekla podaljšana veljavnost Uredbi Komisije (ES) št. 800/2008 za sheme regionalne pomoči, (novo) mnenje o skladnosti na podlagi Uredbe Komisije(ES) št. 651/2014 pa še ni bilo izdano.", Quataza.Common.ErrorType.NonCritical);
        }
      }


      // The relief used E40Sum is capped by the possible relief and the tax base E780, and must
      // equal line E936 of the return.
      if (NullToZero(Att.E40Sum) > NullToZero(Att.E30Sum))
      {
        // This compares with the unrounded E30Sum, e.g. a possible relief of 70.035 allows a claim
        // of 70.03 but flags 70.04.
        Att.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", Quataza.Common.ErrorType.Critical);
      }

      // Missing amounts count as zero, so a null tax base rejects any positive claim.
      if (NullToZero(Att.E40Sum) > NullToZero(Root.Envelope.Body.DOD_DDPO.E780))
      {
        Att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave ne more biti večji od davčne osnove (vrstica 13 obračuna)", Quataza.Common.ErrorType.Critical);
      }

      // An exact match is required; when both are missing, each side becomes zero and the check
      // passes.
      if (NullToZero(Att.E40Sum) != NullToZero(Root.Envelope.Body.DOD_DDPO.E936))
      {
        Att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave  mora biti enak vrstici 15.20 obračuna", Quataza.Common.ErrorType.Critical);
      }

      


    }
  }
}
