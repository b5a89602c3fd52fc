/*
 * Describes one question on a form page: text, description, an available options string, active
 * switch, display order, multiple-option switch and question type. ToString returns Text.
 */
namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class FormPageQuestion : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public FormPageQuestion() {
        }

        public  int FormPageId { get; set; }

        public  FormPage FormPage { get; set; }

        public  string FormPageName { get; set; }

        public  string Text { get; set; }

        override public string ToString() {
            return string.Format("{0}", this.Text);
        }

        public  string Description { get; set; }

        /// <summary>
        /// All options are held in one string, and the class does not split it, whatever
        /// AllowMultipleOptions holds.
        /// </summary>
        public  string AvailableOptions { get; set; }

        public  bool Active { get; set; }

        public  int DisplayOrder { get; set; }

        public  bool AllowMultipleOptions { get; set; }

        public  string QuestionType { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
