/*
 * The start: creates the one main window, makes it known under its three names, and runs it with
 * the start arguments (the site's links and feeds, and lang=).
 */
using System;
using System.Windows.Forms;

namespace ZalveNia
{
    public static class Program
    {
        public static Main MyMain;

        public static Main CreateMain(string[] args)
        {
            MyMain = new Main(args);
            Globals.MyMain = MyMain;
            Globals.theMain = MyMain;
            return MyMain;
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMain(args));
        }
    }
}
