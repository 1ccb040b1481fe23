/*
 * Describes a settings entry of a signature: one data value holding the settings and an optional
 * subject string, both dropped from the JSON when null.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("settings")]
    public class SettingsSignatureItem : SignatureItemBase
    {
        /// <summary>
        /// The discriminator is fixed to the settings specification by the class, not stored per
        /// object.
        /// </summary>
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.SettingsSpecification;

        [JsonProperty("settings", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Settings { get; set; }

        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }
    }
}
