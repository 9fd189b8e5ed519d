/*
 * Dialog that shows and edits the name, phone and email kept in Globals; values are loaded when
 * the form loads and written back only when Save is clicked, with no validation.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ZalveNia
{
    public partial class GetUserDetails : Form
    {
        public GetUserDetails()
        {
            InitializeComponent();

            // The lookup keys are the designer label texts, so this must run before Load appends
            // the colons; the language comes from Globals.MyMain and the strings from
            // Globals.theMain, so both must be set first.
            if (Globals.MyMain.UI_Lang == UI_Languages.Hebrew)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;

                c_Title.Text = Globals.theMain.GetString(c_Title.Text);
                c_NameTitle.Text = Globals.theMain.GetString(c_NameTitle.Text);
                c_PhoneTitle.Text = Globals.theMain.GetString(c_PhoneTitle.Text);
                c_EmailTitle.Text = Globals.theMain.GetString(c_EmailTitle.Text);
                c_Save.Text = Globals.theMain.GetString(c_Save.Text);
            }
        }

        private void GetUserDetails_Load(object sender, EventArgs e)
        {
            c_NameTitle.Text += ":";
            c_PhoneTitle.Text += ":";
            c_EmailTitle.Text += ":";
            this.c_Email.Text = Globals.UserEmail;
            this.c_Name.Text = Globals.UserName;
            this.c_Phone.Text = Globals.UserPhone;
        }

        private void GetUserDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Closing the form any other way leaves Globals unchanged.
        /// </summary>
        private void c_Save_Click(object sender, EventArgs e)
        {
            Globals.UserEmail = this.c_Email.Text;
            Globals.UserName = this.c_Name.Text;
            Globals.UserPhone = this.c_Phone.Text;
            this.Close();
        }
    
    }
}
