/*
 * Holds process-wide settings and user details as static fields, and wraps a raw window handle so
 * it can be passed where an IWin32Window owner is expected.
 */
using System;
using System.Windows.Forms;

namespace ZalveNia
{
    public class WindowWrapper : IWin32Window
    {
        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }

        private IntPtr _hwnd;
    } 

    public static class Globals
    {
        public static Main theMain;
        public static string UserName;
        public static string UserPhone;
        public static string UserEmail;
        public static bool DoWork = true;
        public static bool InBurnForm = false;
        public static bool UseTimestampOnFileNames = true;
        public static string Language = "HEBREW";
        public static bool SliceCdFiles = true;
        public static Main MyMain = null;
        /// <summary>
        /// Read once, at type initialization, from the current user's My Music folder.
        /// </summary>
        public static string DefaultTargetPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
        public static string WelririoCloudMediaMp3Root = "http://media-cdn.example";
        public static string WebServerName = "http://www.lessons-web.example";
        /// <summary>
        /// Built once from WebServerName at type initialization, so later changes to WebServerName
        /// do not reach it.
        /// </summary>
        public static string WebServerMp3Folder = WebServerName + @"/mp3";
    }
}
