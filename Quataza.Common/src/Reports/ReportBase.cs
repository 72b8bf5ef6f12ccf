/*
 * Abstract base for IReport implementations that holds a list of exception messages and a
 * generation timestamp.
 */
using System;
using System.Collections.Generic;

namespace Quataza.Common.Reports
{
    public abstract class ReportBase : Interfaces.IReport
    {
        #region Data
        /// <summary>
        /// Starts as an empty list so reports can add messages right away; the setter can replace
        /// it, even with null.
        /// </summary>
        private List<string> _exceptions = new List<string>();
        private DateTime _generatedOn;
        #endregion
        #region Property
        #region List<string> Exceptions {get;set;}
        public List<string> Exceptions
        {
            get { return _exceptions; }
            set { _exceptions = value; }
        }
        #endregion
        #region DateTime GeneratedOn { set; get; }
        public DateTime GeneratedOn
        {
            get { return _generatedOn; }
            set { _generatedOn = value; }
        }
        #endregion
        #endregion
    }
}
