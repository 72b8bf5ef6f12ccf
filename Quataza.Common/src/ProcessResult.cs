/*
 * Pairs a processed IRoot document with the DocumentErrors collected for it.
 */
using Quataza.Common.Interfaces;

namespace Quataza.Common
{
    public class ProcessResult
    {
        private IRoot _root;
        private DocumentErrors _documentErrors;

        public ProcessResult(IRoot root, DocumentErrors documentErrors)
        {
            _root = root;
            _documentErrors = documentErrors;
        }

        /// <summary>
        /// Leaves both Root and DocumentErrors null until their setters are used.
        /// </summary>
        public ProcessResult()
        {
        }

        public IRoot Root
        {
            get { return _root; }
            set { _root = value; }
        }

        public DocumentErrors DocumentErrors
        {
            get { return _documentErrors; }
            set { _documentErrors = value; }
        }
    }
}
