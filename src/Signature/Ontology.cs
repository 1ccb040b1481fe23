/*
 * JSON-LD ontology header carrying an @id, the imported vocabularies and a version string, all
 * omitted when null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public class Ontology : ISignatureContent
    {
        [JsonProperty("@id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        /// <summary>
        /// Get-only and never null, so it is always written, and deserialization has no setter to
        /// fill.
        /// </summary>
        [JsonProperty("@type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type => "owl:Ontology";

        [JsonProperty("imports", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Imports { get; set; }

        [JsonProperty("owl:versionInfo", NullValueHandling = NullValueHandling.Ignore)]
        public string OwlVersionInfo { get; set; }
    }
}
