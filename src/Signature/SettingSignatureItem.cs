/*
 * Setting facet reporting the Setting discriminator. Like an activity it has a payload, isAbout
 * and triggeredBy, but it derives directly from SignatureItemBase and drops each of these from the
 * JSON when null.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("setting")]
    public class SettingSignatureItem : SignatureItemBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.Setting;

        [JsonProperty("payload", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Payload { get; set; }

        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        [JsonProperty("triggeredBy", NullValueHandling = NullValueHandling.Ignore)]
        public string TriggeredBy { get; set; }
    }
}
