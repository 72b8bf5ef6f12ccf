/*
 * Persisted row for one migrated document. Root holds the XML text of a single serialized root.
 * MigrationSend points back to the owning send, which MigrationSend.CopyRootsToMigrationDocuments
 * fills in.
 */
namespace Quataza.Common.Migration
{
    /// <summary>
    /// Object used for database mapping with NHibernate.
    /// </summary>
    public class MigrationDocument
    {
        private long _id;
        private string _root;
        private MigrationSend _migrationSend;

        #region Properties
        public virtual long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual string Root
        {
            get { return _root; }
            set { _root = value; }
        }

        public virtual MigrationSend MigrationSend
        {
            get { return _migrationSend; }
            set { _migrationSend = value; }
        }
        #endregion //Properties
    }
}
