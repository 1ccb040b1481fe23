/*
 * Array payload: the array discriminator with a list of untyped items under @value, so elements of
 * different kinds may share one list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("array")]
    public class SignatureData_ArrayValue : SignatureData_ValueBase
    {
        public override SignatureEnum.DiscriminatorDataType Type => SignatureEnum.DiscriminatorDataType.array;

        [JsonProperty("@value", NullValueHandling = NullValueHandling.Ignore)]
        public List<object> Value { get; set; }
    }
}
