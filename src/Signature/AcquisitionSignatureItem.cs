/*
 * Defines the acquisition activity facet, whose Type override reports the Acquisition
 * discriminator value.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("acquisition")]
    public class AcquisitionSignatureItem : ActivityBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.Acquisition;
    }
}
