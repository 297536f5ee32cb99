namespace Exerciser_for_VPN
{
    /// <summary>
    /// A combo box entry: the box shows Text (ToString), and Value holds the id behind it.
    /// </summary>
    public class cComboboxItem
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public cComboboxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
