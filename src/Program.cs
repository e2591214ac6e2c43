/*
 * Chooses the first window from the stored settings. With no registration value, it resets the
 * book count and book name, keeps or creates the book list, and opens registration. Otherwise it
 * makes sure a marker file exists in a per-user folder. The first time that file is created, it
 * rewrites the book list once, then opens the landing window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VirtualDisc.Properties;
using System.IO;

namespace VirtualDisc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // An empty registration value means the user has not registered yet.
            if (Properties.Settings1.Default.Registration == string.Empty)
            {
                Properties.Settings1.Default.TotalBooks = 0;
                Properties.Settings1.Default.Save();

                List<string> Book_List;

                // A null list is replaced with an empty one so later code can add entries without
                // checking for null.
                if (Properties.Settings1.Default.ListBooks == null)
                {
                    Book_List = new List<string>();
                }
                else
                {
                    Book_List = Properties.Settings1.Default.ListBooks;
                }
                Properties.Settings1.Default.ListBooks = Book_List;
                Properties.Settings1.Default.Save();

                Properties.Settings1.Default.BookName = string.Empty;
                Properties.Settings1.Default.Save();

                Application.Run(new Registration());
            }

            else
            {
                // Takes the parent of the per-user application data path, which drops its last
                // folder.
                string path = Path.GetDirectoryName(Application.UserAppDataPath);

                string downloaded_book_list = path + "\\SampleVirtualDiscDownloadedBooks\\temp1.txt";

                if (!Directory.Exists(path + "\\SampleVirtualDiscDownloadedBooks\\"))
                {
                    Directory.CreateDirectory(path + "\\SampleVirtualDiscDownloadedBooks");
                }

                if (!File.Exists(downloaded_book_list))
                {
                    // Dispose closes the stream at once so the empty file is not left open; the
                    // file existing is what stops the block below from running again.
                    File.Create(downloaded_book_list).Dispose();

                    List<string> book_list = Settings1.Default.ListBooks;

                    // The list holds entries in groups of three, and the third of each group is
                    // overwritten: with six entries, indices 2 and 5 are replaced.
                    for (int i = 2; i < book_list.Count; i = i + 3)
                    {
                        book_list[i] = "31/03/2022";
                    }

                    Settings1.Default.ListBooks = book_list;
                    Settings1.Default.Save();
                }
                Application.Run(new Landing());
            }
        }
    }
}
