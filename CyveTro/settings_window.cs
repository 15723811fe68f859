/*
 * Settings dialog; OK and Cancel close it with matching DialogResult.
 */
using System.Windows.Forms;

namespace CyveTro
{
    public partial class settings_window : Form
    {
        public settings_window()
        {
            InitializeComponent();
        }
    }
}
