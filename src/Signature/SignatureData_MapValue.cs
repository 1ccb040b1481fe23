/*
 * Map payload: the map discriminator with a string-keyed dictionary of untyped values under
 * @value, written as a JSON object whose property names are the keys.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("map")]
    public class SignatureData_MapValue : SignatureData_ValueBase
    {
        public override SignatureEnum.DiscriminatorDataType Type => SignatureEnum.DiscriminatorDataType.map;

        [JsonProperty("@value", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, object> Value { get; set; }
    }
}
