// Stand-in for the ScintillaNET editor control, whose package is not served here and whose editor
// is a native Windows library: a plain multi-line text editor. The wizard's step pages use its Text.
using System.Windows.Forms;

namespace ScintillaNET
{
    public class Scintilla : TextBox
    {
        public Scintilla()
        {
            Multiline = true;
            AcceptsTab = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }
    }
}
