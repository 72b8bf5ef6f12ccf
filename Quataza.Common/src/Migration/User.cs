/*
 * Persisted user record with an id, user name, password and tax office branch, all exposed as
 * virtual read-write properties for NHibernate mapping.
 */
namespace Quataza.Common.Migration
{
    /// <summary>
    /// Object with user data. Used by NHibernate for mapping to database.
    /// </summary>
    public class User
    {
        private long _id;
        private string _username;
        private string _password;
        private string _taxOfficeBranch;

        #region Properties
        public virtual long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public virtual string Username
        {
            get { return _username; }
            set { _username = value; }
        }
        public virtual string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public virtual string TaxOfficeBranch
        {
            get { return _taxOfficeBranch; }
            set { _taxOfficeBranch = value; }
        }
        #endregion //Properties
    }
}
