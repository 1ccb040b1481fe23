/*
 * Request message for a signature; it adds nothing beyond the base message ids.
 */
namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public class SignatureRequest
        : UDAMessageBase
    {
    }
}
