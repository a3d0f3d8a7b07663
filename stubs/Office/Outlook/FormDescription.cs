// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: an item's form and its publishing to the forms registry.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public class FormDescription
    {
        private readonly OutlookItem item;

        internal FormDescription(OutlookItem item)
        {
            this.item = item;
            string stock = FormDefinition.StockClassOf(item.MessageClassValue);
            Name = item.MessageClassValue.Length > stock.Length ? item.MessageClassValue.Substring(stock.Length + 1) : string.Empty;
            DisplayName = Name;
            Category = string.Empty;
            Comment = string.Empty;
            Version = string.Empty;
        }

        /// <summary>The form's name; publishing gives the form the message class "IPM.Appointment." + Name.</summary>
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Category { get; set; }

        public string Comment { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Registers the item's form (its user fields and pages) under Name, replacing a form
        /// already published under that name; the item takes the form's message class.
        /// </summary>
        public void PublishForm(OlFormRegistry registry, object folder = null)
        {
            if (string.IsNullOrEmpty(Name))
                throw new ArgumentException("Outlook: a form needs a name to be published.");

            FormDefinition published = FormDefinition.Publish(item, Name);
            item.Application.PublishedForms[published.MessageClass] = published;
            item.Form = published;
            item.MessageClassValue = published.MessageClass;
        }
    }
}
