/*
 * Holds enums whose members carry EnumMember values drawn from Constants. A serializer that honors
 * EnumMemberAttribute, such as DataContractSerializer, therefore writes and reads the term string
 * instead of the member name. Every member is numbered explicitly from 1, so default(T), which is
 * 0, names no member and marks a value that was never set. The numbers fix each member's integer
 * form, so renumbering breaks data stored as integers, while the attribute strings fix the text
 * form.
 */
using System.Runtime.Serialization;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    /// <summary>
    /// Static holder, so the enums are addressed as SignatureEnum.X. Several share names with
    /// nested classes in Constants but are distinct types.
    /// </summary>
    public static class SignatureEnum
    {
        /// <summary>
        /// Covers thirteen of the DiscriminatorTypeConstant values. Member names do not match the
        /// term text: EventSpecification serializes as adapt:Event, while Setting and
        /// SettingsSpecification map to adapt:Setting and adapt:Settings respectively.
        /// </summary>
        public enum DiscriminatorType
        {
            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Event)]
            EventSpecification = 1,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Declaration)]
            DeclarationSpecification = 2,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Observation)]
            Observation = 3,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Settings)]
            Setting = 4,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Calibration)]
            Calibration = 5,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Evaluation)]
            Evaluation = 6,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Acquisition)]
            Acquisition = 7,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.MechanicalProcess)]
            MechanicalProcess = 8,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Equilibration)]
            Equilibration = 9,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.StateChange)]
            StateChange = 10,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Usage)]
            Usage = 11,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.Activity)]
            ActivitySpecification = 12,

            [EnumMember(Value = Constants.DiscriminatorTypeConstant.SettingsCollection)]
            SettingsSpecification = 13
        }
        /// <summary>
        /// Two-state settings flag. The lowercase member names equal their EnumMember strings, so
        /// name-based and attribute-based text output match here.
        /// </summary>
        public enum SettingsState
        {
            [EnumMember(Value = Constants.SettingsStateConstant.Current)]
            current = 1,

            [EnumMember(Value = Constants.SettingsStateConstant.Updated)]
            updated = 2

        }
        /// <summary>
        /// Six device states, numbered in declaration order. The error member serializes to the
        /// same text as the Error severity term.
        /// </summary>
        public enum DeviceStateChange
        {
            [EnumMember(Value = Constants.DeviceStateChange.On)]
            on = 1,

            [EnumMember(Value = Constants.DeviceStateChange.Off)]
            off = 2,
            [EnumMember(Value = Constants.DeviceStateChange.Ready)]
            ready = 3,
            [EnumMember(Value = Constants.DeviceStateChange.Running)]
            running = 4,

            [EnumMember(Value = Constants.DeviceStateChange.Error)]
            error = 5,

            [EnumMember(Value = Constants.DeviceStateChange.NotReady)]
            notready = 6
        }
        /// <summary>
        /// Member names equal their EnumMember strings, as with SettingsState.
        /// </summary>
        public enum DeclarationState
        {
            [EnumMember(Value = Constants.DeclarationStateConstant.Current)]
            current = 1,

            [EnumMember(Value = Constants.DeclarationStateConstant.Added)]
            added = 2,

            [EnumMember(Value = Constants.DeclarationStateConstant.Removed)]
            removed = 3
        }
        /// <summary>
        /// Numbers follow declaration order rather than the term suffix: AdaptT_Actionability3 is 4
        /// and AdaptT_ActionabilityD is 5.
        /// </summary>
        public enum Actionability
        {
            [EnumMember(Value = Constants.ActionablityConstants.OneC)]
            AdaptT_Actionability1C = 1,

            [EnumMember(Value = Constants.ActionablityConstants.OneS)]
            AdaptT_Actionability1S = 2,

            [EnumMember(Value = Constants.ActionablityConstants.Two)]
            AdaptT_Actionability2 = 3,

            [EnumMember(Value = Constants.ActionablityConstants.Three)]
            AdaptT_Actionability3 = 4,

            [EnumMember(Value = Constants.ActionablityConstants.D)]
            AdaptT_ActionabilityD = 5,
        }
        /// <summary>
        /// jsonobject serializes as rdf:JSON, the only member outside the adapt prefix.
        /// </summary>
        public enum DiscriminatorDataType
        {
            [EnumMember(Value = Constants.DiscriminatorDataTypeConstant.AggregationValue)]
            aggregation = 1,

            [EnumMember(Value = Constants.DiscriminatorDataTypeConstant.ScalarValue)]
            scalar = 2,

            [EnumMember(Value = Constants.DiscriminatorDataTypeConstant.ArrayValue)]
            array = 3,

            [EnumMember(Value = Constants.DiscriminatorDataTypeConstant.MapValue)]
            map = 4,

            [EnumMember(Value = Constants.DiscriminatorDataTypeConstant.GraphValue)]
            graph = 5,

            [EnumMember(Value = Constants.DiscriminatorDataTypeConstant.JsonValue)]
            jsonobject = 6
        }
        /// <summary>
        /// Numbering differs from the declaration order in Constants: completed is 2 and fail is 3,
        /// though Fail is declared before Completed there. Stored integers follow this enum, not
        /// that listing.
        /// </summary>
        public enum CategoricalActivityResult
        {
            [EnumMember(Value = Constants.CategoricalActivityResult.Pass)]
            pass = 1,

            [EnumMember(Value = Constants.CategoricalActivityResult.Completed)]
            completed = 2,

            [EnumMember(Value = Constants.CategoricalActivityResult.Fail)]
            fail = 3,

            [EnumMember(Value = Constants.CategoricalActivityResult.ProcedureFail)]
            procedurefail = 4,

            [EnumMember(Value = Constants.CategoricalActivityResult.Interrupted)]
            interrupted = 5,

            [EnumMember(Value = Constants.CategoricalActivityResult.Started)]
            started = 6,

            [EnumMember(Value = Constants.CategoricalActivityResult.Aborted)]
            aborted = 7,

            [EnumMember(Value = Constants.CategoricalActivityResult.Finished)]
            finished = 8,

            [EnumMember(Value = Constants.CategoricalActivityResult.NotStarted)]
            notstarted = 9
        }
    }
}
