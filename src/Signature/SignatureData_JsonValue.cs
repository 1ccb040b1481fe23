/*
 * Free-form payload: the jsonobject discriminator with any object under @value, written in
 * whatever shape that object's type produces.
 */
using Newtonsoft.Json;
using System;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("complex")]
    public class SignatureData_JsonValue : SignatureData_ValueBase
    {
        public override SignatureEnum.DiscriminatorDataType Type => SignatureEnum.DiscriminatorDataType.jsonobject;

        [JsonProperty("@value", NullValueHandling = NullValueHandling.Ignore)]
        public object Value { get; set; }
    }
}
