/*
 * The states of a download, the two cart requests a download link can make, and the two
 * interface languages.
 */
namespace ZalveNia
{
    public enum DownloadStatus
    {
        NotStarted,
        Queued,
        Downloading,
        Slicing,
        Copying,
        Finished,
        Stopped,
        Ready,
        Error,
        Delete
    }

    public enum cartOperation
    {
        AddFile,
        RemoveFile
    }

    public enum UI_Languages
    {
        Hebrew,
        English
    }
}
