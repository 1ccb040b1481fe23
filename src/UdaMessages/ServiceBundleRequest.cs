/*
 * Message that requests a service bundle, with its options carried in Args.
 */
namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public class ServiceBundleRequest
        : UDAMessageBase
    {
        public ServiceBundleRequestArgs Args { get; set; }
    }
}
