/*
 * Pairs a display text with a value; ToString returns the text, so a list control showing these
 * objects displays the text while the value travels with it.
 */
namespace CommonLib
{
    public class ComboxData
    {
        private string FText;
        private string FValue;

        public string Text
        {
            get { return FText; }
            set { this.FText = value; }
        }

        public string Value
        {
            get { return FValue; }
            set { this.FValue = value; }
        }

        /// <summary>
        /// The value comes first here and the text second, the reverse of the property order.
        /// </summary>
        public ComboxData(string value, string text)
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
