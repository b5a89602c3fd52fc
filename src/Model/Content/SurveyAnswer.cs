/*
 * Holds one answer value, tied to a survey run and a survey question by their integer ids.
 */
namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class SurveyAnswer : ModelBase
    {
        public int SurveyRunId { get; set; }
        public int SurveyQuestionId { get; set; }
        public string Value { get; set; }
    }
}
