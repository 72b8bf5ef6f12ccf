/*
 * Checks that each of E10 to E50 on attachment 14 equals a row-N figure from another attachment.
 * E10 is matched with E50 of attachment 7, E20 and E30 with E40 of attachments 8a and 8b, E40 with
 * E30 of table B in attachment 10, and E50 with E70 of attachment 7a. The values are compared as
 * stored, without NullToZero. Any mismatch is reported on the attachment 14 field.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Classes.Common;
    using Quataza.Classes.Ddd.V005;
    using Quataza.Validations.Common;

    /// <summary>
    /// Validator for priloga 14.
    /// </summary>
    internal class Att14Validator : Validator
    {
        /// <summary>
        /// Validates class.
        /// </summary>
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att14 att14 = root.Envelope.Body.DDD_DDD.Att14;
            DDD_DDD d_ddd = root.Envelope.Body.DDD_DDD;

            // The row N objects of these attachments are dereferenced directly, so they must all
            // exist whenever this validator runs.
            if (d_ddd.Att07.N.E50 != att14.E10)
            {
                att14.AddPropertyError("E10", "Podatek v stolpcu 5 vrstice N v prilogi 7 mora biti enak podatku v vrstici 1 priloge 14.", this.WarningForBackEndAndErrorForOther);
            }

            if (d_ddd.Att08a.N.E40 != att14.E20)
            {
                att14.AddPropertyError("E20", "Podatek v stolpcu 5 vrstice N v prilogi 8a mora biti enak podatku v vrstici 2 priloge 14.", this.WarningForBackEndAndErrorForOther);
            }

            if (d_ddd.Att08b.N.E40 != att14.E30)
            {
                att14.AddPropertyError("E30", "Podatek v stolpcu 5 vrstice N v prilogi 8b mora biti enak podatku v vrstici 3 priloge 14.", this.WarningForBackEndAndErrorForOther);
            }

            if (d_ddd.Att10.TableB.N.E30 != att14.E40)
            {
                att14.AddPropertyError("E40", "Podatek v stolpcu 4 vrstice N v tabeli B priloge 10 mora biti enak podatku v vrstici 4 priloge 14.", this.WarningForBackEndAndErrorForOther);
            }

            if (d_ddd.Att07a.N.E70 != att14.E50)
            {
                att14.AddPropertyError("E50", "Podatek v stolpcu 6 vrstice N v prilogi 7a mora biti enak podatku v vrstici 5 priloge 14.", this.WarningForBackEndAndErrorForOther);
            }
        }
    }
}
