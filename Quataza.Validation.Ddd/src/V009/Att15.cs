/*
 * Handles the attachment that notifies flat-rate taxation for the next year. Att15Calculator fills
 * in the notified year when it is left empty, using the year after the end of the tax period.
 * Att15Validator requires the three basic statements, that same following year, exactly one of
 * sub-statements II.A and II.B, and exactly one of the three conditions under the chosen
 * sub-statement. It also rejects conditions ruled out by last year's income in attachment 1d or by
 * attachment 13a not being enclosed. Every finding is attached to a property of the model, so all
 * of them appear together.
 */
using System;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
   public class Att15Calculator : Calculator
   {
      protected override void CalculateInternal()
      {
         var root = (Root)Root;
         var model = root.Envelope.Body.DDD_DDD.Att15;

         // A YearNorm of null or 0 counts as not entered. A period ending in year N gives N + 1.
         // PeriodEnd must hold a value, or .Value throws InvalidOperationException.
         if (model.YearNorm == null || model.YearNorm.Value == 0)
         {
            model.YearNorm = root.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year + 1;
         }
      }
   }

   internal class Att15Validator : Validator
   {
      public override void ValidateInternal()
      {
         var root = (Root)Root;
         var model = root.Envelope.Body.DDD_DDD.Att15;
         var dddmodel = root.Envelope.Body.DDD_DDD;

         // Each basic statement is tested separately, so every unchecked box gets its own error.
         if (!model.IsI)
         {
            model.AddPropertyError("IsI", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
         }
         if (!model.IsII)
         {
            model.AddPropertyError("IsII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
         }
         if (!model.IsIII)
         {
            model.AddPropertyError("IsIII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
         }


         int pendYear =0;

        

         // Only an entered year is compared, and it must equal the year after PeriodEnd. For a
         // period ending in year N, any year other than N + 1 is rejected.
         if (model.YearNorm == null)
         {
            model.AddPropertyError("YearNorm", "Leto mora biti vpisano.");
         }
         else
         {
            pendYear = dddmodel.PeriodEnd.Value.Year + 1;

            if (Convert.ToInt32(model.YearNorm) != pendYear || model.YearNorm == null)
            {
               model.AddPropertyError("YearNorm", "Priglasitev je možna le za leto, ki sledi letu davčnega obračuna.");
            }
         }

         // count tallies the marked sub-statements. Both zero and two put an error on II.A and on
         // II.B, so exactly one must be chosen. The same variable is reset and reused for the A
         // and B option groups below.
         int count = 0;
         if (model.IsII_A) count++;
         if (model.IsII_B) count++;
         if (count == 0)
         {
            model.AddPropertyError("IsII_A", "Izpolnjevanje pogojev ni ustrezno označeno s podizjavo II.A ali II.B");
            model.AddPropertyError("IsII_B", "Izpolnjevanje pogojev ni ustrezno označeno s podizjavo II.A ali II.B");
         }
         if (count == 2)
         {
            model.AddPropertyError("IsII_A", "Označitev podizjave II.A in II.B se medsebojno izključuje.");
            model.AddPropertyError("IsII_B", "Označitev podizjave II.A in II.B se medsebojno izključuje.");
         }
         // The A options are counted whether or not II.A is chosen, because the count also drives
         // the error for options marked without their sub-statement.
         count = 0;
         if (model.TableAStatements.Is2_a_5_1) count++;
         if (model.TableAStatements.Is2_a_5_2) count++;
         if (model.TableAStatements.Is2_a_5_3) count++;
         if (model.IsII_A)
         {
            if (count == 0)
            {
               model.TableAStatements.AddPropertyError("Is2_a_5_1", "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
               model.TableAStatements.AddPropertyError("Is2_a_5_2", "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
               model.TableAStatements.AddPropertyError("Is2_a_5_3", "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti."); }
            // With more than one option marked, only the first marked one in the order 5_1, 5_2,
            // 5_3 gets the error. Marking 5_2 and 5_3 flags only 5_2.
            if (count > 1)
            {
               if (model.TableAStatements.Is2_a_5_1)
               {
                  model.TableAStatements.AddPropertyError("Is2_a_5_1", "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
               }
               else if (model.TableAStatements.Is2_a_5_2)
               {
                  model.TableAStatements.AddPropertyError("Is2_a_5_2", "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti."); }
               else
               {
                  model.TableAStatements.AddPropertyError("Is2_a_5_3", "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti."); }
            }
         }
         else
         {
            // When II.A is not chosen, every marked A option gets its own error, unlike the single
            // flag in the branch above.
            if (count > 0)
            {
               if (model.TableAStatements.Is2_a_5_1)
               {
                  model.TableAStatements.AddPropertyError("Is2_a_5_1", "Podizjava A za označeno alinejo ni izbrana. Označitev alineje ni možna.");
               }
               if (model.TableAStatements.Is2_a_5_2)
               {
                  model.TableAStatements.AddPropertyError("Is2_a_5_2", "Podizjava A za označeno alinejo ni izbrana. Označitev alineje ni možna.");
               }
               if (model.TableAStatements.Is2_a_5_3)
               {
                  model.TableAStatements.AddPropertyError("Is2_a_5_3", "Podizjava A za označeno alinejo ni izbrana. Označitev alineje ni možna.");
               }
            }
         }

         // Applies the same counting rules to the B options under II.B.
         count = 0;
         if (model.TableBStatements.Is2_b_5_1) count++;
         if (model.TableBStatements.Is2_b_5_2) count++;
         if (model.TableBStatements.Is2_b_5_3) count++;
         if (model.IsII_B)
         {
            if (count == 0)
            {
               model.TableBStatements.AddPropertyError("Is2_b_5_1", "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
               model.TableBStatements.AddPropertyError("Is2_b_5_2", "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
               model.TableBStatements.AddPropertyError("Is2_b_5_3", "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti."); }
            if (count > 1)
            {
               if (model.TableBStatements.Is2_b_5_1)
               {
                  model.TableBStatements.AddPropertyError("Is2_b_5_1", "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
               }
               else if (model.TableBStatements.Is2_b_5_2)
               {
                  model.TableBStatements.AddPropertyError("Is2_b_5_2", "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti."); }
               else
               {
                  model.TableBStatements.AddPropertyError("Is2_b_5_3", "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti."); }
            }
         }
         else
         {
            if (count > 0)
            {
               if (model.TableBStatements.Is2_b_5_1)
               {
                  model.TableBStatements.AddPropertyError("Is2_b_5_1", "Podizjava B za označeno alinejo ni izbrana. Označitev alineje ni možna.");
               }
               if (model.TableBStatements.Is2_b_5_2)
               {
                  model.TableBStatements.AddPropertyError("Is2_b_5_2", "Podizjava B za označeno alinejo ni izbrana. Označitev alineje ni možna.");
               }
               if (model.TableBStatements.Is2_b_5_3)
               {
                  model.TableBStatements.AddPropertyError("Is2_b_5_3", "Podizjava B za označeno alinejo ni izbrana. Označitev alineje ni možna.");
               }
            }
         }

         // Income from Att01d.E10 rules out option 1 in both groups above 50000 and option 2 above
         // 100000. The comparisons are strict, so exactly 50000 still allows option 1. With 70000,
         // option 1 is rejected while option 2 stays valid. These errors can add to the count
         // errors already placed on the same field.
         if (root.Envelope.Body.DDD_DDD.Att01d.E10 > 50000)
         {
            if (model.TableAStatements.Is2_a_5_1)
            {
               model.TableAStatements.AddPropertyError("Is2_a_5_1", "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 50.000 €.");
            }
            if (model.TableBStatements.Is2_b_5_1)
            {
               model.TableBStatements.AddPropertyError("Is2_b_5_1", "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 50.000 €.");
            }
         }
         if (root.Envelope.Body.DDD_DDD.Att01d.E10 > 100000)
         {
            if (model.TableAStatements.Is2_a_5_2)
            {
               model.TableAStatements.AddPropertyError("Is2_a_5_2", "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 100.000 €.");
            }
            if (model.TableBStatements.Is2_b_5_2)
            {
               model.TableBStatements.AddPropertyError("Is2_b_5_2", "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 100.000 €.");
            }
         }

         // When attachment 13a is not enclosed, option 3 in either group gets only a warning, not
         // an error.
         if (!root.Envelope.Body.DDD_DDD.EnclosedAtt13a)
         {
            if (model.TableAStatements.Is2_a_5_3)
            {
               model.TableAStatements.AddPropertyError("Is2_a_5_3", "Izpolnjevanje teh pogojev je mogoče izbrati le, kadar je v preteklem obdobju priglašeno opravljanje OKGD in je vsaj en član KG vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet.", ErrorType.NonCritical);
            }
            if (model.TableBStatements.Is2_b_5_3)
            {
               model.TableBStatements.AddPropertyError("Is2_b_5_3", "Izpolnjevanje teh pogojev je mogoče izbrati le, kadar je v preteklem obdobju priglašeno opravljanje OKGD in je vsaj en član KG vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet.", ErrorType.NonCritical);
            }
         }
      }
   }
}
