/*
 * Root JSON-LD node of a signature document, with a fixed adapt:Signature type, its time window,
 * provider and version details, and its facets. Facet holds SignatureItemBase subclasses, so a
 * single signature can mix activity, event, observation, setting and declaration items, each
 * identified by its own discriminator.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public class Signature : ISignatureContent
    {
        [JsonProperty("@id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type => "adapt:Signature";

        /// <summary>
        /// No null setting here, so the serializer settings decide whether a null label is written.
        /// </summary>
        [JsonProperty("prefLabel")]
        public string prefLabel { get; set; }

        /// <summary>
        /// DateTimeOffset is a value type, so the ignore-null setting never applies to either time,
        /// and an unset time is written as the default value.
        /// </summary>
        [JsonProperty("startTime", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeStart { get; set; }

        [JsonProperty("endTime", NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset TimeEnd { get; set; }

        [JsonProperty("fullSignature", NullValueHandling = NullValueHandling.Ignore)]
        public bool? FullSignature { get; set; }

        /// <summary>
        /// Typed as object, so the value is written in whatever JSON shape its runtime type
        /// produces.
        /// </summary>
        [JsonProperty("adaptVersion", NullValueHandling = NullValueHandling.Ignore)]
        public object AdaptVersion { get; set; }

        [JsonProperty("provider", NullValueHandling = NullValueHandling.Ignore)]
        public string Provider { get; set; }

        [JsonProperty("additionalData", NullValueHandling = NullValueHandling.Ignore)]
        public object AdditionalData { get; set; }

        [JsonProperty("facet", NullValueHandling = NullValueHandling.Ignore)]
        public List<SignatureItemBase> Facet { get; set; }
    }
}
