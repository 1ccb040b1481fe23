/*
 * Describes one component listed by a declaration facet: its JSON-LD @id and @type, identifying
 * details, an optional state, and the ids of child and removed components. Each serialized
 * property is left out of the JSON when null. TypeName derives a bare type name from the prefixed
 * @type and is never serialized.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("declarationComponent")]
    public class DeclarationComponentItem
    {
        [JsonProperty("@id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("specification", NullValueHandling = NullValueHandling.Ignore)]
        public string Specification { get; set; }

        [JsonProperty("state", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureEnum.DeclarationState? State { get; set; }

        [JsonProperty("serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }

        [JsonProperty("materialID", NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialID { get; set; }

        [JsonProperty("model", NullValueHandling = NullValueHandling.Ignore)]
        public string Model { get; set; }

        [JsonProperty("prefLabel", NullValueHandling = NullValueHandling.Ignore)]
        public string PrefLabel { get; set; }

        [JsonProperty("components", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Components { get; set; }

        [JsonProperty("removedComponents", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> RemovedComponents { get; set; }

        [JsonProperty("additionalData", NullValueHandling = NullValueHandling.Ignore)]
        public object AdditionalData { get; set; }

        /// <summary>
        /// Marked JsonIgnore, so it is computed on each read and never appears in the JSON.
        /// </summary>
        [JsonIgnore]
        public string TypeName
        {
            get
            {
                // A null or empty Type skips the search and is returned unchanged.
                if (!string.IsNullOrEmpty(Type))
                {
                    // IndexOf finds the first colon, so "ex:Pump" gives "Pump" and "a:b:c" gives
                    // "b:c"; with no colon, Type is returned whole.
                    int ix = Type.IndexOf(":");
                    if (ix != -1) return Type.Substring(ix + 1);
                }
                return Type;
            }
        }
    }
}
