using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Validations.Common;
using System.Collections.Generic;

namespace Quataza.Validation.Ddd.V009
{
   internal class Att14bValidator : Validator
   {
      public override void ValidateInternal()
      {
         var root = (Root)this.Root;
         var model = root.Envelope.Body.DDD_DDD.Att14b;
         var dddmodel = root.Envelope.Body.DDD_DDD;

         if (!model.StatementI.Statement1Att14b)
         {
            model.StatementI.AddObjectError("Označitev izjave I. je obvezna.");
         }
         if (model.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.None)
         {
            model.StatementI.AddObjectError("Znotraj Izjave I. je obvezna označitev ene od podizjav.");
         }
         // Both the joint error on the whole block and the per-field errors below are raised, so
         // one missing Name yields two messages: one on the block and one on Name.
         if (model.StatementI.Statement1Att14b)
         {
            if (model.StatementI.TransferDataAcquiring.Address == null || model.StatementI.TransferDataAcquiring.Name == null || model.StatementI.TransferDataAcquiring.TaxNumber == null)
            {
               model.StatementI.TransferDataAcquiring.AddObjectError("Obvezna je izpolnitev vseh podatkov o davčnem zavezancu, od katerega se prevzema dejavnost.");
            }
         }
         if (model.StatementI.Statement1Att14b)
         {
            if (model.StatementI.TransferDataAcquiring.Name == null)
            {
               model.StatementI.TransferDataAcquiring.AddPropertyError("Name", "obvezen podatek");
            }
            if (model.StatementI.TransferDataAcquiring.Address == null)
            {
               model.StatementI.TransferDataAcquiring.AddPropertyError("Address", "obvezen podatek");
            }
            if (model.StatementI.TransferDataAcquiring.TaxNumber == null)
            {
               model.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "obvezen podatek");
            }
            else if (model.StatementI.TransferDataAcquiring.TaxNumber.Length < 8)
            {
               model.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "Davčna številka ne sme biti krajša od 8 znakov");
            }
            else if (!NumberValidator.ValidateDS(model.StatementI.TransferDataAcquiring.TaxNumber))
            {
               model.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "Davčna številka ni formalno pravilna (po modulu 11)");
            }
         }
         // Compares the predecessor's tax number with the Item from GetEdpTaxPayer for the filer,
         // because a taxpayer cannot take over business from itself.
         if (model.StatementI.TransferDataAcquiring.TaxNumber == root.GetEdpTaxPayer().Item)
         {
            model.StatementI.TransferDataAcquiring.AddPropertyError("TaxNumber", "DŠ naslednika opravljanja dejavnosti ne more biti enaka DŠ prenosnika dejavnosti!");
         }
         if (model.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
         {

            if (model.StatementI.DateOfDeath == null)
            {
               model.StatementI.AddPropertyError("DateOfDeath", "obvezen podatek.");
            }

            // When DateOfDeath is null, this lifted comparison is false, so only the missing-value
            // error above appears.
            if (model.StatementI.DateOfDeath > dddmodel.PeriodEnd)
            {
               model.StatementI.AddPropertyError("DateOfDeath", "Datum smrti ne sme biti starejši od zaključka datuma obračuna.");
            }
         }
         if (model.StatementII == Att14b.StatementIIEnum.No)
         {
            if (!(TableIEmpty(model.TableI) && TableIIFilled(model.TableII)))
            {
               model.AddObjectError("Če v Izjava II ni označena priglasitev, mora biti tabela I prazna in v Tabeli II izpolnjena VSA polja.");
            }
         }
         else if (model.StatementII == Att14b.StatementIIEnum.Yes)
         {
            if (!(TableIFilled(model.TableI) && TableIIFilled(model.TableII)))
            {
               model.AddObjectError("Če je v Izjavi II označena priglasitev, morajo biti izpolnjena VSA polja v tabelah I in II.");
            }
         }

         // The carried-over loss is capped by Att06.E25Sum, the column 4 total of attachment 6,
         // whatever statement II says.
         if (NullToZero(model.TableI.E10) > NullToZero(dddmodel.Att06.E25Sum))
         {
            model.TableI.AddPropertyError("E10", "Podatek o preneseni nepokriti davčni izgubi iz naslova prevzete dejavnosti, ki se izkazuje v prilogi 14b za davčno obdobje, ne more biti večji od vsote prevzetih nepokritih davčnih izgub v vseh obdobjih (vsota v stolpcu 4 priloge 6).");
         }

         // Each name is paired by position with the value that follows it, so the list and the
         // values must keep the same order and length.
         CheckNegativity(model.TableI, new List<string>() { "E10", "E20", "E30", "E40", "E50" }, model.TableI.E10, model.TableI.E20, model.TableI.E30, model.TableI.E40, model.TableI.E50);
         CheckNegativity(model.TableII, new List<string>() { "E10", "E20", "E30", "E40", "E50" }, model.TableII.E10, model.TableII.E20, model.TableII.E30, model.TableII.E40, model.TableII.E50);

         // Only under a declaration is each taken-over relief capped by its source total: E20 by
         // Att08a, E30 by Att08b, E40 by Att10 table B and E50 by Att07a. An equal amount passes.
         if (model.StatementII == Att14b.StatementIIEnum.Yes)
         {
            if (NullToZero(model.TableI.E20) > NullToZero(root.Envelope.Body.DDD_DDD.Att08a.E40Sum))
            {
               model.TableI.AddPropertyError("E20", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8a, stolpec 5, vrstica Skupaj.");
            }

            if (NullToZero(model.TableI.E30) > NullToZero(root.Envelope.Body.DDD_DDD.Att08b.E40Sum))
            {
               model.TableI.AddPropertyError("E30", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 8b, stolpec 4, vrstica Skupaj.");
            }

            if (NullToZero(model.TableI.E40) > NullToZero(root.Envelope.Body.DDD_DDD.Att10.TableB.E30Sum))
            {
               model.TableI.AddPropertyError("E40", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 10, tabela B, stolpec 4, vrstica Skupaj.");
            }

            if (NullToZero(model.TableI.E50) > NullToZero(root.Envelope.Body.DDD_DDD.Att07a.E70Sum))
            {
               model.TableI.AddPropertyError("E50", "Prevzeta olajšava mora biti manjša/enaka kot v prilogi 7a, stolpec 6, vrstica Skupaj.");
            }
         }

         // Row 1 must be at least row 2. When it is smaller, both fields get an error so either
         // can be corrected.
         if (NullToZero(model.TableII.E10) < NullToZero(model.TableII.E20))
         {
            model.TableII.AddPropertyError("E10", "Podatek o številu delavcev mora biti večji ali enak kot v tabeli II, vrstica 2.");
            model.TableII.AddPropertyError("E20", "Podatek o številu delavcev mora biti manjši kot v tabeli II, vrstica 1.");
         }

         // Each taken-over worker allows at most 24 months. With E20 = 3 the cap is 72, so E30 =
         // 80 fails and 72 passes. The same cap applies to E40 below.
         if (NullToZero(model.TableII.E30) > NullToZero(model.TableII.E20) * 24)
         {
            model.TableII.AddPropertyError("E30", "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.");
         }

         if (NullToZero(model.TableII.E40) > NullToZero(model.TableII.E20) * 24)
         {
            model.TableII.AddPropertyError("E40", "Skupno število mesecev ne more preseči zmnožka prevzetih delavcev in maksimalnega števila mesecev za vsakega delavca.");
         }

         // The two month counts should add up to exactly E20 × 24, but a mismatch only warns. With
         // E20 = 2, E30 = 30 and E40 = 18 give 48 and pass, while 30 and 10 give 40 and warn.
         if (NullToZero(model.TableII.E30) + NullToZero(model.TableII.E40) != NullToZero(model.TableII.E20) * 24)
         {
            model.TableII.AddObjectError("Ujemanje navedenih podatkov pod zap. 3. in 4. II. dela priloge 14b je vprašljivo glede na podatek naveden pod tabelo II, vrstica 2.", ErrorType.NonCritical);
         }
      }

      /// <summary>
      /// Walks propValues by index and looks up propNames[i] for the message, so propNames needs at
      /// least as many entries as there are values. The severity is whatever
      /// WarningForBackEndAndErrorForOther yields.
      /// </summary>
      private void CheckNegativity(BaseClass table, List<string> propNames, params decimal?[] propValues)
      {
         for (int i = 0; i < propValues.Length; i++)
         {
            if (NullToZero(propValues[i]) < 0)
            {
               table.AddPropertyError(propNames[i], "Znesek ne sme biti negativen", WarningForBackEndAndErrorForOther);
            }
         }
      }

      private bool HasTableIData(Att14b.Table14bIData tableI)
      {
         return NullToZero(tableI.SumI) > 0;
      }

      /// <summary>
      /// True only when all five fields hold a value. Zero counts as filled, since only null is
      /// tested.
      /// </summary>
      private bool TableIFilled(Att14b.Table14bIData tableI)
      {
         return tableI.E10 != null && tableI.E20 != null && tableI.E30 != null && tableI.E40 != null && tableI.E50 != null;
      }

      /// <summary>
      /// True only when all five fields are null. A zero in any field makes the table non-empty.
      /// </summary>
      private bool TableIEmpty(Att14b.Table14bIData tableI)
      {
         return tableI.E10 == null && tableI.E20 == null && tableI.E30 == null && tableI.E40 == null && tableI.E50 == null;
      }

      private bool HasTableIIData(Att14b.Table14bIIData tableII)
      {
         return NullToZero(tableII.E10) > 0 || NullToZero(tableII.E20) > 0 || NullToZero(tableII.E30) > 0 || NullToZero(tableII.E40) > 0 || NullToZero(tableII.E50) > 0;
      }

      /// <summary>
      /// Applies the same all-five rule to table II, used by both statement II branches.
      /// </summary>
      private bool TableIIFilled(Att14b.Table14bIIData tableII)
      {
         return tableII.E10 != null && tableII.E20 != null && tableII.E30 != null && tableII.E40 != null && tableII.E50 != null;
      }

      private bool TableIIEmpty(Att14b.Table14bIIData tableII)
      {
         return tableII.E10 == null && tableII.E20 == null && tableII.E30 == null && tableII.E40 == null && tableII.E50 == null;
      }
   }
}
