// Stand-in for ComponentOne's C1Label: a plain Label.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1Label : Label, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
