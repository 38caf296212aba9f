namespace FastColoredTextBoxNS
{
    /// <summary>
    /// An item of the completion list.
    /// </summary>
    public class AutocompleteItem
    {
        public string Text { get; private set; }

        public AutocompleteItem(string text)
        {
            Text = text;
        }
    }
}
