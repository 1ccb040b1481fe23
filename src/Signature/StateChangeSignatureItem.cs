/*
 * Signature item describing a change of state. Its discriminator is fixed to StateChange, so
 * serialized items carry that "@type" and loading through SignatureJsonConverter resolves back to
 * this class.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("stateChange")]
    public class StateChangeSignatureItem : SignatureItemBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.StateChange;

        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        /// <summary>
        /// Nullable, so an unknown starting or ending state is left out of the JSON instead of
        /// written as a default enum value.
        /// </summary>
        [JsonProperty("fromState", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureEnum.DeviceStateChange? FromState { get; set; }

        [JsonProperty("toState", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureEnum.DeviceStateChange? ToState { get; set; }

        [JsonProperty("triggeredBy", NullValueHandling = NullValueHandling.Ignore)]
        public string TriggeredBy { get; set; }
    }
}
