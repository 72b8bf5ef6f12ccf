/*
 * Writes one fixed-width record per DocumentErrors entry. Each record holds the 8-character tax
 * number, the 3-character CobolId, 999, a type code, zeroed page and line fields and a
 * 150-character message. That is 173 characters before the writer pads or cuts them to its line
 * length.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Common {
  public class DocumentErrorsSerializer {

    public void Serialize(IAsciiStringWriter writer, DocumentErrors documentErrors, string taxNo) {
      // Checked before any record is written, so every record starts with an 8-character key.
      if (taxNo.Length != 8)
        throw new ApplicationException(string.Format("Davčna številka '{0}' ni dolga 8 znakov.", taxNo));
      string strSubLine;

      foreach (DocumentErrorsError error in documentErrors.Error) {
        strSubLine = "";
        // TaxNo                    
        strSubLine = AsciSerializer.FixedLengthString(taxNo, 8);
        // LabelInformation
        strSubLine += AsciSerializer.FixedLengthString(error.CobolId, 3);
        // SubjectIdentifier
        strSubLine += "999";
        // ContentType
        switch (error.Type) {
          case ErrorType.Critical:
            strSubLine += "001";
            break;
          case ErrorType.NonCritical:
            strSubLine += "002";
            break;
          default:
            // Types other than Critical are written as 002, which DocumentErrorsDeserializer reads
            // back as NonCritical.
            strSubLine += "002";
            break;
        }
        // Page
        strSubLine += "000";
        // LineNumberOnPage 
        strSubLine += "000";
        // Message 
        strSubLine += AsciSerializer.FixedLengthString(error.Message, 150);

        writer.WriteLine(strSubLine);

      }
    }

  }
}
