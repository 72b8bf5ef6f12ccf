/*
 * Validates attachment 7a1. It requires the EnclosedAtt07a flag, a project count of at least 1,
 * and that its total E90 matches the amount in row N, column E10, of attachment 7a. For a return
 * starting in 2011 and ending in 2012, a range rule replaces the equality rule.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V006
{
    class Att07a1Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)base.Root;

            var att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            var att071 = root.Envelope.Body.DOD_DDPO.Att07a1;
            var dodDDPO = root.Envelope.Body.DOD_DDPO;

            if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                att071.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 7a");
            }

            // A missing count and a count below 1 give different messages. For example, a count of
            // 0 reaches the second branch.
            if (att071.NumberoOfProjects == null)
            {
                att071.AddPropertyError("NumberoOfProjects", "Obvezen je vpis števila projektov", WarningForBackEndAndErrorForOther);
            }
            else if (NullToZero(att071.NumberoOfProjects) < 1)
            {
                att071.AddPropertyError("NumberoOfProjects", "Število projektov mora biti večje od 0", WarningForBackEndAndErrorForOther);
            }

            // Example: E90 = 1000 gives min = 400, so E10 values from 400 to 1000 pass and 399
            // fails. The error is recorded on both fields.
            if (dodDDPO.PeriodStart.Value.Year ==2011 && dodDDPO.PeriodEnd.Value.Year == 2012)
            {
                decimal min = NullToZero(att071.E90) * 40 / 100;
                if (NullToZero(att07a.N.E10) < min || NullToZero(att07a.N.E10) > NullToZero(att071.E90))
                {
                    att071.AddPropertyError("E90", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR", WarningForBackEndAndErrorForOther);
                    att07a.N.AddPropertyError("E10", "Za obračune za poslovno leto 2011/2012 mora biti znesek v koloni 2 vrstice n priloge 7a med 40% in 100% zneska Skupaj iz priloge 1 po Pravilniku RR", WarningForBackEndAndErrorForOther);
                }
                // The return skips the exact-equality rule below for this split period.
                return;
            }


            // For all other periods the two amounts must be equal, with null treated as zero.
            if (NullToZero(att07a.N.E10) != NullToZero(att071.E90))
            {
                att071.AddPropertyError("E90", "Znesek Skupaj iz priloge 1 po Pravilniku RR mora biti enak znesku v koloni 2 vrstice n priloge 7a", WarningForBackEndAndErrorForOther);
            }
        }
 
    }

}
