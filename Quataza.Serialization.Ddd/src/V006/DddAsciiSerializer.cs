/*
 * Writes a whole return to the fixed-width writer by handing each section to its own serializer,
 * and all of them append to the same writer, so the order of calls here is the order of records in
 * the output. A cancellation writes only its own records and stops. Otherwise the main document
 * comes first, then each attachment whose Enclosed flag is set, in a fixed sequence, then any
 * validation errors, and last the closing records. Each sub-serializer reads its data from the
 * same root, so the writer is the only thing they share.
 */
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V006
{
  public class DddAsciiSerializer : AsciSerializerBase
  {
    /// <summary>
    /// root must be the Root type of this form version, or the cast throws InvalidCastException.
    /// documentErrors may be null, and then no error records are written.
    /// </summary>
    protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
    {
      Root inputroot = (Root)root;

      // The taxpayer number is read before the branch but used only for the error records. Those
      // records take it as an explicit argument instead of reading it from the root.
      string edpTaxPayer = inputroot.GetEdpTaxPayer().Item;
      Envelope envelope = ((Root)root).Envelope;

      // The return inside this branch leaves before the closing serializer at the end of the
      // method, so a cancellation's output is only what the storno serializer writes.
      if (inputroot.MetaData.ProcessingType == ProcessingTypeEnum.S)
      {
        DddStornoAsciiSerializer items = new DddStornoAsciiSerializer();
        items.Serialize(writer, root);
        return;
      }
      else
      {
        DddDocumentAsciiSerializer items = new DddDocumentAsciiSerializer();
        items.Serialize(writer, root);

        // Each flag is tested on its own, so any combination of attachments can be written, and
        // each one adds its block after the blocks above it. The attachment serializers read their
        // data without null checks, so a set flag requires the matching attachment object to be
        // present.
        if (envelope.Body.DDD_DDD.EnclosedAtt03)
        {
          DddAtt03AsciiSerializer att = new DddAtt03AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt04)
        {
          DddAtt04AsciiSerializer att = new DddAtt04AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt05)
        {
          DddAtt05AsciiSerializer att = new DddAtt05AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt06)
        {
          DddAtt06AsciiSerializer att = new DddAtt06AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt07)
        {
          DddAtt07AsciiSerializer att = new DddAtt07AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt07a)
        {
          DddAtt07aAsciiSerializer att = new DddAtt07aAsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt08a)
        {
          DddAtt08aAsciiSerializer att = new DddAtt08aAsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt08a1)
        {
          DddAtt08a1AsciiSerializer att = new DddAtt08a1AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt08b)
        {
          DddAtt08bAsciiSerializer att = new DddAtt08bAsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt08b1)
        {
          DddAtt08b1AsciiSerializer att = new DddAtt08b1AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt09)
        {
          DddAtt09AsciiSerializer att = new DddAtt09AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt10)
        {
          DddAtt10AsciiSerializer att = new DddAtt10AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt11)
        {
          DddAtt11AsciiSerializer att = new DddAtt11AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt12)
        {
          DddAtt12AsciiSerializer att = new DddAtt12AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt13)
        {
          DddAtt13AsciiSerializer att = new DddAtt13AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt13a)
        {
          DddAtt13aAsciiSerializer att = new DddAtt13aAsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt14a)
        {
          DddAtt14aAsciiSerializer att = new DddAtt14aAsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAtt14b)
        {
          DddAtt14bAsciiSerializer att = new DddAtt14bAsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAttPomur1)
        {
          DddAttPomur1AsciiSerializer att = new DddAttPomur1AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAttPomur2)
        {
          DddAttPomur2AsciiSerializer att = new DddAttPomur2AsciiSerializer();
          att.Serialize(writer, root);
        }
        if (envelope.Body.DDD_DDD.EnclosedAttZDavP4)
        {
          DddAttZDavP4AsciiSerializer att = new DddAttZDavP4AsciiSerializer();
          att.Serialize(writer, root);
        }
        // Error records come after every attachment and before the closing records. They are
        // skipped entirely when no error collection is passed.
        if (documentErrors != null)
        {
          DocumentErrorsSerializer errorItems = new DocumentErrorsSerializer();
          errorItems.Serialize(writer, documentErrors, edpTaxPayer);
        }
      }
      // This is reached only on the non-cancellation path, so a full return always ends with the
      // closing records.
      DddFinalAsciiSerializer itemsFinal = new DddFinalAsciiSerializer();
      itemsFinal.Serialize(writer, root);
    }
  }
}
