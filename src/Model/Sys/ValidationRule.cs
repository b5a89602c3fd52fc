/*
 * Data model for a named rule in a business, holding a record type, an active flag, a formula, a
 * description and an error message; ToString returns Name.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class ValidationRule : ModelBase
    {
        public ValidationRule() 
        {
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public string Name { get; set; }
        public override string ToString() {
            return string.Format("{0}", Name); 
        }
        public string RecordType { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Formula is only stored as text; this class neither parses nor evaluates it.
        /// </summary>
        public string Formula { get; set; }
        public string Description { get; set; }
        public string ErrorMessage { get; set; }
    }
}
