/*
 * Contract exposing a settable Id and a read-only Type string.
 */
namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public interface ISignatureContent
    {
        string Id { get; set; }
        string Type { get; }
    }
}
