/*
 * In Check mode only, fills in derived fields on each row of the attachment's table before
 * validation. For a row with an eight-character tax number, it copies the name found for that
 * number, cut to 50 characters. For a row with valid support months, it sets the month count. A
 * row whose tax number is null is skipped entirely, so its month count stays unset.
 */
using System;
using System.Collections.Generic;

using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003 {
    class Att13Calculator : Calculator {
        protected override void CalculateInternal() {
            Root root = (Root)this.Root;
            Att13 schema = root.Envelope.Body.DDD_DDD.Att13;
            String nameSur;
            if (this.ValidationMode == ValidationMode.BackEnd) {
                foreach (Att13.RowData rd in root.Envelope.Body.DDD_DDD.Att13.Table) {
                    if (rd.TaxNo != null) {
                        if (rd.TaxNo.Length == 8) {
                            // A null result from the lookup leaves any name already typed by the
                            // user in place.
                            nameSur = RdzfoDataManager.NameFromDs(rd.TaxNo);
                            if (nameSur != null) {
                                if (nameSur.Length < 50)
                                    rd.NameSurname = nameSur;
                                else
                                    rd.NameSurname = nameSur.Substring(0, 50);
                            }
                        }
                        if (rd.SupportFromMonth.HasValue && rd.SupportToMonth.HasValue) //izracun stevila mesecev
                            if ((rd.SupportFromMonth.GetValueOrDefault() > 0) && rd.SupportFromMonth.HasValue)
                                if ((rd.SupportToMonth.GetValueOrDefault() > 0) && rd.SupportToMonth.HasValue)
                                    if (rd.SupportToMonth.GetValueOrDefault() >= rd.SupportFromMonth.GetValueOrDefault()) {
                                        // The count is inclusive of both ends: from month 3 to
                                        // month 7 gives 7 − 3 + 1 = 5. It is only set when both
                                        // months are positive and the end is not before the start.
                                        rd.NumberOfMonthsOfSupport = (rd.SupportToMonth ?? 0) - (rd.SupportFromMonth ?? 0) + 1;
                                    }
                    }
                }
            }
        }
    }
}
