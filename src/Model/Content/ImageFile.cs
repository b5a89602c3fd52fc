/*
 * Holds an image file as plain properties matched to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class ImageFile : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null rather than false.
        /// </summary>
        public bool? UseInGallery { get; set; }
    }
}
