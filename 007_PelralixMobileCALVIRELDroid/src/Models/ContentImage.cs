using System.Collections.Generic;
using System.Linq;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// One of the program's brand images, by the content key it is shown for.
    /// </summary>
    public class ContentImage
    {
        public string Key { get; set; }

        public string ImageUrl { get; set; }
    }

    /// <summary>
    /// The brand images the service gives (GetBrandImages).
    /// </summary>
    public class BrandImagesResponse : BaseResponse
    {
        public List<ContentImage> ContentImages { get; set; }
    }

    /// <summary>
    /// Process-wide cache of the brand images, loaded once.
    /// </summary>
    public static class ContentImageCollection
    {
        static IReadOnlyList<ContentImage> _images;

        /// <summary>
        /// Set false to have the images loaded again (as a new sign-in does).
        /// </summary>
        public static bool IsLoaded { get; set; }

        public static void SetContentImages(IEnumerable<ContentImage> images)
        {
            _images = images?.ToList();
            IsLoaded = _images != null;
        }

        /// <summary>
        /// The image for the key; one without an address when the program has none.
        /// </summary>
        public static ContentImage GetContentImage(ContentKey key)
            => _images?.FirstOrDefault(t => t.Key == key.ToString()) ?? new ContentImage { Key = key.ToString() };
    }
}
