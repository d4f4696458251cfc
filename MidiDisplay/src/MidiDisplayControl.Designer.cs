namespace Midi_Display
{
    partial class MidiDisplayControl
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.channelLabel = new System.Windows.Forms.Label();
            this.programLabel = new System.Windows.Forms.Label();
            this.pianoControl = new PianoCntrl.PianoControl();
            this.SuspendLayout();
            // 
            // channelLabel
            // 
            this.channelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.channelLabel.Location = new System.Drawing.Point(3, 2);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(80, 16);
            this.channelLabel.TabIndex = 0;
            // 
            // programLabel
            // 
            this.programLabel.Location = new System.Drawing.Point(89, 2);
            this.programLabel.Name = "programLabel";
            this.programLabel.Size = new System.Drawing.Size(340, 16);
            this.programLabel.TabIndex = 1;
            // 
            // pianoControl
            // 
            this.pianoControl.Location = new System.Drawing.Point(0, 20);
            this.pianoControl.Name = "pianoControl";
            this.pianoControl.Size = new System.Drawing.Size(438, 39);
            this.pianoControl.TabIndex = 2;
            // 
            // MidiDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pianoControl);
            this.Controls.Add(this.programLabel);
            this.Controls.Add(this.channelLabel);
            this.Name = "MidiDisplayControl";
            this.Size = new System.Drawing.Size(440, 61);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label channelLabel;
        private System.Windows.Forms.Label programLabel;
        private PianoCntrl.PianoControl pianoControl;
    }
}
