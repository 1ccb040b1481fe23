/*
 * Message reporting a service bundle's status, an optional completion percentage, error text and a
 * maximum wait in minutes.
 */
namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public class ServiceBundleResponse
        : UDAMessageBase
    {
        public SerivceBundleStatus Status { get; set; }

        public double? PercentComplete { get; set; }

        public string Error { get; set; }

        public int MaxWaitTimeMinutes { get; set; }
    }
}
