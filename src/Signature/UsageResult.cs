/*
 * Carries a usage result with the same shape as the observation result: a type tag, a unit and one
 * data value, each dropped when null.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("result")]
    public class UsageResult
    {
        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("unit", NullValueHandling = NullValueHandling.Ignore)]
        public string Unit { get; set; }

        /// <summary>
        /// Any subclass of the value base class may be assigned here.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Data { get; set; }
    }
}
