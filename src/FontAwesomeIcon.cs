/*
 * Paints named icons onto a native device context through one reusable icon button. The
 * constructor gives the button defaults, and each DrawIcon call then resets the icon name, color,
 * position and size on that same button before drawing. Calls share this one button's state.
 */
using System;

internal class FontAwesomeIcon : IDisposable
{
    public FontAwesomeIcon()
    {
        m_IconButton = new FontAwesomeIcons.IconButton();
        m_IconButton.IconType = FontAwesomeIcons.IconType.Camera;
        m_IconButton.ActiveColor = System.Drawing.Color.Blue;
        m_IconButton.BackColor = System.Drawing.Color.Transparent;
        m_IconButton.InActiveColor = System.Drawing.Color.Blue;
        m_IconButton.Location = new System.Drawing.Point(20, 20);
        m_IconButton.Size = new System.Drawing.Size(70, 70);
    }

    unsafe public void DrawIcon(HDC__* hDC, CRect* Rect, CRect* IconRect, tWString* stIcon, int IconColor)
    {
        m_IconButton.SetIconTypeByName(new string(Module1.jd(stIcon)));
        // IconColor packs red in bits 0-7, green in 8-15 and blue in 16-23, with alpha fixed at
        // 255; for example 0x00FF8000 gives red 0, green 128, blue 255.
        m_IconButton.InActiveColor = System.Drawing.Color.FromArgb(255, 0xFF & IconColor, (0xFF00 & IconColor) >> 8, (0xFF0000 & IconColor) >> 16);
        System.Drawing.Point Locations = new System.Drawing.Point(IconRect->left, IconRect->top);
        m_IconButton.Location = Locations;
        // Width and height come from the rectangle's edges, so (10,20)-(42,52) gives 32x32.
        System.Drawing.Size Sizes = new System.Drawing.Size(IconRect->right - IconRect->left, IconRect->bottom - IconRect->top);
        m_IconButton.Size = Sizes;
        int h = IconRect->bottom - IconRect->top;
        int w = IconRect->right - IconRect->left;
        int x = IconRect->left;
        int y = IconRect->top;
        // The device context pointer is passed to Draw as a numeric handle.
        m_IconButton.Draw((long)hDC, x, y, w, h);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The button is released whatever the disposing flag says.
        m_IconButton.Dispose();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Each instance owns its button, which Dispose releases.
    /// </summary>
    public FontAwesomeIcons.IconButton m_IconButton = null;
}
