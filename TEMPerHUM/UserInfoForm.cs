using System.Windows.Forms;

namespace TEMPerHUM
{
    public partial class UserInfoForm : Form
    {
        /// <summary>
        /// The form has no controls of its own; only its resources apply.
        /// </summary>
        public UserInfoForm()
        {
            InitializeComponent();
        }
    }
}
