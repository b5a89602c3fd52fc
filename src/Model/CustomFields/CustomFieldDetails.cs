using System;
using System.Collections.Generic;
using System.Linq;
using Telmera.Coworking.API.Connector;

namespace Telmera.Coworking.API.Connector.Model.CustomFields
{
    public class CustomFieldDetails
    {
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        private Dictionary<string, string> _CustomFieldsDictionary;
     
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        private List<CustomField> _customFields;
  
        public CustomFieldDetails()
        {
            Data = new List<CustomField>(); 
        }

        [Newtonsoft.Json.JsonProperty("Data")]
        public virtual List<CustomField> Data
        {
            get { return _customFields; }
            set
            {
                // Keeps only the first entry for each exact Name, in first-seen order; null is
                // stored as given.
                if (value != null)
                    value = value.GroupBy(x => new{x.Name}).Select(x => x.First()).ToList();
                _customFields = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public virtual Dictionary<string,string> CustomFieldsDictionary { 
            get 
            {
                // Built from Data on first read and then reused; keys are the lowercased names.
                if (_CustomFieldsDictionary == null)
                {
                    _CustomFieldsDictionary = this.Data.ToDictionary(x => x.Name.ToLowerInvariant(), x => x.Value);
                }
                return _CustomFieldsDictionary ;
            } 
        }
    }
}
