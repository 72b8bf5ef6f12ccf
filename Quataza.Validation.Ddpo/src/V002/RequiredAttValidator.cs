/*
 * Decides, from amounts on the main DDPO body, which of attachments 3a, 4, 5, 6, 7a, 7b, 8, 9, 10
 * and 11 are required, and records the result in each attachment's RequiredAttachment flag. When
 * an attachment is required but its Enclosed flag on DOD_DDPO is false, it adds an object error to
 * that attachment. Each block sets the flag to true or false in both branches, so a value left on
 * the object from an earlier run is always overwritten. Errors are added only when
 * OnlyMarkRequired is false, and their severity always comes from
 * WarningForBackEndAndErrorForOther. The blocks are independent, so their order does not change
 * the result.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;


namespace Quataza.Validation.Ddpo.V002
{
    using V002 = Quataza.Classes.Ddpo.V002;
    /// <summary>
    /// Specialises the common required-attachment validator for the V002 DDPO form; only
    /// ValidateInternal is overridden.
    /// </summary>
    public class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root is not a V002.Root, so this validator
            // must only be run on V002 documents.
            V002.Root root = (V002.Root)this.Root;
            V002.DOD_DDPO obc = root.Envelope.Body.DOD_DDPO;

            // Attachment 3a depends on E763 alone, and the test is strictly greater than zero, so
            // a zero or negative amount clears the requirement.
            if (NullToZero(obc.E763) > 0)
            {
                obc.Att03a.RequiredAttachment = true;
                // With OnlyMarkRequired set, the flag is still updated but no error is added, so
                // callers can mark requirements without failing the document.
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt03a && !OnlyMarkRequired) 
                {
                    obc.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att03a.RequiredAttachment = false;
            }

            // Any one of the listed amounts being positive is enough. For example, E90 = 0 and
            // E280 = 15 still make attachment 4 required.
            if (NullToZero(obc.E90) > 0 || NullToZero(obc.E280) > 0)
            {
                obc.Att04.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt04 && !OnlyMarkRequired)
                {
                    obc.Att04.AddObjectError("Če je znesek v 2.7 ali 6.11 večji od 0, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att04.RequiredAttachment = false;
            }

            if (NullToZero(obc.E95) > 0 || NullToZero(obc.E790) > 0 || NullToZero(obc.E820) > 0)
            {
                obc.Att05.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt05 && !OnlyMarkRequired) 
                {
                    obc.Att05.AddObjectError("Če je znesek v 2.8 ali 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att05.RequiredAttachment = false;
            }

            if (NullToZero(obc.E830) > 0)
            {
                obc.Att06.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt06 && !OnlyMarkRequired)
                {
                    obc.Att06.AddObjectError("Če je znesek v 15.4 večji od 0, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att06.RequiredAttachment = false;
            }

            if (NullToZero(obc.E850) > 0 || NullToZero(obc.E843) > 0)
            {
                obc.Att07a.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a && !OnlyMarkRequired)
                {
                    obc.Att07a.AddObjectError("Če je znesek v 15.5 ali 15.6 večji od 0, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att07a.RequiredAttachment = false;
            }

            if (NullToZero(obc.E846) > 0)
            {
                obc.Att07b.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b && !OnlyMarkRequired)
                {
                    obc.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att07b.RequiredAttachment = false;
            }

            // Attachment 8 has four triggering amounts, the widest OR-set in this method. Any
            // single positive amount among them sets the flag.
            if (NullToZero(obc.E853) > 0 || NullToZero(obc.E870) > 0 || NullToZero(obc.E880) > 0 || NullToZero(obc.E860) > 0)
            {
                obc.Att08.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                {
                    obc.Att08.AddObjectError("Če je znesek v 15.8, 15.9, 15.10 ali 15.11 večji od 0, je obvezna oddaja priloge 8.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att08.RequiredAttachment = false;
            }

            if (NullToZero(obc.E900) > 0 || NullToZero(obc.E903) > 0 || NullToZero(obc.E910) > 0)
            {
                obc.Att09.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !OnlyMarkRequired)
                {
                    obc.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att09.RequiredAttachment = false;
            }

            if (NullToZero(obc.E960) > 0)
            {
                obc.Att10.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt10 && !OnlyMarkRequired)
                {
                    obc.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                obc.Att10.RequiredAttachment = false;
            }

            // Unlike every other block, this one tests != 0 rather than > 0, so a negative E970
            // also requires attachment 11. For example, E970 = -5 sets this flag, whereas E960 =
            // -5 leaves attachment 10 not required.
            if (NullToZero(obc.E970) != 0)
            {
                obc.Att11.RequiredAttachment = true;
                if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt11 && !OnlyMarkRequired)
                {
                    obc.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
                }
            }
            else
            {
                // Resetting to false matters when E970 has become zero after an earlier run
                // flagged attachment 11 as required.
                obc.Att11.RequiredAttachment = false;
            }
        }
    }
}
