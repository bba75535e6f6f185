// Stand-in for ComponentOne's flags: the values that the forms name.
namespace C1.Win.C1Input
{
    [System.Flags]
    public enum PreValidationInheritFlags
    {
        InheritEmptyType = 1,
        InheritRegExpStr = 2,
        InheritInputMask = 4
    }
}
