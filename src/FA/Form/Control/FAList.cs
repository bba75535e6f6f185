namespace FA.Form.Control
{
    /// <summary>
    /// One item of an FACombo.
    /// </summary>
    public class FAList
    {
        public string Display { get; set; }
        public string Value { get; set; }
    }
}
