/*
 * Supplies the menu color table used by the custom renderer: selected menu items get a white
 * background and a dark blue border.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VirtualDisc
{
    public class MyColors : ProfessionalColorTable
    {
        public override Color MenuItemSelected
        {
            get { return Color.White; }
        }
        public override Color MenuItemSelectedGradientBegin
        {
            get { return Color.White; }
        }
        public override Color MenuItemSelectedGradientEnd
        {
            get { return Color.White; }
        }
        public override Color MenuItemBorder
        {
            // Same dark blue the renderer uses to fill highlighted text items.
            get { return Color.FromArgb(25,68, 111); }
        }
    }
}
