/*
 * Compares the carried-over amounts in attachments 6, 7, 8a, 8b and 10 with the amounts recorded
 * for the same periods in the taxpayer's previously filed return. ValidateInternal searches the
 * documents already sent for this tax subject for the one whose period ends the day before the
 * current period starts, and takes its previous-periods data. ValidatePrevPeriod then walks the
 * period rows of each enclosed attachment and matches them to the recorded periods by exact start
 * and end. Where the two amounts differ, it puts a property error on the row's amount field.
 */
using System.Collections.Generic;
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Att06 = Quataza.Classes.Ddd.V002.Att06;
using Att07 = Quataza.Classes.Ddd.V002.Att07;
using Att08a = Quataza.Classes.Ddd.V002.Att08a;
using Att08b = Quataza.Classes.Ddd.V002.Att08b;
using Att10 = Quataza.Classes.Ddd.V002.Att10;

namespace Quataza.Validation.Ddd.V002
{
    class PreviousPeriodValidator : Validator
    {
        public override void ValidateInternal()
        {


            var ddd = ((Root)Root).Envelope.Body.DDD_DDD;
            // Without a period start there is no previous period to compare with.
            if (!ddd.PeriodStart.HasValue)
                return;
            // Reads every document already sent for the taxpayer named in the current return; the
            // previous return is chosen only from these.
            var documents = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);
            // The previous return must end exactly one day before the current period starts, so
            // any gap or overlap between periods means no match and no comparison.
            var prevEndDate = ddd.PeriodStart.Value.AddDays(-1);
            PreviousPeriodsData prevPerData = null;
            // The loop has no break, so if several sent documents end on that day, the last one
            // enumerated supplies the data.
            foreach (var doc in documents)
            {
                if (doc.GetPeriodEnd() == prevEndDate)
                {
                    prevPerData = doc.GetPreviousPeriodsData();
                }
            }
            // Without a matching earlier return there is nothing to compare, so no errors are
            // added.
            if (prevPerData != null)
            {
                ValidatePrevPeriod(ddd, prevPerData);
            }
        }

        private void ValidatePrevPeriod(DDD_DDD ddd, PreviousPeriodsData prevPerData)
        {
            #region ATTACHMENT 06

            // Each attachment is checked only when the earlier return holds values for it and the
            // current return encloses it; a null or empty array skips the whole block.
            if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddd.EnclosedAtt06)
            {
                // Rows N7 through N are the period rows of attachment 6, and each is cast to the
                // attachment's own row type so its amount column can be read.
                var data = new List<INPeriodRow> { ddd.Att06.N7, ddd.Att06.N6, ddd.Att06.N5, ddd.Att06.N4, ddd.Att06.N3, ddd.Att06.N2, ddd.Att06.N1, ddd.Att06.N };

                foreach (var rowt in data)
                {
                    var row = (Att06.PeriodAtt006Data)rowt;
                    foreach (var prev in prevPerData.PeriodsOfAtt06Values)
                    {
                        // Periods match only on identical start and end. A row whose period has no
                        // entry in the earlier return is left unchecked, and a period listed twice
                        // is compared twice.
                        if (row.PeriodStart == prev.PeriodStart && row.PeriodEnd == prev.PeriodEnd)
                        {
                            // Both sides pass through NullToZero before the comparison. For
                            // example, a row amount of 100 against a recorded 120 marks E10, and
                            // the message quotes 120.
                            if (NullToZero(row.E10) != NullToZero(prev.PerValue))
                            {
                                row.AddPropertyError("E10", $"Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {prev.PerValue}");
                            }
                        }
                    }
                }
            }

            #endregion

            #region ATTACHMENT 07

            // Attachment 7 uses the same matching on six rows, N5 through N, and checks column
            // E20.
            if (prevPerData.PeriodsOfAtt07Values != null && prevPerData.PeriodsOfAtt07Values.Length > 0 && ddd.EnclosedAtt07)
            {
                var data = new List<INPeriodRow> { ddd.Att07.N5, ddd.Att07.N4, ddd.Att07.N3, ddd.Att07.N2, ddd.Att07.N1, ddd.Att07.N };

                foreach (var rowt in data)
                {
                    var row = (Att07.PeriodAtt007Data)rowt;
                    foreach (var prev in prevPerData.PeriodsOfAtt07Values)
                    {
                        if (row.PeriodStart == prev.PeriodStart && row.PeriodEnd == prev.PeriodEnd)
                        {
                            if (NullToZero(row.E20) != NullToZero(prev.PerValue))
                            {
                                row.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7 prejšnjega obračuna: {prev.PerValue}");
                            }
                        }
                    }
                }
            }

            #endregion

            #region ATTACHMENT 08 a

            // Attachment 8a follows the attachment 7 pattern, comparing E20 on rows N5 through N.
            if (prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 && ddd.EnclosedAtt08a)
            {
                var data = new List<INPeriodRow> { ddd.Att08a.N5, ddd.Att08a.N4, ddd.Att08a.N3, ddd.Att08a.N2, ddd.Att08a.N1, ddd.Att08a.N };

                foreach (var rowt in data)
                {
                    var row = (Att08a.PeriodAtt008aData)rowt;
                    foreach (var prev in prevPerData.PeriodsOfAtt08aValues)
                    {
                        if (row.PeriodStart == prev.PeriodStart && row.PeriodEnd == prev.PeriodEnd)
                        {
                            if (NullToZero(row.E20) != NullToZero(prev.PerValue))
                            {
                                row.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {prev.PerValue}");
                            }
                        }
                    }
                }
            }

            #endregion

            #region ATTACHMENT 08 b

            // Attachment 8b likewise compares E20 on rows N5 through N.
            if (prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 && ddd.EnclosedAtt08b)
            {
                var data = new List<INPeriodRow> { ddd.Att08b.N5, ddd.Att08b.N4, ddd.Att08b.N3, ddd.Att08b.N2, ddd.Att08b.N1, ddd.Att08b.N };

                foreach (var rowt in data)
                {
                    var row = (Att08b.PeriodAtt008bData)rowt;
                    foreach (var prev in prevPerData.PeriodsOfAtt08bValues)
                    {
                        if (row.PeriodStart == prev.PeriodStart && row.PeriodEnd == prev.PeriodEnd)
                        {
                            if (NullToZero(row.E20) != NullToZero(prev.PerValue))
                            {
                                row.AddPropertyError("E20", $"Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {prev.PerValue}");
                            }
                        }
                    }
                }
            }

            #endregion

            #region ATTACHMENT 10

            if (prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0 && ddd.EnclosedAtt10)
            {
                // For attachment 10, only the four period rows of table B, N3 through N, are
                // compared, on column E10.
                var data = new List<INPeriodRow> { ddd.Att10.TableB.N3, ddd.Att10.TableB.N2, ddd.Att10.TableB.N1, ddd.Att10.TableB.N };

                foreach (var rowt in data)
                {
                    var row = (Att10.TableBData.PeriodAtt10Data)rowt;
                    foreach (var prev in prevPerData.PeriodsOfAtt10Values)
                    {
                        if (row.PeriodStart == prev.PeriodStart && row.PeriodEnd == prev.PeriodEnd)
                        {
                            if (NullToZero(row.E10) != NullToZero(prev.PerValue))
                            {
                                row.AddPropertyError("E10", $"Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {prev.PerValue}");
                            }
                        }
                    }
                }
            }

            #endregion


        }
    }
}
