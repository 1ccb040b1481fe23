/*
 * Defines the equilibration activity facet, whose Type override reports the Equilibration
 * discriminator value.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("equilibration")]
    public class EquilibrationSignatureItem : ActivityBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.Equilibration;
    }
}
