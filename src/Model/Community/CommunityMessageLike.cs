/*
 * Holds a like as two properties matched to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Community
{
    public class CommunityMessageLike : ModelBase
    {
        /// <summary>
        /// Here Message is a nullable int, not text.
        /// </summary>
        public int? Message { get; set; }
        public int UserId { get; set; }
    }
}
