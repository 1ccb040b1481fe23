/*
 * Wraps a list of data values under a "data" key, leaving the key out entirely when the list is
 * null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public class SignatureData
    {
        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public List<SignatureData_ValueBase> Data { get; set; }
    }
}
