/*
 * Checks the investment-relief attachment. A place of business must be entered, and it is checked
 * against the eligible area for the return period. The taxpayer's own community is also checked.
 * Some fixed warnings are always added, plus one more for periods starting in the year the code
 * names. The claimed relief must not exceed the possible relief and must equal line E753 of
 * Att01d. A warning is also raised when Attachment 7a already claims relief for an investment.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
  internal class AttZSRR2Validator : Validator
  {
 
    public override void ValidateInternal()
    {
      Root root = (Root)base.Root;     //Root = DataSet defined in Quataza.Classes.Ddd
      AttZSRR2 Att = root.Envelope.Body.DDD_DDD.AttZSRR2;

      // IsRR tests only whether the settlement and community pair is in the register. The period
      // is checked separately below.
      if( !RRSettlementLoader.IsRR(Att.Settlement,Att.Community))
      {
        Att.AddObjectError("Vpisan mora biti kraj opravljanja opravljanja gospodarske dejavnosti", ErrorType.Critical);
      }

      // Klub Problem SW-9289 & 9290: 
      Att.AddObjectError("Zavezanci, ki so delodajalci iz dejavnosti v sektorjih ribištva, ladjedelništva, energetike, premogovništva, jeklarstva, sintetičnih vlaken in kmetijstva ter družbe v težavah po ZPRPGDT ter Uredbi  (EU) 651/2014  ne morejo uveljavljati te olajšave.", ErrorType.NonCritical);
      Att.AddObjectError("Najvišja dovoljena državna pomoč na posameznih območjih in v posameznih vrstah podjetij ne sme presegati odstotkov vrednosti investicije, navedenih v Uredbi o karti regionalne pomoči za obdobje 2014-2020 (Ur.l. RS, št. 103/13).", ErrorType.NonCritical);

      //nazadnje izveli do 30.6.2014 - na voljo od obdobja obračuna 1.1.2014
      if( root.Envelope.Body.DDD_DDD.PeriodStart.Value.Year == 2014)
      {
        Att.AddObjectError("Davčna  olajšava za investiranje se lahko uveljavlja le za investicije, ki so bile izvedene do vključno 30.6.2014. S tem datumom je potekla podaljšana veljavnost Uredbi Komisije (ES) št. 800/2008 za sheme regionalne pomoči, (novo) mnenje o skladnosti na podlagi Uredbe Komisije(ES) št. 651/2014 pa je bilo izdano 24.12.2014.", ErrorType.NonCritical);
      }

      //podjetnik bi moral imeti sedež ali ever. podj. KO ali podružnica v problemskem območju za dane k.o.
      if (! RRSettlementLoader.IsCommRRInPerodInv(ValidationExtraData.CommunityCode, root.Envelope.Body.DDD_DDD.PeriodStart.Value, root.Envelope.Body.DDD_DDD.PeriodEnd.Value))
      {
        Att.AddObjectError("Uveljavljanje olajšave za investiranje v skladu  z 28 členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) ali 6. členom Zakona o razvojni podpori Pomurski regiji v obdobju 2010-2015 (ZRPPR1015) je možno le za podjetnika, ki ima sedež ter dejansko opravlja gospodarsko dejavnosti na problemskem območju po ZSRR-2 ali v pomurski regijii po  ZRPPR1015.", ErrorType.NonCritical);
      }
      if(!RRSettlementLoader.IsRRInPeriodInv(Att.Settlement, Att.Community, root.Envelope.Body.DDD_DDD.PeriodStart.Value, root.Envelope.Body.DDD_DDD.PeriodEnd.Value)) // Ali spada ta kraj  v problemsko območje+ v pomurski regijii 
      {
        Att.AddPropertyError("Settlement", "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. v skladu z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.NonCritical);
      }

      if (NullToZero(Att.E40Sum) > NullToZero(Att.E30Sum))
      {
        // The severity depends on the mode: a warning in the backend and an error otherwise. The
        // same applies to the equality check below.
        Att.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave",WarningForBackEndAndErrorForOther);
      }

      if (NullToZero(Att.E40Sum) != NullToZero(root.Envelope.Body.DDD_DDD.Att01d.E753))
      {
        Att.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna",WarningForBackEndAndErrorForOther);
      }

      // This overlap warning needs both conditions: Attachment 7a must be marked as enclosed, and
      // its N.E20 amount must be above zero.
      if(root.Envelope.Body.DDD_DDD.EnclosedAtt07a && NullToZero(root.Envelope.Body.DDD_DDD.Att07a.N.E20) > 0)
      {
        Att.AddObjectError("Za isto (začeto) investicijo je uveljavljanje olajšave možno le enkrat - ali v Prilogi 7a ali v Prilogi Uredba RDP- 1 (Investiranje).", ErrorType.NonCritical);
      }
    }
  }
}
