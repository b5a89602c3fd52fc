/*
 * Describes one question of a survey, with its text, offered options and display settings;
 * nullable fields stay null when no value was supplied.
 */
namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class SurveyQuestion : ModelBase
    {
        public int SurveyId { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The options are kept as one string, not as a list.
        /// </summary>
        public string AvailableOptions { get; set; }
        public bool? Active { get; set; }
        public int? DisplayOrder { get; set; }
        public bool? AllowMultipleOptions { get; set; }
        public string QuestionType { get; set; }
    }
}
