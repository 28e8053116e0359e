/*
 * Fixed-size dialog shell; the constructor only builds its designer layout.
 */
using System.Windows.Forms;

namespace TEMPerHUM
{
    public partial class ChangePasswordForm : Form
    {
        public ChangePasswordForm()
        {
            InitializeComponent();
        }
    }
}
