using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    /// <summary>
    /// Activity whose Type discriminator is fixed to MechanicalProcess.
    /// </summary>
    [JsonObject("mechanicalprocess")]
    public class MechanicalProcessSignatureItem : ActivityBase
    {
        public override SignatureEnum.DiscriminatorType Type => SignatureEnum.DiscriminatorType.MechanicalProcess;
    }
}
