/*
 * Checks the investment relief attachment: a warning for one specific period start year, the same
 * Pomurje, settlement and activity eligibility rules as the employment relief, and whether the
 * claimed total E40Sum fits the possible total E30Sum and matches E753 on Att01d.
 */
using System;
using System.Linq;
using Quataza.Classes.Ddd;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
    internal class AttPomur2Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddd.V009.Root)this.Root;
            var data = root.Envelope.Body.DDD_DDD.AttPomur2;
            System.Diagnostics.Debug.Assert(data != null);

            // Only the year of PeriodStart is tested, and the finding is always a warning, so it
            // never blocks on its own.
            if (root.Envelope.Body.DDD_DDD.PeriodStart.Value.Year == 2014)
            {
                data.AddObjectError("Davčna  olajšava za investiranje se lahko uveljavlja le za investicije, ki so bile izvedene do vključno 30.6.2014. S tem datumom je potekla podaljšana veljavnost Uredbi Komisije (ES) št. 800/2008 za sheme regionalne pomoči, (novo) mnenje o skladnosti na podlagi Uredbe Komisije(ES) št. 651/2014 pa še ni bilo izdano.", ErrorType.NonCritical);
            }

            // The community code comes from ValidationExtraData, not from the attachment's
            // Community field.
            if (!CommunityLoader.IsPomurje(this.ValidationExtraData.CommunityCode))                                     // ce podjetnik nima sedeza osnovne dejavnosti na območju Pomurske regije ne more uveljavljati olajšav za Pomurje
                data.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno le, če ima sedež osnovne dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);

            // A settlement is accepted only when it is listed for the entered community.
            if (!SettlementLoader.IsInSettlements(data.Settlement, data.Community))                                     // preveri, ce je v seznamu naselij vpisano za to občino
                data.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", this.WarningForBackEndAndErrorForOther);

            // Only the first activity code is checked. Excluded sectors are matched by the
            // three-character prefixes 011, 012, 031 and 206 and the two-character prefixes 05 and
            // 24, and any match gives a single warning.
            var firstActivity = root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.FirstOrDefault();
            if (firstActivity != null && firstActivity.ActivityCode != null)                                   // preveri, ce je zavezanec delodajalec in nima dejavnosti iz sektorjev premogovništva, jeklarstva, sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ter družb v težavah
            {
                var code = firstActivity.ActivityCode;
                if (code.StartsWith("011", StringComparison.Ordinal) || // ce ima šifro dejavnosti iz teh sektorjev , avtomatsko ne more
                    code.StartsWith("012", StringComparison.Ordinal) ||
                    code.StartsWith("031", StringComparison.Ordinal) ||
                    code.StartsWith("05", StringComparison.Ordinal) ||
                    code.StartsWith("206", StringComparison.Ordinal) ||
                    code.StartsWith("24", StringComparison.Ordinal)
                    )
                    data.AddObjectError("Zavezanci z dejavnostjo iz sektorjev premogovništva jeklarstva, sintetičnih vlaken, pridelave kmetijskih proizvodov in ribištva ter družbe v težavah, kot jih opredeljuje ZPRPGDT in Uredba 800/2008/ES ne morejo uveljavljati olajšave za investiranje v Pomurju", ErrorType.NonCritical);
            }


            // Usklajevanje z vpisanimi poljubnimi stolpci o olajšavah (zbrani zneski)
            if (NullToZero(data.E40Sum) > NullToZero(data.E30Sum))
            {
                // E30Sum is the unrounded 70 percent total written by the calculator, so this
                // comparison depends on calculation having run first.
                data.AddPropertyError("E40Sum", "Znesek koriščenja olajšave ne more biti večji od zneska možne olajšave", this.WarningForBackEndAndErrorForOther);
            }

            // Nulls on both sides count as zero, so an empty E40Sum passes when E753 is also empty
            // or zero.
            if (NullToZero(data.E40Sum) != NullToZero(root.Envelope.Body.DDD_DDD.Att01d.E753))
            {
                data.AddPropertyError("E40Sum", "Znesek koriščenja davčne olajšave mora biti enak vrstici 15.16 obračuna", this.WarningForBackEndAndErrorForOther);
            }
        }
    }
}
