using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A message template to be used when sending an email with some context
    /// </summary>
    public class EmailTemplateFile : ModelBase
    {
        /// <summary>
        /// Id of the Business which owns this record
        /// </summary>
        public int BusinessId { set; get; }
        /// <summary>
        /// Details of the Business which owns this record
        /// </summary>
        public Business Business { set; get; }
        /// <summary>
        /// The message template language Id
        /// </summary>
        public int FileLanguageId { set; get; }
        /// <summary>
        /// The message template language details
        /// </summary>
        public Language FileLanguage { set; get; }

        /// <summary>
        /// FileLanguageId and FileLanguage are assigned separately and can disagree. IsTextOnly is
        /// a flag beside FileContents; nothing here checks the body's form against it.
        /// </summary>
        public override string ToString()
        {
            // A null Name formats as an empty string.
            return String.Format("{0}", this.Name);
        }

        /// <summary>
        /// The template name
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// The message subject/ header
        /// </summary>
        public string Subject { set; get; }
        /// <summary>
        /// The message body (HTML)
        /// </summary>
        public string FileContents { set; get; }
        /// <summary>
        /// If the message body contains only text
        /// </summary>
        public bool IsTextOnly { set; get; }
    }
}
