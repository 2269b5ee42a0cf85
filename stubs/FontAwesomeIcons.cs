// Stands in for the FontAwesomeIcons control library.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesomeIcons
{
    public enum IconType
    {
        Heart = 0xF004,
        Star = 0xF005,
        Home = 0xF015,
        Camera = 0xF030
    }

    public class IconButton : PictureBox
    {
        public IconType IconType;
        public Color ActiveColor;
        public Color InActiveColor;

        public void SetIconTypeByName(string name)
        {
            IconType type;
            if (Enum.TryParse(name, true, out type) && Enum.IsDefined(typeof(IconType), type))
            {
                IconType = type;
            }
        }

        public void Draw(long hdc, int x, int y, int w, int h)
        {
            using (Graphics graphics = Graphics.FromHdc(new IntPtr(hdc)))
            using (Font font = new Font("FontAwesome", Math.Min(w, h) * 7 / 8, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(InActiveColor))
            {
                graphics.DrawString(((char)IconType).ToString(), font, brush, x, y, StringFormat.GenericTypographic);
            }
        }
    }
}
