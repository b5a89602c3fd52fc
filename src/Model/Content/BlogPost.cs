/*
 * Holds a blog post as plain properties matched to JSON by name, with no logic of its own.
 */
using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class BlogPost : ModelBase
    {
        public int BusinessId { get; set; }
        public int LanguageId { get; set; }
        public int PostedById { get; set; }
        public string Title { get; set; }
        public string SummaryText { get; set; }
        public string FullText { get; set; }
        /// <summary>
        /// Nullable, so an absent publish date stays null.
        /// </summary>
        public DateTime? PublishDate { get; set; }
        public bool? ShowInHomeBanner { get; set; }
        public bool? ShowInHomepage { get; set; }
        public bool? AllowComments { get; set; }
        /// <summary>
        /// This int list has no initializer and stays null until set.
        /// </summary>
        public List<int> BlogCategories { get; set; }
        /// <summary>
        /// Stored as given; it is not counted here.
        /// </summary>
        public int? CommentsCount { get; set; }
    }
}
