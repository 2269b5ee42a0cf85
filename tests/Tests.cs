/*
 * One test draws the "star" icon into the lower-right quadrant of a 64×64 bitmap and checks the
 * chosen icon type, where paint lands, its color and disposal. The other parses a temporary CSS
 * file and checks that a missing file gives false and a null document.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

public class Tests
{
    [Fact]
    public unsafe void DrawIconPaintsIconInsideRect()
    {
        Bitmap bitmap = new Bitmap(64, 64);
        FontAwesomeIcon icon = new FontAwesomeIcon();
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            IntPtr hDC = graphics.GetHdc();
            CRect rect = new CRect { left = 32, top = 32, right = 64, bottom = 64 };
            tWString name = new tWString("star");
            icon.DrawIcon((HDC__*)hDC.ToPointer(), &rect, &rect, &name, 0x00FF8000);
            graphics.ReleaseHdc(hDC);
        }
        Assert.Equal(FontAwesomeIcons.IconType.Star, icon.m_IconButton.IconType);
        int painted = 0;
        for (int i = 0; i < 64 * 64; i++)
        {
            Color pixel = bitmap.GetPixel(i % 64, i / 64);
            // A new bitmap starts fully transparent, so any pixel with alpha that is not in x ≥ 32
            // and y ≥ 32 was painted outside the rect.
            Assert.True(pixel.A == 0 || (i % 64 >= 32 && i / 64 >= 32));
            // Only fully opaque pixels of exactly this color are counted, so partly covered edge
            // pixels are not.
            painted += pixel.ToArgb() == Color.FromArgb(0, 0x80, 0xFF).ToArgb() ? 1 : 0;
        }
        Assert.True(painted > 0);
        icon.Dispose();
        Assert.True(icon.m_IconButton.IsDisposed);
    }

    [Fact]
    public unsafe void ParseFileParsesThenResets()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "a { color: red } p { margin: 0 }");
        XCSSParser parser = new XCSSParser();
        tWString file = new tWString(path);
        Assert.True(parser.ParseFile(&file));
        // Building a second parser must leave the first one's parsed state unchanged.
        new XCSSParser();
        Assert.True(parser.m_bIsParsed);
        Assert.Matches("(?s)a { color.*p { margin: 0 }", parser.m_CSSDocument.ToString());
        file = new tWString(path + "x");
        Assert.False(parser.ParseFile(&file));
        Assert.Null(parser.m_CSSDocument);
    }
}
