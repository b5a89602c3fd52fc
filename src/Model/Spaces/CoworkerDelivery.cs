/*
 * Data model for a delivery held for a coworker at a business, recording where it is, who received
 * it, notes, processing and collection flags, and signature details; ToString returns Name.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class CoworkerDelivery : ModelBase
    {
        public CoworkerDelivery() 
        {
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string CoworkerFullName { get; set; }
        public string Name { get; set; }
        public override string ToString() {
            return string.Format("{0}", Name); 
        }
        public string Location { get; set; }
        public string ReceivedBy { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Processed, Collected, RequiresSignature and Signed are independent bools that default to
        /// false; no code here enforces any order or dependency between them.
        /// </summary>
        public bool Processed { get; set; }
        public bool Collected { get; set; }
        public bool RequiresSignature { get; set; }
        public bool Signed { get; set; }
        /// <summary>
        /// Each new file or signature URL sits next to a separate file name string, and the class
        /// leaves pairing them to callers.
        /// </summary>
        public string NewFileDataUrl { get; set; }
        public string FileDataFileName { get; set; }
        public string NewSignatureUrl { get; set; }
        public string SignatureFileName { get; set; }
    }
}
