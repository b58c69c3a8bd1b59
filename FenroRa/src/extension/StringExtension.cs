/*
 * Provides string helpers built on regular expressions: email and password checks through
 * RegexHelper, whole-string tests for lowercase ASCII letters and for characters from U+4E00 to
 * U+9FA5, a split that trims first, a join that skips null and empty entries, and a split into a
 * List.
 */
using FenroRa.helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FenroRa.extension
{
    public static class StringExtension
    {

        public static bool isValidEmail(this string email)
        {
            return RegexHelper.IsEmailValid(email);
        }

        public static bool isValidPassword(this string password)
        {
            return RegexHelper.IsPassWordValid(password);
        }

        public static bool isLowEnglish(this string str)
        {
            // At least one letter is required, so an empty string returns false.
            return new Regex("^[a-z]+$").Match(str).Success;
        }

        public static bool isChinese(this string str)
        {
            return new Regex("^[\u4e00-\u9fa5]+$").IsMatch(str);
        }

        public static string[] split(this string str, string pattern)
        {
            // The pattern is a regular expression, not a literal, and only the ends are trimmed,
            // so "a b" gives ["a","b"] while "a  b" gives ["a","","b"].
            return Regex.Split(str.Trim(), pattern);
        }

        public static string jointWith(this string[] array, string v)
        {
            StringBuilder sb = new StringBuilder();
            bool isFirst = true;
            foreach (var i in array)
            {
                // Skipped entries add no separator, so ["a","","b"] joined with "\t" gives "a\tb".
                if (i == null || i.Equals("")) continue;

                if (isFirst)
                {
                    isFirst = false;
                }
                else
                {
                    sb.Append(v);
                }

                sb.Append(i);
            }
            return sb.ToString();
        }

        public static List<string> splitToList(this string str, string pattern)
        {
            // Follows the same trimming and regex rules as split, and returns a new List.
            string[] array = split(str, pattern);
            List<string> res = new List<string>();
            res.AddRange(array);
            return res;
        }
    }
}
