/*
 * Wraps a StringBuilder so each appended text becomes one CRLF-terminated line, and ToString
 * returns them all.
 */
using System.Text;

namespace QUAVOVEX.Common
{
    public class ncStringBuilder
    {
        protected System.Text.StringBuilder m_Builder = new System.Text.StringBuilder();

        public void Append(string Text)
        {
            m_Builder.Append(Text + "\r\n");
        }
        public override string ToString()
        {
            return m_Builder.ToString();
        }
    }
}
