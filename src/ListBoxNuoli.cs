namespace WELVIZO
{
    /// <summary>
    /// Row of the arrow list: Value is the arrow's id, the shown text comes from ToString.
    /// </summary>
    public class ListBoxNuoli
    {
        public int Value { get; set; }

        private readonly string teksti;

        public ListBoxNuoli(int value, string text)
        {
            this.Value = value;
            this.teksti = text;
        }

        public override string ToString()
        {
            return teksti;
        }
    }
}
