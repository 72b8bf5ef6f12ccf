/*
 * Writes a DDPO document as fixed-width ASCII lines by handing one shared writer and the same root
 * to a chain of part serializers. A cancellation is passed whole to the cancellation serializer.
 * Any other document gets the main form, then each attachment whose Enclosed flag is set, then any
 * error lines, then the closing lines. No data passes between the part serializers: each takes
 * what it needs from root, and the only state they share is the output already in the writer.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; its only work is the override
    /// below, which picks the part serializers and fixes their order.
    /// </summary>
    class DdpoAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// Order matters: main form, then enclosed attachments in fixed order, then optional
        /// errors, then control lines. The final count comes from the writer, so every line must be
        /// written before it.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
			Root r = (Root)root;
			// The taxpayer item is used only by the error serializer at the end; the part
			// serializers work it out again from root for their own line keys.
			var item = root.GetEdpTaxPayer().Item;
			// env comes from the same cast as r, so the cancellation check and the attachment
			// flags read the same object.
			var env = ((Root)root).Envelope;

            // A cancellation takes a separate path and writes its own control line, so nothing
            // below may run after it.
            if (r.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                var ss = new DdpoStornoAsciiSerializer();
                ss.Serialize(writer, root);
                return;
            }

            // The main form is written first on every path except cancellation.
            var s = new DdpoDocumentAsciiSerializer();
            s.Serialize(writer, root);

			// Each flag on DOD_DDPO alone decides whether its attachment is written, so an
			// attachment whose flag is false adds no lines even if its data is filled in. Moving a
			// block changes where that attachment's lines appear in the output.
			if (env.Body.DOD_DDPO.EnclosedAtt03a)
			{
                // att is declared inside each if block, so each block has its own variable and the
                // name can be reused in the next one.
                var att = new DdpoAtt03aAsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt04)
            {
                var att = new DdpoAtt04AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt05)
            {
                var att = new DdpoAtt05AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt06a)
            {
                var att = new DdpoAtt06aAsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt07a)
            {
                var att = new DdpoAtt07aAsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                var att = new DdpoAtt07a1AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt07b)
            {
                var att = new DdpoAtt07bAsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt08)
            {
                var att = new DdpoAtt08AsciiSerializer();
                att.Serialize(writer, root);
            }
           
			if (env.Body.DOD_DDPO.EnclosedAtt09)
			{
                var att = new DdpoAtt09AsciiSerializer();
                att.Serialize(writer, root);
            }
            
			if (env.Body.DOD_DDPO.EnclosedAtt10)
			{
                var att = new DdpoAtt10AsciiSerializer();
                att.Serialize(writer, root);
            }

			if (env.Body.DOD_DDPO.EnclosedAtt11)
			{
                var att = new DdpoAtt11AsciiSerializer();
                att.Serialize(writer, root);
            }

			if (env.Body.DOD_DDPO.EnclosedAtt12)
            {
                var att = new DdpoAtt12AsciiSerializer();
                att.Serialize(writer, root);
            }

			if (env.Body.DOD_DDPO.EnclosedAtt13)
			{
                var att = new DdpoAtt13AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt14)
            {
                var att = new DdpoAtt14AsciiSerializer();
                att.Serialize(writer, root);
            }

			if (env.Body.DOD_DDPO.EnclosedAtt15)
			{
                var att = new DdpoAtt15AsciiSerializer();
                att.Serialize(writer, root);
            }

			if (env.Body.DOD_DDPO.EnclosedAtt16)
			{
                var att = new DdpoAtt16AsciiSerializer();
                att.Serialize(writer, root);
            }
            
			if (env.Body.DOD_DDPO.EnclosedAtt17)
			{
                var att = new DdpoAtt17AsciiSerializer();
                att.Serialize(writer, root);
            }

			if (env.Body.DOD_DDPO.EnclosedAtt18)
			{
                var att = new DdpoAtt18AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt19)
            {
                var att = new DdpoAtt19AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAtt20)
            {
                var att = new DdpoAtt20AsciiSerializer();
                att.Serialize(writer, root);
            }

            // The named attachments follow all the numbered ones, in this fixed order.
            if (env.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                var att = new DdpoAttPomur1AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                var att = new DdpoAttPomur2AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAttZSRR1)
            {
                var att = new DdpoAttZSRR1AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAttZSRR2)
            {
                var att = new DdpoAttZSRR2AsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAttCbCR)
            {
                var att = new DdpoAttCbCRAsciiSerializer();
                att.Serialize(writer, root);
            }

            if (env.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                var att = new DdpoAttZDavP4AsciiSerializer();
                att.Serialize(writer, root);
            }

            // Error lines go before the control lines so the final line count includes them.
            if (documentErrors != null)
            {
                var des = new Common.DocumentErrorsSerializer();
                // Unlike the other serializers, this one gets the errors and the taxpayer item
                // rather than root. A null documentErrors writes no error lines.
                des.Serialize(writer, documentErrors, item);
            }

            // Runs on every path except cancellation and runs last, so its lines come after the
            // main form, every enclosed attachment and any error lines.
            var fs = new DdpoFinalAsciiSerializer();
            fs.Serialize(writer, root);
        }
    }
}
