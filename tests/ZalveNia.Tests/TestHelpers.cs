/*
 * Holds the shared test setup: a single UI thread, temporary folders and ports, and a small HTTP
 * file server. Ui starts an STA thread with a message loop in its static constructor and sends
 * work to it through a control created there. Tests use it to build windows, read controls and
 * poll conditions from the test thread, and to reach private fields and handlers by reflection.
 * Temp makes a unique folder under the system temp path on each call, and FileServer answers
 * requests from its folder with a Last-Modified header. Parallel test runs are switched off for
 * the assembly, so tests take turns on the one UI thread and the shared statics.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalveNia.Tests
{
    /// <summary>
    /// One UI thread with a running message loop for every window the tests open, as the program
    /// has; tests hand their UI work to it and wait on it.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Host's handle belongs to the UI thread, so calling Invoke on it runs work there.
        /// </summary>
        private static Control Host;

        static Ui()
        {
            // XDG_CONFIG_HOME points at a fresh folder before any window exists, so anything the
            // program keeps under that variable lands there.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Temp.NewFolder());
            // The UI thread mustn't touch this class's statics while this constructor waits.
            ManualResetEvent Ready = new ManualResetEvent(false);
            Control Created = null;
            Thread UiThread = new Thread(() =>
            {
                Created = new Control();
                // Reading Handle creates the control's window on this thread. Invoke needs a
                // created handle to know which thread to send work to.
                IntPtr Handle = Created.Handle;
                Ready.Set();
                // Application.Run with no form keeps the loop alive. Because the thread is a
                // background thread, it ends with the process.
                Application.Run();
            });
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.IsBackground = true;
            UiThread.Start();
            Ready.WaitOne();
            // Host is set only after Ready, so the first Invoke sees a control that already has a
            // handle.
            Host = Created;
        }

        public static T Run<T>(Func<T> Work)
        {
            // Invoke blocks until Work has run on the UI thread, and an exception thrown by Work
            // is rethrown here.
            return (T)Host.Invoke(Work);
        }

        public static void Run(Action Work)
        {
            Host.Invoke(Work);
        }

        /// <summary>
        /// Starts work that opens a modal dialog, without waiting for it to close.
        /// </summary>
        public static void Post(Action Work)
        {
            // BeginInvoke returns at once, so an exception from Work surfaces on the UI thread,
            // not in the caller.
            Host.BeginInvoke(Work);
        }

        public static void WaitFor(Func<bool> Condition, int Seconds = 30)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            // The condition is checked on the UI thread every 100 ms. With Seconds = 30 that is
            // about 300 checks before TimeoutException.
            while (!Run(Condition))
            {
                if (DateTime.Now > End)
                    throw new TimeoutException("Condition not met in " + Seconds + "s");
                Thread.Sleep(100);
            }
        }

        public static T OpenForm<T>() where T : Form
        {
            T Found = null;
            // The assignment inside the condition keeps the form that was found, and
            // Application.OpenForms is read on the UI thread.
            WaitFor(() => (Found = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return Found;
        }

        /// <summary>
        /// Opens the main window as the program does, with its files in a fresh folder.
        /// </summary>
        public static Main StartMain(string TargetFolder, params string[] Args)
        {
            // Each start gets fresh RssChannels.dat and Cart.dat paths unless the caller supplies
            // them, so saved state doesn't carry between tests.
            return StartMainWithChannels(TargetFolder, Path.Combine(Temp.NewFolder(), "RssChannels.dat"), Args);
        }

        public static Main StartMainWithChannels(string TargetFolder, string RssChannelsFile, params string[] Args)
        {
            return StartMainWithFiles(TargetFolder, RssChannelsFile, Path.Combine(Temp.NewFolder(), "Cart.dat"), Args);
        }

        public static Main StartMainWithFiles(string TargetFolder, string RssChannelsFile, string CartFile, params string[] Args)
        {
            return Run(() =>
            {
                // Everything here runs on the UI thread, and the target folder and file paths are
                // set before Show.
                Main MainWindow = Program.CreateMain(Args);
                MainWindow.TargetFolder = TargetFolder;
                MainWindow.RssChannelsFile = RssChannelsFile;
                MainWindow.CartFile = CartFile;
                MainWindow.Show();
                return MainWindow;
            });
        }

        public static void Close(Form Window)
        {
            Run(() => Window.Close());
        }

        public static T Get<T>(object Owner, string Name)
        {
            // Only the runtime type's own fields are searched, so a private field declared in a
            // base class isn't found. A missing name ends in a NullReferenceException.
            return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        public static object Call(object Owner, string Name, params object[] Args)
        {
            return Owner.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Owner, Args);
        }

        public static List<string> CartTexts(Main MainWindow, int Column)
        {
            // Convert.ToString turns a null cell value into an empty string.
            return Run(() => Get<DataGridView>(MainWindow, "c_Cart").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[Column].Value)).ToList());
        }

        public static string[] DeviceLabels(Main MainWindow)
        {
            return Ui.Run(() =>
            {
                ListBox Devices = Ui.Get<ListBox>(MainWindow, "c_Devices");
                // GetItemText gives each item's text as the list displays it.
                return Devices.Items.Cast<object>().Select(Devices.GetItemText).ToArray();
            });
        }

        /// <summary>
        /// Clicks the Download (4) or Delete (5) button of a cart row.
        /// </summary>
        public static void ClickCartButton(Main MainWindow, int Row, int Column)
        {
            // The grid's handler is called directly with the column and row, and a null sender.
            Run(() => Call(MainWindow, "c_Cart_CellContentClick", null, new DataGridViewCellEventArgs(Column, Row)));
        }
    }

    public static class Temp
    {
        public static string NewFolder()
        {
            // A GUID in N form makes each folder unique across tests and runs.
            string Folder = Path.Combine(Path.GetTempPath(), "zalvenia-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            return Folder;
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, which is released at once so
            // FileServer can bind to it.
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Listener.Stop();
            return Port;
        }
    }

    /// <summary>
    /// Serves a folder over HTTP on this machine, with each file's modification time.
    /// </summary>
    public sealed class FileServer : IDisposable
    {
        public readonly string Folder = Temp.NewFolder();
        public readonly string Address;
        private HttpListener Listener = new HttpListener();

        public FileServer()
        {
            Address = "http://localhost:" + Temp.FreePort() + "/";
            Listener.Prefixes.Add(Address);
            Listener.Start();
            Thread Worker = new Thread(Serve);
            Worker.IsBackground = true;
            Worker.Start();
        }

        public string Add(string Name, byte[] Content)
        {
            File.WriteAllBytes(Path.Combine(Folder, Name), Content);
            // Every added file gets the same fixed time, 2024-03-05 10:20:30 UTC, until a test
            // sets another one.
            File.SetLastWriteTimeUtc(Path.Combine(Folder, Name), new DateTime(2024, 3, 5, 10, 20, 30, DateTimeKind.Utc));
            return Address + Name;
        }

        private void Serve()
        {
            // Requests are served one at a time until Dispose closes the listener. GetContext then
            // throws and the loop returns.
            while (Listener.IsListening)
            {
                HttpListenerContext Context;
                try
                {
                    Context = Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                // The unescaped URL path is taken as a file name inside Folder.
                string FilePath = Path.Combine(Folder, Uri.UnescapeDataString(Context.Request.Url.AbsolutePath.TrimStart('/')));
                if (File.Exists(FilePath))
                {
                    byte[] Content = File.ReadAllBytes(FilePath);
                    // The "R" format gives the RFC 1123 form, e.g. Tue, 05 Mar 2024 10:20:30 GMT
                    // for the default time.
                    Context.Response.AddHeader("Last-Modified", File.GetLastWriteTimeUtc(FilePath).ToString("R"));
                    Context.Response.ContentLength64 = Content.Length;
                    Context.Response.OutputStream.Write(Content, 0, Content.Length);
                }
                else
                {
                    // A missing file gets a 404 with no body, which is how the feed tests produce
                    // a failed download.
                    Context.Response.StatusCode = 404;
                }
                Context.Response.Close();
            }
        }

        public void Dispose()
        {
            Listener.Close();
        }
    }
}
