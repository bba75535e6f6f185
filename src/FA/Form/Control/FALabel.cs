using C1.Win.C1Input;

namespace FA.Form.Control
{
    public class FALabel : C1Label
    {
        // Shown as the label's text.
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
