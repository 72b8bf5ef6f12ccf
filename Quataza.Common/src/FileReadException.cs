/*
 * Defines an exception that carries the DocumentKey of the document whose reading failed,
 * alongside the usual message and optional inner exception.
 */
using System;

namespace Quataza.Common
{
    public class FileReadException :ApplicationException 
    {
        private DocumentKey _documentKey;

        public DocumentKey DocumentKey
        {
            get { return _documentKey; }
        }

        /// <summary>
        /// Takes no message, so the base ApplicationException supplies its default text.
        /// </summary>
        public FileReadException(DocumentKey documentKey)
        {
            _documentKey = documentKey;
        }

        public FileReadException(string message, DocumentKey documentKey, Exception innerException)
            : base(message, innerException)
        {
            _documentKey = documentKey;
        }

        public FileReadException(string message, DocumentKey documentKey)
            : base(message)
        {
            _documentKey = documentKey;
        }
    }
}
