/*
 * Decides, for each of several attachments of the DDPO body, whether it is required, based on
 * whether given amounts in the body are above zero (or, for attachment 11, different from zero).
 * It sets RequiredAttachment on each attachment object. Unless OnlyMarkRequired is set, it also
 * adds an object error to an attachment that is required while its matching Enclosed flag is
 * false. Each block reads only body amounts and flags and writes only to its own attachment, so
 * the blocks do not depend on one another's order.
 */
using Quataza.Classes.Ddpo.V003;
namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Root, OnlyMarkRequired, NullToZero and WarningForBackEndAndErrorForOther are not declared
    /// here, so they come from the base class.
    /// </summary>
    public class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        public override void ValidateInternal()
        {
            // The base Root is cast to the V003 Root to reach the DDPO body; a Root of another
            // runtime type makes this cast throw InvalidCastException.
            var Root = (Root)this.Root;
            var body = Root.Envelope.Body.DOD_DDPO;

            // Every amount goes through NullToZero before it is compared; for example, E763 of 150
            // marks attachment 3a required, while 0 or a negative value takes the else branch and
            // clears the flag.
            if (NullToZero(body.E763) > 0)
            {
                // The flag is written in both branches, so a value left from an earlier run is
                // overwritten once the amounts no longer call for the attachment.
                body.Att03a.RequiredAttachment = true;
                // With OnlyMarkRequired set, only the flags change and no error is raised;
                // otherwise a false EnclosedAtt03a adds the error to the attachment object itself,
                // with a message citing the form field checked above.
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt03a) && !this.OnlyMarkRequired)
                    body.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att03a.RequiredAttachment = false;


            // Any one positive amount is enough: E90 of 0 with E280 of 5 still makes attachment 4
            // required.
            if (NullToZero(body.E90) > 0 || NullToZero(body.E280) > 0)
            {
                body.Att04.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt04) && !this.OnlyMarkRequired)
                    body.Att04.AddObjectError("Če je znesek v 2.7 ali 6.11 večji od 0, je obvezna oddaja priloge 4.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att04.RequiredAttachment = false;

            if (NullToZero(body.E95) > 0 || NullToZero(body.E790) > 0 || NullToZero(body.E820) > 0)
            {
                body.Att05.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt05) && !this.OnlyMarkRequired)
                    body.Att05.AddObjectError("Če je znesek v 2.8 ali 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att05.RequiredAttachment = false;

            if (NullToZero(body.E830) > 0)
            {
                body.Att06.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt06) && !this.OnlyMarkRequired)
                    body.Att06.AddObjectError("Če je znesek v 15.4 večji od 0, je obvezna oddaja priloge 6.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att06.RequiredAttachment = false;

            if (NullToZero(body.E850) > 0 || NullToZero(body.E843) > 0)
            {
                body.Att07a.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt07a) && !this.OnlyMarkRequired)
                    body.Att07a.AddObjectError("Če je znesek v 15.5 ali 15.6 večji od 0, je obvezna oddaja priloge 7a.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att07a.RequiredAttachment = false;

            if (NullToZero(body.E846) > 0)
            {
                body.Att07b.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt07b) && !this.OnlyMarkRequired)
                    body.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att07b.RequiredAttachment = false;

            // The four amounts are joined with ||, so the first positive one decides and the later
            // ones are not evaluated.
            if ((NullToZero(body.E853) > 0) || (NullToZero(body.E870) > 0) || (NullToZero(body.E880) > 0) || (NullToZero(body.E860) > 0))
            {
                body.Att08.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt08) && !this.OnlyMarkRequired)
                    body.Att08.AddObjectError("Če je znesek v 15.8, 15.9, 15.10 ali 15.11 večji od 0, je obvezna oddaja priloge 8.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att08.RequiredAttachment = false;

            if ((NullToZero(body.E900) > 0) || (NullToZero(body.E903) > 0) || (NullToZero(body.E910) > 0))
            {
                body.Att09.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt09) && !this.OnlyMarkRequired)
                    body.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att09.RequiredAttachment = false;

            if (NullToZero(body.E960) > 0)
            {
                body.Att10.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt10) && !this.OnlyMarkRequired)
                    body.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att10.RequiredAttachment = false;

            // Unlike the blocks above, this test uses != 0, so a negative E970 such as -20 also
            // makes attachment 11 required.
            if (NullToZero(body.E970) != 0)
            {
                body.Att11.RequiredAttachment = true;
                if (!(Root.Envelope.Body.DOD_DDPO.EnclosedAtt11) && !this.OnlyMarkRequired)
                    body.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.", WarningForBackEndAndErrorForOther);
            }
            else
                body.Att11.RequiredAttachment = false;
        }
    }
}
