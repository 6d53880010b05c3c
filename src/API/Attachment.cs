/*
 * A described file attachment held as raw bytes with its extension.
 */
namespace Gestor.Model.API
{
    public class Attachment
    {
        public string Description { get; set; }
        public string Extension { get; set; }
        public byte[] File { get; set; }
    }
}
