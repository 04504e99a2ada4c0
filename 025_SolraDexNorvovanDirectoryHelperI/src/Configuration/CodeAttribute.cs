/*
 * Checks that a value is a code of only letters, digits and underscores, from the configured
 * minimum length up to 50 characters; a null value is tested as an empty string.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration
{
    public class CodeAttribute : ValidationAttribute
    {
        private int intMinLength;
        public CodeAttribute(int minlength)
        {
            intMinLength = minlength;
        }
        public override bool IsValid(object value)
        {
            // With minlength 3 the pattern is ^[a-zA-Z0-9_]{3,50}$, so "ab" and "a-b" fail while
            // "a_1" passes; a minlength of 0 accepts null and empty values.
            string pattern = "^[a-zA-Z0-9_]{" + intMinLength.ToString() + ",50}$";
            if (Regex.IsMatch((value ?? string.Empty).ToString(), pattern, RegexOptions.IgnoreCase))
            {
                return true;
            }
            return false;
        }
    }

}
