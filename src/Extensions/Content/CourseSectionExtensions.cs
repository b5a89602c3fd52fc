/*
 * Extension that loads the course a section belongs to, by passing CourseId to the Courses
 * repository.
 */
using Telmera.Coworking.API.Connector.Model.Content;

using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CourseSectionExtensions
    {
        public static Course GetCourse(this CourseSection entity)
        {
            return Data.Content.Courses.Get(entity.CourseId);
        }

    }
}
