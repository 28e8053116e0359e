/*
 * Shows a read-only help text in a fixed-size dialog. On load it picks a Chinese or English text
 * file under the application's txtfiles folder, based on the saved Language setting, and puts its
 * contents in the text box; the button closes the dialog.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TH1000_V1._0.Properties;

namespace TEMPerHUM
{
    public partial class InstructionsForm : Form
    {
       
        public InstructionsForm()
        {
            InitializeComponent();
        }

        private void InstructionsForm_Load(object sender, EventArgs e)
        {
            try
            {
                string str = Application.StartupPath + @"\txtfiles";
                // Any Language value other than this exact Chinese name falls back to the English
                // file.
                if (TH1000_V1._0.Properties.Settings.Default.Language == "简体中文")
                {
                    str += @"\ch_Instructions.txt";
                }
                else
                {
                    str += @"\en_Instructions.txt";
                }
                System.IO.FileStream fs = new System.IO.FileStream(str, System.IO.FileMode.Open);
                // The text is decoded with Encoding.Default, so the files must be saved in that
                // encoding.
                System.IO.StreamReader sr = new System.IO.StreamReader(fs, Encoding.Default);
                String source = sr.ReadToEnd();
                sr.Close();
                fs.Close();
                this.richTextBox1.Text = source;
            }
            catch (Exception ex)
            {
                // A missing or unreadable file is reported in a message box, and the text box
                // stays empty.
                MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

      
    }
}
