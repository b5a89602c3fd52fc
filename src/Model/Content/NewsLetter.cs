/*
 * Holds a newsletter as plain properties matched to JSON by name.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class NewsLetter : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public DateTime? LastSent { get; set; }
        public string Language { get; set; }
        /// <summary>
        /// NewsLetterContents and Language are plain strings that are not parsed here.
        /// </summary>
        public string NewsLetterContents { get; set; }
    }
}
