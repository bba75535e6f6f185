/*
 * A WinForms TabControl subclass that adds nothing of its own.
 */
using System.Windows.Forms;

namespace FA.Form.Control
{
    public class FATabControl : TabControl
    {
    }
}
