/*
 * Writes the AttPomur1 annex under form code 801: a header with the period and two four-character
 * location codes, one record per employee row, then a totals record. All records start with the
 * key of taxpayer number, four-character year and "01". Employee records are numbered from 001 by
 * counter in the third code group, and the totals record uses 999 in that position after them. The
 * totals use the stored SalarySum, SeventyPerSalarySum and ReliefSum rather than adding up the
 * rows, so those sums must be filled in beforehand.
 */
namespace Quataza.Serialization.Ddd.V007
{
	using FormsLoader = Quataza.Common.FormsLoader;
	using IAsciiStringWriter = Quataza.Common.Interfaces.IAsciiStringWriter;
	using IRoot = Quataza.Common.Interfaces.IRoot;
	using Att14b = Quataza.Classes.Ddd.V007.Att14b;
	using AttPomur1 = Quataza.Classes.Ddd.V007.AttPomur1;
	using DDD_DDD = Quataza.Classes.Ddd.V007.DDD_DDD;
	using Root = Quataza.Classes.Ddd.V007.Root;
	using AsciSerializer = Common.AsciSerializer;
	using CobolHelper = Quataza.Common.Helpers.CobolHelper;

    internal class DddAttPomur1AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// An empty Table still produces the header and the totals record, with no employee records
        /// between them.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var m_root = (Root)root;
            DDD_DDD ddd = m_root.Envelope.Body.DDD_DDD;
            AttPomur1 attpomur1 = m_root.Envelope.Body.DDD_DDD.AttPomur1;
            var taxnumber = m_root.GetEdpTaxPayer().Item;
            string keyStart = m_root.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            #region --- line 1 ---

            string line = "";
            line = keyStart;
            line += "801";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
            line += Date(m_root.Envelope.Body.DDD_DDD.PeriodStart);
            line += Date(m_root.Envelope.Body.DDD_DDD.PeriodEnd);
            // Community and Settlement go through FixedLengthStringInt with width 4. Unlike the
            // other annexes, the filler after them is spaces, not zeros.
            line += FixedLengthStringInt(m_root.Envelope.Body.DDD_DDD.AttPomur1.Community, 4);
            line += FixedLengthStringInt(m_root.Envelope.Body.DDD_DDD.AttPomur1.Settlement, 4);

            // filler
            line += FixedLengthString(" ", 179);
            writer.WriteLine(line);
            #endregion

            #region --- line 2 ... n --- 
            // counter starts at 0 and is raised before use, so the first employee is 001 and the
            // second 002.
            int counter = 0;
            foreach (var item in m_root.Envelope.Body.DDD_DDD.AttPomur1.Table)
            {
                counter++;
                line = keyStart;
                line += "801";
                line += "002";
                line += FixedLengthInt(counter, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(item.NameSurname, 23);
                line += FixedLengthString(item.TaxNo, 8);
                line += FixedLengthString(item.Emso, 13);
                // Each criterion has its own column, holding its letter when set and a space
                // otherwise, so the six flags always take six characters. For example, only B and
                // D set gives " B D  ".
                line += item.CriterionA ? "A" : " ";
                line += item.CriterionB ? "B" : " ";
                line += item.CriterionC ? "C" : " ";
                line += item.CriterionD ? "D" : " ";
                line += item.CriterionE ? "E" : " ";
                line += item.CriterionF ? "F" : " ";
                line += "    "; // Morebiti enakomerni sestavni deli placila za delo in ostali
                line += Date(item.EmploymentDate);
                // Salary, SeventyPerSalary and Relief are taken from the row as given and
                // overpunched with 14 integer and 2 decimal digits. The six amounts after them are
                // always zero.
                line += CobolHelper.DecToDecNOverpunch(item.Salary, 14,2);
                line += CobolHelper.DecToDecNOverpunch(item.SeventyPerSalary, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(item.Relief, 14, 2);

                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Morebitni enakomerni in neenakomerni sestavni deli plačila za delo Izračun bruto plače v neto
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 2827 Primer Izračuna neto plače v bruto, neto occ=8A
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Odtegljaji bruto plače v neto plačo, neto_occ=6A, 8A
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Poračun za premalo obračunan dohodek v preteklem letu
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Poračun za preveč obračunan dohodek v preteklem letu
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

                line += "   "; // filler - 3
                writer.WriteLine(line);
            }
            #endregion

            #region --- total row ---
            line = keyStart;
            line += "801";
            line += "002";
            // 999 in the row-number position marks this as the totals record.
            line += FixedLengthInt(999, 3);
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The identity fields are blanked: spaces for the name, and zeros for the tax number
            // and Emso. Ten spaces cover the six criteria columns and the four blank columns, and
            // eight zeros stand in place of the employment date.
            line += new string(' ', 23);
            line += new string('0', 8);
            line += new string('0', 13);
            line += "          ";
            line += new string('0', 8);
            line += CobolHelper.DecToDecNOverpunch(attpomur1.SalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attpomur1.SeventyPerSalarySum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attpomur1.ReliefSum, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Morebitni enakomerni in neenakomerni sestavni deli plačila za delo Izračun bruto plače v neto
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // 2827 Primer Izračuna neto plače v bruto, neto occ=8A
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Odtegljaji bruto plače v neto plačo, neto_occ=6A, 8A
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Poračun za premalo obračunan dohodek v preteklem letu
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); // Poračun za preveč obračunan dohodek v preteklem letu
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);

            line += "   "; // filler - 3
            writer.WriteLine(line);
            #endregion 
        }


    }
}
