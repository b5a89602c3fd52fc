using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A Telmera platform message displayed on the console's login screen and dashboard page for informational purposes
    /// </summary>
    public class PlatformChangeMessage : ModelBase
    {
        public override string ToString()
        {
            // Prints Title only; a null Title gives an empty string. The 200-character limits are
            // not enforced in this class.
            return String.Format("{0}", this.Title);
        }
        /// <summary>
        /// Main message headline, displayed in bold above the message
        /// </summary>
        public string Title { set; get; }
        /// <summary>
        /// Message in English, up to 200 characters long
        /// </summary>
        public string DescriptionEnglish { set; get; }
        /// <summary>
        /// Message in Spanish, up to 200 characters long
        /// </summary>
        public string DescriptionSpanish { set; get; }
    }
}
