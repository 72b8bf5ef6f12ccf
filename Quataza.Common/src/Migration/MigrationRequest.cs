/*
 * Persisted migration request for one tax office branch, with a success flag and a change
 * timestamp, linked to a send through its numeric id.
 */
using System;

namespace Quataza.Common.Migration
{
    /// <summary>
    /// Object is used for database mapping with NHibernate.
    /// </summary>
    public class MigrationRequest
    {
        private long _id;

        private string _taxOfficeBranch;

        /// <summary>
        /// Holds only the id of the related send, not the object, so reaching the send needs a
        /// separate lookup by this value.
        /// </summary>
        private long _migrationSendId;

        private bool _success;

        private DateTime _sysChangedOn;

        #region Constructors
        /// <summary>
        /// Explicit parameterless constructor; NHibernate creates mapped objects through one.
        /// </summary>
        public MigrationRequest()
        {

        }
        #endregion //Constructors

        #region Properties
        public virtual long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual string TaxOfficeBranch
        {
            get { return _taxOfficeBranch; }
            set { _taxOfficeBranch = value; }
        }

        public virtual long MigrationSendId
        {
            get { return _migrationSendId; }
            set { _migrationSendId = value; }
        }

        public virtual bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        public virtual DateTime SysChangedOn
        {
            get { return _sysChangedOn; }
            set { _sysChangedOn = value; }
        }
        #endregion //Properties
    }
}
