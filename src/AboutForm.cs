/*
 * Shows a fixed About dialog; its label and layout come from InitializeComponent.
 */
using System.Windows.Forms;

namespace seo_ftp
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }
    }
}
