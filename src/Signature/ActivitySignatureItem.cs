/*
 * Describes an activity entry of a signature for Newtonsoft.Json, with three optional strings that
 * are left out of the written JSON when null.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("activity")]
    public class ActivitySignatureItem : SignatureItemBase
    {
        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        [JsonProperty("processLifecycle", NullValueHandling = NullValueHandling.Ignore)]
        public string ProcessLifecycle { get; set; }

        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public string Result { get; set; }

        /// <summary>
        /// The discriminator is fixed by the class, not stored per object.
        /// </summary>
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.ActivitySpecification;
    }
}
