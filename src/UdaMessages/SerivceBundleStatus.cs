/*
 * Three-stage status with implicit values, so Pending (0) is the default.
 */
namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public enum SerivceBundleStatus
    {
        Pending,
        Generating,
        Complete
    }
}
