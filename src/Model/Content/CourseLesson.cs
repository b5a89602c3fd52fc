/*
 * Describes one lesson of a course. It holds the course link, an optional section link and an
 * optional instructor link, each with strings for some of their values. It also holds the lesson's
 * own title, texts, active switch, order, unlock and completion settings and image fields.
 * ToString returns the Title.
 */
namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class CourseLesson : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public CourseLesson() {
        }

        public  int CourseId { get; set; }

        public  Course Course { get; set; }

        public  string CourseTitle { get; set; }

        /// <summary>
        /// SectionId may be null, and nothing ties the Section reference to it.
        /// </summary>
        public  int? SectionId { get; set; }

        public  CourseSection Section { get; set; }

        /// <summary>
        /// The section's order is held as a string, while the lesson's own DisplayOrder is an int.
        /// </summary>
        public  string SectionDisplayOrder { get; set; }

        public  string SectionTitle { get; set; }

        /// <summary>
        /// The instructor is optional, and InstructorId and Instructor are set separately.
        /// </summary>
        public  int? InstructorId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Spaces.Coworker Instructor { get; set; }

        public  string InstructorFullName { get; set; }

        public  string InstructorCompanyName { get; set; }

        public  string InstructorTeamNames { get; set; }

        public  string Title { get; set; }

        override public string ToString() {
            return string.Format("{0}", this.Title);
        }

        public  string SummaryText { get; set; }

        public  string LessonContents { get; set; }

        public  bool Active { get; set; }

        public  int DisplayOrder { get; set; }

        /// <summary>
        /// UnlockType and CompletionType are plain strings, and the class applies no range to
        /// UnlockAfterDays.
        /// </summary>
        public  string UnlockType { get; set; }

        public  int UnlockAfterDays { get; set; }

        public  string CompletionType { get; set; }

        public  string NewImageUrl { get; set; }

        public  string ImageFileName { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
