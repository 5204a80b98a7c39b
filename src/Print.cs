/*
 * Turns an amount string into Indian cheque wording. ToWords2 splits the amount into rupees and
 * paise. Words and Group then recurse to spell each part, with Group dividing by a crore, lakh,
 * thousand or hundred unit.
 */
using System;
using System.Globalization;

namespace ChequePrintingSoftware
{
    /// <summary>
    /// The amount in words, as an Indian cheque carries it.
    /// </summary>
    public class Print
    {
        private static readonly string[] ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// "125000.50" gives "Rupees One Lakh Twenty Five Thousand and Fifty Paise Only": rupees in
        /// crore, lakh, thousand and hundred, and paise for the fraction.
        /// </summary>
        public string ToWords2(string amount)
        {
            decimal value;
            // Text that does not parse with the invariant culture becomes 0, giving "Rupees Zero
            // Only".
            if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                value = 0;
            // Abs drops the sign, so -7.25 is spelt as 7.25. Rounding to two places keeps paise a
            // whole count.
            value = Math.Round(Math.Abs(value), 2);
            long rupees = (long)Math.Truncate(value);
            // Decimal arithmetic keeps the fraction exact, so 125000.50 gives exactly 50 paise.
            int paise = (int)((value - rupees) * 100);

            string words = "Rupees " + Words(rupees);
            if (paise > 0)
                words += " and " + Words(paise) + " Paise";
            return words + " Only";
        }

        private static string Words(long number)
        {
            // Twenty to ninety-nine takes the tens word plus any nonzero unit, so 45 gives Forty
            // Five.
            if (number < 20)
                return ones[number];
            if (number < 100)
                return tens[number / 10] + (number % 10 > 0 ? " " + ones[number % 10] : "");
            if (number < 1000)
                return Group(number, 100, "Hundred");
            if (number < 100000)
                return Group(number, 1000, "Thousand");
            if (number < 10000000)
                return Group(number, 100000, "Lakh");
            // A hundred crore or more recurses on the quotient, so 1000000000 gives One Hundred
            // Crore.
            return Group(number, 10000000, "Crore");
        }

        private static string Group(long number, long unit, string name)
        {
            // A zero remainder adds nothing. For 125000, One Lakh is followed by Words(25000),
            // which is Twenty Five Thousand.
            return Words(number / unit) + " " + name + (number % unit > 0 ? " " + Words(number % unit) : "");
        }
    }
}
