// Stands in for the native host's types.
using System.Runtime.InteropServices;

struct HDC__
{
}

struct CRect
{
    public int left, top, right, bottom;
}

unsafe struct tWString
{
    public char* m_pData;

    public tWString(string text)
    {
        m_pData = (char*)Marshal.StringToHGlobalUni(text);
    }
}

static unsafe class Module1
{
    public static char* jd(tWString* stString)
    {
        return stString->m_pData;
    }
}
