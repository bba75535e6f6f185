// Stand-in for ComponentOne's list style: an empty settings object.
namespace C1.Win.C1List
{
    public class Style
    {
    }
}
