using System;
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Validates attachment 19 totals against the return and each disposal row: name, tax number,
    /// unique tax number and date pairs, and date order.
    /// </summary>
    class Att19Validator : Validator
    {

        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            var att19 = root.Envelope.Body.DOD_DDPO.Att19;

            var ddpo = root.Envelope.Body.DOD_DDPO;

            //2.27 == 5.39.
            if (NullToZero(att19.SumE70) != NullToZero(ddpo.E83))
                att19.AddPropertyError("SumE70", "Skupaj znesek dobička mora biti enak 2.7 obračuna");

            // The loss total is compared only under actual expenses. The profit total check above
            // runs regardless of the method.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
                //2.36 == 6.36
                if (NullToZero(att19.SumE80) != NullToZero(ddpo.E550))
                    att19.AddPropertyError("SumE80", "Skupaj znesek izgube mora biti enak 6.36 obračuna");

            foreach (Att19.RowData row in att19.Table)
            {
                //Naziv družbe mora bit vpisan - min 3 znaki
                if (row.E20 == null)
                    row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan");
                else if (row.E20.Length < 3)
                    row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan");
                //Davčna številka - mora bit vpisana
                if (row.E30 == null)
                    row.AddPropertyError("E30", "Potrebno je vpisati davčno številko");
                else if (!NumberValidator.ValidateDS(row.E30))
                    row.AddPropertyError("E30", "Davčna številka ni formalno pravilna (po modulu 11)");

                //Datum pridobitve, Datum odsvojitve
                int sameTaxNo = 0;
                // A duplicate is the full triple of tax number, acquisition date and disposal
                // date. The row matches itself, so only a count above 1 is reported.
                foreach (Att19.RowData subRow in att19.Table)
                {
                    // DS, Datum pridobitve, Datum odsvojitve, tole ne sme bit enako :)
                    if (row.E30 == subRow.E30 && row.E50 == subRow.E50 && row.E60 == subRow.E60)
                        sameTaxNo++;
                }
                if (sameTaxNo > 1)
                    row.AddPropertyError("E30", "V več vrsticah ne sme biti ista kombinacija Davčna številka/Datum odsvojitve/Datum pridobitve");

                //Datum pridobitve lastniškega deleža na podlagi naložbe mora biti L3.16 - 16.1.2008
                DateTime tkDate = new DateTime(2008, 1, 16);
                // A null E50 compares false, so a missing acquisition date raises no error here.
                // The same holds for the null date checks below.
                if (row.E50 < tkDate)
                    row.AddPropertyError("E50", "Datum pridobitve lastniškega deleža na podlagi naložbe v družbo TK ne sme biti starejši od 16.1.2008 (ko je bila vpisana v register družb TK prva družba)");
                //Datum odsvojitve lastniškega deleža mora biti v obdobju davčne osnove, tj. L3.17 ($C$15 - $C$14) in ne sme biti starejši od obdobja obračuna... to je to in to L3.17 > datuma pridobitve
                if (row.E60 < ddpo.PeriodStart || row.E60 > ddpo.PeriodEnd)
                    row.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK mora biti v obdobju obračuna");
                if (row.E60 < row.E50)
                    row.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK ne more biti pred datumom pridobitve");

                // Profit and loss are exclusive per row. Both fields are flagged so each shows the
                // error.
                if (NullToZero(row.E70) > 0 && NullToZero(row.E80) > 0)
                {
                    row.AddPropertyError("E70", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube");
                    row.AddPropertyError("E80", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube");
                }
            }
        }
    }
}
