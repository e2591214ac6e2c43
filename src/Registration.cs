/*
 * Asks for the reader's name, stores it in the registration setting and then opens the main
 * window. The button's handler rejects a blank name with a message and leaves this window open;
 * otherwise it saves the name and hands over to the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualDisc.Properties;

namespace VirtualDisc
{
    /// <summary>
    /// First-start window: stores the reader's name as the registration, then opens the main window.
    /// </summary>
    public class Registration : Form
    {
        private TextBox txtName;

        public Registration()
        {
            Text = "VirtualDisc - Registration";
            ClientSize = new Size(320, 110);

            Label lblName = new Label();
            lblName.Text = "Enter your name to register:";
            lblName.SetBounds(12, 12, 296, 20);

            txtName = new TextBox();
            txtName.SetBounds(12, 36, 296, 23);

            Button btnRegister = new Button();
            btnRegister.Text = "Register";
            btnRegister.SetBounds(208, 72, 100, 28);
            btnRegister.Click += new EventHandler(btnRegister_Click);

            Controls.AddRange(new Control[] { lblName, txtName, btnRegister });
            AcceptButton = btnRegister;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Trimming means "  Ann  " is stored as "Ann", and a name made only of spaces counts
            // as empty.
            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("Please enter your name.", "Registration");
                return;
            }

            Settings1.Default.Registration = name;
            Settings1.Default.Save();

            Hide();
            // ShowDialog blocks until the main window closes, so Close runs only afterwards and
            // then ends this window too.
            new Landing().ShowDialog();
            Close();
        }
    }
}
