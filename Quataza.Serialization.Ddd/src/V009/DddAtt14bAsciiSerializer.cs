/*
 * Writes the Att14b attachment as three fixed-width lines, each keyed by the taxpayer item, the
 * four-digit period-end year, "01" and the code 142. The second position tells them apart: 000 for
 * the header, 001 for the TableI amounts and 002 for the TableII values. The header holds the
 * period dates, two "DA"/"NE" statement flags, a one-digit acquiring type, the acquirer's tax
 * number and DateOfDeath. All three lines are always written, in this order.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    internal class DddAtt14bAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var xmlObject = (Root)root;
            var dddObject = xmlObject.Envelope.Body.DDD_DDD;
            var object_Att14b = dddObject.Att14b;

            string edp = xmlObject.GetEdpTaxPayer().Item;
            string keyStart = edp + FixedLengthString(dddObject.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string value = "";

            value = keyStart;
            value += "142";
            value += "000";
            value += "001";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);
            value += Date(dddObject.PeriodStart);
            value += Date(dddObject.PeriodEnd);
            if (object_Att14b.StatementI.Statement1Att14b)
            {
                value += "DA";
            }
            else
            {
                value += "NE";
            }
            if (object_Att14b.StatementII == Att14b.StatementIIEnum.Yes)
            {
                value += "DA";
            }
            else
            {
                value += "NE";
            }

            // TypeOfAcquiring maps G, P, D and O to 1 to 4, and any other enum value gives 0.
            if (object_Att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Transmission)
            {
                value += "1";
            }
            else if (object_Att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.TransmissionZGD)
            {
                value += "2";
            }
            else if (object_Att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Retirement)
            {
                value += "3";
            }
            else if (object_Att14b.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
            {
                value += "4";
            }
            else
            {
                value += "0";

            }

            // TransferDataAcquiring is dereferenced even when the type code is 0, so it must be
            // present. DateOfDeath is passed to Date in every case.
            value += FixedLengthString(object_Att14b.StatementI.TransferDataAcquiring.TaxNumber, 8);
            value += Date(object_Att14b.StatementI.DateOfDeath);

            value += FixedLengthString("0", 6);
            writer.WriteLine(value);

            value = "";
            value = keyStart;
            value += "142";
            value += "001";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);
            // Six amounts follow, ending with SumI. SumI is written as given and is not recomputed
            // from E10 to E50.
            value += CobolHelper.DecToDecNOverpunch(object_Att14b.TableI.E10, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(object_Att14b.TableI.E20, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(object_Att14b.TableI.E30, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(object_Att14b.TableI.E40, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(object_Att14b.TableI.E50, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(object_Att14b.TableI.SumI, 14, 2);
            value += new string('0', 96);
            value += new string(' ', 11);
            writer.WriteLine(value);

            value = "";
            value = keyStart;
            value += "142";
            value += "002";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);
            // E10 to E40 go through FixedLengthInt at width 14 with a literal "00" appended, so
            // their fraction is always zero. E50 goes through DecToDecNOverpunch and can carry
            // decimals.
            value += FixedLengthInt(object_Att14b.TableII.E10, 14);
            value += "00";
            value += FixedLengthInt(object_Att14b.TableII.E20, 14);
            value += "00";
            value += FixedLengthInt(object_Att14b.TableII.E30, 14);
            value += "00";
            value += FixedLengthInt(object_Att14b.TableII.E40, 14);
            value += "00";
            value += CobolHelper.DecToDecNOverpunch(object_Att14b.TableII.E50, 14, 2);
            value += new string('0', 176);
            value += new string(' ', 11);
            writer.WriteLine(value);
        }
        private void CreateLine(IAsciiStringWriter writer, string keyStart, string version, string zap)
        {

        }
    }
}
