/*
 * Observation facet reporting the Observation discriminator. It derives directly from
 * SignatureItemBase and therefore declares its own reference fields, state and payload; each is
 * left out of the JSON when null.
 */
using Newtonsoft.Json;
using System;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("observation")]
    public class ObservationSignatureItem : SignatureItemBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.Observation;

        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        [JsonProperty("duringActivity", NullValueHandling = NullValueHandling.Ignore)]
        public string DuringActivity { get; set; }

        [JsonProperty("triggeredBy", NullValueHandling = NullValueHandling.Ignore)]
        public string TriggeredBy { get; set; }

        /// <summary>
        /// Nullable, so an unset state is dropped from the JSON instead of being written as the
        /// enum default.
        /// </summary>
        [JsonProperty("inState", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureEnum.DeviceStateChange? InState { get; set; }

        [JsonProperty("influencedBy", NullValueHandling = NullValueHandling.Ignore)]
        public string InfluencedBy { get; set; }

        [JsonProperty("payload", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Payload { get; set; }
    }
}
