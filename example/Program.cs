/*
 * Draws each icon named from args[3] onward into its own 64-pixel cell of one strip, in the hex
 * color from args[1], saves the strip to args[0], then parses the CSS file args[2] and prints the
 * result and the document.
 */
using System;
using System.Drawing;

static class Program
{
    static unsafe void Main(string[] args)
    {
        Bitmap bitmap = new Bitmap(64 * (args.Length - 3), 64);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            IntPtr hDC = graphics.GetHdc();
            for (int i = 3; i < args.Length; i++)
            {
                // Cells start at x = 64 * (i - 3), so args[3] covers 0 to 64 and args[4] covers 64
                // to 128.
                CRect rect = new CRect { left = 64 * i - 192, right = 64 * i - 128, bottom = 64 };
                tWString name = new tWString(args[i]);
                new FontAwesomeIcon().DrawIcon((HDC__*)hDC.ToPointer(), &rect, &rect, &name, Convert.ToInt32(args[1], 16));
            }
            graphics.ReleaseHdc(hDC);
        }
        bitmap.Save(args[0]);
        XCSSParser parser = new XCSSParser();
        tWString file = new tWString(args[2]);
        Console.WriteLine(parser.ParseFile(&file));
        Console.WriteLine(parser.m_CSSDocument);
    }
}
