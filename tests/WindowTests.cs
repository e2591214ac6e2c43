/*
 * Drives the registration and main windows and checks what they show and the settings they write.
 * Registration runs in its own message loop under Windows.Run, whose single step types a name and
 * presses the accept button. The main window is built without being shown.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VirtualDisc.Properties;
using Xunit;

namespace VirtualDisc.Tests
{
    public class WindowTests
    {
        static List<string> Register(string name)
        {
            // Clearing both settings gives every run the same starting state, with no book items
            // in the later menu.
            Settings1.Default.Registration = string.Empty;
            Settings1.Default.ListBooks = new List<string>();
            Settings1.Default.Save();
            return Windows.Run(() => Application.Run(new Registration()), form =>
            {
                form.Controls.OfType<TextBox>().Single().Text = name;
                form.AcceptButton.PerformClick();
            });
        }

        [Fact]
        public void RegisterSavesTheNameAndOpensLanding()
        {
            Assert.Equal(new[] { "Registration", "Landing" }, Register("  Ann  "));
            Assert.Equal("Ann", Settings1.Default.Registration);
        }

        [Fact]
        public void RegisterWithABlankNameShowsAMessageAndSavesNothing()
        {
            // The message box interrupts the flow. The entry recorded after the click is expected
            // not to be the registration window, and the next one to be that window again.
            List<string> shown = Register("   ");
            Assert.NotEqual("Registration", shown[1]);
            Assert.Equal("Registration", shown[2]);
            Assert.Equal(string.Empty, Settings1.Default.Registration);
        }

        [Fact]
        public void LandingListsTheBooksAndClickingOneMakesItCurrent()
        {
            Settings1.Default.BookName = string.Empty;
            Settings1.Default.ListBooks = new List<string> { "Algebra", "a", "31/03/2022", "Physics", "b", "01/06/2021" };
            using (Landing landing = new Landing())
            {
                ToolStripItemCollection items = landing.MainMenuStrip.Items;
                // Book items are labelled with the first and third entry of each group of three,
                // and the leading icon item has empty text.
                Assert.Equal(new[] { "", "Algebra (31/03/2022)", "Physics (01/06/2021)" }, items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.NotNull(items[0].Image);
                Assert.Equal("VirtualDisc", landing.Text);

                items[2].PerformClick();
                Assert.Equal("VirtualDisc - Physics", landing.Text);
            }
            // Reload rereads the stored values, so the name surviving it proves the click saved
            // it. A new window then picks it up for its title.
            Settings1.Default.Reload();
            Assert.Equal("Physics", Settings1.Default.BookName);
            Assert.Equal("VirtualDisc - Physics", new Landing().Text);
        }

        [Fact]
        public void MenuItemsGrowAndShowAHandWhileHighlightedExceptTheIcon()
        {
            Settings1.Default.ListBooks = new List<string> { "Algebra", "a", "31/03/2022" };
            using (Landing landing = new Landing())
            using (Bitmap bitmap = new Bitmap(200, 40))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                MenuStrip strip = landing.MainMenuStrip;
                ToolStripItem icon = strip.Items[0];
                ToolStripItem book = strip.Items[1];
                Font iconFont = icon.Font;

                // A highlighted book item is expected to grow and give the strip a hand cursor.
                // The icon keeps its own font object and an arrow cursor, and the book shrinks
                // back once it is no longer highlighted.
                book.Select();
                strip.Renderer.DrawMenuItemBackground(new ToolStripItemRenderEventArgs(graphics, book));
                Assert.Equal(25, book.Font.Size);
                Assert.Equal(Cursors.Hand, strip.Cursor);

                icon.Select();
                strip.Renderer.DrawMenuItemBackground(new ToolStripItemRenderEventArgs(graphics, icon));
                Assert.Same(iconFont, icon.Font);
                Assert.Equal(Cursors.Arrow, strip.Cursor);

                strip.Renderer.DrawMenuItemBackground(new ToolStripItemRenderEventArgs(graphics, book));
                Assert.Equal(18, book.Font.Size);
            }
        }
    }
}
