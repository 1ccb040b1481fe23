/*
 * Defines the evaluation activity facet, whose Type override reports the Evaluation discriminator
 * value.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("evaluation")]
    public class EvaluationSignatureItem : ActivityBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.Evaluation;
    }
}
