/*
 * Persisted outcome of a migration send, with a success flag, a message and a change timestamp.
 */
namespace Quataza.Common.Migration
{
    /// <summary>
    /// Object used for database mapping with NHibernate.
    /// </summary>
    public class MigrationReport
    {
        private long _id;

        /// <summary>
        /// Refers to the send only by its numeric id, not by a MigrationSend object, so the related
        /// send has to be looked up separately by this id.
        /// </summary>
        private long _migrationSendId;

        private bool _success;

        private string _message;

        private System.DateTime _sysChangedOn;

        #region Properties
        public virtual long Id
        {
            get { return _id; }
            set { _id = value; }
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

        public virtual string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public virtual System.DateTime SysChangedOn
        {
            get { return _sysChangedOn; }
            set { _sysChangedOn = value; }
        }
        #endregion //Properties
    }
}
