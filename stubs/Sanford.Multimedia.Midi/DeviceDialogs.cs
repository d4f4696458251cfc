// Stand-in for the device dialogs of Sanford.Multimedia.Midi.UI: each lists the devices found in
// the folder that MIDI_DEVICES names (see MidiDevice.cs), with OK and Cancel.
using System.Windows.Forms;

namespace Sanford.Multimedia.Midi.UI
{
    public abstract class DeviceDialog : Form
    {
        private readonly ListBox devices = new ListBox();
        private readonly int[] ids;

        protected DeviceDialog(string title, string prefix)
        {
            ids = MidiDevice.DeviceIds(prefix);
            foreach (int id in ids)
            {
                devices.Items.Add(prefix + id);
            }
            if (ids.Length > 0)
            {
                devices.SelectedIndex = 0;
            }

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 32;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            devices.Dock = DockStyle.Fill;

            Controls.Add(devices);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 160);
            Text = title;
        }

        /// <summary>
        /// The number of the chosen device, -1 when there is none.
        /// </summary>
        protected int SelectedId
        {
            get { return devices.SelectedIndex < 0 ? -1 : ids[devices.SelectedIndex]; }
        }
    }

    public class InputDeviceDialog : DeviceDialog
    {
        public InputDeviceDialog() : base("MIDI Input Device", "in")
        {
        }

        public int InputDeviceID
        {
            get { return SelectedId; }
        }
    }

    public class OutputDeviceDialog : DeviceDialog
    {
        public OutputDeviceDialog() : base("MIDI Output Device", "out")
        {
        }

        public int OutputDeviceID
        {
            get { return SelectedId; }
        }
    }
}
