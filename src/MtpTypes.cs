/*
 * The values passed to and returned by MtpSupport.dll, and the description of one storage area of
 * a player.
 */
namespace ZalveNia
{
    public enum MtpMemoryType
    {
        Internal,
        External,
        Any
    }

    public enum SearchResultsValues
    {
        Error = -1,
        NoMatch = 0,
        OnlyOneExactMatch = 1,
        MoreThanOneMatch = 2
    }

    public enum ExactMatchValues
    {
        PartialMatch = 0,
        ExactMatch = 1
    }

    public enum ContentTypeValues
    {
        Error = -1,
        Folder = 0,
        Mp3File = 1,
        PdfFile = 2,
        ZipFile = 3,
        OtherFile = 4,
        EndOfSearch = 5
    }

    /// <summary>
    /// The kinds of folder a player keeps audio in; the lesson folder goes into one of them.
    /// </summary>
    public enum TargetFolderType
    {
        Music,
        Podcasts,
        Audiobooks
    }

    public class MtpInfo
    {
        public string DeviceID;
        public string SerialNumber;
        public string DeviceDescription;
        public string TopLevelFolderName;
        public int DeviceObjectNumber;
        public int InternalMemoryObjectNumber;
    }
}
