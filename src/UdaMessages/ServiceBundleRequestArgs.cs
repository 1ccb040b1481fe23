namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    /// <summary>
    /// Options for a service bundle request, deserialized from the request message.
    /// </summary>
    public class ServiceBundleRequestArgs
    {
        /// <summary>
        /// Path indicating where (on which drive or network share) to copy files.
        /// </summary>
        public string DropFolder { get; set; }

        /// <summary>
        /// Used with relative requests to indicate which date to base it on.
        /// </summary>
        public string TargetDate { get; set; }

        /// <summary>
        /// How many days before the target date are we interested in or days returned for
        /// a relative request.
        /// </summary>
        /// <remarks>
        /// If you are making a relative request for 5 days, then include today and 4 earlier days.
        /// So, 0 or 1 mean today only, 2 means today and yesterday, etc.
        /// </remarks>
        public int RequestNumberOfDays { get; set; }
    }

}
