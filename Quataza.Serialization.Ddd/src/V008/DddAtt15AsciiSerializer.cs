/*
 * Writes the single 015/000/001 line for the ATT-15 statement: the form's COBOL version, the
 * return period, the year norm and eleven one-character flags, then zero fill.
 */
namespace Quataza.Serialization.Ddd.V008
{
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using QuatazaSerializer = Quataza.Serialization.Common;

    /// <summary>
    /// ATT-15
    /// </summary>
    internal class DddAtt15AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer">Writer</param>
        /// <param name="root">Root</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Classes.Ddd.V008.Root)root;
            var ddd = r.Envelope.Body.DDD_DDD;
            // Att15 is used without a null check; DddAsciiSerializer calls this only when
            // EnclosedAtt15 is set.
            var att15 = ddd.Att15;
            var taxPayer = root.GetEdpTaxPayer().Item;
            var taxPayerYear = root.GetEdpTaxPayer().Item + QuatazaSerializer.AsciSerializer.FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            // base part of length 

            var Item = "";

            #region TAX ADVANCES - STATEMENT FOR ADVANCE 1

            Item = taxPayerYear;
            Item += "015";
            Item += "000";
            Item += "001";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            Item += "000";
            // Unlike the storno header, the form version is written before the period dates here.
            Item += QuatazaSerializer.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(r).CobolVersion, 5);
            Item += QuatazaSerializer.AsciSerializer.Date(ddd.PeriodStart);
            Item += QuatazaSerializer.AsciSerializer.Date(ddd.PeriodEnd);
            Item += QuatazaSerializer.AsciSerializer.FixedLengthInt(att15.YearNorm, 4);
            // Each flag takes exactly one column, "D" when set and a space when not. The order I,
            // II, table A items 1 to 4, table B items 1 to 4, then III therefore fixes each flag's
            // position.
            Item += att15.IsI ? "D" : " ";
            Item += att15.IsII ? "D" : " ";
            Item += att15.TableAStatements.Is2_a_1 ? "D" : " ";
            Item += att15.TableAStatements.Is2_a_2 ? "D" : " ";
            Item += att15.TableAStatements.Is2_a_3 ? "D" : " ";
            Item += att15.TableAStatements.Is2_a_4 ? "D" : " ";
            Item += att15.TableBStatements.Is2_b_1 ? "D" : " ";
            Item += att15.TableBStatements.Is2_b_2 ? "D" : " ";
            Item += att15.TableBStatements.Is2_b_3 ? "D" : " ";
            Item += att15.TableBStatements.Is2_b_4 ? "D" : " ";
            Item += att15.IsIII ? "D" : " ";
            // The zeros fill the rest of the line after the eleven flag columns.
            Item += FixedLengthString("0", 172);
            writer.WriteLine(Item);

            #endregion
        }
    }
}
