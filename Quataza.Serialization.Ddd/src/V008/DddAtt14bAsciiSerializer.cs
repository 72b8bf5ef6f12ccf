using System.Xml.Serialization;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V008
{
    internal class DddAtt14bAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException for any other IRoot. Envelope, Body, DDD_DDD
            // and Att14b must all be non-null.
            Root typedRoot = (Root) root;
            DDD_DDD dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            Att14b att14b = dddDdd.Att14b;

            var taxPayer = typedRoot.GetEdpTaxPayer().Item;

            // The key is built as in the other attachments: taxpayer item, four-character
            // period-end year, "01".
            string keyStart = typedRoot.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string rowData = "";
            // Header row: 000 in the second field and 001 in the third, where the other two rows
            // carry their table code in the second field.
            rowData = keyStart;
            rowData += "142";
            rowData += "000";
            rowData += "001";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            // The form version is looked up again for each row and padded to five characters.
            rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            // PeriodEnd already had .Value read for the key, so it holds a value by the time it is
            // written here.
            rowData += Date(dddDdd.PeriodStart);
            rowData += Date(dddDdd.PeriodEnd);
            // "DA" or "NE" per statement. Any StatementII value other than Yes gives "NE".
            if (att14b.StatementI.Statement1Att14b)
                rowData += "DA";
            else
                rowData += "NE";
            if (att14b.StatementII == Att14b.StatementIIEnum.Yes)
                rowData += "DA";
            else
                rowData += "NE";

            // Each recognised acquisition type maps to a code from 1 to 4. Any other value gives
            // 0.
            if (att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Transmission)
                rowData += "1";
            else if(att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.TransmissionZGD)
                rowData += "2";
            else if (att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Retirement)
                rowData += "3";
            else if (att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
                rowData += "4";
            else
                rowData += "0";

            // TransferDataAcquiring must not be null, since its TaxNumber is read.
            rowData += FixedLengthString(att14b.StatementI.TransferDataAcquiring.TaxNumber, 8);
            // DateOfDeath is written for every acquisition type, not only for Death.
            rowData += Date(att14b.StatementI.DateOfDeath);
            rowData += FixedLengthString("0", 6);
            writer.WriteLine(rowData);

            rowData = "";
            rowData = keyStart;
            rowData += "142";
            rowData += "001";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);

            // Each amount uses width 14 with 2 decimals. SumI is written as stored on the model
            // and is not recomputed from E10 to E50, so code that changes those values must keep
            // SumI in step.
            rowData += CobolHelper.DecToDecNOverpunch(att14b.TableI.E10, 14, 2);
            rowData += CobolHelper.DecToDecNOverpunch(att14b.TableI.E20, 14, 2);
            rowData += CobolHelper.DecToDecNOverpunch(att14b.TableI.E30, 14, 2);
            rowData += CobolHelper.DecToDecNOverpunch(att14b.TableI.E40, 14, 2);
            rowData += CobolHelper.DecToDecNOverpunch(att14b.TableI.E50, 14, 2);
            rowData += CobolHelper.DecToDecNOverpunch(att14b.TableI.SumI, 14, 2);
            // The zero and space runs have fixed counts, so adding or removing an amount field
            // shifts the row length.
            rowData += new string('0', 96);
            rowData += new string(' ', 11);

            writer.WriteLine(rowData);

            // Table II line: code 002 in the second field.
            rowData = "";
            rowData = keyStart;
            rowData += "142";
            rowData += "002";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);

            // The first four Table II values are whole numbers. Each is written in 14 positions
            // followed by "00" as a zero fractional part.
            rowData += FixedLengthInt(att14b.TableII.E10, 14);
            rowData += "00";
            rowData += FixedLengthInt(att14b.TableII.E20, 14);
            rowData += "00";
            rowData += FixedLengthInt(att14b.TableII.E30, 14);
            rowData += "00";
            rowData += FixedLengthInt(att14b.TableII.E40, 14);
            rowData += "00";
            // E50 is the only Table II value written through DecToDecNOverpunch, so it keeps its
            // fractional part.
            rowData += CobolHelper.DecToDecNOverpunch(att14b.TableII.E50, 14, 2);
            // This padding differs from Table I's 96 zeros and must change if any Table II field
            // width changes.
            rowData += new string('0', 176);
            rowData += new string(' ', 11);

            writer.WriteLine(rowData);


        }


    }
}
