/*
 * Holds one community perk as a plain data object, with business link, display settings, tariff id
 * lists and image references. Its only logic is that the constructor creates the three tariff
 * lists and ToString returns the title.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Model.Content
{
	public class CommunityPerk:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CommunityPerk()
        {
            //collections
            Tariffs = new List<int>();
            // All three lists start empty, so callers can add ids at once. The setters still
            // accept null.
            AddedTariffs = new List<int>();
            RemovedTariffs = new List<int>();
        }
        public int BusinessId { get; set; }
        /// <summary>
        /// BusinessId and Business are set separately; nothing here keeps the id and the object in
        /// step.
        /// </summary>
        public Sys.Business Business { get; set; } 
        ///<summary>
        ///Perk title
        ///</summary>
        public string Title{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            // With a null Title, string.Format gives an empty string, not null.
            return string.Format("{0}", Title);
        }

        public string PerkUrl { get; set; }
        public string SummaryText { get; set; }
        public string FullText { get; set; }
        public bool Active { get; set; }
        public string GroupName { get; set; }
        public int DisplayOrder { get; set; }
        public bool ShowInHomePage { get; set; }
        public int ClickCount { get; set; }
        public bool OnlyForContacts { get; set; }
        public bool OnlyForMembers { get; set; }
        /// <summary>
        /// Tariffs, AddedTariffs and RemovedTariffs are separate lists; this class never merges or
        /// compares them.
        /// </summary>
        public List<int> Tariffs { get; set; }
        public List<int> AddedTariffs { get; set; }
        public List<int> RemovedTariffs { get; set; }
        public string NewImageUrl { get; set; }
        public string ImageFileName { get; set; }
        public string NewLargeImageUrl { get; set; }
        public string LargeImageFileName { get; set; }
    }
}
