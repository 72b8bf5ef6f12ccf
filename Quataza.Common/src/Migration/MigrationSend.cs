/*
 * A migration send keeps its documents in two forms: RootsToMigrate holds in-memory roots, and
 * MigrationDocuments holds each root as XML text for persistence. CopyRootsToMigrationDocuments
 * and WrapForNHibernate turn roots into documents through MainSerializer.SerializeAnyRootToXml.
 * CopyMigrationDocumentsToRoots and UnwrapFromNHibernate turn documents back into roots through
 * MainSerializer.DeserializeAnyXml, which reads the form type from the XML to choose the
 * serializer. The two forms are not kept in step automatically, so one of these conversions has to
 * be called to bring them in line.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Quataza.Classes.Common.Enumerators;
using Quataza.Common.Interfaces;

namespace Quataza.Common.Migration
{
    /// <summary>
    /// Used by Hibernate for mapping to database.
    /// </summary>
    public class MigrationSend : MigrationData
    {
        public MigrationSend(string registrationNumber)
            : base(registrationNumber)
        {

        }

        public MigrationSend()
        {
        }

        #region First level properties
        public virtual DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; }
        }

        public virtual IRoot[] RootsToMigrate
        {
            get { return _rootsToMigrate; }
            set { _rootsToMigrate = value; }
        }

        /// <summary>
        /// Replaces the document list with a new one, one document per root in root order, each
        /// pointing back to this send. An empty array gives an empty list, and a null
        /// RootsToMigrate throws in the foreach.
        /// </summary>
        public virtual void CopyRootsToMigrationDocuments()
        {
            _migrationDocuments = new List<MigrationDocument>();
            MigrationDocument tempMigrationDocument;
            TextWriter tempTextWriter;
            foreach (IRoot root in this.RootsToMigrate)
            {
                tempMigrationDocument = new MigrationDocument();
                tempTextWriter = new StringWriter();
                // Each root gets its own StringWriter, so ToString returns exactly that root's XML
                // and nothing from earlier roots.
                MainSerializer.SerializeAnyRootToXml(tempTextWriter, root);
                tempMigrationDocument.Root = tempTextWriter.ToString();
                tempMigrationDocument.MigrationSend = this;
                _migrationDocuments.Add(tempMigrationDocument);
            }
        }

        /// <summary>
        /// Rebuilds RootsToMigrate from the stored XML in list order, replacing the previous array
        /// instead of merging into it; a null MigrationDocuments throws in the foreach.
        /// </summary>
        public virtual void CopyMigrationDocumentsToRoots()
        {
            List<IRoot> tempRoots = new List<IRoot>();
            foreach (MigrationDocument doc in this.MigrationDocuments)
            {
                StringReader tempStringReader = new StringReader(doc.Root);
                IRoot tempRoot = MainSerializer.DeserializeAnyXml(tempStringReader);
                tempRoots.Add(tempRoot);
            }

            this.RootsToMigrate = tempRoots.ToArray();
        }
        #endregion //First level properties

        #region Second level properties
        /// <summary>
        /// XmlIgnore leaves the document list out when the send itself is XML-serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual IList<MigrationDocument> MigrationDocuments
        {
            get { return _migrationDocuments; }
            set { _migrationDocuments = value; }
        }
        #endregion //Second level properties

        #region Outside properties
        public virtual FormTypeEnum FormType
        {
            get { return _formType; }
            set { _formType = value; }
        }
        #endregion //Outside properties

        #region NHibernate specific
        /// <summary>
        /// Builds the same XML documents as CopyRootsToMigrationDocuments, but leaves each
        /// document's MigrationSend unset and assigns the new list through the property.
        /// </summary>
        public virtual void WrapForNHibernate()
        {
            List<MigrationDocument> tempMigrationDocuments = new List<MigrationDocument>();
            MigrationDocument tempMigrationDocument;
            TextWriter tempTextWriter;
            string tempString;
            foreach (IRoot root in this.RootsToMigrate)
            {
                tempMigrationDocument = new MigrationDocument();
                tempTextWriter = new StringWriter();
                MainSerializer.SerializeAnyRootToXml(tempTextWriter, root);
                tempString = tempTextWriter.ToString();
                tempMigrationDocument.Root = tempString;
                tempMigrationDocuments.Add(tempMigrationDocument);
            }

            this.MigrationDocuments = tempMigrationDocuments;
        }

        /// <summary>
        /// Same conversion as CopyMigrationDocumentsToRoots: one deserialized root per stored
        /// document, in list order, replacing the current array.
        /// </summary>
        public virtual void UnwrapFromNHibernate()
        {
            List<IRoot> tempRoots = new List<IRoot>();
            foreach (MigrationDocument doc in this.MigrationDocuments)
            {
                StringReader tempStringReader = new StringReader(doc.Root);
                IRoot tempRoot = MainSerializer.DeserializeAnyXml(tempStringReader);
                tempRoots.Add(tempRoot);
            }

            this.RootsToMigrate = tempRoots.ToArray();
        }
        #endregion NHibernate specific

        #region Fields
        private DateTime _recordCreated;

        private IRoot[] _rootsToMigrate;

        private IList<MigrationDocument> _migrationDocuments;

        private FormTypeEnum _formType;
        #endregion // Fields
    }
}
