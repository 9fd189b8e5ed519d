/*
 * Stand-in for MtpSupport.dll, the Windows front of an MTP player driver, built with gcc as
 * libMtpSupport.so, which Mono loads for it. The players are the subfolders of the folder named
 * by the environment setting ZALVENIA_MTP_PLAYERS: each one's name is its serial number, each of
 * its subfolders is a storage area ("Internal Memory", "External uSD Card") and an object id is a
 * path. A device id is the player's folder and an object number the place of a storage area among
 * the player's sorted subfolders. Paths from the program may hold backslashes; they are read as
 * slashes.
 */
#define _XOPEN_SOURCE 700
#include <dirent.h>
#include <errno.h>
#include <ftw.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <sys/statvfs.h>

#define ID_SIZE 257

enum { SEARCH_ERROR = -1, NO_MATCH = 0, ONLY_ONE_EXACT_MATCH = 1, MORE_THAN_ONE_MATCH = 2 };
enum { CONTENT_ERROR = -1, CONTENT_FOLDER = 0, CONTENT_MP3 = 1, CONTENT_PDF = 2, CONTENT_ZIP = 3,
       CONTENT_OTHER = 4, CONTENT_END_OF_SEARCH = 5 };

typedef int (*ProgressCallback)(int Type, int64_t Size, int64_t Copied);

static void LocalPath(char *Target, size_t Size, const char *Path)
{
    snprintf(Target, Size, "%s", Path ? Path : "");
    for (char *c = Target; *c; c++)
        if (*c == '\\')
            *c = '/';
}

static int IsDirectory(const char *Path)
{
    struct stat st;
    return stat(Path, &st) == 0 && S_ISDIR(st.st_mode);
}

static int OnlyFolders(const struct dirent *Entry)
{
    return Entry->d_name[0] != '.';
}

/* The sorted subfolders of Folder; the caller frees them with FreeList. */
static int ListFolders(const char *Folder, struct dirent ***List)
{
    struct dirent **All;
    *List = NULL;
    int Count = scandir(Folder, &All, OnlyFolders, alphasort), Kept = 0;
    if (Count < 0)
        return 0;
    for (int i = 0; i < Count; i++)
    {
        char Path[4096];
        snprintf(Path, sizeof Path, "%s/%s", Folder, All[i]->d_name);
        if (IsDirectory(Path))
            All[Kept++] = All[i];
        else
            free(All[i]);
    }
    *List = All;
    return Kept;
}

static void FreeList(struct dirent **List, int Count)
{
    for (int i = 0; i < Count; i++)
        free(List[i]);
    free(List);
}

/* The folder of storage area ObjectNumber of the player DeviceID. */
static int StoragePath(const char *DeviceID, int ObjectNumber, char *Path, size_t Size)
{
    char Device[4096];
    struct dirent **Storages;
    LocalPath(Device, sizeof Device, DeviceID);
    int Count = ListFolders(Device, &Storages);
    if (ObjectNumber < 0 || ObjectNumber >= Count)
    {
        FreeList(Storages, Count);
        return -1;
    }
    snprintf(Path, Size, "%s/%s", Device, Storages[ObjectNumber]->d_name);
    FreeList(Storages, Count);
    return 0;
}

int GetDeviceStorageInfo(int Index, char *DeviceID, char *SerialNumber, char *DeviceDescription,
                         char *TopLevelFolderName, int *DeviceObjectNumber, int *InternalMemoryObjectNumber)
{
    const char *Root = getenv("ZALVENIA_MTP_PLAYERS");
    struct dirent **Players;
    int Result = -1;
    if (Root == NULL || Index < 0)
        return -1;
    int PlayerCount = ListFolders(Root, &Players);
    for (int p = 0; p < PlayerCount && Result != 0; p++)
    {
        char Player[4096];
        struct dirent **Storages;
        snprintf(Player, sizeof Player, "%s/%s", Root, Players[p]->d_name);
        int StorageCount = ListFolders(Player, &Storages);
        if (Index < StorageCount)
        {
            snprintf(DeviceID, ID_SIZE, "%s", Player);
            snprintf(SerialNumber, ID_SIZE, "%s", Players[p]->d_name);
            snprintf(DeviceDescription, ID_SIZE, "MTP Player");
            snprintf(TopLevelFolderName, ID_SIZE, "%s", Storages[Index]->d_name);
            *DeviceObjectNumber = Index;
            *InternalMemoryObjectNumber = 0;
            for (int s = 0; s < StorageCount; s++)
                if (strcmp(Storages[s]->d_name, "Internal Memory") == 0)
                    *InternalMemoryObjectNumber = s;
            Result = 0;
        }
        Index -= StorageCount;
        FreeList(Storages, StorageCount);
    }
    FreeList(Players, PlayerCount);
    return Result;
}

static int StorageStatus(const char *DeviceID, int ObjectNumber, struct statvfs *Info)
{
    char Path[4096];
    return StoragePath(DeviceID, ObjectNumber, Path, sizeof Path) == 0 && statvfs(Path, Info) == 0;
}

int64_t GetDeviceFreeSpace(const char *DeviceID, int ObjectNumber)
{
    struct statvfs Info;
    return StorageStatus(DeviceID, ObjectNumber, &Info) ? (int64_t)Info.f_bavail * Info.f_frsize : 0;
}

int64_t GetDeviceTotalSpace(const char *DeviceID, int ObjectNumber)
{
    struct statvfs Info;
    return StorageStatus(DeviceID, ObjectNumber, &Info) ? (int64_t)Info.f_blocks * Info.f_frsize : 0;
}

/* Counts the folders below Folder that match SearchFor, keeping the first one's path. */
static int CountFolders(const char *Folder, const char *SearchFor, int ExactMatch, char *FirstFound)
{
    struct dirent **Folders;
    int Count = ListFolders(Folder, &Folders), Found = 0;
    for (int i = 0; i < Count; i++)
    {
        char Path[4096];
        snprintf(Path, sizeof Path, "%s/%s", Folder, Folders[i]->d_name);
        int Match = ExactMatch ? strcmp(Folders[i]->d_name, SearchFor) == 0 : strstr(Folders[i]->d_name, SearchFor) != NULL;
        char Deeper[ID_SIZE];
        if (Match && Found++ == 0)
            snprintf(FirstFound, ID_SIZE, "%s", Path);
        int Below = CountFolders(Path, SearchFor, ExactMatch, Deeper);
        if (Below > 0 && Found == 0)
            snprintf(FirstFound, ID_SIZE, "%s", Deeper);
        Found += Below;
    }
    FreeList(Folders, Count);
    return Found;
}

int SearchFolderOnDevice(const char *DeviceID, int ObjectNumber, const char *SearchFor, char *FolderID,
                         int ExactMatch, const char *StartFolder)
{
    char Start[4096];
    if (StartFolder != NULL && StartFolder[0] != '\0')
        LocalPath(Start, sizeof Start, StartFolder);
    else if (StoragePath(DeviceID, ObjectNumber, Start, sizeof Start) != 0)
        return SEARCH_ERROR;
    if (!IsDirectory(Start))
        return SEARCH_ERROR;
    int Found = CountFolders(Start, SearchFor, ExactMatch, FolderID);
    return Found == 0 ? NO_MATCH : Found == 1 ? ONLY_ONE_EXACT_MATCH : MORE_THAN_ONE_MATCH;
}

int CreateFolderOnDevice(const char *DeviceID, const char *ParentFolder, const char *NewFolderName, char *NewFolderId)
{
    char Parent[4096], Path[4096];
    /* An empty parent is the top of the player's first storage area. */
    if (ParentFolder == NULL || ParentFolder[0] == '\0')
    {
        if (StoragePath(DeviceID, 0, Parent, sizeof Parent) != 0)
            return -1;
    }
    else
        LocalPath(Parent, sizeof Parent, ParentFolder);
    snprintf(Path, sizeof Path, "%s/%s", Parent, NewFolderName);
    if (mkdir(Path, 0755) != 0 && errno != EEXIST)
        return -1;
    snprintf(NewFolderId, ID_SIZE, "%s", Path);
    return 0;
}

/* The enumeration cursor: the folder last enumerated and the next entry to read. */
static char EnumFolder[4096];
static struct dirent **EnumEntries;
static int EnumCount, EnumNext;

int EnumerateDeviceFolderContent(const char *DeviceID, const char *FolderID)
{
    if (EnumEntries != NULL)
        FreeList(EnumEntries, EnumCount);
    EnumEntries = NULL;
    EnumCount = EnumNext = 0;
    LocalPath(EnumFolder, sizeof EnumFolder, FolderID);
    int Count = scandir(EnumFolder, &EnumEntries, OnlyFolders, alphasort);
    if (Count < 0)
    {
        EnumEntries = NULL;
        return 0;
    }
    EnumCount = Count;
    return Count;
}

int GetNextDeviceFolderContent(char *ObjectName, char *ObjectID)
{
    if (EnumNext >= EnumCount)
        return CONTENT_END_OF_SEARCH;
    const char *Name = EnumEntries[EnumNext++]->d_name;
    snprintf(ObjectName, ID_SIZE, "%s", Name);
    snprintf(ObjectID, ID_SIZE, "%s/%s", EnumFolder, Name);
    if (IsDirectory(ObjectID))
        return CONTENT_FOLDER;
    const char *Extension = strrchr(Name, '.');
    if (Extension == NULL)
        return CONTENT_OTHER;
    if (strcasecmp(Extension, ".mp3") == 0)
        return CONTENT_MP3;
    if (strcasecmp(Extension, ".pdf") == 0)
        return CONTENT_PDF;
    if (strcasecmp(Extension, ".zip") == 0)
        return CONTENT_ZIP;
    return CONTENT_OTHER;
}

static int CopyWithProgress(const char *From, const char *To, ProgressCallback Progress)
{
    char Source[4096], Target[4096], Buffer[65536];
    LocalPath(Source, sizeof Source, From);
    LocalPath(Target, sizeof Target, To);
    FILE *In = fopen(Source, "rb");
    if (In == NULL)
        return -1;
    FILE *Out = fopen(Target, "wb");
    if (Out == NULL)
    {
        fclose(In);
        return -1;
    }
    fseek(In, 0, SEEK_END);
    int64_t Size = ftell(In), Copied = 0;
    fseek(In, 0, SEEK_SET);
    if (Progress)
        Progress(1, Size, 0);
    size_t Read;
    int Result = 0;
    while ((Read = fread(Buffer, 1, sizeof Buffer, In)) > 0)
    {
        if (fwrite(Buffer, 1, Read, Out) != Read)
        {
            Result = -1;
            break;
        }
        Copied += Read;
        if (Progress)
            Progress(0, Size, Copied);
    }
    fclose(In);
    if (fclose(Out) != 0)
        Result = -1;
    return Result;
}

static const char *Text(const char *Value)
{
    return Value ? Value : "";
}

/* A real player keeps the tags with the file; here each copy appends a line with its new name and
   tags to .tags, a hidden file of the target folder that the enumeration skips. */
int CopyFileToDeviceWithTags(const char *DeviceID, const char *ParentFolder, const char *FileName, const char *NewName,
                             const char *Genre, const char *Artist, const char *Album, const char *Title,
                             unsigned int TrackNumber, ProgressCallback FormRoutine)
{
    char Target[4096], Folder[4096], Tags[4096];
    snprintf(Target, sizeof Target, "%s/%s", ParentFolder, NewName);
    if (CopyWithProgress(FileName, Target, FormRoutine) != 0)
        return -1;
    LocalPath(Folder, sizeof Folder, ParentFolder);
    snprintf(Tags, sizeof Tags, "%s/.tags", Folder);
    FILE *Out = fopen(Tags, "a");
    if (Out == NULL)
        return -1;
    fprintf(Out, "%s\t%s\t%s\t%s\t%s\t%u\n", NewName, Text(Genre), Text(Artist), Text(Album), Text(Title), TrackNumber);
    return fclose(Out) == 0 ? 0 : -1;
}

int CopyFileToDevice(const char *DeviceID, const char *ParentFolder, const char *FileName, const char *NewName)
{
    char Target[4096];
    snprintf(Target, sizeof Target, "%s/%s", ParentFolder, NewName);
    return CopyWithProgress(FileName, Target, NULL);
}

int CopyFileFromDevice(const char *DeviceID, const char *ObjectID, const char *TargetFilePath)
{
    return CopyWithProgress(ObjectID, TargetFilePath, NULL);
}

static int RemoveEntry(const char *Path, const struct stat *st, int Flag, struct FTW *Ftw)
{
    return remove(Path);
}

int DeleteFromDevice(const char *DeviceID, const char *ObjectID)
{
    char Path[4096];
    LocalPath(Path, sizeof Path, ObjectID);
    return nftw(Path, RemoveEntry, 16, FTW_DEPTH | FTW_PHYS);
}
