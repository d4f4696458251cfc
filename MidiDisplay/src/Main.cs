/*
 * Routes MIDI from a chosen input device to an optional output device and to sixteen per-channel
 * display controls, and handles the menus. The constructor puts the controls into midiDisplays in
 * channel order, and the channel-message handler uses the message's MidiChannel as an index into
 * that list. OpenMidiInput and OpenMidiOutput replace the device fields after the user picks a
 * device in a dialog. Every message type received is forwarded to outDevice when one is open, but
 * only channel messages reach a display. OnClosed closes both devices.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using Sanford.Multimedia.Midi;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace Midi_Display
{
    public partial class Main : System.Windows.Forms.Form
    {
        #region Local Variables

        /// <summary>
        /// The order of this list matters: channel messages pick their display by position, so
        /// index 0 must hold the control for the first channel.
        /// </summary>
        private ArrayList midiDisplays;
        /// <summary>
        /// Stays null until OpenMidiInput succeeds, and is replaced each time the user picks a new
        /// input.
        /// </summary>
        InputDevice inDevice;
        OutputDevice outDevice;
        System.Threading.SynchronizationContext context;

        #endregion Local Variables

        #region Public Properties

        /// <summary>
        /// The channel handler reads through this property, so any list assigned here needs a
        /// MidiDisplayControl at every index a message channel can take (0 to 15).
        /// </summary>
        public ArrayList MidiDisplays
        {
            get { return midiDisplays; }
            set { midiDisplays = value; }
        }

        #endregion  Public Properties

        #region Constructor

        public Main()
        {
            InitializeComponent();

            midiDisplays = new ArrayList();

            midiDisplays.Add(this.midiDisplayControl1);
            midiDisplays.Add(this.midiDisplayControl2);
            midiDisplays.Add(this.midiDisplayControl3);
            midiDisplays.Add(this.midiDisplayControl4);
            midiDisplays.Add(this.midiDisplayControl5);
            midiDisplays.Add(this.midiDisplayControl6);
            midiDisplays.Add(this.midiDisplayControl7);
            midiDisplays.Add(this.midiDisplayControl8);
            midiDisplays.Add(this.midiDisplayControl9);
            midiDisplays.Add(this.midiDisplayControl10);
            midiDisplays.Add(this.midiDisplayControl11);
            midiDisplays.Add(this.midiDisplayControl12);
            midiDisplays.Add(this.midiDisplayControl13);
            midiDisplays.Add(this.midiDisplayControl14);
            midiDisplays.Add(this.midiDisplayControl15);
            midiDisplays.Add(this.midiDisplayControl16);

            // Display numbering starts at 1 while list positions start at 0, so the control at
            // index 9 gets Channel 10.
            int channel = 1;

            foreach (MidiDisplayControl mdc in MidiDisplays)
            {
                mdc.Channel = channel++;
                mdc.ProgramName = "";
            }
        }

        #endregion  

        #region Midi Managment

        /// <summary>
        /// System realtime messages are passed through to the output only; no display handles them.
        /// </summary>
        private void inDevice_SysRealtimeMessageReceived(
            object sender, SysRealtimeMessageEventArgs e)
        {
            // Pass the message on to the output device.
            if (outDevice != null)
            {
                outDevice.Send(e.Message);
            }
        }

        private void inDevice_SysCommonMessageReceived(
            object sender, SysCommonMessageEventArgs e)
        {
            // Pass the message on to the output device.
            if (outDevice != null)
            {
                outDevice.Send(e.Message);
            }
        }

        private void inDevice_SysExMessageReceived(
            object sender, SysExMessageEventArgs e)
        {
            // Pass the message on to the output device.
            if (outDevice != null)
            {
                outDevice.Send(e.Message);
            }
        }

        /// <summary>
        /// The message goes to the output first and is displayed after. A message on MidiChannel 9
        /// selects list index 9, which is midiDisplayControl10, the control given Channel 10.
        /// </summary>
        void inDevice_ChannelMessageReceived(object sender, ChannelMessageEventArgs e)
        {
            // Pass the message on to the output device.
            if (outDevice != null)
            {
                outDevice.Send(e.Message);
            }

            // Determine which channel this message is meant for
            // and send the display the messgage
            MidiDisplayControl midiDisplay = 
                (MidiDisplayControl)MidiDisplays[e.Message.MidiChannel];

            midiDisplay.ProcessMidiMessage(e.Message);
        }

        #endregion Midi Managment

        #region Form Events

        /// <summary>
        /// Ensure proper closure and release all device drivers
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // Each device is closed only if it was opened, so closing the form with no devices
            // chosen does nothing here.
            if (inDevice != null)
            {
                inDevice.Close();
            }

            if (outDevice != null)
            {
                outDevice.Close();
            }

            base.OnClosed(e);
        }

        #endregion Form Events

        #region Menu Events
        //////////////////////
        // File Menu Events //
        //////////////////////
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //////////////////////
        // MIDI Menu Events //
        //////////////////////
        private void OpenMidiInput(int deviceId)
        {
            // in case the device is already open.  we must close it or
            // we wont be able to open it.
            try
            {
                // The device is stopped, reset and closed before the reference is dropped. On the
                // first call inDevice is null, so the first call throws and the empty catch lets
                // the open continue.
                inDevice.StopRecording();
                inDevice.Reset();
                inDevice.Close();
                inDevice = null;
            }
            catch
            {
            }

            try
            {
                // Remember the current synchronization context.
                context = SynchronizationContext.Current;

                // allocate the MIDI device.
                inDevice = new InputDevice(deviceId);

                // Let the system know we want to capture channel and system messages.
                inDevice.ChannelMessageReceived += 
                    new EventHandler<ChannelMessageEventArgs>(inDevice_ChannelMessageReceived);
                // All four handlers are attached before StartRecording, so messages arriving right
                // after the start are not lost.
                inDevice.SysExMessageReceived += 
                    new EventHandler<SysExMessageEventArgs>(inDevice_SysExMessageReceived);
                inDevice.SysCommonMessageReceived += 
                    new EventHandler<SysCommonMessageEventArgs>(inDevice_SysCommonMessageReceived);
                inDevice.SysRealtimeMessageReceived +=
                    new EventHandler<SysRealtimeMessageEventArgs>(inDevice_SysRealtimeMessageReceived);

                inDevice.StartRecording();
            }
            catch
            {
                MessageBox.Show("Error Opening MIDI Input device. \n It appears to already be in use.\nPlease select another Midi device", "MIDI Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any open output is closed first. If the new device cannot be created, outDevice is left
        /// null, and the input handlers then skip forwarding instead of sending to a closed device.
        /// </summary>
        void OpenMidiOutput(int deviceId)
        {
            try
            {
                // release a previously opened device before opening the new one.
                if (outDevice != null)
                {
                    outDevice.Close();
                    outDevice = null;
                }

                // allocate the MIDI device.
                outDevice = new OutputDevice(deviceId);
            }
            catch
            {
                MessageBox.Show("Error Opening MIDI Output device. \n It appears to already be in use.\nPlease select another Midi device", "MIDI Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The input device is opened only when the dialog returns OK; the using block disposes the
        /// dialog either way.
        /// </summary>
        private void inputDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Sanford.Multimedia.Midi.UI.InputDeviceDialog id = new Sanford.Multimedia.Midi.UI.InputDeviceDialog())
            {
                if (id.ShowDialog() == DialogResult.OK)
                {
                    OpenMidiInput(id.InputDeviceID);
                }
            }
        }

        private void outputDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Sanford.Multimedia.Midi.UI.OutputDeviceDialog id = new Sanford.Multimedia.Midi.UI.OutputDeviceDialog())
            {
                if (id.ShowDialog() == DialogResult.OK)
                {
                    OpenMidiOutput(id.OutputDeviceID);
                }
            }
        }

        //////////////////////
        // Help Menu Events //
        //////////////////////
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, so Dispose runs only after the user closes the About box.
            About about = new About();
            about.ShowDialog();
            about.Dispose();
        }

        private void openReadMeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path comes from the process's current working directory, which need not be the
            // folder holding the executable, and Process.Start opens the file with its associated
            // program.
            string readMePath = Directory.GetCurrentDirectory();
            readMePath += "\\readme.rtf";
            System.Diagnostics.Process.Start(readMePath);
        }
        
        /// <summary>
        /// Excerpt from:  20Mar08, http://forums.microsoft.com/MSDN/ShowPost.aspx?PostID=3383857&SiteID=1
        /// </summary>
        /// <returns></returns>
        string getDefaultBrowser()
        {
            // First read the path to the browser from the registry... 
            string browser = string.Empty;
            // Reads the default value of the HTTP open command, lowercases it and removes quotes.
            // For example, "c:\apps\app.exe" -url "%1" becomes c:\apps\app.exe -url %1 and is then
            // cut just after the last ".exe", giving c:\apps\app.exe.
            RegistryKey key = null;
            try
            {
                key = Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);

                // trim off quotes
                browser = key.GetValue(null).ToString().ToLower().Replace("\"", "");
                // The test is for a trailing "exe" with no dot, so a command that already ends in
                // exe is kept as it is.
                if (!browser.EndsWith("exe"))
                {
                    //get rid of everything after the ".exe"
                    browser = browser.Substring(0, browser.LastIndexOf(".exe") + 4);
                }
            }
            finally
            {
                // The key is closed even if reading it throws; that exception still reaches the
                // caller.
                if (key != null) key.Close();
            }
            return browser;
        }
        
        private void lLsWebSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The browser executable is started directly, with the web address passed as its
            // argument.
            ProcessStartInfo startInfo = 
                new ProcessStartInfo(getDefaultBrowser(), "http://www.vendor.example");
            Process.Start(startInfo);
        }


        #endregion Menu Events


    }
}
