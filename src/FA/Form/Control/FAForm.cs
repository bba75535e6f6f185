using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using FA.Global;

namespace FA.Form.Control
{
    /// <summary>
    /// The base of FA's forms: on Load, each control whose Tag holds #L=nnn# takes message nnn of the
    /// module as its caption.
    /// </summary>
    public class FAForm : System.Windows.Forms.Form
    {
        protected override void OnLoad(EventArgs e)
        {
            foreach (System.Windows.Forms.Control control in AllControls(this))
            {
                Match match = Regex.Match(control.Tag as string ?? "", "#L=(\\d+)#");
                string caption = match.Success ? Message.GetMessage(match.Groups[1].Value) : null;
                if (caption == null)
                    continue;
                if (control is FALabel)
                    ((FALabel)control).Value = caption;
                else if (control is FACombo)
                    ((FACombo)control).Caption = caption;
                else
                    control.Text = caption;
            }
            base.OnLoad(e);
        }

        // Every control under parent, the children's children included.
        public static IEnumerable<System.Windows.Forms.Control> AllControls(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                yield return control;
                foreach (System.Windows.Forms.Control child in AllControls(control))
                    yield return child;
            }
        }
    }
}
