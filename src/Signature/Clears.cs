/*
 * Holds two optional string arrays, type and instance, which Newtonsoft.Json leaves out of the
 * written JSON when null.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public class Clears
    {
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string[] Type { get; set; }

        [JsonProperty("instance", NullValueHandling = NullValueHandling.Ignore)]
        public string[] Instance { get; set; }
    }
}
