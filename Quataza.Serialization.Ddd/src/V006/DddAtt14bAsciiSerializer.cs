using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAtt14bAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects a Root holding Att14b with PeriodEnd set and TransferDataAcquiring non-null. The
        /// cast, Nullable.Value and the property reads throw otherwise, before the first line is
        /// written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootData = (Root)root;
            DDD_DDD document = rootData.Envelope.Body.DDD_DDD;
            Att14b att = document.Att14b;

            var taxNumber = rootData.GetEdpTaxPayer().Item;
            var keyStart = rootData.GetEdpTaxPayer().Item + DddAtt14bAsciiSerializer.FixedLengthString(document.PeriodEnd.Value.Year.ToString(), 4) + "01";

            var line = "";
            line = keyStart;
            line += "142";             //id                -   9-11
            line += "000";              //tab               -  12-14
            line += "001";              //zap1              -  15-17
            line += "000";              //zap2              -  18-20
            line += "000";              //fizicna           -  21-23
            line += "000";              //pravna            -  24-26
            line += "000";              //steviloRacuna     -  27-29
            line += "000";              //2inKasnejse       -  30-32

            line += DddAtt14bAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37
            line += DddAtt14bAsciiSerializer.Date(document.PeriodStart);    //from              -  38-45
            line += DddAtt14bAsciiSerializer.Date(document.PeriodEnd);    //   to                -  46-53
            if (att.StatementI.Statement1Att14b)                                     //izjava            -  54-55
            {
                line += "DA";
            }
            else
            {
                line += "NE";
            }
            // Statement II answers DA only for Final, and any other enum value gives NE.
            if (att.StatementII == Att14b.StatementIIEnum.Yes)
            {
                line += "DA";
            }
            else
            {
                line += "NE";
            }

            // Acquisition code: inheritance 1, gift 2, survivance 3, and any other enum value
            // gives 0.
            if (att.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Transmission)
            {
                line += "1";
            }
            else if (att.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Retirement)
            {
                line += "2";
            }
            else if (att.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
            {
                line += "3";
            }
            else
            {
                line += "0";
            }
            //TavcnaSklepameDavcnoObdobje
            line += DddAtt14bAsciiSerializer.FixedLengthString(att.StatementI.TransferDataAcquiring.TaxNumber, 8);   //TavcnaSklepameDavcnaStevilka - max 8 
            // DateOfDeath is written for every acquisition kind, not only inheritance, through the
            // same Date formatter used for the period.
            line += Date(att.StatementI.DateOfDeath);  //DatumSmrti - max 8 
            line += DddAtt14bAsciiSerializer.FixedLengthString("0", 6); // filer

            writer.WriteLine(line);
            

            //#T1
            line = "";
            line = keyStart;
            line += "142";             //id                -   9-11
            line += "001";              //tab               -  12-14
            line += "000";              //zap1              -  15-17
            line += "000";              //zap2              -  18-20
            line += "000";              //fizicna           -  21-23
            line += "000";              //pravna            -  24-26
            line += "000";              //steviloRacuna     -  27-29
            line += "000";              //2inKasnejse       -  30-32

            line += DddAtt14bAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija/ID   

            line += CobolHelper.DecToDecNOverpunch(att.TableI.E10, 14, 2); //DedavekPoStopnji3,5  DecN14.2 DecNOverPunch
            line += CobolHelper.DecToDecNOverpunch(att.TableI.E20, 14, 2); //DedavekPoStopnji5  DecN14.2 DecNOverPunch
            line += CobolHelper.DecToDecNOverpunch(att.TableI.E30, 14, 2); //DedavekPoStopnji9  DecN14.2 DecNOverPunch
            line += CobolHelper.DecToDecNOverpunch(att.TableI.E40, 14, 2); //DedavekPoStopnji14	DecN14.2 DecNOverPunch
            line += CobolHelper.DecToDecNOverpunch(att.TableI.E50, 14, 2); //DedavekPoStopnji20	DecN14.2 DecNOverPunch
            line += CobolHelper.DecToDecNOverpunch(att.TableI.SumI, 14, 2); //DedavekSkupaj	DecN14.2 DecNOverPunch
            line += new string('0', 96);   //filler
            line += new string(' ', 11);
            writer.WriteLine(line);

            //#T2
            line = "";
            line = keyStart;
            line += "142";             //id                -   9-11
            line += "002";              //tab               -  12-14
            line += "000";              //zap1              -  15-17
            line += "000";              //zap2              -  18-20
            line += "000";              //fizicna           -  21-23
            line += "000";              //pravna            -  24-26
            line += "000";              //steviloRacuna     -  27-29
            line += "000";              //2inKasnejse       -  30-32

            line += DddAtt14bAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37
            // E10 to E40 are written as 14-character integer fields, each followed by "00", so
            // they take the place of a DecN14.2 field with zero decimals. E50 alone goes through
            // the overpunch encoding used for the other amounts.
            line += FixedLengthInt(att.TableII.E10, 14);// - Ddd13i + DDV00 
            line += "00";// - Ddd13i + DDV00 
            line += FixedLengthInt(att.TableII.E20, 14);// - Ddd13i + DDV00 
            line += "00";// - Ddd13i + DDV00 
            line += FixedLengthInt(att.TableII.E30, 14);// - Ddd13i + DDV00 
            line += "00";// - Ddd13i + DDV00 
            line += FixedLengthInt(att.TableII.E40, 14);// - Ddd13i + DDV00 
            line += "00";// - Ddd13i + DDV00 
            line += CobolHelper.DecToDecNOverpunch(att.TableII.E50, 14, 2); // - Ddd13i + DDV00 
            line += new string('0', 176);   //filler                           - Ddd30an
            line += new string(' ', 11);

            writer.WriteLine(line);
        }
    }
}
