/*
 * Checks the regional investment relief attachment of a DDD return and records every finding on
 * the attachment itself instead of returning a result. ValidateInternal reads the attachment and
 * the surrounding return, tests eligibility through RRSettlementLoader, adds fixed reminders, then
 * compares the claimed amounts with the possible relief, the main form and attachment 7a. No check
 * stops the others, so one attachment can collect several messages.
 */
namespace Quataza.Validation.Ddd.V010
{
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

    internal class AttZSRR2Validator : Validator
    {
        #region Methods

        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V010.Root root = (Quataza.Classes.Ddd.V010.Root)this.Root;
            Quataza.Classes.Ddd.V010.AttZSRR2 attZSRR2 = root.Envelope.Body.DDD_DDD.AttZSRR2;

            // Checks the settlement and community pair with no period. This message is added
            // without an explicit error type, unlike the warnings that follow.
            if (!RRSettlementLoader.IsRR(attZSRR2.Settlement, attZSRR2.Community))
            {
                attZSRR2.AddObjectError("Vpisan mora biti kraj opravljanja opravljanja gospodarske dejavnosti");
            }

            // This warning and the next are added unconditionally, so every validated attachment
            // shows them.
            attZSRR2.AddObjectError("Zavezanci, ki so delodajalci iz dejavnosti v sektorjih ribištva, ladjedelništva, energetike, premogovništva, jeklarstva, sintetičnih vlaken in kmetijstva ter družbe v težavah po ZPRPGDT ter Uredbi  (EU) 651/2014  ne morejo uveljavljati te olajšave.", Quataza.Common.ErrorType.NonCritical);
            attZSRR2.AddObjectError("Najvišja dovoljena državna pomoč na posameznih območjih in v posameznih vrstah podjetij ne sme presegati odstotkov vrednosti investicije, navedenih v Uredbi o karti regionalne pomoči za obdobje 2014-2020 (Ur.l. RS, št. 103/13).", Quataza.Common.ErrorType.NonCritical);

            // The extra cut-off warning depends only on the year of PeriodStart, not PeriodEnd.
            if (root.Envelope.Body.DDD_DDD.PeriodStart.Value.Year == 2014)
            {
                attZSRR2.AddObjectError("Davčna  olajšava za investiranje se lahko uveljavlja le za investicije, ki so bile izvedene do vključno 30.6.2014. S tem datumom je potekla podaljšana veljavnost Uredbi Komisije (ES) št. 800/2008 za sheme regionalne pomoči, (novo) mnenje o skladnosti na podlagi Uredbe Komisije(ES) št. 651/2014 pa je bilo izdano 24.12.2014.", Quataza.Common.ErrorType.NonCritical);
            }

            if (!RRSettlementLoader.IsCommRRInPerodInv(this.ValidationExtraData.CommunityCode, root.Envelope.Body.DDD_DDD.PeriodStart.Value, root.Envelope.Body.DDD_DDD.PeriodEnd.Value))
            {
                attZSRR2.AddObjectError("Uveljavljanje olajšave za investiranje v skladu  z 28 členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) ali 6. členom Zakona o razvojni podpori Pomurski regiji v obdobju 2010-2015 (ZRPPR1015) je možno le za podjetnika, ki ima sedež ter dejansko opravlja gospodarsko dejavnosti na problemskem območju po ZSRR-2 ali v pomurski regijii po  ZRPPR1015.", Quataza.Common.ErrorType.NonCritical);
            }

            if (!RRSettlementLoader.IsRRInPeriodInv(attZSRR2.Settlement, attZSRR2.Community, root.Envelope.Body.DDD_DDD.PeriodStart.Value, root.Envelope.Body.DDD_DDD.PeriodEnd.Value))
            {
                attZSRR2.AddPropertyError("Settlement", "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. v skladu z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", Quataza.Common.ErrorType.NonCritical);
            }

            // NullToZero counts an empty field as 0. With E30Sum at 500 and E40Sum empty, nothing
            // is flagged. An E40Sum of 600 is flagged.
            if (this.NullToZero(attZSRR2.E40Sum) > this.NullToZero(attZSRR2.E30Sum))
            {
                attZSRR2.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", this.WarningForBackEndAndErrorForOther);
            }

            // With both fields empty the check passes. An E40Sum of 100 against an empty E753
            // fails.
            if (this.NullToZero(attZSRR2.E40Sum) != this.NullToZero(root.Envelope.Body.DDD_DDD.Att01d.E753))
            {
                attZSRR2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            // Because of the && order, Att07a.N.E20 is read only when attachment 7a is enclosed.
            // Any positive amount there raises the warning.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt07a && this.NullToZero(root.Envelope.Body.DDD_DDD.Att07a.N.E20) > 0)
            {
                attZSRR2.AddObjectError("Za isto (začeto) investicijo je uveljavljanje olajšave možno le enkrat - ali v Prilogi 7a ali v Prilogi Uredba RDP- 1 (Investiranje).", Quataza.Common.ErrorType.NonCritical);
            }
        }

        #endregion Methods
    }
}
