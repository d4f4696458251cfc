/*
 * Each test gets a new temporary devices folder with empty files in0, in1, out0 and out1, and
 * MIDI_DEVICES points there before the Main window is made, so the stub devices open those files.
 * Tests drive the window through its menu items by name. They then check the bytes appended to an
 * output file, the keys and names on the panels, or the dialogs shown. Dispose closes the window
 * if a test has not already done so and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PianoCntrl;
using Sanford.Multimedia.Midi;
using Xunit;

namespace Midi_Display.Tests
{
    /// <summary>
    /// The program's Main window with a devices folder of its own holding in0, in1, out0 and out1.
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// A random name under the temporary folder, so each test instance, which xUnit makes once
        /// per test, has a folder of its own.
        /// </summary>
        private readonly string devices = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Main main;

        public MainTests()
        {
            Directory.CreateDirectory(devices);
            foreach (string device in new[] { "in0", "in1", "out0", "out1" })
            {
                File.WriteAllBytes(Path.Combine(devices, device), new byte[0]);
            }
            // Set before the window is made, so that every device listed or opened from here on is
            // looked up in this folder.
            Environment.SetEnvironmentVariable("MIDI_DEVICES", devices);
            main = new Main();
            main.Show();
        }

        public void Dispose()
        {
            // The Exit test has already disposed the window, so Close is called only when it has
            // not.
            if (!main.IsDisposed) main.Close();
            Directory.Delete(devices, true);
        }

        /// <summary>
        /// OK takes the device that each dialog selects first, in0 and out0, because the stub
        /// dialog selects index 0 whenever it lists any device.
        /// </summary>
        private void OpenDevices()
        {
            Ui.Answer("MIDI Input Device", "OK");
            Ui.Click(main, "inputDeviceToolStripMenuItem");
            Ui.Answer("MIDI Output Device", "OK");
            Ui.Click(main, "outputDeviceToolStripMenuItem");
        }

        /// <summary>
        /// Append mode adds the bytes after any already there. The input stub seeks to the end when
        /// recording starts, so it reads only bytes added after that.
        /// </summary>
        private void Append(string device, params byte[] bytes)
        {
            using (FileStream stream = Ui.Open(Path.Combine(devices, device), FileMode.Append, FileAccess.Write))
            {
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// The output stub appends every message it sends, and the file starts empty, so this is
        /// everything sent since the test began.
        /// </summary>
        private byte[] Sent(string device)
        {
            using (FileStream stream = Ui.Open(Path.Combine(devices, device), FileMode.Open, FileAccess.Read))
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        [Fact]
        public void StartShowsThreeMenusAndSixteenPanelsForChannelsOneToSixteen()
        {
            Assert.Equal("MIDI Display", main.Text);
            MenuStrip menu = main.Controls.OfType<MenuStrip>().Single();
            Assert.Equal(new[] { "File", "MIDI", "Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            List<MidiDisplayControl> panels = main.MidiDisplays.Cast<MidiDisplayControl>().ToList();
            Assert.Equal(Enumerable.Range(1, 16), panels.Select(p => p.Channel));
            Assert.All(panels, p => Assert.Contains(p, main.Controls.Cast<Control>()));
        }

        [Fact]
        public void EveryKindOfMessageOnTheInputComesOutOfTheOutputUnchanged()
        {
            OpenDevices();
            // A channel message and one in running status, SysEx with a realtime byte inside it,
            // then system common.
            Append("in0", 0x92, 0x3C, 0x64, 0x40, 0x00, 0xF0, 0x7E, 0xF8, 0x01, 0xF7, 0xF2, 0x01, 0x02);
            // 40 00 has no status byte, so running status makes it a full 92 40 00. The realtime
            // F8 inside the SysEx is raised the moment it is read, so it goes out first. The SysEx
            // then goes out whole without it, followed by F2 01 02.
            byte[] expected = { 0x92, 0x3C, 0x64, 0x92, 0x40, 0x00, 0xF8, 0xF0, 0x7E, 0x01, 0xF7, 0xF2, 0x01, 0x02 };
            // The reader thread works on its own, so the test waits for enough bytes before
            // comparing; comparing the exact array then fails on any extra byte.
            Ui.WaitFor(() => Sent("out0").Length >= expected.Length);
            Assert.Equal(expected, Sent("out0"));
        }

        [Fact]
        public void ChannelMessagesShowOnThePanelOfTheirChannelOnly()
        {
            List<int> pressed = new List<int>();
            foreach (MidiDisplayControl panel in main.MidiDisplays)
            {
                int channel = panel.Channel;
                // One list records both panel and key: a key for note 60 on the panel of channel 3
                // adds 3060.
                Ui.Field<PianoControl>(panel, "pianoControl").KeyStateChanged +=
                    delegate(object sender, PianoCntrl.KeyEventArgs e) { pressed.Add(channel * 1000 + e.Note); };
            }
            OpenDevices();
            // Program 40 and note 60 on channel 3, which is 2 on the wire.
            Append("in0", 0xC2, 0x28, 0x92, 0x3C, 0x64);
            Ui.WaitFor(() => pressed.Count > 0);

            Assert.Equal(new[] { 3060 }, pressed);
            // Every other panel keeps its empty name, since no Program Change reached it.
            Assert.Equal(Enumerable.Range(1, 16).Select(c => c == 3 ? "Violin" : ""),
                main.MidiDisplays.Cast<MidiDisplayControl>().Select(p => p.ProgramName));
        }

        [Fact]
        public void CancelKeepsTheInputAndADeviceInUseShowsMidiError()
        {
            OpenDevices();
            // After Cancel, in0 must still feed out0: one realtime byte in should give exactly one
            // byte out.
            Ui.Answer("MIDI Input Device", "Cancel");
            Ui.Click(main, "inputDeviceToolStripMenuItem");
            Append("in0", 0xF8);
            Ui.WaitFor(() => Sent("out0").Length == 1);

            int errors = 0;
            // The test holds in1 and out1 itself, and the stub lets a path be open only once at a
            // time. Choosing index 1 in each dialog must therefore end in one MIDI Error box per
            // kind, counted in errors.
            InputDevice inUse = new InputDevice(1);
            OutputDevice outUse = new OutputDevice(1);
            try
            {
                foreach (string kind in new[] { "Input", "Output" })
                {
                    Ui.Answer("MIDI " + kind + " Device", "OK", d => Ui.Controls(d).OfType<ListBox>().Single().SelectedIndex = 1);
                    Ui.Answer("MIDI Error", "OK", box => errors++);
                    Ui.Click(main, kind.ToLower() + "DeviceToolStripMenuItem");
                }
            }
            finally
            {
                // The stub's set of open paths is static, so these are released even when an
                // assertion fails, or later tests could not open in1 or out1.
                inUse.Close();
                outUse.Close();
            }
            Assert.Equal(2, errors);
            Assert.True(main.Visible);
        }

        [Fact]
        public void ExitClosesTheWindowAndReleasesBothDevices()
        {
            OpenDevices();
            Ui.Click(main, "exitToolStripMenuItem");

            Assert.True(main.IsDisposed);
            // Opening in0 and out0 again throws in the stub unless Exit released them; closing
            // them at once keeps them free for others.
            new InputDevice(0).Close();
            new OutputDevice(0).Close();
        }

        [Fact]
        public void AboutShowsTheNameAndVersionUntilOk()
        {
            List<string> texts = null;
            // The texts are read while the box is still showing; after the click, no About form
            // may remain open.
            Ui.Answer("About MIDI Display", "OK", about => texts = Ui.Controls(about).Select(c => c.Text).ToList());
            Ui.Click(main, "aboutToolStripMenuItem");

            Assert.Contains("MIDI Display", texts);
            Assert.Contains("Version " + typeof(Main).Assembly.GetName().Version, texts);
            Assert.Empty(Application.OpenForms.OfType<About>());
        }

        [Fact]
        public void ReadMeShipsInTheProgramsFolder()
        {
            string readMe = Path.Combine(AppContext.BaseDirectory, "readme.rtf");
            // An RTF document begins with {\rtf1, so this checks that the shipped file is RTF.
            Assert.StartsWith(@"{\rtf1", File.ReadAllText(readMe));
        }

        [Fact]
        public void VendorsWebSiteStartsTheRegisteredBrowserWithTheAddress()
        {
            // The registry entry that the start command uses names browser.exe; this one records
            // what it was asked to open.
            string stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs"));
            string opened = Path.Combine(devices, "opened");
            // A shell script named browser.exe writes the arguments it gets to the file opened;
            // chmod makes it runnable, and the devices folder goes first on PATH so that this
            // script is found.
            File.WriteAllText(Path.Combine(devices, "browser.exe"), "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(devices, "browser.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(stubs, "browser/registry"));
            Environment.SetEnvironmentVariable("PATH", devices + ":" + Environment.GetEnvironmentVariable("PATH"));

            Ui.Click(main, "lLsWebSiteToolStripMenuItem");

            // The browser runs as a separate process, so the test waits until the file has
            // content; echo ends the address with a newline.
            Ui.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0);
            Assert.Equal("http://www.vendor.example\n", File.ReadAllText(opened));
        }
    }
}
