using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VirtualDisc.Properties;

namespace VirtualDisc
{
    /// <summary>
    /// Main window: an icon item, then one menu item per stored book (name, then expiry date).
    /// </summary>
    public class Landing : Form
    {
        public Landing()
        {
            ClientSize = new Size(800, 450);

            MenuStrip menuStrip = new MenuStrip();
            menuStrip.Dock = DockStyle.Top;
            menuStrip.Renderer = new MyRenderer();
            menuStrip.Items.Add(new ToolStripMenuItem(string.Empty, SystemIcons.Application.ToBitmap()));

            // Entries come in threes: name, then one more entry, then the expiry date.
            List<string> book_list = Settings1.Default.ListBooks;
            for (int i = 0; i + 2 < book_list.Count; i = i + 3)
            {
                string book_name = book_list[i];
                ToolStripMenuItem item = new ToolStripMenuItem(book_name + " (" + book_list[i + 2] + ")");
                item.Click += delegate
                {
                    Settings1.Default.BookName = book_name;
                    Settings1.Default.Save();
                    ShowBookName();
                };
                menuStrip.Items.Add(item);
            }

            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            ShowBookName();
        }

        private void ShowBookName()
        {
            Text = Settings1.Default.BookName == string.Empty ? "VirtualDisc" : "VirtualDisc - " + Settings1.Default.BookName;
        }
    }
}
