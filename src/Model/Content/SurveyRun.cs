/*
 * Records a survey sent to a coworker, with the mailing date and whether it was submitted.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class SurveyRun : ModelBase
    {
        public int CoworkerId { get; set; }
        public int SurveyId { get; set; }
        public DateTime? MailingDate { get; set; }
        public bool? Submitted { get; set; }
    }
}
