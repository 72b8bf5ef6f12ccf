namespace Quataza.Serialization.Ddpo.V008
{
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Quataza.Classes.Ddpo.V008;

    /// <summary>
    /// Writes the main document and then each enclosed attachment in a fixed order, followed by any
    /// error lines and finally the closing lines. A cancellation writes only its own lines.
    /// </summary>
    internal class DdpoAsciiSerializer : AsciSerializerBase
    {
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            var ddpoRoot = (Root)root;
            string edpTaxPayerId = root.GetEdpTaxPayer().Item;
            var envelope = ((Root)root).Envelope;

            // A cancellation writes its own control line, so it skips the attachments and the
            // final serializer.
            if (ddpoRoot.MetaData.ProcessingType == Quataza.Classes.Common.Enumerators.ProcessingTypeEnum.S)
            {
                var ser10 = new DdpoStornoAsciiSerializer();
                ser10.Serialize(writer, root);
            }
            else
            {
                var docSer = new DdpoDocumentAsciiSerializer();
                docSer.Serialize(writer, root);

                if (envelope.Body.DOD_DDPO.EnclosedAtt03a)
                {
                    var ser30 = new DdpoAtt03aAsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt04)
                {
                    var ser30 = new DdpoAtt04AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt05)
                {
                    var ser30 = new DdpoAtt05AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt06a)
                {
                    var ser30 = new DdpoAtt06aAsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt07a)
                {
                    var ser30 = new DdpoAtt07aAsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt07a1)
                {
                    var ser30 = new DdpoAtt07a1AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt07b)
                {
                    var ser30 = new DdpoAtt07bAsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt08)
                {
                    var ser30 = new DdpoAtt08AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt09)
                {
                    var ser30 = new DdpoAtt09AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt10)
                {
                    var ser30 = new DdpoAtt10AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt11)
                {
                    var ser30 = new DdpoAtt11AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt12)
                {
                    var ser30 = new DdpoAtt12AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt13)
                {
                    var ser30 = new DdpoAtt13AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt14)
                {
                    var ser30 = new DdpoAtt14AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt15)
                {
                    var ser30 = new DdpoAtt15AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt16)
                {
                    var ser30 = new DdpoAtt16AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt17)
                {
                    var ser30 = new DdpoAtt17AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt18)
                {
                    var ser30 = new DdpoAtt18AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt19)
                {
                    var ser30 = new DdpoAtt19AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt20)
                {
                    var ser30 = new DdpoAtt20AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttPomur1)
                {
                    var ser30 = new DdpoAttPomur1AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttPomur2)
                {
                    var ser30 = new DdpoAttPomur2AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
                {
                    var ser30 = new DdpoAttZSRR1AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
                {
                    var ser30 = new DdpoAttZSRR2AsciiSerializer();
                    ser30.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
                {
                    var ser30 = new DdpoAttZDavP4AsciiSerializer();
                    ser30.Serialize(writer, root);
                }

                if (documentErrors != null)
                {
                    var errorSer = new DocumentErrorsSerializer();
                    errorSer.Serialize(writer, documentErrors, edpTaxPayerId);
                }

                // This must come last, because the control line counts every line written before
                // it.
                var ser99 = new DdpoFinalAsciiSerializer();
                ser99.Serialize(writer, root);
            }
        }
    }
}
