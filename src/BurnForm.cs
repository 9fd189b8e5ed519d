/*
 * Shows the progress and status of a CD burn. When shown, it runs the CD device's Burn on a
 * worker thread, which updates the form through Invoke and closes it through Terminate.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ZalveNia
{
    public partial class BurnForm : Form
    {
        private DeviceInstanceHandlerCd Device;

        internal BurnForm(DeviceInstanceHandlerCd device)
        {
            InitializeComponent();
            Device = device;
            Text = StringTranslator.TranslateString(Text);
        }

        private void BurnForm_Shown(object sender, EventArgs e)
        {
            Globals.InBurnForm = true;
            Thread BurnThread = new Thread(() => Device.Burn(this));
            BurnThread.IsBackground = true;
            BurnThread.Start();
        }

        private void BurnForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Globals.InBurnForm = false;
        }

        public void SetMaxValue(int Value)
        {
            c_Progress.Maximum = Value;
        }

        public void UpdateProgressBar(int Value)
        {
            c_Progress.Value = Math.Min(Math.Max(Value, c_Progress.Minimum), c_Progress.Maximum);
        }

        public void HideProgressBar()
        {
            c_Progress.Visible = false;
        }

        public void SetStatus(string Status)
        {
            c_Status.Text = Status;
        }

        public void Terminate()
        {
            Close();
        }
    }
}
