// Stand-in for ComponentOne's post-validation settings, kept as they are set.
namespace C1.Win.C1Input
{
    public class PostValidation
    {
        public PostValidationTypeEnum Validation { get; set; }
    }
}
