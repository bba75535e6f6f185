using System;
using C1.Win.C1Input;

using FA.Global;

namespace FA.Form.Control
{
    public class FADateTime : C1DateEdit
    {
        public bool AttachInGrid { get; set; }
        public object OldValue { get; set; }

        // A DateTime, or DBNull when the box is empty and EmptyAsNull; shown as Public.ci's short date.
        public object Value
        {
            get
            {
                if (EmptyAsNull && Text.Trim() == "")
                    return DBNull.Value;
                return DateTime.Parse(Text, Public.ci);
            }
            set { Text = value is DateTime ? ((DateTime)value).ToString("d", Public.ci) : ""; }
        }
    }
}
