/*
 * Custom-draws menu item backgrounds and swaps item fonts as the pointer moves over them. When an
 * item is selected or pressed, an image-only item (blank text) is painted white with an arrow
 * cursor. Any other item is painted dark blue, and if it has text it gets the larger font and a
 * hand cursor. When the item is not highlighted, its font goes back to the normal size, except for
 * image-only items.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VirtualDisc
{
    public class MyRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Pixel units keep the two sizes fixed regardless of screen DPI; the larger one marks the
        /// hovered item.
        /// </summary>
        private Font highlightFont = new Font("Calibri", 25, FontStyle.Bold, GraphicsUnit.Pixel);
        private Font normalFont = new Font("Calibri", 18, FontStyle.Bold, GraphicsUnit.Pixel);

        /// <summary>
        /// Passing the color table makes the base renderer's default painting use the white and
        /// dark blue values.
        /// </summary>
        public MyRenderer() : base(new MyColors())
        {
        }
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // The base paint runs first so the fills below are drawn over it.
            base.OnRenderMenuItemBackground(e);
            Graphics g = e.Graphics;
            if (e.Item.Selected || e.Item.Pressed)
            {
                // Blank or whitespace-only text with an image counts as an icon item and is never
                // given the hover font.
                if ((e.Item.Text.Trim() == System.String.Empty) && (e.Item.Image != null))
                {
                    Rectangle rectBackG = new
                    Rectangle(0, 0, e.Item.Width, e.Item.Height);
                    // The two bands together cover the item: for a 30-pixel-high item, the first
                    // spans 0 to 15 and the second 12 to 30, overlapping by 3 pixels.
                    rectBackG.Height = 15;
                    Brush brush2 = new LinearGradientBrush(rectBackG, Color.White, Color.White, LinearGradientMode.Vertical);
                    g.FillRectangle(brush2, rectBackG);
                    brush2.Dispose();

                    rectBackG = new Rectangle(0, 0, e.Item.Width, e.Item.Height);
                    rectBackG.Y += 12;
                    rectBackG.Height -= 12;
                    Brush brush3 = new LinearGradientBrush(rectBackG, Color.White, Color.White, LinearGradientMode.Vertical);
                    g.FillRectangle(brush3, rectBackG);
                    brush3.Dispose();
                    // Sets the cursor on the owning strip, so it stays an arrow until another item
                    // changes it.
                    e.Item.Owner.Cursor = Cursors.Arrow;
                }
                else
                {
                    Rectangle rectBack = new Rectangle(0, 0, e.Item.Width, e.Item.Height);
                    rectBack.Height = 15;
                    Brush brush = new LinearGradientBrush(rectBack, Color.FromArgb(25,68, 111), Color.FromArgb(25, 68, 111), LinearGradientMode.Vertical);
                    g.FillRectangle(brush, rectBack);
                    brush.Dispose();

                    rectBack = new Rectangle(0, 0, e.Item.Width, e.Item.Height);
                    rectBack.Y += 12;
                    rectBack.Height -= 12;
                    brush = new LinearGradientBrush(rectBack, Color.FromArgb(25, 68, 111), Color.FromArgb(25, 68, 111), LinearGradientMode.Vertical);
                    g.FillRectangle(brush, rectBack);
                    brush.Dispose();

                    // A blank-text item without an image gets the blue fill but keeps its font and
                    // cursor.
                    if (e.Item.Text.Trim() != System.String.Empty)
                    {
                        e.Item.Font = highlightFont;
                        e.Item.Owner.Cursor = Cursors.Hand;
                    }

                }

            }
            else if (!((e.Item.Text == System.String.Empty) && (e.Item.Image != null)))
            {
                e.Item.Font = normalFont;
            }
        }
    }
}
