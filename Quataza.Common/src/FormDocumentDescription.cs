/*
 * Holds a form document's name together with a Control string as a plain pair of read-write
 * properties with no checks; FormDescription.Documents keeps an array of these.
 */
namespace Quataza.Common
{
    /// <summary>
    /// Opis kontrole,ki predstavlja obrazec na eform-i
    /// </summary>
    public class FormDocumentDescription
    {

        private string _formDocumentName;
        private string _control;

        public string FormDocumentName
        {
            get { return _formDocumentName; }
            set { _formDocumentName = value; }
        }

        public string Control
        {
            get { return _control; }
            set { _control = value; }
        }
    }
}
