// Stand-in for ComponentOne's C1DateEdit: a plain TextBox; the format and button settings are kept
// as they are set.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1DateEdit : TextBox, ISupportInitialize
    {
        public bool EmptyAsNull { get; set; }
        public FormatTypeEnum FormatType { get; set; }
        public DropDownControlButtonFlags VisibleButtons { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
