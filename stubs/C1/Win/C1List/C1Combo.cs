// Stand-in for ComponentOne's C1Combo: a plain ComboBox; the caption, layout and style settings are
// kept as they are set.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    public class C1Combo : ComboBox, ISupportInitialize
    {
        public char AddItemSeparator { get; set; }
        public string Caption { get; set; }
        public int CaptionHeight { get; set; }
        public Style CaptionStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public int ContentHeight { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public Color EditorBackColor { get; set; }
        public Font EditorFont { get; set; }
        public Color EditorForeColor { get; set; }
        public int EditorHeight { get; set; }
        public Style EvenRowStyle { get; set; }
        public Style FooterStyle { get; set; }
        public Style HeadingStyle { get; set; }
        public Style HighLightRowStyle { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public long MatchEntryTimeout { get; set; }
        public Cursor MouseCursor { get; set; }
        public Style OddRowStyle { get; set; }
        public string PropBag { get; set; }
        public RowDivider RowDivider { get; } = new RowDivider();
        public Color RowSubDividerColor { get; set; }
        public Style SelectedStyle { get; set; }
        public Style Style { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
