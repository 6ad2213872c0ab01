/*
 * Tests whether a string is a mail address by constructing MailAddress and returning false when
 * construction throws a format or argument exception.
 */
using System;
using System.Net.Mail;

namespace CHPUtils.Utils
{
    public static class MailAddressUtils
    {
        public static bool IsValid(string emailaddress)
        {
            try
            {
                new MailAddress(emailaddress);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
