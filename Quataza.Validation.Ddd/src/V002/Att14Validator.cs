/*
 * Registers a validator for attachment 14 whose validation adds nothing, because its body is
 * empty.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    class Att14Validator : Validator {
        public override void ValidateInternal() {
        }
}
}
