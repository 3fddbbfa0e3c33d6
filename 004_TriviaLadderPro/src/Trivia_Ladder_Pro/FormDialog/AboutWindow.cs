/*
 * Shows the application name, version and long-form release date from GlobalVariables, replacing
 * the designer's placeholder texts once InitializeComponent has created the labels.
 */
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    public partial class AboutWindow : Form
    {
        public AboutWindow()
        {
            InitializeComponent();
            alblApplicationName.Text = GlobalVariables.ApplicationName;
            alblVersion.Text = "Version " + GlobalVariables.ApplicationVersion;
            alblReleaseDate.Text = "Released " + GlobalVariables.ReleaseDate.ToLongDateString();
        }
    }
}
