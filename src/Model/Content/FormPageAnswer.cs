/*
 * Holds one answer to a form page question. It has an optional request link and a required
 * question link. It keeps strings for the question's text, type, order and page name, plus the
 * answer Value and file fields. ToString returns Value.
 */
namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class FormPageAnswer : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public FormPageAnswer() {
        }

        /// <summary>
        /// Nullable while FormPageQuestionId is not, so an answer can exist without a request.
        /// </summary>
        public  int? FormPageRequestId { get; set; }

        public  FormPageRequest FormPageRequest { get; set; }

        public  int FormPageQuestionId { get; set; }

        public  FormPageQuestion FormPageQuestion { get; set; }

        public  string FormPageQuestionText { get; set; }

        public  string FormPageQuestionQuestionType { get; set; }

        public  string FormPageQuestionDisplayOrder { get; set; }

        public  string FormPageQuestionFormPageName { get; set; }

        /// <summary>
        /// Stored as a string whatever the QuestionType is.
        /// </summary>
        public  string Value { get; set; }

        override public string ToString() {
            return string.Format("{0}", this.Value);
        }

        public  string NewFileValueUrl { get; set; }

        public  string FileValueFileName { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
