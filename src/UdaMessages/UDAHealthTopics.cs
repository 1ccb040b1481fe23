/*
 * Topic name constants for health and system messages. Service bundles, signatures and client info
 * each have a request topic ending in _req and a publish topic ending in _pub.
 */
namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public class UDAHealthTopics
    {
        public const string servicebundle_pub = "health/servicebundle_pub";
        public const string servicebundle_req = "health/servicebundle_req";
        public const string signature_req = "health/signature_req";
        public const string signature_pub = "health/signature_pub";
        public const string clientinfo_req = "sys/clientinfo_req";
        public const string clientinfo_pub = "sys/clientinfo_pub";
    }
}
