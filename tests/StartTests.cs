/*
 * Starts the program through its assembly's entry point and checks which window opens first and
 * what the start does to the stored settings. Without a registration, the count and current book
 * are expected to be cleared but the list kept. With a registration, expiry dates are expected to
 * be rewritten once.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VirtualDisc.Properties;
using Xunit;

namespace VirtualDisc.Tests
{
    public class StartTests
    {
        static List<string> Start()
        {
            return Windows.Run(() => typeof(Landing).Assembly.EntryPoint.Invoke(null, null));
        }

        [Fact]
        public void FirstStartResetsCountAndNameKeepsBooksAndShowsRegistration()
        {
            Settings1.Default.Registration = string.Empty;
            Settings1.Default.TotalBooks = 4;
            Settings1.Default.BookName = "Algebra";
            Settings1.Default.ListBooks = new List<string> { "Algebra", "Maths", "01/01/2021" };
            Settings1.Default.Save();

            Assert.Equal(new[] { "Registration" }, Start());
            Assert.Equal(0, Settings1.Default.TotalBooks);
            Assert.Equal(string.Empty, Settings1.Default.BookName);
            Assert.Equal(new[] { "Algebra", "Maths", "01/01/2021" }, Settings1.Default.ListBooks);
        }

        [Fact]
        public void LaterStartRewritesExpiryDatesOnceAndShowsLanding()
        {
            // The marker file sits beside the per-user data folder. Deleting it makes this start
            // count as the one that rewrites the dates.
            string marker = Path.Combine(Path.GetDirectoryName(Application.UserAppDataPath), "SampleVirtualDiscDownloadedBooks", "temp1.txt");
            File.Delete(marker);
            List<string> books = new List<string> { "A", "a", "01/01/2021", "B", "b", "01/06/2021" };
            Settings1.Default.Registration = "Ann";
            Settings1.Default.ListBooks = new List<string>(books);
            Settings1.Default.Save();

            Assert.Equal(new[] { "Landing" }, Start());
            Assert.Equal(new[] { "A", "a", "31/03/2022", "B", "b", "31/03/2022" }, Settings1.Default.ListBooks);
            Assert.True(File.Exists(marker));

            // With the marker now present, restoring the old list and starting again must leave
            // the list unchanged.
            Settings1.Default.ListBooks = new List<string>(books);
            Settings1.Default.Save();
            Start();
            Assert.Equal(books, Settings1.Default.ListBooks);
        }
    }
}
