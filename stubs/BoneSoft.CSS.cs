// Stands in for the BoneSoft.CSS parser library.
using System.IO;
using ExCSS;

namespace BoneSoft.CSS
{
    public class CSSParser
    {
        public CSSDocument CSSDocument;

        public CSSDocument ParseFile(string fileName)
        {
            CSSDocument = File.Exists(fileName) ? new CSSDocument { m_Stylesheet = new StylesheetParser().Parse(File.ReadAllText(fileName)) } : null;
            return CSSDocument;
        }
    }

    public class CSSDocument
    {
        public Stylesheet m_Stylesheet;

        public override string ToString()
        {
            return m_Stylesheet.ToCss();
        }
    }

    public class RuleSet
    {
    }
}
