/*
 * Scalar payload with the scalar discriminator. Unlike the other payloads it has no @value; the
 * value goes in the string, numeric or boolean slot, each left out when null, and nothing here
 * prevents more than one slot from being set.
 */
using Newtonsoft.Json;
using System;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("scalar")]
    public class SignatureData_ScalarValue : SignatureData_ValueBase
    {
        public override SignatureEnum.DiscriminatorDataType Type => SignatureEnum.DiscriminatorDataType.scalar;

        [JsonProperty("string", NullValueHandling = NullValueHandling.Ignore)]
        public string StringValue { get; set; }

        [JsonProperty("numeric", NullValueHandling = NullValueHandling.Ignore)]
        public double? NumericValue { get; set; }

        [JsonProperty("boolean", NullValueHandling = NullValueHandling.Ignore)]
        public bool? BooleanValue { get; set; }
    }
}
