using System.Reflection;
using System.Windows.Forms;

namespace Midi_Display
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
