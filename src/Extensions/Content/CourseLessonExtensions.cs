/*
 * Extension that loads the course a lesson belongs to, by passing CourseId to the Courses
 * repository.
 */
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CourseLessonExtensions
    {
        public static Course GetCourse(this CourseLesson entity)
        {
            return Data.Content.Courses.Get(entity.CourseId);
        }

    }
}
