/*
 * Carries one named, typed action parameter whose value is kept as text.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model
{
	public class ActionParameter
    {
        public string Name{ get; set; } 
        public string Type{ get; set; } 
        public string Value{ get; set; } 
    }
}
