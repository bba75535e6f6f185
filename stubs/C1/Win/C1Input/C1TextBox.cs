// Stand-in for ComponentOne's C1TextBox: a plain TextBox; the border and validation settings are
// kept as they are set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1TextBox : TextBox, ISupportInitialize
    {
        public Color BorderColor { get; set; }
        public PostValidation PostValidation { get; } = new PostValidation();
        public PreValidation PreValidation { get; } = new PreValidation();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
