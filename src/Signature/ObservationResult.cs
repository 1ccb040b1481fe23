/*
 * Carries an observation result: a type tag under the "@type" key, a unit and one data value, each
 * left out of the written JSON when null.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("result")]
    public class ObservationResult
    {
        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("unit", NullValueHandling = NullValueHandling.Ignore)]
        public string Unit { get; set; }

        /// <summary>
        /// Declared as the value base class, so any subclass of it can be stored here.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Data { get; set; }
    }
}
