/*
 * Wraps an int percentage so combo boxes can show it as text, and builds one static list of 21
 * wrappers, from 0 to 100 in steps of 5, on first request.
 */
using System.Collections;

namespace PokerProfileBuilder.UI
{
    // decorator for values of betting percentages
    public class PercentageDecorator
    {
        public int Value
        {
            get
            {
                return nValue;
            }
            set
            {
                nValue = value;
            }
        }

        private int nValue = -1;

        public PercentageDecorator(int nValue)
        {
            this.nValue = nValue;
        }

        // return list of percentages (from 0 up to 100 percents by 5)
        public static ArrayList GetPercentagesList()
        {
            // The list is built once; every later call returns the same list holding the same
            // objects.
            if (arPercentages == null)
            {
                arPercentages = new ArrayList(20);
                int nValue;
                for (nValue = 0; nValue <= 100; nValue += 5)
                {
                    arPercentages.Add(new PercentageDecorator(nValue));
                }
            }
            return arPercentages;
        }

        public override string ToString()
        {
            // Negative values, including the field's default of -1, show as an empty string; 35
            // shows as "35%".
            if (nValue >= 0)
            {
                return nValue.ToString() + '%';
            }
            return "";
        }

        private static ArrayList arPercentages = null;

    }
}
