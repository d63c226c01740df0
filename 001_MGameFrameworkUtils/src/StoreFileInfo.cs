/*
 * Plain mutable holder of a stored entry's id, text and hash string; each is null until set.
 */
namespace MGameFramework.Utils
{
    public class StoreFileInfo
    {
        public string Id { get; set; }

        public string Content { get; set; }

        public string HashValue { get; set; }
    }
}
