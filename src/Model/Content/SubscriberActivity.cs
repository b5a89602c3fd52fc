/*
 * Holds one subscriber activity as plain properties matched to JSON by name.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class SubscriberActivity : ModelBase
    {
        public int NewsLetterSubscriberId { get; set; }
        public int NewsLetterId { get; set; }
        /// <summary>
        /// ActiviyType and Data are free strings that are not parsed or checked here.
        /// </summary>
        public string ActiviyType { get; set; }
        public string Data { get; set; }
        public DateTime? CreatedOnLocal { get; set; }
    }
}
