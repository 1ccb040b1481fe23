/*
 * Abstract base for payload values; each subclass fixes its own @type discriminator through a
 * read-only Type override.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public abstract class SignatureData_ValueBase
    {
        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public abstract SignatureEnum.DiscriminatorDataType Type { get; }
    }
}
