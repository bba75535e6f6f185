// Stand-in for ComponentOne's pre-validation settings, kept as they are set.
namespace C1.Win.C1Input
{
    public class PreValidation
    {
        public PreValidationInheritFlags Inherit { get; set; }
        public PreValidationTypeEnum Validation { get; set; }
    }
}
