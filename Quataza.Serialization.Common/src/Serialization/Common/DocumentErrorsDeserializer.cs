/*
 * Reads error records back from fixed-width content into DocumentErrors, using the positions
 * DocumentErrorsSerializer writes. The type code starts at offset 14, and the message runs from
 * offset 23 to the end of the line.
 */
using System;
using System.Text;
using Quataza.Common;

namespace Quataza.Serialization.Common {
  public class DocumentErrorsDeserializer {
    /// <summary>
    /// Upper bound on the number of records read from one content block.
    /// </summary>
    private const int maxVrstic = 5000;
    private int _lineLength;

    public DocumentErrorsDeserializer(int lineLength) {
      _lineLength = lineLength;
    }

    public void Deserialize(DocumentErrors documentErrors, StringBuilder sbVsebina) {
      for (int i = 0; i < maxVrstic; i++) {
        // The content holds whole lines of _lineLength; running out of whole lines ends the loop.
        if ((i + 1) * _lineLength > sbVsebina.Length) return;
        string line = sbVsebina.ToString().Substring(i * _lineLength, _lineLength);
        // An all-space record also ends the list.
        if (line == new string(' ', _lineLength)) return;

        DeserializeLine(documentErrors, line);
      }
    }

    public void DeserializeLine(DocumentErrors documentErrors, string line) {
      // Any type code other than 001, including 002 and unknown codes, becomes NonCritical. The
      // tax number, CobolId, page and line fields are not read.
      DocumentErrorsError documentErrorsError = new DocumentErrorsError();

      // ContentType
      if (line.Substring(14, 3) == "001")
        documentErrorsError.Type = ErrorType.Critical;
      else
        documentErrorsError.Type = ErrorType.NonCritical;

      // Message
      documentErrorsError.Message = AsciDeserializer.String(line.Substring(23, _lineLength - 23));

      documentErrors.AddError(documentErrorsError);
    }
  }
}
