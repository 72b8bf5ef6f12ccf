/*
 * Checks the relief attachment against the return. Both the taxpayer's community and the declared
 * settlement must lie in a problem area during the return period. The claimed relief total
 * (E40Sum) may not exceed the possible relief total (E30Sum), and it must equal line E753 of
 * Att01d. Area failures are always errors, while the amount checks use the
 * WarningForBackEndAndErrorForOther severity.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    class AttZSRR2Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root dddRoot = (Root)Root;
            var attZSRR2 = dddRoot.Envelope.Body.DDD_DDD.AttZSRR2;

            // PeriodStart and PeriodEnd are read through .Value, so both must be set before
            // validation runs.
            if (!RRSettlementLoader.IsCommRRInPerodInv(ValidationExtraData.CommunityCode, dddRoot.Envelope.Body.DDD_DDD.PeriodStart.Value, dddRoot.Envelope.Body.DDD_DDD.PeriodEnd.Value))
            {
                attZSRR2.AddObjectError("Uveljavljanje olajšave v skladu z 28.\u00A0členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) je možno le za podjetnika, ki ima sedež ter dejansko opravlja ekonomsko aktivnost na problemskem območju, kot je določeno z ZSRR-2 oz. z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.Critical);
            }
            // This error is attached to the Settlement property, whereas the community check above
            // reports on the attachment as a whole.
            if (!RRSettlementLoader.IsRRInPeriodInv(attZSRR2.Settlement, attZSRR2.Community, dddRoot.Envelope.Body.DDD_DDD.PeriodStart.Value, dddRoot.Envelope.Body.DDD_DDD.PeriodEnd.Value))
            {
                attZSRR2.AddPropertyError(nameof(attZSRR2.Settlement), $"To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. v skladu z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.Critical);
            }
            // Nulls count as zero, so a claim of 800 against a possible 700 is flagged, and a
            // missing claim never is.
            if (NullToZero(attZSRR2.E40Sum) > NullToZero(attZSRR2.E30Sum))
            {
                attZSRR2.AddPropertyError(nameof(attZSRR2.E40Sum), $"Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", WarningForBackEndAndErrorForOther);
            }

            // Exact decimal equality: a claim of 700.00 against an E753 of 699.99 is flagged, and
            // two missing values pass.
            if (NullToZero(attZSRR2.E40Sum) != NullToZero(dddRoot.Envelope.Body.DDD_DDD.Att01d.E753))
            {
                attZSRR2.AddPropertyError(nameof(attZSRR2.E40Sum), $"Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
