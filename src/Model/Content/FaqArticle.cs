/*
 * Holds one FAQ article of a business: title, summary and full text, active and home-page
 * switches, group name, display order and two image pairs. ToString returns the Title.
 */
namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class FaqArticle : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public FaqArticle() {
        }

        public  int BusinessId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Sys.Business Business { get; set; }

        public  string Title { get; set; }

        override public string ToString() {
            return string.Format("{0}", this.Title);
        }

        public  string SummaryText { get; set; }

        public  string FullText { get; set; }

        public  bool Active { get; set; }

        /// <summary>
        /// A plain string, not a link to a group type.
        /// </summary>
        public  string GroupName { get; set; }

        public  int DisplayOrder { get; set; }

        public  bool ShowInHomePage { get; set; }

        public  string NewImageUrl { get; set; }

        public  string ImageFileName { get; set; }

        /// <summary>
        /// The second image pair, separate from NewImageUrl and ImageFileName; either pair can be
        /// set without the other.
        /// </summary>
        public  string NewLargeImageUrl { get; set; }

        public  string LargeImageFileName { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
