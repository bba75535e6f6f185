// Stand-in for ComponentOne's flags: the value that the forms name.
namespace C1.Win.C1Input
{
    [System.Flags]
    public enum DropDownControlButtonFlags
    {
        DropDown = 1
    }
}
