/*
 * Graph payload: the graph discriminator with a nested value holding a plot description and its
 * data rows. GraphInfo gives the plot type, title, axes and dataset names, and each GraphAxis sets
 * range, step, scale, format and unit. Data is a list of double arrays.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    [JsonObject("graph")]
    public class SignatureData_GraphValue : SignatureData_ValueBase
    {
        public override SignatureEnum.DiscriminatorDataType Type => SignatureEnum.DiscriminatorDataType.graph;

        [JsonProperty("@value", NullValueHandling = NullValueHandling.Ignore)]
        public GraphValue Value { get; set; }
    }

    [JsonObject("graphValue")]
    public class GraphValue
    {
        [JsonProperty("info", NullValueHandling = NullValueHandling.Ignore)]
        public GraphInfo Info { get; set; }

        /// <summary>
        /// Each row is a raw double array; nothing here checks its length against Axis or DataSets.
        /// </summary>
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<Double[]> Data { get; set; }
    }

    [JsonObject("graphInfo")]
    public class GraphInfo
    {
        [JsonProperty("graphId", NullValueHandling = NullValueHandling.Ignore)]
        public string GraphId { get; set; }

        [JsonProperty("plotType", NullValueHandling = NullValueHandling.Ignore)]
        public string PlotType { get; set; }

        [JsonProperty("title", NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        [JsonProperty("axis", NullValueHandling = NullValueHandling.Ignore)]
        public GraphAxis[] Axis { get; set; }

        /// <summary>
        /// Only names are stored; nothing in these types ties each name to a position in Data.
        /// </summary>
        [JsonProperty("datasets", NullValueHandling = NullValueHandling.Ignore)]
        public string[] DataSets { get; set; }
    }

    [JsonObject("graphAxis")]
    public class GraphAxis
    {
        [JsonProperty("title", NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        /// <summary>
        /// Min, Max and Step are plain ints, so the ignore-null setting has no effect: unset values
        /// are written as 0, and a bound such as 0.5 cannot be stored.
        /// </summary>
        [JsonProperty("min", NullValueHandling = NullValueHandling.Ignore)]
        public int Min { get; set; }

        [JsonProperty("max", NullValueHandling = NullValueHandling.Ignore)]
        public int Max { get; set; }

        [JsonProperty("step", NullValueHandling = NullValueHandling.Ignore)]
        public int Step { get; set; }

        [JsonProperty("scaleType", NullValueHandling = NullValueHandling.Ignore)]
        public string ScaleType { get; set; }

        [JsonProperty("format", NullValueHandling = NullValueHandling.Ignore)]
        public string Format { get; set; }

        [JsonProperty("unit", NullValueHandling = NullValueHandling.Ignore)]
        public string Unit { get; set; }
    }
}
