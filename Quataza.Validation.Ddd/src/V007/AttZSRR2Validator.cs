/*
 * Checks the ZSRR-2 investment relief attachment and adds errors to it instead of throwing, so
 * every failing check is reported in a single run. There are four independent checks. The
 * taxpayer's municipality, taken from ValidationExtraData, must lie in a problem area for the
 * whole return period, and so must the declared settlement and municipality. The relief used
 * (E40Sum) may not exceed the possible relief (E30Sum), and it must equal row E753 of the return.
 * E30Sum is filled by AttZSRR2Calculator, so it is current only after that calculator has run.
 * Both period dates are read through .Value, so both must be set.
 */
namespace Quataza.Validation.Ddd.V007
{
    using Quataza.Classes.Ddd.V007;
    using Quataza.Common;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

    internal class AttZSRR2Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)Root;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
            AttZSRR2 attZSRR2 = ddd.AttZSRR2;

            // Če se podjetje ( SV307) - ki koristi olajšavo, ne nahaja v obstoječem problemskem območju skladno z 28. členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR-2) / https://zakonodaja.com/zakon/zsrr-2 za celotno obdobje za in na katerem uveljavlja olajšavo,
            // je olajšava neveljavna: "Uveljavljanje olajšave v skladu z 28.členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) je možno le za podjetnika, ki ima sedež ter dejansko opravlja ekonomsko aktivnost na problemskem območju, kot je določeno z ZSRR-2 oz. z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.
            if (!RRSettlementLoader.IsCommRRInPerodInv(
                ValidationExtraData.CommunityCode,
                ddd.PeriodStart.Value,
                ddd.PeriodEnd.Value))
            {
                // This error goes on the whole attachment with a fixed ErrorType.Critical, while the
                // three later checks name a property and pass WarningForBackEndAndErrorForOther.
                attZSRR2.AddObjectError("Uveljavljanje olajšave v skladu z 28.\u00a0členom Zakona o spodbujanju skladnega regionalnega razvoja (ZSRR‐2) je možno le za podjetnika, ki ima sedež ter dejansko opravlja ekonomsko aktivnost na problemskem območju, kot je določeno z ZSRR-2 oz. z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.Critical);
            }

            // Če se za podjetnika , ki uveljavlja olajšave po ZSRR-2, se podana lokacija
            //  (vsi atributi: šifra upravne enote, šifra populiranega kraja in šifra občine)
            //  ne nahaja v problemskem območju za obstoječe obdobje ( NAJ ELO307 in KTO ELO307 )
            // je olajšava neveljavna: "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. v skladu
            // z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo."
            if (!RRSettlementLoader.IsRRInPeriodInv(attZSRR2.Settlement, attZSRR2.Community,
                ddd.PeriodStart.Value,
                ddd.PeriodEnd.Value))
            {
                // The error is placed on Settlement even when the Community code is the part that
                // fails, because both codes go into one lookup.
                attZSRR2.AddPropertyError(
                    "Settlement",
                    "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. v skladu" +
                        " z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.",
                    WarningForBackEndAndErrorForOther);
            }

            // Če je vsota zneska koriščenja za opremo in neopredmetenimi sredstvi ( vsota ( ELO310 , EL O 322 ) ) večja od zneska možne olajšave za vsoto opreme in neopredmetenih sredstev ( vsota ( E L O 309 , EL O 321 ) )
            // je olajšava neveljavna: "Znesek koriščenja olajšave
            // ne more biti večji od zneska možne olajšave"
            if (NullToZero(attZSRR2.E40Sum) > NullToZero(attZSRR2.E30Sum))
            {
                // Null amounts count as zero on both sides, so an empty E40Sum never exceeds the
                // possible relief.
                attZSRR2.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", WarningForBackEndAndErrorForOther);
            }

            // Če vsota zneska koriščenja za opremo in neopredmetenimi sredstvi ( vsota (ELO310 , ELO322 )) ni enaka vrstici 15.16 obračuna ( ELO753 )
            // je olajšava neveljavna: "Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna"
            if (NullToZero(attZSRR2.E40Sum) != NullToZero(root.Envelope.Body.DDD_DDD.E753) )
            {
                // This check runs whether or not the previous one failed, so an amount above
                // E30Sum that also differs from E753 gets two errors on E40Sum. An empty E40Sum
                // passes only when E753 is empty or zero.
                attZSRR2.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna", WarningForBackEndAndErrorForOther);
            }
        }
    }
}
