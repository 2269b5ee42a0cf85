/*
 * Parses a CSS file with one parser shared by every instance, keeping the resulting document and a
 * success flag. ParseFile clears old results first, so a failed parse leaves no stale document.
 */
using System;
using System.Collections.Generic;
using BoneSoft.CSS;

internal class XCSSParser: IDisposable
{
    public CSSDocument m_CSSDocument;
    public readonly Dictionary<string, RuleSet> m_RuleSet = new Dictionary<string, RuleSet>();
    public bool m_bIsParsed;

    public XCSSParser()
    {
        m_bIsParsed = false;
        m_CSSDocument = null;
    }
    public unsafe bool ParseFile(tWString* stFileName)
    {
        m_bIsParsed = false;
        m_CSSDocument = null;
        m_RuleSet.Clear();
        if (m_CSSParser == null)
        { m_CSSParser = new CSSParser(); }
        if (m_CSSParser == null)
        { return false; }
        // Success needs both a non-null parse result and a non-null CSSDocument on the parser.
        m_bIsParsed = (m_CSSParser.ParseFile(new string(Module1.jd(stFileName))) != null);
        if (m_bIsParsed)
        {
            m_CSSDocument = m_CSSParser.CSSDocument;
            m_bIsParsed = (m_CSSDocument != null);
        }
        return m_bIsParsed;
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Static, so every instance uses and replaces this one parser; ParseFile creates it on its
    /// first call.
    /// </summary>
    public static CSSParser m_CSSParser = null;
}
