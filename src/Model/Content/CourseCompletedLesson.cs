/*
 * Records that one course member completed one course lesson, with copied lesson title and member
 * name fields. ToString shows the inherited Id, not either name.
 */
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Content
{
	public class CourseCompletedLesson:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CourseCompletedLesson()
        {
        }
        /// <summary>
        /// Both ids are non-nullable ints, so an unset link reads as 0.
        /// </summary>
        public int CourseLessonId { get; set; }
        public CourseLesson CourseLesson { get; set; } 
        public string CourseLessonTitle { get; set; }
        public int CourseMemberId { get; set; }
        public CourseMember CourseMember { get; set; } 
        public string CourseMemberCoworkerFullName { get; set; }
        public string CourseMemberCoworkerCompanyName { get; set; }
        public string CourseMemberCoworkerTeamNames { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // Uses the inherited Id, e.g. Id 42 gives "#42".
            return string.Format("#{0}", Id);
        }
    }
}
