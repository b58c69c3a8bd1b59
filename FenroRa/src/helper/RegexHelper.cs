/*
 * Static regex checks for the shape of an email address, the shape of a password, and lowercase
 * letters. The first two return false for null or empty input.
 */
using System.Text.RegularExpressions;

namespace FenroRa.helper
{
    public class RegexHelper
    {
        public static bool IsEmailValid(string email)
        {
            if (email == null || email.Length == 0)
            {
                return false;
            }

            string pattern = @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
            return Regex.IsMatch(email, pattern);
        }


        public static bool IsPassWordValid(string password)
        {
            if (password == null || password.Length == 0)
            {
                return false;
            }

            // Requires at least 8 characters from the class, with at least one from the non-digit
            // part of the class and at least one digit.
            return Regex.IsMatch(password, @"^(?=.*[A-Za-z_+-.%=])(?=.*\d)[A-Za-z_+-.%=\d]{8,}$");
        }

        public static bool IsEnglishDownLetter(string v)
        {
            // The "*" quantifier lets an empty string match, so "" returns true here.
            return Regex.IsMatch(v, @"^[a-z]*$");
        }
    }
}
