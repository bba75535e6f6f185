// Stand-in for ComponentOne's row divider settings, kept as they are set.
using System.Drawing;

namespace C1.Win.C1List
{
    public class RowDivider
    {
        public Color Color { get; set; }
        public LineStyleEnum Style { get; set; }
    }
}
