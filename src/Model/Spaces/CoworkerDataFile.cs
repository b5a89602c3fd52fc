/*
 * Data model for a file belonging to a coworker within a business, with flags for user visibility,
 * a signature request and signed state; ToString returns Name.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class CoworkerDataFile : ModelBase
    {
        public CoworkerDataFile() 
        {
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string Name { get; set; }
        public override string ToString() {
            return string.Format("{0}", Name); 
        }
        public string Description { get; set; }
        public bool AvailableToUser { get; set; }
        public bool RequestDigitalSignature { get; set; }
        public bool Signed { get; set; }
        /// <summary>
        /// NewFileDataUrl and NewSignedFileDataUrl are plain strings; nothing in this class reads
        /// or checks their contents.
        /// </summary>
        public string NewFileDataUrl { get; set; }
        public string NewSignedFileDataUrl { get; set; }
    }
}
