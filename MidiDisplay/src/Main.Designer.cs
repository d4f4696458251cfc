namespace Midi_Display
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here. The MIDI devices are closed in
            // OnClosed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mIDIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lLsWebSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openReadMeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.midiDisplayControl16 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl15 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl14 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl13 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl12 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl11 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl10 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl9 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl8 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl7 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl6 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl5 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl4 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl3 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl2 = new Midi_Display.MidiDisplayControl();
            this.midiDisplayControl1 = new Midi_Display.MidiDisplayControl();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.mIDIToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // mIDIToolStripMenuItem
            // 
            this.mIDIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputDeviceToolStripMenuItem,
            this.outputDeviceToolStripMenuItem});
            this.mIDIToolStripMenuItem.Name = "mIDIToolStripMenuItem";
            this.mIDIToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.mIDIToolStripMenuItem.Text = "MIDI";
            // 
            // inputDeviceToolStripMenuItem
            // 
            this.inputDeviceToolStripMenuItem.Name = "inputDeviceToolStripMenuItem";
            this.inputDeviceToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.inputDeviceToolStripMenuItem.Text = "Input Device...";
            this.inputDeviceToolStripMenuItem.Click += new System.EventHandler(this.inputDeviceToolStripMenuItem_Click);
            // 
            // outputDeviceToolStripMenuItem
            // 
            this.outputDeviceToolStripMenuItem.Name = "outputDeviceToolStripMenuItem";
            this.outputDeviceToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.outputDeviceToolStripMenuItem.Text = "Output Device...";
            this.outputDeviceToolStripMenuItem.Click += new System.EventHandler(this.outputDeviceToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lLsWebSiteToolStripMenuItem,
            this.openReadMeFileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // lLsWebSiteToolStripMenuItem
            // 
            this.lLsWebSiteToolStripMenuItem.Name = "lLsWebSiteToolStripMenuItem";
            this.lLsWebSiteToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.lLsWebSiteToolStripMenuItem.Text = "Vendor\'s Web Site";
            this.lLsWebSiteToolStripMenuItem.Click += new System.EventHandler(this.lLsWebSiteToolStripMenuItem_Click);
            // 
            // openReadMeFileToolStripMenuItem
            // 
            this.openReadMeFileToolStripMenuItem.Name = "openReadMeFileToolStripMenuItem";
            this.openReadMeFileToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.openReadMeFileToolStripMenuItem.Text = "Open ReadMe file";
            this.openReadMeFileToolStripMenuItem.Click += new System.EventHandler(this.openReadMeFileToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // midiDisplayControl16
            // 
            this.midiDisplayControl16.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl16.Location = new System.Drawing.Point(442, 462);
            this.midiDisplayControl16.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl16.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl16.Name = "midiDisplayControl16";
            this.midiDisplayControl16.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl16.TabIndex = 24;
            // 
            // midiDisplayControl15
            // 
            this.midiDisplayControl15.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl15.Location = new System.Drawing.Point(1, 462);
            this.midiDisplayControl15.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl15.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl15.Name = "midiDisplayControl15";
            this.midiDisplayControl15.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl15.TabIndex = 23;
            // 
            // midiDisplayControl14
            // 
            this.midiDisplayControl14.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl14.Location = new System.Drawing.Point(442, 400);
            this.midiDisplayControl14.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl14.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl14.Name = "midiDisplayControl14";
            this.midiDisplayControl14.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl14.TabIndex = 22;
            // 
            // midiDisplayControl13
            // 
            this.midiDisplayControl13.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl13.Location = new System.Drawing.Point(1, 400);
            this.midiDisplayControl13.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl13.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl13.Name = "midiDisplayControl13";
            this.midiDisplayControl13.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl13.TabIndex = 21;
            // 
            // midiDisplayControl12
            // 
            this.midiDisplayControl12.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl12.Location = new System.Drawing.Point(442, 338);
            this.midiDisplayControl12.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl12.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl12.Name = "midiDisplayControl12";
            this.midiDisplayControl12.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl12.TabIndex = 20;
            // 
            // midiDisplayControl11
            // 
            this.midiDisplayControl11.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl11.Location = new System.Drawing.Point(1, 338);
            this.midiDisplayControl11.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl11.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl11.Name = "midiDisplayControl11";
            this.midiDisplayControl11.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl11.TabIndex = 19;
            // 
            // midiDisplayControl10
            // 
            this.midiDisplayControl10.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl10.Location = new System.Drawing.Point(442, 276);
            this.midiDisplayControl10.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl10.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl10.Name = "midiDisplayControl10";
            this.midiDisplayControl10.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl10.TabIndex = 18;
            // 
            // midiDisplayControl9
            // 
            this.midiDisplayControl9.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl9.Location = new System.Drawing.Point(1, 276);
            this.midiDisplayControl9.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl9.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl9.Name = "midiDisplayControl9";
            this.midiDisplayControl9.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl9.TabIndex = 17;
            // 
            // midiDisplayControl8
            // 
            this.midiDisplayControl8.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl8.Location = new System.Drawing.Point(442, 214);
            this.midiDisplayControl8.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl8.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl8.Name = "midiDisplayControl8";
            this.midiDisplayControl8.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl8.TabIndex = 7;
            // 
            // midiDisplayControl7
            // 
            this.midiDisplayControl7.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl7.Location = new System.Drawing.Point(1, 214);
            this.midiDisplayControl7.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl7.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl7.Name = "midiDisplayControl7";
            this.midiDisplayControl7.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl7.TabIndex = 6;
            // 
            // midiDisplayControl6
            // 
            this.midiDisplayControl6.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl6.Location = new System.Drawing.Point(442, 152);
            this.midiDisplayControl6.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl6.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl6.Name = "midiDisplayControl6";
            this.midiDisplayControl6.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl6.TabIndex = 5;
            // 
            // midiDisplayControl5
            // 
            this.midiDisplayControl5.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl5.Location = new System.Drawing.Point(1, 152);
            this.midiDisplayControl5.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl5.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl5.Name = "midiDisplayControl5";
            this.midiDisplayControl5.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl5.TabIndex = 4;
            // 
            // midiDisplayControl4
            // 
            this.midiDisplayControl4.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl4.Location = new System.Drawing.Point(442, 90);
            this.midiDisplayControl4.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl4.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl4.Name = "midiDisplayControl4";
            this.midiDisplayControl4.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl4.TabIndex = 3;
            // 
            // midiDisplayControl3
            // 
            this.midiDisplayControl3.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl3.Location = new System.Drawing.Point(1, 90);
            this.midiDisplayControl3.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl3.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl3.Name = "midiDisplayControl3";
            this.midiDisplayControl3.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl3.TabIndex = 2;
            // 
            // midiDisplayControl2
            // 
            this.midiDisplayControl2.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl2.Location = new System.Drawing.Point(442, 28);
            this.midiDisplayControl2.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl2.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl2.Name = "midiDisplayControl2";
            this.midiDisplayControl2.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl2.TabIndex = 1;
            // 
            // midiDisplayControl1
            // 
            this.midiDisplayControl1.BackColor = System.Drawing.Color.Transparent;
            this.midiDisplayControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.midiDisplayControl1.Location = new System.Drawing.Point(1, 28);
            this.midiDisplayControl1.MaximumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl1.MinimumSize = new System.Drawing.Size(440, 61);
            this.midiDisplayControl1.Name = "midiDisplayControl1";
            this.midiDisplayControl1.Size = new System.Drawing.Size(440, 61);
            this.midiDisplayControl1.TabIndex = 0;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(884, 526);
            this.Controls.Add(this.midiDisplayControl16);
            this.Controls.Add(this.midiDisplayControl15);
            this.Controls.Add(this.midiDisplayControl14);
            this.Controls.Add(this.midiDisplayControl13);
            this.Controls.Add(this.midiDisplayControl12);
            this.Controls.Add(this.midiDisplayControl11);
            this.Controls.Add(this.midiDisplayControl10);
            this.Controls.Add(this.midiDisplayControl9);
            this.Controls.Add(this.midiDisplayControl8);
            this.Controls.Add(this.midiDisplayControl7);
            this.Controls.Add(this.midiDisplayControl6);
            this.Controls.Add(this.midiDisplayControl5);
            this.Controls.Add(this.midiDisplayControl4);
            this.Controls.Add(this.midiDisplayControl3);
            this.Controls.Add(this.midiDisplayControl2);
            this.Controls.Add(this.midiDisplayControl1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "MIDI Display";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The panels fill a two-column grid at a fixed 440×61 size. Odd numbers are at x=1 and
        /// even numbers at x=442. Rows are 62 px apart starting at y=28, just under the 24-px menu.
        /// Panel 16 is at 28+7×62=462, and the 526-px client height leaves 3 px below it.
        /// </summary>
        private MidiDisplayControl midiDisplayControl1;
        private MidiDisplayControl midiDisplayControl2;
        private MidiDisplayControl midiDisplayControl3;
        private MidiDisplayControl midiDisplayControl4;
        private MidiDisplayControl midiDisplayControl5;
        private MidiDisplayControl midiDisplayControl6;
        private MidiDisplayControl midiDisplayControl7;
        private MidiDisplayControl midiDisplayControl8;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mIDIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputDeviceToolStripMenuItem;
        private MidiDisplayControl midiDisplayControl9;
        private MidiDisplayControl midiDisplayControl10;
        private MidiDisplayControl midiDisplayControl11;
        private MidiDisplayControl midiDisplayControl12;
        private MidiDisplayControl midiDisplayControl13;
        private MidiDisplayControl midiDisplayControl14;
        private MidiDisplayControl midiDisplayControl15;
        private MidiDisplayControl midiDisplayControl16;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lLsWebSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openReadMeFileToolStripMenuItem;

    }
}
