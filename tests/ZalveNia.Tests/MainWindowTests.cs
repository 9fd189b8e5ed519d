/*
 * Drives the main window on the shared UI thread from Ui to check its start-up language and the
 * user-details dialog. Each test starts a window with a language argument, does its checks inside
 * Ui.Run so that controls are touched on their own thread, and closes the window at the end. The
 * dialog test opens the dialog through a posted menu click, then waits until no GetUserDetails
 * form is open before it reads Globals.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalveNia.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void HebrewStartIsRightToLeftWithTranslatedMenus()
        {
            // Temp.NewFolder gives a fresh target folder, so files left by other tests don't reach
            // this window.
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=HEBREW");
            Ui.Run(() =>
            {
                // Both Globals references must point to the window just started, replacing any
                // window an earlier test left in them.
                Assert.Same(MainWindow, Globals.MyMain);
                Assert.Same(MainWindow, Globals.theMain);
                Assert.Equal(RightToLeft.Yes, MainWindow.RightToLeft);
                // Items[0] is the first top-level menu, and its first drop-down entry is checked
                // too, so the translation has to reach nested items as well.
                ToolStripMenuItem Tools = (ToolStripMenuItem)Ui.Get<MenuStrip>(MainWindow, "c_MenuBar").Items[0];
                Assert.Equal("כלים", Tools.Text);
                Assert.Equal("ניהול מינויים", Tools.DropDownItems[0].Text);
                // StringTranslator is static, and the English test expects the untranslated text,
                // so the translation follows the language of the most recently started window.
                Assert.Equal("מוכן", StringTranslator.TranslateString("Ready"));
            });
            Ui.Close(MainWindow);
        }

        [Fact]
        public void EnglishStartKeepsTheEnglishTexts()
        {
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=ENGLISH");
            Ui.Run(() =>
            {
                Assert.Equal(UI_Languages.English, MainWindow.UI_Lang);
                Assert.Equal(RightToLeft.No, MainWindow.RightToLeft);
                Assert.Equal("Tools", Ui.Get<MenuStrip>(MainWindow, "c_MenuBar").Items[0].Text);
                Assert.Equal("Ready", StringTranslator.TranslateString("Ready"));
            });
            Ui.Close(MainWindow);
        }

        [Fact]
        public void UserDetailsAreStoredOnlyBySave()
        {
            // The stored values are set before the window starts, so the dialog's fields can be
            // checked against them.
            Globals.UserName = "Old name";
            Globals.UserPhone = "1";
            Globals.UserEmail = "old@mail.example";
            Main MainWindow = Ui.StartMain(Temp.NewFolder(), "lang=HEBREW");

            GetUserDetails Dialog = OpenUserDetails(MainWindow);
            Ui.Run(() =>
            {
                Assert.Equal("Old name", Ui.Get<TextBox>(Dialog, "c_Name").Text);
                Assert.Equal("שם:", Ui.Get<Label>(Dialog, "c_NameTitle").Text);
                Assert.Equal("שמירה", Ui.Get<Button>(Dialog, "c_Save").Text);
                Ui.Get<TextBox>(Dialog, "c_Name").Text = "New name";
                Ui.Get<TextBox>(Dialog, "c_Phone").Text = "2";
                Ui.Get<TextBox>(Dialog, "c_Email").Text = "new@mail.example";
                // Save closes the dialog. The wait for that close happens outside Ui.Run, because
                // waiting inside would block the UI thread that has to process the close.
                Ui.Get<Button>(Dialog, "c_Save").PerformClick();
            });
            Ui.WaitFor(() => !Application.OpenForms.OfType<GetUserDetails>().Any());
            Assert.Equal(new[] { "New name", "2", "new@mail.example" }, new[] { Globals.UserName, Globals.UserPhone, Globals.UserEmail });

            // The second opening closes without Save, so the stored name must stay as the first
            // save left it.
            Dialog = OpenUserDetails(MainWindow);
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(Dialog, "c_Name").Text = "Not saved";
                Dialog.Close();
            });
            Ui.WaitFor(() => !Application.OpenForms.OfType<GetUserDetails>().Any());
            Assert.Equal("New name", Globals.UserName);
            Ui.Close(MainWindow);
        }

        /// <summary>
        /// The click is posted rather than run because it shows the dialog modally, and Run would
        /// not return until the dialog closed. OpenForm then polls Application.OpenForms until the
        /// dialog appears.
        /// </summary>
        private static GetUserDetails OpenUserDetails(Main MainWindow)
        {
            Ui.Post(() => Ui.Get<ToolStripMenuItem>(MainWindow, "m_UserDetails").PerformClick());
            return Ui.OpenForm<GetUserDetails>();
        }
    }
}
