using System;
using C1.Win.C1Input;

namespace FA.Form.Control
{
    public class FATextBox : C1TextBox
    {
        public bool AttachInGrid { get; set; }
        public string[] Items { get; set; }
        public object OldValue { get; set; }   // the value when the box got focus
        public bool TrimStart { get; set; }

        // The text, without its leading blanks when TrimStart.
        public object Value
        {
            get { return TrimStart ? Text.TrimStart() : Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnEnter(EventArgs e)
        {
            OldValue = Value;
            base.OnEnter(e);
        }
    }
}
