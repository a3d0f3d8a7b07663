// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a contact.
using System;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class ContactItem : OutlookItem
    {
        private string firstName = string.Empty;
        private string middleName = string.Empty;
        private string lastName = string.Empty;

        internal ContactItem(Application application)
            : base(application, "IPM.Contact", OlDefaultFolders.olFolderContacts)
        {
            Email1Address = string.Empty;
            Email2Address = string.Empty;
            Email3Address = string.Empty;
            IMAddress = string.Empty;
            AssistantTelephoneNumber = string.Empty;
            BusinessTelephoneNumber = string.Empty;
            Business2TelephoneNumber = string.Empty;
            CallbackTelephoneNumber = string.Empty;
            CarTelephoneNumber = string.Empty;
            CompanyMainTelephoneNumber = string.Empty;
            HomeTelephoneNumber = string.Empty;
            Home2TelephoneNumber = string.Empty;
            MobileTelephoneNumber = string.Empty;
            OtherTelephoneNumber = string.Empty;
            PrimaryTelephoneNumber = string.Empty;
            BusinessFaxNumber = string.Empty;
            HomeFaxNumber = string.Empty;
            OtherFaxNumber = string.Empty;
        }

        /// <summary>
        /// The name parts joined; setting it splits it into first, middle and last name, as
        /// Outlook does ("A" first; "A B" first and last; "A B ... Z" first, middle, last).
        /// </summary>
        public string FullName
        {
            get
            {
                return string.Join(" ", new[] { firstName, middleName, lastName }
                    .Where(part => !string.IsNullOrEmpty(part)));
            }
            // This setter splits only on spaces, so a comma, title or suffix stays inside a name
            // part as typed ("Smith, John" gives first name "Smith," and last name "John");
            // Outlook itself also reads "Last, First" order and fills Title and Suffix.
            set
            {
                string[] words = (value ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                firstName = words.Length > 0 ? words[0] : string.Empty;
                middleName = words.Length > 2 ? string.Join(" ", words, 1, words.Length - 2) : string.Empty;
                lastName = words.Length > 1 ? words[words.Length - 1] : string.Empty;
            }
        }

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value ?? string.Empty; }
        }

        public string MiddleName
        {
            get { return middleName; }
            set { middleName = value ?? string.Empty; }
        }

        public string LastName
        {
            get { return lastName; }
            set { lastName = value ?? string.Empty; }
        }

        public string Email1Address { get; set; }

        public string Email2Address { get; set; }

        public string Email3Address { get; set; }

        public string IMAddress { get; set; }

        public string AssistantTelephoneNumber { get; set; }

        public string BusinessTelephoneNumber { get; set; }

        public string Business2TelephoneNumber { get; set; }

        public string CallbackTelephoneNumber { get; set; }

        public string CarTelephoneNumber { get; set; }

        public string CompanyMainTelephoneNumber { get; set; }

        public string HomeTelephoneNumber { get; set; }

        public string Home2TelephoneNumber { get; set; }

        public string MobileTelephoneNumber { get; set; }

        public string OtherTelephoneNumber { get; set; }

        public string PrimaryTelephoneNumber { get; set; }

        public string BusinessFaxNumber { get; set; }

        public string HomeFaxNumber { get; set; }

        public string OtherFaxNumber { get; set; }
    }
}
