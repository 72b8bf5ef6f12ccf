namespace Quataza.Serialization.Ddd.V007
{
	using FormsLoader = Quataza.Common.FormsLoader;
	using CobolHelper = Quataza.Common.Helpers.CobolHelper;
	using IAsciiStringWriter = Quataza.Common.Interfaces.IAsciiStringWriter;
	using IRoot = Quataza.Common.Interfaces.IRoot;
	using Att14b = Quataza.Classes.Ddd.V007.Att14b;
	using AttPomur1 = Quataza.Classes.Ddd.V007.AttPomur1;
	using DDD_DDD = Quataza.Classes.Ddd.V007.DDD_DDD;
	using Root = Quataza.Classes.Ddd.V007.Root;
	using AsciSerializer = Common.AsciSerializer;


    internal class DddAtt14bAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts root to the V007 Root and reads PeriodEnd.Value, so a missing period end throws
        /// before any output.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var m_root = (Root)root;
            DDD_DDD ddd = m_root.Envelope.Body.DDD_DDD;
            Att14b att14b = ddd.Att14b;
            var taxnumber = m_root.GetEdpTaxPayer().Item;
            string keyStart = m_root.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";


            #region --- line 1 ---

            string line = "";
            line = keyStart;
            line += "142";
            line += "000";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);
            if (att14b.StatementI.Statement1Att14b)
                line += "DA";
            else
                line += "NE";

            if ((int)att14b.StatementII == 1)
                line += "DA";
            else
                line += "NE";

            // TypeOfAcquiring is written as its integer value when it is 1, 2 or 3; any other
            // value becomes 0.
            if ((int)att14b.StatementI.TypeOfAcquiring == 1)
                line += "1";
            else if ((int)att14b.StatementI.TypeOfAcquiring == 2)
                line += "2";
            else if ((int)att14b.StatementI.TypeOfAcquiring == 3)
                line += "3";
            else
                line += "0";

            // TransferDataAcquiring and its tax number are read unconditionally, so the object
            // must be present even when the acquisition type is 0.
            line += FixedLengthString(att14b.StatementI.TransferDataAcquiring.TaxNumber, 8);
            line += Date(att14b.StatementI.DateOfDeath);

            // filler
            line += FixedLengthString("0", 6);
            writer.WriteLine(line);
            #endregion

            #region --- line 2 --- 

            line = "";
            line = keyStart;
            line += "142";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
            line += CobolHelper.DecToDecNOverpunch( att14b.TableI.E10, 14, 2 );
            line += CobolHelper.DecToDecNOverpunch( att14b.TableI.E20, 14, 2 );
            line += CobolHelper.DecToDecNOverpunch( att14b.TableI.E30, 14, 2 );
            line += CobolHelper.DecToDecNOverpunch( att14b.TableI.E40, 14, 2 );
            line += CobolHelper.DecToDecNOverpunch( att14b.TableI.E50, 14, 2 );
            // SumI is written as supplied; this code does not add up E10 to E50.
            line += CobolHelper.DecToDecNOverpunch( att14b.TableI.SumI, 14, 2 );
            line += new string('0', 96);
            line += new string(' ', 11);

            writer.WriteLine(line);
            #endregion

            #region --- line 3 --- 
            line = "";
            line = keyStart;
            line += "142";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
            // E10 to E40 go through FixedLengthInt with width 14 and are each followed by a
            // literal 00 in the decimal positions, so their fraction is always zero. Only E50 in
            // this record goes through overpunch.
            line += FixedLengthInt(att14b.TableII.E10, 14);
            line += "00";
            line += FixedLengthInt(att14b.TableII.E20, 14);
            line += "00";
            line += FixedLengthInt(att14b.TableII.E30, 14);
            line += "00";
            line += FixedLengthInt(att14b.TableII.E40, 14);
            line += "00";
            line += CobolHelper.DecToDecNOverpunch( att14b.TableII.E50, 14, 2 );
            line += new string('0', 176);
            line += new string(' ', 11);

            writer.WriteLine(line);
            #endregion
        }

        void CreateLine(IAsciiStringWriter writer, string keyStart, string version, string zap)
        {

        }


    }
}
