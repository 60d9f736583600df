/*
 * Builds a mailto URI from recipient, copy, subject, body and attachment values and stores it as
 * the StartInfo of the given Process; starting the process is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace cemail
{
    static class cemail
    {
        /// <summary>
        /// Optional fields are added as query parameters only when at least one of them is
        /// non-empty, each followed by '&amp;'. Values are inserted as given, since
        /// FormatMailToArgument returns its argument unchanged. Example: to "x" and subject "hi"
        /// give "mailto:x?subject=hi&amp;", which is trimmed below to "mailto:x?subject=hi".
        /// </summary>
        public static void MailTo(this Process process, string to, string cc, string bcc, string subject, string body, string attachmentPath)
        {
            //http://stackoverflow.com/questions/25520159/how-to-open-default-email-client-using-c-sharp
            StringBuilder sb = new StringBuilder();
            sb.Append(Uri.UriSchemeMailto + ":");
            sb.Append(FormatMailToArgument(to));

            if (!(String.IsNullOrEmpty(cc) && String.IsNullOrEmpty(bcc) && String.IsNullOrEmpty(subject) && String.IsNullOrEmpty(body) && String.IsNullOrEmpty(attachmentPath)))
            {
                sb.Append("?");

                //You can start from here if you don't need to mess with beginning of mailto.
                List<string> parameters = new List<string>();
                if (!String.IsNullOrEmpty(subject))
                {
                    parameters.Add("subject=" + FormatMailToArgument(subject));
                }
                if (!String.IsNullOrEmpty(body))
                {
                    parameters.Add("body=" + FormatMailToArgument(body));
                }
                if (!String.IsNullOrEmpty(cc))
                {
                    parameters.Add("CC=" + FormatMailToArgument(cc));
                }
                if (!String.IsNullOrEmpty(bcc))
                {
                    parameters.Add("BCC=" + FormatMailToArgument(bcc));
                }
                if (!String.IsNullOrEmpty(attachmentPath))
                {
                    parameters.Add("attachment=" + FormatMailToArgument(attachmentPath)); //NOTE: works only on Outlook
                }
                if (parameters.Count > 0)
                {
                    foreach (var parameter in parameters)
                    {
                        sb.Append(parameter.ToString() + "&");
                    }
                }


            }


            // The 2000-character limit is checked before the trailing '&' is trimmed. Longer URIs
            // fall back to one with only the recipient and a fixed body asking the user to paste
            // the encrypted text from the Clipboard.
            if (sb.ToString().Length <= 2000 )
            {

                process.StartInfo = new ProcessStartInfo(sb.ToString().Trim('&').Trim(' ')); // Maximum length is 2000. Trimming the & at the end and any spaces after it.
            }
            else
            {


                StringBuilder sb2 = new StringBuilder();
                sb2.Append(Uri.UriSchemeMailto + ":");
                sb2.Append(FormatMailToArgument(to));
                sb2.Append("?");
                sb2.Append("body=" + "[click here, delete all this text and Paste (Ctrl+V) the encrypted message from the Clipboard]");

                process.StartInfo = new ProcessStartInfo(sb2.ToString());

            }

        }

        /// <summary>
        /// Returns the argument as is, so no percent-encoding is applied to any part of the URI.
        /// </summary>
        private static string FormatMailToArgument(string argument)
        {
            return argument;
        }
    }
}
