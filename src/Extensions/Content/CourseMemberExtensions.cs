/*
 * Extensions that resolve a course member's course, coworker and last completed lesson through
 * their repositories.
 */
using Telmera.Coworking.API.Connector.Model.Content;

using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CourseMemberExtensions
    {
        public static Course GetCourse(this CourseMember entity)
        {
            return Data.Content.Courses.Get(entity.CourseId);
        }

        public static Coworker GetCoworker(this CourseMember entity)
        {
            return Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }

        public static CourseLesson GetLastCompletedLesson(this CourseMember entity)
        {
            // GetValueOrDefault turns a missing LastCompletedLessonId into 0, so a member with no
            // completed lesson still triggers a Get call for id 0.
            return Data.Content.CourseLessons.Get(entity.LastCompletedLessonId.GetValueOrDefault());
        }

    }
}
