/*
 * Static helpers that either strip unwanted characters from a string or test whether the whole
 * string fits a pattern, each building a fresh Regex per call with no shared state. In .NET, \w
 * covers Unicode letters, digits and underscore, and the match calls throw on a null string.
 */
using System;
using System.Text.RegularExpressions;

namespace Notification.Common
{
		public abstract class ValidatorCommon
		{
			/// <summary>
			/// Regex character class listing the characters RemoveIllegalCharacters deletes,
			/// including quotes, brackets, comma, semicolon, colon and both slashes.
			/// </summary>
			public const string IllegalChracters = "[?\\'\\(\\)\\<\\>\\[\\]\\,\\;\\:\\\\\\/\"]";

			public static string RemoveIllegalCharacters(string s)
			{
				Regex r = new Regex(ValidatorCommon.IllegalChracters);
				return r.Replace(s, "");
			}

			public static string RemoveSpaces(string s)
			{
				Regex r = new Regex(" ");
				return r.Replace(s, "");
			}

			public static string RemoveSpacesAndHypen(string s)
			{
				// Class of space (\x20) and hyphen; the hyphen is last, so it is literal rather
				// than a range.
				Regex r = new Regex("[\x20-]");
				return r.Replace(s, "");
			}

			public static bool IsAlphaNumeric(string s)
			{
				Regex r = new Regex(@"^\w+$");
				return r.IsMatch(s);
			}

			public static bool IsAlphaNumericSpace(string s)
			{
				Regex r = new Regex(@"^(\w| )+$");
				return r.IsMatch(s);
			}

			public static bool IsDomainName(string s)
			{
				// At least one dot is required, so "a.b" passes and "localhost" fails.
				Regex r = new Regex(@"^\w+([-.]\w+)*\.\w+([-.]\w+)*$");
				return r.IsMatch(s);
			}

			public static bool IsEmailAccount(string s)
			{
				Regex r = new Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
				return r.IsMatch(s);
			}

			public static bool IsNumber(string s)
			{
				Regex r = new Regex(@"^[0-9]+$");
				return r.IsMatch(s);
			}
			public static bool IsAimScreenName(string s)
			{
				Regex r = new Regex(@"^([a-zA-Z0-9]| )+$");
				// Letters, digits and spaces only, but an all-digit name such as "123" is
				// rejected.
				return r.IsMatch(s) && !IsNumber(s);
			}

			public static bool IsZipcode(string s)
			{
				// Accepts "12345" or "12345-6789".
				Regex r = new Regex(@"(^\d{5}$)|(^\d{5}-\d{4}$)");
				return r.IsMatch(s);
			}

			public static bool IsUSPhoneNumber(string s)
			{
				// Exactly ten digits, so "555-123-4567" fails until its hyphens are removed.
				Regex r = new Regex(@"^\d{10}$");
				return r.IsMatch(s);
			}
		}
}
