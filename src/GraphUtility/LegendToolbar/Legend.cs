/*
 * Holds one legend entry as an id, a title and an integer color, each read and written through a
 * plain property with no checks.
 */
namespace GraphUtility.LegendToolbar
{
    public class Legend
    {
        int lgndId;
        string lgndTitle;
        /// <summary>
        /// The color is kept as a plain int, so callers decide how it is encoded.
        /// </summary>
        int lgndColor;

        public int LgndColor
        {
            get { return lgndColor; }
            set { lgndColor = value; }
        }

        public string LgndTitle
        {
            get { return lgndTitle; }
            set { lgndTitle = value; }
        }

        public int LgndId
        {
            get { return lgndId; }
            set { lgndId = value; }
        }
    }
}
