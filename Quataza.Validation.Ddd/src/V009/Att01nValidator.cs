/*
 * Checks the Att01n fields and attaches any failure to its field through AddPropertyError. Most
 * checks reject negative amounts, and the rows that must stay empty under normed expenses must be
 * zero. Further checks enforce required entries, the ordering between related fields and the
 * presence of supporting attachments. Every check runs independently and nothing returns early, so
 * one field can collect several errors. Derived fields such as E30, E130 and E780 are checked as
 * they stand on the object, alongside the entered ones.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V009;

namespace Quataza.Validation.Ddd.V009 {
    public class Att01nValidator : Validator {
        /// <summary>
        /// The checks that use this message reject only values below zero, so zero passes, and null
        /// passes because it counts as zero.
        /// </summary>
        private const string _positive = "Vrednost polja mora biti pozitivna.";
        /// <summary>
        /// This message goes with the != 0 checks, so any nonzero value, positive or negative, in
        /// these rows is an error.
        /// </summary>
        private const string _zero = "Za obračun po normiranih stroških mora biti vrednost polja nič.";

        public override void ValidateInternal() {
            Root root = (Root)Root;
            Att01n A01n = root.Envelope.Body.DDD_DDD.Att01n;

            #region 2 (Pozitivna vrednost)
            // NullToZero makes an empty field pass every check in this region; emptiness is caught
            // only by the explicit null checks further down.
            if (NullToZero(A01n.E10) < 0)
                A01n.AddPropertyError("E10", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E20) < 0)
                A01n.AddPropertyError("E20", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E30) < 0)
                A01n.AddPropertyError("E30", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E40) < 0)
                A01n.AddPropertyError("E40", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E50) < 0)
                A01n.AddPropertyError("E50", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E60) < 0)
                A01n.AddPropertyError("E60", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E70) < 0)
                A01n.AddPropertyError("E70", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E75) < 0)
                A01n.AddPropertyError("E75", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E80) < 0)
                A01n.AddPropertyError("E80", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E83) < 0)
                A01n.AddPropertyError("E83", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E90) < 0)
                A01n.AddPropertyError("E90", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E100) < 0)
                A01n.AddPropertyError("E100", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E110) < 0)
                A01n.AddPropertyError("E110", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E115) < 0)
                A01n.AddPropertyError("E115", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E125) < 0)
                A01n.AddPropertyError("E125", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E127) < 0)
                A01n.AddPropertyError("E127", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E128) < 0)
                A01n.AddPropertyError("E128", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E130) < 0)
                A01n.AddPropertyError("E130", _positive, ErrorType.Critical);

            // E140, E150, E430, E520, E570, E583, E640, E650, E765, E767 and E770 must be zero,
            // unlike the surrounding fields, which only have to be non-negative.
            if (NullToZero(A01n.E140) != 0)
                A01n.AddPropertyError("E140", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E150) != 0)
                A01n.AddPropertyError("E150", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E430) != 0)
                A01n.AddPropertyError("E430", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E500) < 0)
                A01n.AddPropertyError("E500", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E510) < 0)
                A01n.AddPropertyError("E510", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E520) != 0)
                A01n.AddPropertyError("E520", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E530) < 0)
                A01n.AddPropertyError("E530", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E560) < 0)
                A01n.AddPropertyError("E560", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E570) != 0)
                A01n.AddPropertyError("E570", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E580) < 0)
                A01n.AddPropertyError("E580", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E583) != 0)
                A01n.AddPropertyError("E583", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E590) < 0)
                A01n.AddPropertyError("E590", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E600) < 0)
                A01n.AddPropertyError("E600", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E610) < 0)
                A01n.AddPropertyError("E610", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E626) < 0)
                A01n.AddPropertyError("E626", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E630) < 0)
                A01n.AddPropertyError("E630", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E640) != 0)
                A01n.AddPropertyError("E640", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E650) != 0)
                A01n.AddPropertyError("E650", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E763) < 0)
                A01n.AddPropertyError("E763", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E765) != 0)
                A01n.AddPropertyError("E765", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E767) != 0)
                A01n.AddPropertyError("E767", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E770) != 0)
                A01n.AddPropertyError("E770", _zero, ErrorType.Critical);

            if (NullToZero(A01n.E780) < 0)
                A01n.AddPropertyError("E780", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E790) < 0)
                A01n.AddPropertyError("E790", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E800) < 0)
                A01n.AddPropertyError("E800", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E810) < 0)
                A01n.AddPropertyError("E810", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E820) < 0)
                A01n.AddPropertyError("E820", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E830) < 0)
                A01n.AddPropertyError("E830", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E840) < 0)
                A01n.AddPropertyError("E840", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E850) < 0)
                A01n.AddPropertyError("E850", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E860) < 0)
                A01n.AddPropertyError("E860", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E870) < 0)
                A01n.AddPropertyError("E870", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E880) < 0)
                A01n.AddPropertyError("E880", _positive, ErrorType.Critical);

            if (NullToZero(A01n.E890) < 0)
                A01n.AddPropertyError("E890", _positive, ErrorType.Critical);

            #endregion

            #region 3 Obvezen vnos E10

            // This compares against null directly rather than through NullToZero, so an entered 0
            // is accepted while a blank field is rejected.
            if (A01n.E10 == null)
                A01n.AddPropertyError("E10", "Vnos v vrstico 1 je obvezen.", ErrorType.Critical);

            #endregion

            #region 45 Pravilnost vnosa E20
            // E20 can pick up errors here, at the E790 comparison below and from the sign check,
            // all reported separately.
            if (NullToZero(A01n.E20) > NullToZero(A01n.E10))
                A01n.AddPropertyError("E20", "Polje 1.1 mora biti manjše ali enako polju 1.", ErrorType.Critical);

            // Once E790 is positive, two independent conditions apply. E20 must be strictly
            // greater, so an E790 of 100 requires an E20 of at least 100.01 or so. The
            // EnclosedAtt11 flag on the body must also be set.
            if (NullToZero(A01n.E790) > 0) {
                if (NullToZero(A01n.E20) <= NullToZero(A01n.E790)) {
                    A01n.AddPropertyError("E20", "Če je 21 večja od nič, mora biti 1.1 večja od 21", ErrorType.Critical);
                }

                if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11) {
                    A01n.AddPropertyError("E790", "Znesek odbitka tujega davka mora biti razviden iz Priloge 11 ter predloženih dokazil!", ErrorType.Critical);
                }
            }

            // A positive E50 without EnclosedAtt05 receives this error, and it also receives the
            // warning in the next region regardless of the flag.
            if (NullToZero(A01n.E50) > 0 && !root.Envelope.Body.DDD_DDD.EnclosedAtt05) {
                A01n.AddPropertyError("E50", "Znesek izvzetih prihodkov mora biti razviden iz Priloge 5 ter predloženih dokazil", ErrorType.Critical);
            }

            #endregion

            #region 67 Pravilnost vnosa E30
            // E30 is the sum of E40 through E83, so this bounds the combined revenue rows by E10
            // rather than any single entry.
            if (NullToZero(A01n.E30) > NullToZero(A01n.E10))
                A01n.AddPropertyError("E30", "Polje 2 mora biti manjše ali enako polju 1.", ErrorType.Critical);

            // The warning is raised for every positive E50, even when the attachment flag checked
            // above is set.
            if (NullToZero(A01n.E50) > 0) {
                A01n.AddPropertyError("E50", "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", ErrorType.NonCritical);
            }

            #endregion

            #region 101

            // Only the start year of the period is tested, so a period starting in one year and
            // ending in the next is judged by where it starts. The result is reported with
            // ErrorType.NonCritical.
            if (root.Envelope.Body.DDD_DDD.PeriodStart.Value.Year < 2015)
                if (NullToZero(A01n.E580) > 0)
                    A01n.AddPropertyError("E580", "Povečanje davčne osnove za delež zneska odprave rezervacij, pripoznanih v drugem vseobsegajočem donosu, ki je zmanjševal davčno osnovo ob oblikovanju, je možno le za davčna obdobja, ki se začnejo od vključno 1. januarja 2015 dalje.", ErrorType.NonCritical);
            #endregion

            #region 114
            // E780 is the tax field the calculator derives from E763, so E790 is compared with
            // that amount and not with any entered value.
            if (NullToZero(A01n.E790) > NullToZero(A01n.E780))
                A01n.AddPropertyError("E790", "Odbitek tujega davka ne sme presegati dohodnine.", ErrorType.Critical);
            #endregion

            #region 119
            // Only an E20 of exactly zero or null triggers this; a negative E20 passes here but
            // already fails the sign check.
            if (NullToZero(A01n.E820) > 0 && NullToZero(A01n.E20) == 0)
                A01n.AddPropertyError("E820", "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1", ErrorType.Critical);
            #endregion

            #region 293
            // Like E10, E830 must be entered, and an explicit 0 satisfies the rule.
            if (A01n.E830 == null)
                A01n.AddPropertyError("E830", "Vnos v vrstico 25 je obvezen.", ErrorType.Critical);
            #endregion
        }
    }
}
