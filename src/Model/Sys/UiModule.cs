using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Dynamic Module to the Spaces Admin UI
	/// </summary>
	public class UiModule:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public UiModule()
        {
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        ///<summary>
        ///Tile name
        ///</summary>
        public string Name{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }

        /// <summary>
        /// AccessUrl and Icon are free text; nothing here checks them.
        /// </summary>
        public string AccessUrl { get; set; }
        public string Icon { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Plain string; ToString shows only Name, so formatting a module does not print this
        /// secret.
        /// </summary>
        public string SharedSecret { get; set; }
    }
}
