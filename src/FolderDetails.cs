/*
 * A source folder of nav files: its name and its place among the rav's folders, which
 * FileDetails.TrackNumber reads.
 */
namespace ZalveNia
{
    public class FolderDetails
    {
        public string Name;
        public ushort FolderOrder;
    }
}
