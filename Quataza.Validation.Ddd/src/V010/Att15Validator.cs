/*
 * Checks attachment 15, the notice of flat-rate taxation, first requiring YearNorm to be the year
 * after the return's PeriodEnd. The remaining rules depend on the first year of the period. Before
 * 2018, ValidateChecking2017 applies three options under each of II.A and II.B, income limits read
 * from Att01d.E10 and a dependency on EnclosedAtt13a. From 2018, ValidateChecking2018 keeps the
 * basic statements and two options per sub-statement. Both add property errors to att15 or to its
 * TableAStatements and TableBStatements, and they read other attachments only through ddd.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
    class Att15Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)this.Root;
            var att15 = root.Envelope.Body.DDD_DDD.Att15;
            var ddd = root.Envelope.Body.DDD_DDD;

            // Only a missing value is reported here. A zero has a value, so it fails the year
            // comparison below instead.
            if (!att15.YearNorm.HasValue)
            {
                att15.AddPropertyError(
                                "YearNorm", "Leto mora biti vpisano.");
            }
            else
            {
                // Example: a PeriodEnd in 2019 expects 2020, so 2019 or 2021 is flagged. PeriodEnd
                // must have a value, or .Value throws.
                var yearFromYearNorm = ddd.PeriodEnd.Value.Year + 1;
                if (!att15.YearNorm.HasValue || att15.YearNorm != yearFromYearNorm)
                {
                    att15.AddPropertyError(
                                    "YearNorm",
                                    "Priglasitev je možna le za leto, ki sledi letu davčnega obračuna.");
                }
            }

            // The split uses the year of PeriodStart, while the YearNorm check uses PeriodEnd. A
            // period starting in 2017 always takes the older rules.
            if (ddd.PeriodStart.Value.Year < 2018)
                ValidateChecking2017(ddd, att15);
            else
                ValidateChecking2018(ddd, att15);
        }

        private void ValidateChecking2017(DDD_DDD ddd, Att15 att15)
        {
            #region Pogoji

            // Each of IsI, IsII and IsIII must be checked, and each missing one gets its own
            // error.
            if (!att15.IsI)
            {
                att15.AddPropertyError(
                                "IsI", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }

            if (!att15.IsII)
            {
                att15.AddPropertyError(
                                "IsII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }

            if (!att15.IsIII)
            {
                att15.AddPropertyError(
                                "IsIII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }

            // Exactly one of II.A and II.B must be checked. If neither is checked, both fields get
            // a missing-choice error; if both are checked, both fields get a mutual-exclusion
            // error.
            var checkedBoxes = 0;
            if (att15.IsII_A) checkedBoxes++;
            if (att15.IsII_B) checkedBoxes++;

            if (checkedBoxes == 0)
            {
                att15.AddPropertyError(
                                "IsII_A",
                                "Izpolnjevanje pogojev ni ustrezno označeno s podizjavo II.A ali II.B");
                att15.AddPropertyError(
                                "IsII_B",
                                "Izpolnjevanje pogojev ni ustrezno označeno s podizjavo II.A ali II.B");
            }
            if (checkedBoxes == 2)
            {
                att15.AddPropertyError(
                                "IsII_A", "Označitev podizjave II.A in II.B se medsebojno izključuje.");
                att15.AddPropertyError(
                                "IsII_B", "Označitev podizjave II.A in II.B se medsebojno izključuje.");
            }

            // The counter is reset and reused for the three Table A options. The count is taken
            // whether or not II.A is checked, because it also drives the branch for options
            // checked without II.A.
            checkedBoxes = 0;
            if (att15.TableAStatements.Is2_a_5_1) checkedBoxes++;
            if (att15.TableAStatements.Is2_a_5_2) checkedBoxes++;
            if (att15.TableAStatements.Is2_a_5_3) checkedBoxes++;

            // With II.A checked, exactly one of its three options is required.
            if (att15.IsII_A)
            {
                if (checkedBoxes == 0)
                {
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_1",
                                    "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_2",
                                    "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_3",
                                    "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
                }
                // When more than one option is checked, only the first checked one in the order
                // 5_1, 5_2, 5_3 gets the error. For example, checking 5_2 and 5_3 flags only
                // Is2_a_5_2.
                if (checkedBoxes > 1)
                {
                    if (att15.TableAStatements.Is2_a_5_1)
                    {
                        att15.TableAStatements.AddPropertyError(
                                        "Is2_a_5_1",
                                        "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
                    }
                    else if (att15.TableAStatements.Is2_a_5_2)
                    {
                        att15.TableAStatements.AddPropertyError(
                                        "Is2_a_5_2",
                                        "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
                    }
                    else
                    {
                        att15.TableAStatements.AddPropertyError(
                                        "Is2_a_5_3",
                                        "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
                    }
                }
            }
            else if (checkedBoxes > 0)
            {
                // This branch is reached when options are checked but II.A is not, and every
                // checked option is flagged, not just the first.
                if (att15.TableAStatements.Is2_a_5_1)
                {
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_1",
                                    "Podizjava A za označeno alinejo ni izbrana. Označitev alineje ni možna.");
                }
                if (att15.TableAStatements.Is2_a_5_2)
                {
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_2",
                                    "Podizjava A za označeno alinejo ni izbrana. Označitev alineje ni možna.");
                }
                if (att15.TableAStatements.Is2_a_5_3)
                {
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_3",
                                    "Podizjava A za označeno alinejo ni izbrana. Označitev alineje ni možna.");
                }
            }

            // The same rules apply to II.B and its three options, with the errors added to
            // TableBStatements.
            checkedBoxes = 0;
            if (att15.TableBStatements.Is2_b_5_1) checkedBoxes++;
            if (att15.TableBStatements.Is2_b_5_2) checkedBoxes++;
            if (att15.TableBStatements.Is2_b_5_3) checkedBoxes++;

            if (att15.IsII_B)
            {
                if (checkedBoxes == 0)
                {
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_1",
                                    "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_2",
                                    "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_3",
                                    "Izpolnjevanje pogojev ni ustrezno označeno z eno od treh možnosti.");
                }
                if (checkedBoxes > 1)
                {
                    if (att15.TableBStatements.Is2_b_5_1)
                    {
                        att15.TableBStatements.AddPropertyError(
                                        "Is2_b_5_1",
                                        "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
                    }
                    else if (att15.TableBStatements.Is2_b_5_2)
                    {
                        att15.TableBStatements.AddPropertyError(
                                        "Is2_b_5_2",
                                        "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
                    }
                    else
                    {
                        att15.TableBStatements.AddPropertyError(
                                        "Is2_b_5_3",
                                        "Možno je izpolnjevanje enega pogoja za priglasitev normiranosti.");
                    }
                }
            }
            else if (checkedBoxes > 0)
            {
                if (att15.TableBStatements.Is2_b_5_1)
                {
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_1",
                                    "Podizjava B za označeno alinejo ni izbrana. Označitev alineje ni možna."
                                   );
                }
                if (att15.TableBStatements.Is2_b_5_2)
                {
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_2",
                                    "Podizjava B za označeno alinejo ni izbrana. Označitev alineje ni možna."
                                   );
                }
                if (att15.TableBStatements.Is2_b_5_3)
                {
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_3",
                                    "Podizjava B za označeno alinejo ni izbrana. Označitev alineje ni možna."
                                   );
                }
            }

            // The income limit from Att01d.E10 applies to option 1 under either sub-statement.
            // Above 50000 it fails, and exactly 50000 passes.
            if (ddd.Att01d.E10 > 50000)
            {
                if (att15.TableAStatements.Is2_a_5_1)
                {
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_1",
                                    "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 50.000 €."
                                   );
                }
                if (att15.TableBStatements.Is2_b_5_1)
                {
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_1",
                                    "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 50.000 €."
                                   );
                }
            }

            // Option 2 has the higher limit of 100000. An E10 of 80000 therefore fails option 1
            // but passes option 2.
            if (ddd.Att01d.E10 > 100000)
            {
                if (att15.TableAStatements.Is2_a_5_2)
                {
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_2",
                                    "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 100.000 €."
                                   );
                }
                if (att15.TableBStatements.Is2_b_5_2)
                {
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_2",
                                    "Pogoji priglasitve normiranosti niso izpolnjeni. V preteklem letu so izkazani prihodki nad 100.000 €."
                                   );
                }
            }

            // Option 3 under either sub-statement depends on EnclosedAtt13a. Without it, a warning
            // is added rather than an error.
            if (!ddd.EnclosedAtt13a)
            {
                if (att15.TableAStatements.Is2_a_5_3)
                {
                    att15.TableAStatements.AddPropertyError(
                                    "Is2_a_5_3",
                                    "Izpolnjevanje teh pogojev je mogoče izbrati le, kadar je v preteklem obdobju priglašeno opravljanje OKGD in je vsaj en član KG vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet.",
                                    ErrorType.NonCritical);
                }
                if (att15.TableBStatements.Is2_b_5_3)
                {
                    att15.TableBStatements.AddPropertyError(
                                    "Is2_b_5_3",
                                    "Izpolnjevanje teh pogojev je mogoče izbrati le, kadar je v preteklem obdobju priglašeno opravljanje OKGD in je vsaj en član KG vključen v obvezno pokojninsko in invalidsko zavarovanje kot kmet.",
                                    ErrorType.NonCritical);
                }
            }
            #endregion
        }

        /// <summary>
        /// From 2018 only options 5_1 and 5_2 are counted, and every error lands on the 5_1 field
        /// of its table. II.A and II.B are each checked on their own, so when both are checked,
        /// both tables are validated.
        /// </summary>
        private void ValidateChecking2018(DDD_DDD ddd, Att15 att15)
        {
            #region Pogoji

            if (!att15.IsI)
            {
                att15.AddPropertyError(
                                "IsI", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }          

            if (!att15.IsII)
            {
                att15.AddPropertyError(
                                "IsII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }

            if (!att15.IsIII)
            {
                att15.AddPropertyError(
                                "IsIII", "Označitev osnovnih izjav pod I., II. in III. je obvezna.");
            }

            // When neither II.A nor II.B is checked, only IsII_A receives the error.
            var checkedBoxes = 0;
            if (att15.IsII_A) checkedBoxes++;
            if (att15.IsII_B) checkedBoxes++;

            if (checkedBoxes == 0)
            {
                att15.AddPropertyError(
                                "IsII_A", "Izpolnjevanje pogojev ni ustrezno označeno s podizjavo II.A ali II.B");                
            }

            // The counter is reset inside each branch, so Table A options are counted only when
            // II.A is checked. Options checked without II.A raise nothing.
            if (att15.IsII_A)
            {
                checkedBoxes = 0;
                if (att15.TableAStatements.Is2_a_5_1) checkedBoxes++;
                if (att15.TableAStatements.Is2_a_5_2) checkedBoxes++;

                // Exactly one of 5_1 and 5_2 must be checked. Checking none or both puts an error
                // on Is2_a_5_1; for example, checking both gives the mutual-exclusion message.
                if (checkedBoxes < 1)
                {
                    att15.TableAStatements.AddPropertyError("Is2_a_5_1", "Obvezna je označitev ene od podizjav pod II.A");                        
                }
                if (checkedBoxes > 1)
                {
                    att15.TableAStatements.AddPropertyError("Is2_a_5_1", "Označitev podizjav pod II.A se medsebojno izključuje");
                }                
            }

            // The same rule applies to II.B, with the errors added to Is2_b_5_1.
            if(att15.IsII_B)
            {
                checkedBoxes = 0;
                if (att15.TableBStatements.Is2_b_5_1) checkedBoxes++;
                if (att15.TableBStatements.Is2_b_5_2) checkedBoxes++;

                if (checkedBoxes < 1)
                {
                    att15.TableBStatements.AddPropertyError("Is2_b_5_1", "Obvezna je označitev ene od podizjav pod II.B");
                }
                if (checkedBoxes > 1)
                {
                    att15.TableBStatements.AddPropertyError("Is2_b_5_1", "Označitev podizjav pod II.B se medsebojno izključuje.");
                }                
            }

            #endregion
        }
    }
}
