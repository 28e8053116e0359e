/*
 * Fixed-size dialog shell with no logic beyond its designer setup.
 */
using System.Windows.Forms;

namespace TEMPerHUM
{
    public partial class EditUserNote : Form
    {
        public EditUserNote()
        {
            InitializeComponent();
        }
    }
}
