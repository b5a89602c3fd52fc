/*
 * Records a coworker's membership in a course. It holds links to both, with strings for some of
 * their values, an optional last completed lesson, the last access time and approved and blocked
 * switches.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class CourseMember : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public CourseMember() {
        }

        public  int CourseId { get; set; }

        public  Course Course { get; set; }

        public  string CourseTitle { get; set; }

        public  int CoworkerId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Spaces.Coworker Coworker { get; set; }

        public  string CoworkerCoworkerType { get; set; }

        public  string CoworkerFullName { get; set; }

        public  string CoworkerCompanyName { get; set; }

        public  string CoworkerTeamNames { get; set; }

        public  string CoworkerBillingName { get; set; }

        /// <summary>
        /// Null when no lesson is set. LastCompletedLesson and LastCompletedLessonTitle are
        /// separate values and are not kept in step with it.
        /// </summary>
        public  int? LastCompletedLessonId { get; set; }

        public  CourseLesson LastCompletedLesson { get; set; }

        public  string LastCompletedLessonTitle { get; set; }

        /// <summary>
        /// Nullable and null until assigned.
        /// </summary>
        public  DateTime? LastAccess { get; set; }

        public  bool Approved { get; set; }

        /// <summary>
        /// Returns the Approved flag as text, so every member prints "True" or "False" rather than
        /// a name.
        /// </summary>
        override public string ToString() {
            return string.Format("{0}", this.Approved);
        }

        /// <summary>
        /// Independent of Approved, so both can be true at once.
        /// </summary>
        public  bool Blocked { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
