/*
 * Checks user input for the settings form and for contact IM entries, building on the
 * ValidatorCommon tests. The TextBox methods write their cleaned text back into the box. They
 * return null when the value is acceptable, or otherwise a short phrase such as "is blank" or "is
 * invalid". All but ValidRrequiredTextBox accept an empty box. ValidateAndSplitImAccount parses a
 * "provider:account" string for the contact device builder and returns a full error sentence when
 * it fails.
 */
using System;
using System.Windows.Forms;
using Notification.Common;

namespace oAlert2003
{
    public class Validator : ValidatorCommon
    {
        private const string IS_BALNK   = "is blank";
        private const string IS_INVALID = "is invalid";

        /// <summary>
        /// Trims the box in place; whitespace-only input becomes empty and is reported as "is
        /// blank", anything else returns null.
        /// </summary>
        public static string ValidRrequiredTextBox(TextBox txtField)
        {
            string errorMessage = null;
            string trimmedText = txtField.Text.Trim();
            txtField.Text = trimmedText;
            if (trimmedText.Length == 0)
            {
                errorMessage = IS_BALNK;
            }
            return errorMessage;
        }

        /// <summary>
        /// After illegal characters are removed and the text trimmed, "is blank" covers input that
        /// cleaning empties.
        /// </summary>
        public static string ValidAlphaNumericSpace(TextBox txtField)
        {
            if (txtField.Text.Length == 0) return null;

            string errorMessage = null;
            string t = RemoveIllegalCharacters(txtField.Text).Trim();
            txtField.Text = t;

            if (t.Length == 0) errorMessage = IS_BALNK;
            else if (!IsAlphaNumericSpace(t)) errorMessage = IS_INVALID;

            return errorMessage;
        }

        /// <summary>
        /// Same flow as ValidAlphaNumericSpace but with no trim after cleaning.
        /// </summary>
        public static string ValidEmailAddress(TextBox txtField)
        {
            if (txtField.Text.Length == 0) return null;

            string errorMessage = null;
            string t = RemoveIllegalCharacters(txtField.Text);
            txtField.Text = t;

            if (t.Length == 0) errorMessage = IS_BALNK;
            else if (!IsEmailAccount(t)) errorMessage = IS_INVALID;

            return errorMessage;
        }

        /// <summary>
        /// Checks run in order, so non-digits are reported before length; nine digits give "should
        /// be 10 digits long (you have 9)".
        /// </summary>
        public static string ValidUSPhoneNumber(TextBox txtField)
        {
            if (txtField.Text.Length == 0) return null;

            string errorMessage = null;
            string t = RemoveSpacesAndHypen(txtField.Text);
            txtField.Text = t;

            if (t.Length == 0) errorMessage = IS_BALNK;
            else if (!IsNumber(t)) errorMessage = "contains non-digit";
            else if (t.Length != 10) errorMessage = string.Format("should be 10 digits long (you have {0})", t.Length);

            return errorMessage;
        }

        public static string ValidAimScreenName(TextBox txtField)
        {
            if (txtField.Text.Length == 0) return null;

            string errorMessage = null;
            string t = RemoveIllegalCharacters(txtField.Text);
            txtField.Text = t;

            if (t.Length == 0) errorMessage = IS_BALNK;
            else if (!IsAimScreenName(t)) errorMessage = IS_INVALID;

            return errorMessage;
        }

        public static string ValidYahooMessengerID(TextBox txtField)
        {
            int i = txtField.Text.ToLower().IndexOf("@yahoo.com");
            if(i > 0)
                txtField.Text = txtField.Text.Substring(0, i);

            return ValidAlphaNumericSpace(txtField);
        }


        /// <summary>
        /// Splits at the first colon; for example "icq:123" returns "IM account icq:123 has wrong
        /// IM type icq. It should be aim, msn, or yahoo.". serviceProvider and imAccount may
        /// already be set when an error is returned.
        /// </summary>
        public static string ValidateAndSplitImAccount(string twoInOneAddress, string fullName, ref string serviceProvider, ref string imAccount)
        {
            string errorMessage = null;

            twoInOneAddress = twoInOneAddress.Trim();
            string entry = string.Format("IM account {0}", twoInOneAddress);

            int i = twoInOneAddress.IndexOf(":");
            if (i < 0)
            {
                errorMessage = string.Format("{0} is missing delimiter {1}.", entry, ":");
            }
            else
            {
                if (i + 1 == twoInOneAddress.Length)
                {
                    errorMessage = string.Format("{0} is missing address part.", entry);
                }
                else
                {
                    // Provider and account are lower-cased, so provider matching ignores case and
                    // the account is lower case before cleaning.
                    serviceProvider = twoInOneAddress.Substring(0, i).ToLower();
                    imAccount = RemoveIllegalCharacters(twoInOneAddress.Substring(i + 1).ToLower());

                    if (serviceProvider == "aim")
                    {
                        if (!IsAimScreenName(imAccount))
                            errorMessage = string.Format("{0} is invalid AIM screen name.", entry);
                    }
                    else if (serviceProvider == "msn")
                    {
                        if (!IsEmailAccount(imAccount))
                            errorMessage = string.Format("{0} is invalid email address.", entry);
                    }
                    else if (serviceProvider == "yahoo")
                    {
                        // Searched after lower-casing, so any case of the domain is cut, but only
                        // when it does not start the account.
                        i = imAccount.IndexOf("@yahoo.com");
                        if (i > 0) imAccount = imAccount.Substring(0, i);

                        if (!IsAlphaNumericSpace(imAccount))
                            errorMessage = string.Format("{0} should have only chracters and digits.", entry, fullName);
                    }
                    else
                    {
                        errorMessage = string.Format("{0} has wrong IM type {1}. It should be {2}, {3}, or {4}.",
                            entry, serviceProvider, "aim", "msn", "yahoo");
                    }
                }
            }
            return errorMessage;
        }
    }
}
