/*
 * Extensions that fetch the lesson and the course member a completed-lesson record refers to.
 */
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CourseCompletedLessonExtensions
    {
        /// <summary>
        /// Despite its name, this returns the CourseLesson fetched by CourseLessonId, not a Course.
        /// </summary>
        public static CourseLesson GetCourse(this CourseCompletedLesson entity)
        {
            return Data.Content.CourseLessons.Get(entity.CourseLessonId);
        }

        public static CourseMember GetCourseMember(this CourseCompletedLesson entity)
        {
            return Data.Content.CourseMembers.Get(entity.CourseMemberId);
        }

    }
}
