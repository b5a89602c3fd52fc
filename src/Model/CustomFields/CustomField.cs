/*
 * Holds one custom field as name, value and type strings, mapped to JSON keys of the same names.
 */
using System;
using Telmera.Coworking.API.Connector;

namespace Telmera.Coworking.API.Connector.Model.CustomFields
{
    public class CustomField
    {
        [Newtonsoft.Json.JsonProperty("Name")]
		public virtual string Name {get;set;}
        [Newtonsoft.Json.JsonProperty("Value")]
		public virtual string Value {get;set;}
        [Newtonsoft.Json.JsonProperty("Type")]
		public virtual string Type {get;set;}
    }
}
