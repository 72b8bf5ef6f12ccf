/*
 * Checks the Att01n section and records each problem with AddPropertyError on the named field
 * without stopping, so every rule runs and one field can collect several entries. The first block
 * rejects negative amounts and demands zero in a set of fields that must stay empty for flat-rate
 * costing. Cross-field rules follow: E10 and E830 must be entered, E20 and E30 may not exceed E10,
 * foreign tax in E790 needs E20 above it, Attachment 11 and no more than E780, and E50 needs
 * Attachment 5. Values are only read here, never changed.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
	public class Att01nValidator : Validator
	{
        /// <summary>
        /// Shared by every sign check below; the test is a value below zero, so zero and an empty
        /// field both pass despite the wording.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
        /// <summary>
        /// Used for fields that must be zero or empty; any nonzero value, positive or negative, is
        /// reported.
        /// </summary>
        private const string _zero = "Za obračun po normiranih stroških mora biti vrednost polja nič.";

		public override void ValidateInternal()
		{
            var Root = (Classes.Ddd.V008.Root)base.Root;
            var S = Root.Envelope.Body.DDD_DDD.Att01n;
            var DDD_DDD = Root.Envelope.Body.DDD_DDD;
            
            // Each amount is read through NullToZero before the comparison, so an empty field
            // raises no sign error; required entries are checked separately further down.
            if (NullToZero(S.E10) < 0)
            {
                S.AddPropertyError("E10", _positive);
            }
            if (NullToZero(S.E20) < 0)
            {
                S.AddPropertyError("E20", _positive);
            }
            if (NullToZero(S.E30) < 0)
            {
                S.AddPropertyError("E30", _positive);
            }
            if (NullToZero(S.E40) < 0)
            {
                S.AddPropertyError("E40", _positive);
            }
            if (NullToZero(S.E50) < 0)
            {
                S.AddPropertyError("E50", _positive);
            }
            if (NullToZero(S.E60) < 0)
            {
                S.AddPropertyError("E60", _positive);
            }
            if (NullToZero(S.E70) < 0)
            {
                S.AddPropertyError("E70", _positive);
            }
            if (NullToZero(S.E75) < 0)
            {
                S.AddPropertyError("E75", _positive);
            }
            if (NullToZero(S.E80) < 0)
            {
                S.AddPropertyError("E80", _positive);
            }
            if (NullToZero(S.E83) < 0)
            {
                S.AddPropertyError("E83", _positive);
            }
            if (NullToZero(S.E90) < 0)
            {
                S.AddPropertyError("E90", _positive);
            }
            if (NullToZero(S.E100) < 0)
            {
                S.AddPropertyError("E100", _positive);
            }
            if (NullToZero(S.E110) < 0)
            {
                S.AddPropertyError("E110", _positive);
            }
            if (NullToZero(S.E115) < 0)
            {
                S.AddPropertyError("E115", _positive);
            }
            if (NullToZero(S.E125) < 0)
            {
                S.AddPropertyError("E125", _positive);
            }
            if (NullToZero(S.E127) < 0)
            {
                S.AddPropertyError("E127", _positive);
            }
            if (NullToZero(S.E128) < 0)
            {
                S.AddPropertyError("E128", _positive);
            }
            if (NullToZero(S.E130) < 0)
            {
                S.AddPropertyError("E130", _positive);
            }
            // This field and the others tested with != 0 take the _zero message, so a negative
            // entry fails them just as a positive one does.
            if (NullToZero(S.E140) != 0)
            {
                S.AddPropertyError("E140", _zero);
            }
            if (NullToZero(S.E150) != 0)
            {
                S.AddPropertyError("E150", _zero);
            }
            if (NullToZero(S.E430) != 0)
            {
                S.AddPropertyError("E430", _zero);
            }
            if (NullToZero(S.E500) < 0)
            {
                S.AddPropertyError("E500", _positive);
            }
            if (NullToZero(S.E510) < 0)
            {
                S.AddPropertyError("E510", _positive);
            }
            if (NullToZero(S.E520) != 0)
            {
                S.AddPropertyError("E520", _zero);
            }
            if (NullToZero(S.E530) < 0)
            {
                S.AddPropertyError("E530", _positive);
            }
            if (NullToZero(S.E560) < 0)
            {
                S.AddPropertyError("E560", _positive);
            }
            if (NullToZero(S.E570) != 0)
            {
                S.AddPropertyError("E570", _zero);
            }
            if (NullToZero(S.E580) < 0)
            {
                S.AddPropertyError("E580", _positive);
            }
            if (NullToZero(S.E583) != 0)
            {
                S.AddPropertyError("E583", _zero);
            }
            if (NullToZero(S.E590) < 0)
            {
                S.AddPropertyError("E590", _positive);
            }
            if (NullToZero(S.E600) < 0)
            {
                S.AddPropertyError("E600", _positive);
            }
            if (NullToZero(S.E610) < 0)
            {
                S.AddPropertyError("E610", _positive);
            }
            if (NullToZero(S.E626) < 0)
            {
                S.AddPropertyError("E626", _positive);
            }
            if (NullToZero(S.E630) < 0)
            {
                S.AddPropertyError("E630", _positive);
            }
            if (NullToZero(S.E640) != 0)
            {
                S.AddPropertyError("E640", _zero);
            }
            if (NullToZero(S.E650) != 0)
            {
                S.AddPropertyError("E650", _zero);
            }
            if (NullToZero(S.E763) < 0)
            {
                S.AddPropertyError("E763", _positive);
            }
            if (NullToZero(S.E765) != 0)
            {
                S.AddPropertyError("E765", _zero);
            }
            if (NullToZero(S.E767) != 0)
            {
                S.AddPropertyError("E767", _zero);
            }
            if (NullToZero(S.E770) != 0)
            {
                S.AddPropertyError("E770", _zero);
            }
            if (NullToZero(S.E780) < 0)
            {
                S.AddPropertyError("E780", _positive);
            }
            if (NullToZero(S.E790) < 0)
            {
                S.AddPropertyError("E790", _positive);
            }
            if (NullToZero(S.E800) < 0)
            {
                S.AddPropertyError("E800", _positive);
            }
            if (NullToZero(S.E810) < 0)
            {
                S.AddPropertyError("E810", _positive);
            }
            if (NullToZero(S.E820) < 0)
            {
                S.AddPropertyError("E820", _positive);
            }
            if (NullToZero(S.E830) < 0)
            {
                S.AddPropertyError("E830", _positive);
            }
            if (NullToZero(S.E840) < 0)
            {
                S.AddPropertyError("E840", _positive);
            }
            if (NullToZero(S.E850) < 0)
            {
                S.AddPropertyError("E850", _positive);
            }
            if (NullToZero(S.E860) < 0)
            {
                S.AddPropertyError("E860", _positive);
            }
            if (NullToZero(S.E870) < 0)
            {
                S.AddPropertyError("E870", _positive);
            }
            if (NullToZero(S.E880) < 0)
            {
                S.AddPropertyError("E880", _positive);
            }
            if (NullToZero(S.E890) < 0)
            {
                S.AddPropertyError("E890", _positive);
            }

            // This check is on the raw value rather than on NullToZero, so it is the one that
            // catches an empty E10.
            if (S.E10 == null)
            {
                S.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.");
            }

            // E10 is the ceiling for E20: E10 of 5000 with E20 of 6000 is reported on E20, while
            // equal values pass.
            if (NullToZero(S.E20) > NullToZero(S.E10))
            {
                S.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.");
            }

            // Both checks inside run only when E790 is above zero; E20 must then strictly exceed
            // E790, so E20 of 300 with E790 of 300 is reported.
            if (NullToZero(S.E790) > 0)
            {
                if (NullToZero(S.E20) <= NullToZero(S.E790))
                {
                    S.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21");
                }
                // EnclosedAtt11 on the whole return must be set whenever a foreign tax deduction
                // is entered, otherwise E790 gets this error.
                if (!DDD_DDD.EnclosedAtt11)
                {
                    S.AddPropertyError("E790", "Znesek odbitka tujega davka mora biti razviden iz Priloge 11 ter predloženih dokazil!");
                }
            }

            // E50 above zero draws this error when EnclosedAtt05 is unset, and the INFO entry
            // below in every case, so E50 can carry two entries.
            if (NullToZero(S.E50) > 0 && !Root.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                S.AddPropertyError("E50", "Znesek izvzetih prihodkov mora biti razviden iz Priloge 5 ter predloženih dokazil");
            }

            if (NullToZero(S.E30) > NullToZero(S.E10))
            {
                S.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.");
            }

            if (NullToZero(S.E50) > 0)
            {
                // This is the only call here that passes ErrorType.NonCritical; all others use the
                // default kind of AddPropertyError.
                S.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            // E790 may equal E780 but not exceed it: with E780 of 1000, an E790 of 1001 is
            // reported.
            if (NullToZero(S.E790) > NullToZero(S.E780))
            {
                S.AddPropertyError("E790", "Odbitek tujega davka ne sme presegati dohodnine.");
            }

            // E820 above zero requires E20 to be nonzero, and an empty E20 counts as zero here.
            if (NullToZero(S.E820) > 0 && NullToZero(S.E20) == 0)
            {
                S.AddPropertyError("E820", "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1");
            }

            // A null test rather than a zero test, so an entered zero in E830 passes.
            if (S.E830 == null)
            {
                S.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen.");
            }
		}
	}
}
