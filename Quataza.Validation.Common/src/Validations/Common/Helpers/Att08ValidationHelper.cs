/*
 * Checks the name, tax number and employment date of each row in a table and adds errors to the
 * row itself; nothing is returned. A missing value, or a tax number shorter than 8 characters, is
 * always Critical. Other failures use the caller's errorType, and an employment year before 1960
 * is only NonCritical.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Quataza.Common.Helpers;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;


namespace Quataza.Validations.Common.Helpers
{
    public class Att08ValidationHelper
    {
        public static void ValidateTable(IList table, DateTime? periodEnd, ErrorType errorType)
        {
            // foreach casts every item to IAtt08Row, so a list holding any other type throws an
            // InvalidCastException.
            foreach (IAtt08Row att08Row in table)
            {
                if (att08Row.NameSurname == null)
                {
                    att08Row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", Quataza.Common.ErrorType.Critical);
                }
                else if (att08Row.NameSurname.Length < 5)
                {
                    // A name of 4 characters or fewer is reported; the check counts characters,
                    // spaces included.
                    att08Row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", errorType);
                }

                if (att08Row.TaxNo == null)
                {
                    att08Row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    if (att08Row.TaxNo.Length < 8)
                    {
                        att08Row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", Quataza.Common.ErrorType.Critical);
                    }
                    // This check runs even after the length error, so a short number can get both
                    // errors.
                    if (!NumberValidator.ValidateDS(att08Row.TaxNo))
                    {
                        att08Row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", errorType);
                    }

                }
                if (att08Row.EmploymentDate == null)
                {
                    att08Row.AddPropertyError("EmploymentDate", "Ni vpisan datum sklenitve delovnega razmerja", Quataza.Common.ErrorType.Critical);
                }
                else
                {
                    // When periodEnd is null, the comparison is false and no error is added.
                    if (att08Row.EmploymentDate > periodEnd)
                    {
                        att08Row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", errorType);
                    }
                    if (att08Row.EmploymentDate.Value.Year < 1960)
                    {
                        att08Row.AddPropertyError("EmploymentDate", "Preveri pravilnost datuma sklenitve delovnega razmerja - pred 1960?", Quataza.Common.ErrorType.NonCritical);
                    }

                }

            }
        }

    }
}
