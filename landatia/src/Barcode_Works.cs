/*
 * Computes and checks barcode check digits: one method derives a 10-digit ISBN from a 13-digit
 * EAN, another builds a 978-prefixed ISBN-13 from an ISBN, and a validator accepts 10-, 12- and
 * 13-character codes by their check digit. The methods share no state and can be called in any
 * order, and each reads characters as digits by subtracting the code of '0'.
 */
using System;
using System.Windows.Forms;

namespace landatia
{
    public class Barcode_Works
    {
        /// <summary>
        /// The code needs at least 12 characters or Substring throws; the nine characters after the
        /// 3-character prefix become the ISBN body.
        /// </summary>
        public static string Decode_EAN13_To_ISBN(string code)
        {
            string core = code.Substring(3, 9);
            int sum = 0;

            for (int i = 10; i > 1; i--)
            {
                // The index 10 - i runs 0 to 8 while the weight falls from 10 to 2.
                sum += (core[10 - i] - '0') * i;
            }
            int quotient = sum / 11;
            string checkDigit = "";
            // The check digit is the distance from the sum up to the next multiple of 11, 0 when
            // the sum is already one and X when it is 10; for body 030640615 the sum is 130, the
            // quotient 11, and 132 - 130 gives 2, so the result is 0306406152.
            if (quotient * 11 == sum)
                checkDigit = "0";
            else
            {
                int checkNumber = (quotient + 1) * 11 - sum;
                if (checkNumber == 10)
                    checkDigit = "X";
                else
                    checkDigit = checkNumber.ToString();
            }
            return core + checkDigit;
        }
        public static string Decode_ISBN_To_ISBN13(string code)
        {
            // Only the first nine characters are kept, so any old ISBN-10 check digit is dropped;
            // the code needs at least nine characters.
            string s1 = "978" + code.Substring(0, 9);
            int sum = 0;
            for (int i = 0; i < 12; i++)
            {
                int number = (int)(s1[i]) - 48;
                // Even positions weigh 1 and odd positions weigh 3.
                if (i % 2 == 0) sum = sum + number;
                else sum = sum + 3 * number;
            }
            sum = sum % 10;
            // For 978030640615 the sum is 93, 93 % 10 is 3, and 10 - 3 gives check digit 7.
            if (sum != 0) sum = 10 - sum;
            char check = (char)(sum + 48);
            string checkString = Convert.ToString(check);
            string result = s1 + checkString;

            return result;
        }
        public static bool Is_Valid_Barode(string code)
        {
            bool result = false;
            // A null code throws on Length, and the catch turns that into false.
            try
            {
                switch (code.Length)
                {

                    case 10: //ISBN
                        int multiplier = 10;
                        int sum = 0;
                        for (int i = 0; i < 9; i++)
                        {
                            sum = sum + (Convert.ToInt16(code[i]) - 48) * multiplier;
                            multiplier--;
                        }
                        // A last X or x counts as 10, and the code is valid when the sum with
                        // weights 10 down to 1 is divisible by 11.
                        if (code[9] == 'X' || code[9] == 'x')
                            sum = sum + 10;
                        else
                            sum = sum + Convert.ToInt16(code[9]) - 48;
                        if (sum % 11 != 0)
                            result = false;
                        else result = true;
                        break;

                    case 12://UPC
                        int oddSum = 0;
                        int evenSum = 0;
                        int tempSum = 0;

                        // Despite its name, evenSum collects indices 0, 2 up to 10, which get
                        // weight 3.
                        for (int i = 0; i < 11; i = i + 2)
                        {
                            evenSum = evenSum + (Convert.ToInt16(code[i]) - 48);
                        }
                        for (int i = 1; i < 11; i = i + 2)
                        {
                            oddSum = oddSum + (Convert.ToInt16(code[i]) - 48);
                        }

                        tempSum = evenSum * 3 + oddSum;
                        // tempSum is rounded up to a multiple of ten and the gap is the expected
                        // check digit; for 036000291452, 14 * 3 + 16 = 58 rounds to 60, giving 2,
                        // which matches the last digit.
                        int checkDigit = tempSum / 10;
                        if (tempSum % 10 != 0)
                            checkDigit++;
                        checkDigit = checkDigit * 10;
                        checkDigit = checkDigit - tempSum;
                        if ((checkDigit - (Convert.ToInt16(code[11]) - 48)) != 0)
                            result = false;
                        else result = true;
                        break;

                    case 13://EAN-13
                        int oddSum2 = 0;
                        int evenSum2 = 0;
                        int tempSum2 = 0;

                        // The check digit at index 12 is included with weight 1, so a valid code
                        // totals a multiple of ten; 9780306406157 gives 34 + 22 * 3 = 100.
                        for (int i = 0; i < 13; i = i + 2)
                        {
                            evenSum2 = evenSum2 + (Convert.ToInt16(code[i]) - 48);
                        }
                        for (int i = 1; i < 13; i = i + 2)
                        {
                            oddSum2 = oddSum2 + (Convert.ToInt16(code[i]) - 48);
                        }
                        tempSum2 = oddSum2 * 3 + evenSum2;



                        if ((tempSum2 % 10) != 0)
                            result = false;
                        else result = true;
                        break;

                    // Any other length, including empty, is rejected.
                    default:
                        result = false;
                        break;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }
    }
}
