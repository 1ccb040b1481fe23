/*
 * Aggregation payload: the aggregation discriminator with a nested object of summary statistics
 * under @value. Each statistic is a nullable double that is left out of the JSON when null, so a
 * value may carry any subset, such as only min, max and mean.
 */
using Newtonsoft.Json;
using System;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("aggregation")]
    public class SignatureData_AggregationValue : SignatureData_ValueBase
    {
        public override SignatureEnum.DiscriminatorDataType Type => SignatureEnum.DiscriminatorDataType.aggregation;

        [JsonProperty("@value", NullValueHandling = NullValueHandling.Ignore)]
        public AgrregationValue Value { get; set; }
    }

    public class AgrregationValue
    {
        [JsonProperty("min", NullValueHandling = NullValueHandling.Ignore)]
        public double? Min { get; set; }

        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public double? Max { get; set; }

        [JsonProperty("mean", NullValueHandling = NullValueHandling.Ignore)]
        public double? Mean { get; set; }

        /// <summary>
        /// Count is a double like the other statistics, so a count of 3 is serialized as 3.0.
        /// </summary>
        [JsonProperty("count", NullValueHandling = NullValueHandling.Ignore)]
        public double? Count { get; set; }

        [JsonProperty("mode", NullValueHandling = NullValueHandling.Ignore)]
        public double? Mode { get; set; }

        [JsonProperty("variance", NullValueHandling = NullValueHandling.Ignore)]
        public double? Variance { get; set; }

        [JsonProperty("standardDeviation", NullValueHandling = NullValueHandling.Ignore)]
        public double? StandardDeviation { get; set; }
    }
}
