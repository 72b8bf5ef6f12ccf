/*
 * Att14 gets no checks: its ValidateInternal body is empty, so it never adds errors.
 */
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
    class Att14Validator : Validator
    {
        public override void ValidateInternal()
        {
        }
    }
}
