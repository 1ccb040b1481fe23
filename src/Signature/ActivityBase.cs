/*
 * Base for activity facets, adding the serialized activity fields to SignatureItemBase; the
 * acquisition, calibration, equilibration, evaluation and mechanical process items inherit them
 * and add no fields.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public abstract class ActivityBase
        : SignatureItemBase
    {
        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        /// <summary>
        /// CategoricalResult, TriggeredBy and InfluencedBy have no per-property null setting, so
        /// the serializer settings decide whether nulls are written; the enum is a value type and
        /// is always written.
        /// </summary>
        [JsonProperty("categoricalResult")]
        public SignatureEnum.CategoricalActivityResult CategoricalResult { get; set; }

        [JsonProperty("triggeredBy")]
        public string TriggeredBy { get; set; }

        [JsonProperty("influencedBy")]
        public string InfluencedBy { get; set; }

        [JsonProperty("payload", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Payload { get; set; }
    }
}
