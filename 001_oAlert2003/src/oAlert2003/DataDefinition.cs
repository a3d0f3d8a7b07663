namespace oAlert2003
{
    /// <summary>
    /// Single-letter codes for the three alert types named in AlertType.
    /// </summary>
    public class AlertTypeCode
    {
        public const string Appointment = "A";
        public const string Task = "T";
        public const string NewMail = "M";
    }

    // the following definitions needs to conform with the server site
    public class ParaKey
    {
        /// <summary>
        /// Parameter names for the email address and the display name.
        /// </summary>
        public const string EmailAddress = "email";
        public const string Name = "name";
    }
}
