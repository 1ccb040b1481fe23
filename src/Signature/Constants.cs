/*
 * Groups string constants into nested static classes, one per vocabulary. Most values are prefixed
 * terms such as adapt-t:_X or adapt:X, while the state and settings-type groups use plain
 * lowercase words. Being const, each value is compiled into any code that references it, so
 * changing one means rebuilding the code that depends on it. SignatureEnum ties several of these
 * groups to enum members through EnumMember attributes.
 */
namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public static class Constants
    {
        /// <summary>
        /// Five actionability terms, mapped one-to-one onto SignatureEnum.Actionability members
        /// numbered 1 through 5.
        /// </summary>
        public static class ActionablityConstants
        {
            public const string OneC = "adapt-t:_Actionability1C";
            public const string OneS = "adapt-t:_Actionability1S";
            public const string Two = "adapt-t:_Actionability2";
            public const string Three = "adapt-t:_Actionability3";
            public const string D = "adapt-t:_ActionabilityD";
        }

        public static class AnyOfConstant
        {
            /// <summary>
            /// The value keeps its surrounding single quotes and the spaces around the colon, so
            /// any code comparing text against it must match them exactly.
            /// </summary>
            public const string EventPath = "'$ref : #/definitions/event'";
            public const string SettingPath = "";
        }

        /// <summary>
        /// Nine result terms. SignatureEnum.CategoricalActivityResult numbers them in a different
        /// order from the one declared here, so the enum integers do not follow this listing.
        /// </summary>
        public static class CategoricalActivityResult
        {
            public const string Pass = "adapt-t:_Pass";
            public const string Fail = "adapt-t:_Fail";
            public const string ProcedureFail = "adapt-t:_ProcedureFail";
            public const string Completed = "adapt-t:_Completed";
            public const string Interrupted = "adapt-t:_Interrupted";
            public const string Finished = "adapt-t:_Finished";
            public const string Started = "adapt-t:_Started";
            public const string Aborted = "adapt-t:_Aborted";
            public const string NotStarted = "adapt-t:_NotStarted";
        }
        /// <summary>
        /// These are plain lowercase words rather than prefixed terms. The string "current" also
        /// appears in SettingsStateConstant and VersionStateConstant, so the string alone does not
        /// show which group it came from.
        /// </summary>
        public static class DeclarationStateConstant
        {
            public const string Current = "current";
            public const string Added = "added";
            public const string Removed = "removed";
        }
        /// <summary>
        /// Error here is the same string as LevelConstant.Error, so a parsed value cannot tell the
        /// two apart without context.
        /// </summary>
        public static class DeviceStateChange
        {
            public const string On = "adapt-t:_On";
            public const string Off = "adapt-t:_Off";
            public const string Ready = "adapt-t:_Ready";
            public const string Running = "adapt-t:_Running";
            public const string Error = "adapt-t:_Error";
            public const string NotReady = "adapt-t:_NotReady";
        }

        /// <summary>
        /// Data-type discriminators, all mapped into SignatureEnum.DiscriminatorDataType. JsonValue
        /// uses the rdf prefix while the rest use adapt.
        /// </summary>
        public static class DiscriminatorDataTypeConstant
        {
            public const string AggregationValue = "adapt:Aggregation";
            public const string ScalarValue = "adapt:Scalar";
            public const string ArrayValue = "adapt:Array";
            public const string MapValue = "adapt:Map";
            public const string GraphValue = "adapt:Graph";
            public const string JsonValue = "rdf:JSON";
        }
        /// <summary>
        /// There are fifteen type discriminators, and SignatureEnum.DiscriminatorType maps thirteen
        /// of them, leaving OntologyType and SignatureType without an enum member. Settings and
        /// SettingsCollection differ only by a trailing s, so swapping them changes the
        /// discriminator.
        /// </summary>
        public static class DiscriminatorTypeConstant
        {
            public const string Event = "adapt:Event";
            public const string Settings = "adapt:Setting";
            public const string Declaration = "adapt:Declaration";
            public const string Usage = "adapt:Usage";
            public const string Observation = "adapt:Observation";
            public const string Evaluation = "adapt:Evaluation";
            public const string Calibration = "adapt:Calibration";
            public const string Acquisition = "adapt:acquisition";
            public const string MechanicalProcess = "adapt:mechanicalprocess";
            public const string Equilibration = "adapt:equilibration";
            public const string StateChange = "adapt:StateChange";
            public const string Activity = "adapt:Activity";
            public const string SettingsCollection = "adapt:Settings";
            public const string OntologyType = "owl:Ontology";
            public const string SignatureType = "adapt:Signature";
        }
        /// <summary>
        /// Severity levels; no enum in SignatureEnum mirrors this group.
        /// </summary>
        public static class LevelConstant
        {
            public const string Info = "adapt-t:_Info";
            public const string Warning = "adapt-t:_Warning";
            public const string Error = "adapt-t:_Error";
            public const string Fault = "adapt-t:_Fault";
            public const string Clear = "adapt-t:_Clear";
        }
        /// <summary>
        /// Metric category terms, each ending in MetricCategory; none has an enum counterpart in
        /// SignatureEnum.
        /// </summary>
        public static class MetricCategoryConstant
        {
            public const string InstrumentComposition = "adapt-t:_InstrumentCompositionMetricCategory";
            public const string StateChange = "adapt-t:_StateChangeMetricCategory";
            public const string Activity = "adapt-t:_ActivityMetricCategory";
            public const string Observation = "adapt-t:_ObservationMetricCategory";
            public const string Settings = "adapt-t:_SettingsMetricCategory";
            public const string Evaluation = "adapt-t:_EvaluationMetricCategory";
            public const string Event = "adapt-t:_EventMetricCategory";
            public const string PartUsage = "adapt-t:_PartUsageMetricCategory";
            public const string SystemUsage = "adapt-t:_SystemUsageMetricCategory";
            public const string Consumable = "adapt-t:_ConsumableMetricCategory";
        }
        /// <summary>
        /// Backs SignatureEnum.SettingsState.
        /// </summary>
        public static class SettingsStateConstant
        {
            public const string Current = "current";
            public const string Updated = "updated";
        }
        /// <summary>
        /// These are camelCase words. Calibration here differs from
        /// DiscriminatorTypeConstant.Calibration, which carries the adapt prefix and a capital C.
        /// </summary>
        public static class SettingsTypeConstant
        {
            public const string SoftwareConfig = "softwareConfig";
            public const string HardwareConfig = "hardwareConfig";
            public const string Calibration = "calibration";
        }
        /// <summary>
        /// No enum in SignatureEnum mirrors this group.
        /// </summary>
        public static class VersionStateConstant
        {
            public const string Current = "current";
            public const string upgraded = "upgraded";
            public const string Downgraded = "downgraded";
        }
    }
}
