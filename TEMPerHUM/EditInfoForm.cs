/*
 * Fixed-size dialog shell whose constructor only applies its designer layout.
 */
using System.Windows.Forms;

namespace TEMPerHUM
{
    public partial class EditInfoForm : Form
    {
        public EditInfoForm()
        {
            InitializeComponent();
        }
    }
}
