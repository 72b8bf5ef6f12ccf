/*
 * Checks that Att13's E10 equals Att07's E50Sum, treating null on either side as zero, and adds a
 * property error on E10 with WarningForBackEndAndErrorForOther severity when they differ.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att13Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att = root.Envelope.Body.DDD_DDD.Att13;
            var body = root.Envelope.Body.DDD_DDD;

            if (NullToZero(body.Att07.E50Sum) != NullToZero(att.E10))
            {
                att.AddPropertyError("E10", "Polje 1 mora biti enako vsoti v koloni 6 priloge 7.", WarningForBackEndAndErrorForOther);
            };

        }
    }
}
