/*
 * Declaration facet reporting the DeclarationSpecification discriminator and holding a list of
 * component items, which is omitted from the JSON when null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("declaration")]
    public class DeclarationSignatureItem : SignatureItemBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.DeclarationSpecification;

        [JsonProperty("declarationOf", NullValueHandling = NullValueHandling.Ignore)]
        public List<DeclarationComponentItem> DeclarationOf { get; set; }
    }
}
