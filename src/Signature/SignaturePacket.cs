/*
 * Models a JSON-LD signature document: a raw "@context" list and a "@graph" of polymorphic
 * content. Three cached, non-serialized views are derived from them on first read: a prefix map
 * and two import lists taken from the graph's ontology node. The views are never rebuilt, so
 * Context or Graph must be set before they are first read.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public class SignaturePacket
    {
        [JsonProperty("@context", NullValueHandling = NullValueHandling.Ignore)]
        public List<object> Context { get; set; }

        [JsonProperty("@graph", NullValueHandling = NullValueHandling.Ignore)]
        public List<ISignatureContent> Graph { get; set; }

        private Dictionary<string, string> _contextMap;
        [JsonIgnore]
        public Dictionary<string, string> ContextMap
        {
            get
            {
                if (_contextMap == null)
                {
                    _contextMap = new Dictionary<string, string>();
                    // The regex captures each "key": "value" pair where both are quoted strings,
                    // at any depth. {"x": {"@id": "y"}} yields "@id"→"y", not x, and non-string
                    // values are skipped.
                    var regex = new Regex("\"([^\"]+)\"\\s*:\\s*\"([^\"]+)\"", RegexOptions.Compiled);

                    // A null Context yields an empty map instead of throwing.
                    foreach (var context in Context ?? new List<object>())
                    {
                        foreach (var match in regex.Matches(context.ToString()))
                        {
                            var groupCollection = ((Match)match).Groups;
                            if (groupCollection.Count > 2)
                            {
                                var key = groupCollection[1].Value;
                                var value = groupCollection[2].Value;
                                // The first occurrence of a key wins, across and within context
                                // entries.
                                if (!_contextMap.ContainsKey(key))
                                {
                                    _contextMap.Add(key, value);
                                }
                            }
                        }
                    }
                }
                return _contextMap;
            }
        }

        private List<string> _sigUrls;
        [JsonIgnore]
        public List<string> SigUrls
        {
            get
            {
                if (_sigUrls == null)
                {
                    _sigUrls = new List<string>();
                    if (Graph != null)
                    {
                        // Uses the first graph node whose Type is "owl:Ontology". If that node is
                        // not an Ontology, the "as" cast gives null and the list stays empty.
                        var ontology = Graph.Find(x => x.Type == "owl:Ontology") as Ontology;
                        if (ontology != null)
                        {
                            // Keeps every import except those containing "voc" anywhere in the
                            // string.
                            _sigUrls = ontology.Imports.Where(x => !x.Contains("voc")).ToList();
                        }
                    }

                }
                return _sigUrls;
            }
        }

        private string _toxUrl;
        [JsonIgnore]
        public string ToxUrl
        {
            get
            {
                if (_toxUrl == null)
                {
                    // The empty string marks "computed, nothing found", so the null check above
                    // does not search again.
                    _toxUrl = "";
                    if (Graph != null)
                    {
                        var ontology = Graph.Find(x => x.Type == "owl:Ontology") as Ontology;
                        if (ontology != null)
                        {
                            // Takes the first import containing "/cmd-taxonomy"; FirstOrDefault
                            // gives null when none match, and that null is turned into "" below.
                            _toxUrl = ontology.Imports.Where(x => x.Contains("/cmd-taxonomy")).FirstOrDefault();
                            if (_toxUrl == null) _toxUrl = "";
                        }
                    }

                }
                return _toxUrl;
            }
        }

    }
}
