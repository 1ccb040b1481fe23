/*
 * Holds the JSON members shared by every signature item. Each subclass fixes the "@type"
 * discriminator, which SignatureJsonConverter reads to choose the class when loading.
 */
using Newtonsoft.Json;
using System;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public abstract class SignatureItemBase
    {
        /// <summary>
        /// The discriminator is read-only here; each subclass returns a constant, and serialization
        /// always writes it.
        /// </summary>
        [JsonProperty("@type", Required = Required.Always)]
        public abstract SignatureEnum.DiscriminatorType Type { get; }

        [JsonProperty("@id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        /// <summary>
        /// DateTimeOffset is a value type, so the null-ignore setting never omits it; an unset time
        /// is written as its default value.
        /// </summary>
        [JsonProperty("startTime", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeStart { get; set; }

        [JsonProperty("endTime", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeEnd { get; set; }

        [JsonProperty("specification")]
        public string Specification { get; set; }

        [JsonProperty("preflabel", NullValueHandling = NullValueHandling.Ignore)]
        public string PrefLabel { get; set; }

        [JsonProperty("groupId", NullValueHandling = NullValueHandling.Ignore)]
        public string GroupId { get; set; }

        [JsonProperty("additionalData", NullValueHandling = NullValueHandling.Ignore)]
        public object AdditionalData { get; set; }

        /// <summary>
        /// This value is kept only in memory and never appears in JSON.
        /// </summary>
        [JsonIgnore]
        public string DeviceKey { get; set; }

        /// <summary>
        /// Every occurrence of "Specification" is removed from the enum member's name.
        /// </summary>
        [JsonIgnore]
        public string TypeName => Type.ToString().Replace("Specification", "");
    }
}
