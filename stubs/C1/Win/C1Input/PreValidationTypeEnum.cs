// Stand-in for ComponentOne's enumeration: the value that the forms name.
namespace C1.Win.C1Input
{
    public enum PreValidationTypeEnum
    {
        RegularExpression
    }
}
