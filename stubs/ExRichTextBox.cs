// Stand-in for Khendys.Controls.ExRichTextBox, a RichTextBox extension that no registry serves.
// src/ uses only RichTextBox's own members, so it is a plain RichTextBox.
namespace Khendys.Controls
{
    public class ExRichTextBox : System.Windows.Forms.RichTextBox
    {
    }
}
