/*
 * Describes one section of a course: the course link with the course title as a string, plus the
 * section's own title, contents, active switch, display order, unlock settings and image fields.
 * ToString returns Title, or an empty string when Title is null.
 */
namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class CourseSection : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public CourseSection() {
        }

        public  int CourseId { get; set; }

        public  Course Course { get; set; }

        public  string CourseTitle { get; set; }

        public  string Title { get; set; }

        override public string ToString() {
            return string.Format("{0}", this.Title);
        }

        public  string SectionContents { get; set; }

        public  bool Active { get; set; }

        public  int DisplayOrder { get; set; }

        public  string UnlockType { get; set; }

        /// <summary>
        /// An int with no range applied in this class; UnlockType is a plain string.
        /// </summary>
        public  int UnlockAfterDays { get; set; }

        public  string NewImageUrl { get; set; }

        public  string ImageFileName { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
