/*
 * Event facet reporting the EventSpecification discriminator. It links the event to what it is
 * about, the activity it occurred during, its trigger and what it clears, all held as string
 * references. Every property is left out of the JSON when null.
 */
using Newtonsoft.Json;
using System;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("event")]
    public class EventSignatureItem : SignatureItemBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.EventSpecification;

        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        [JsonProperty("duringActivity", NullValueHandling = NullValueHandling.Ignore)]
        public string DuringActivity { get; set; }

        [JsonProperty("triggeredBy", NullValueHandling = NullValueHandling.Ignore)]
        public string TriggeredBy { get; set; }

        /// <summary>
        /// Nullable, so an unset state is omitted instead of being written as the enum's default
        /// value.
        /// </summary>
        [JsonProperty("inState", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureEnum.DeviceStateChange? InState { get; set; }

        [JsonProperty("clears", NullValueHandling = NullValueHandling.Ignore)]
        public string Clears { get; set; }
    }
}
