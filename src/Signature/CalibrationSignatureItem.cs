/*
 * Defines the calibration activity facet, whose Type override reports the Calibration
 * discriminator value.
 */
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("calibration")]
    public class CalibrationSignatureItem : ActivityBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.Calibration;
    }
}
