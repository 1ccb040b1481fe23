/*
 * Stores an untyped value as a data entry whose discriminator is always jsonobject, so any object
 * can sit under the value key.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("complex")]
    public class SignatureData_ComplexValue : SignatureData_ValueBase
    {
        /// <summary>
        /// Because it is typed as object, Value is written according to whatever runtime type it
        /// holds.
        /// </summary>
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public object Value { get; set; }

        public override SignatureEnum.DiscriminatorDataType Type =>
            SignatureEnum.DiscriminatorDataType.jsonobject;
    }
}
