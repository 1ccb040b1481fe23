/*
 * Signature item for usage with a typed payload; its discriminator is fixed to Usage.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("usage")]
    public class UsageSignatureItem : SignatureItemBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.Usage;

        /// <summary>
        /// Payload is declared as the abstract base, so reading it needs a converter such as
        /// SignatureDataConverter, which JsonHelper passes to its base.
        /// </summary>
        [JsonProperty("isAbout", NullValueHandling = NullValueHandling.Ignore)]
        public string IsAbout { get; set; }

        /// <summary>
        ///  SignatureData
        /// </summary>
        [JsonProperty("payload", NullValueHandling = NullValueHandling.Ignore)]
        public SignatureData_ValueBase Payload { get; set; }

        [JsonProperty("procedure", NullValueHandling = NullValueHandling.Ignore)]
        public string Procedure { get; set; }
    }
}
