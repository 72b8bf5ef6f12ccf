/*
 * Base report contract: generation time and a settable list of exception strings.
 */
using System;
using System.Collections.Generic;

namespace Quataza.Common.Reports.Interfaces
{
    public interface IReport
    {
        List<string> Exceptions { get; set; }

        DateTime GeneratedOn { get; set; }
    }
}
