/*
 * Holds a template loaded from the embedded "signature_frame.json" and serves two lazily built
 * views of it: an Ontology object and an ordered list of JSON-LD "@context" dictionaries.
 * SetSpecificationIdentifier rewrites both views in place, replacing a placeholder identifier in
 * context keys, values and ontology imports. GetContextString and GetOntologyString then emit the
 * edited state. Because both views are cached, every edit made through one instance is visible to
 * later calls on the same instance.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Brimerel.Adapt.Signature.Contracts.Signature
{
    public class SignatureFrame
    {
        /// <summary>
        /// Loaded once in the constructor; the lazy views below parse from it only on first access.
        /// </summary>
        private JObject _jObject;
        public SignatureFrame()
        {
            LoadSignatureFrame();
        }
        private void LoadSignatureFrame()
        {
            const string SIGNATURE_FRAME_FILE_NAME = "signature_frame.json";
            var assembly = typeof(SignatureFrame).Assembly;
            // If the resource name does not match, the stream is null and the StreamReader
            // constructor throws, so construction fails.
            using (var sr = assembly.GetManifestResourceStream(assembly.GetName().Name + ".Asset." + SIGNATURE_FRAME_FILE_NAME))
            using (var streamReader = new StreamReader(sr))
            using (var jreader = new JsonTextReader(streamReader))
            {
                _jObject = JObject.Load(jreader);
            }
        }

        private Ontology _ontology;
        public Ontology Ontology
        {
            get
            {
                // The "{GUID}" text is replaced with a new Guid only on first access. The id
                // therefore stays the same for this instance but differs between instances.
                if (_ontology == null)
                {
                    var ontologyJson = _jObject["ontology"].ToString().Replace("{GUID}", System.Guid.NewGuid().ToString());
                    _ontology = JsonConvert.DeserializeObject<Ontology>(ontologyJson);
                }
                return _ontology;
            }
        }
        public string GetOntologyString()
        {
            return JsonConvert.SerializeObject(Ontology);
        }


        private List<Dictionary<string, JToken>> _contextDictionaryList;
        public List<Dictionary<string, JToken>> ContextDictionaryList
        {
            get
            {
                if (_contextDictionaryList == null)
                {
                    _contextDictionaryList = new List<Dictionary<string, JToken>>();
                    foreach (var contextObjToken in _jObject["@context"])
                    {
                        var contextDict = new Dictionary<string, JToken>();

                        if (contextObjToken is JValue)
                        {
                            // A bare string entry is stored under the empty key. GetContextString
                            // later writes it back unquoted-by-key, as a plain array element.
                            contextDict.Add("", contextObjToken);
                        }
                        else
                        {
                            var contextObj = (JObject)contextObjToken;
                            foreach (var prop in contextObj.Properties())
                            { 
                                contextDict.Add(prop.Name, prop.Value);
                            }
                        }
                        _contextDictionaryList.Add(contextDict);
                    }
                }
                return _contextDictionaryList;
            }
        }

        public string GetContextValue(string key)
        {
            foreach (var contextDict in ContextDictionaryList)
            {
                if (contextDict.ContainsKey(key))
                {
                    var token = contextDict[key];
                    if (token.Type != JTokenType.Object)
                    {
                        return token.ToString();
                    }
                    else
                    {
                        var value = token.SelectToken("@id");
                        if (value != null) return value.ToString();
                    }

                }
            }
            return null;
        }
        public bool ContainsContextKey(string key)
        {
            return ContextDictionaryList.Exists(x => x.ContainsKey(key));
        }
        /// <summary>
        /// Only the first colon splits: with context "ex" mapped to "base/", "ex:Door" gives
        /// "base/Door". An unknown prefix, a blank input or an input without a colon is returned as
        /// is.
        /// </summary>
        public string ExpandedIri(string iri)
        {
            if (!string.IsNullOrWhiteSpace(iri) && iri.Contains(":"))
            {
                int indexOf = iri.IndexOf(":");
                String newKey = iri.Substring(0, indexOf);
                if (ContainsContextKey(newKey))
                {
                    return GetContextValue(newKey) + iri.Substring(indexOf + 1);
                }
            }
            return iri;
        }

        /// <summary>
        /// Renames every context key that starts with oldName. With new id "abc", key
        /// "specification-data-identifier-spec" becomes "abc-spec", and its value gets the same
        /// text replacement. Each renamed key ending in "-spec" also adds
        /// "&lt;value&gt;specification" to the ontology imports.
        /// </summary>
        public SignatureFrame SetSpecificationIdentifier(string specification_data_identifier, string oldName = SPECIFICATION_DATA_IDENTIFIER)
        {
            ContextDictionaryList.ForEach(x =>
            {
                var removeItems = new List<string>();
                var addItems = new Dictionary<string, JToken>();

                // Changes are gathered in separate lists and applied after the loop, because
                // changing a dictionary while enumerating it throws.
                foreach (var kv in x)
                {
                    if (kv.Key.StartsWith(oldName))
                    {
                        var key = kv.Key.Replace(oldName, specification_data_identifier);
                        // The value is stringified and stored as a string token, so an
                        // object-valued entry comes back as a string holding its JSON text.
                        var value = kv.Value.ToString().Replace(oldName, specification_data_identifier);
                        addItems.Add(key, value);
                        if (key.EndsWith("-spec"))
                        {
                            Ontology.Imports.Add(value + "specification");
                        }
                        removeItems.Add(kv.Key);
                    }
                }

                removeItems.ForEach(key => x.Remove(key));
                foreach (var kv in addItems)
                {
                    // Add throws if a dictionary already holds the new key.
                    x.Add(kv.Key, kv.Value);
                }
            }

            );


            var oimports = new List<string>();
            // Replaces the literal "{specification-data-identifier}" placeholder in each import,
            // keeping the order of the imports.
            Ontology.Imports.ForEach(x =>
            {
                oimports.Add(x.Contains("{specification-data-identifier}") ? x.Replace("{specification-data-identifier}", specification_data_identifier) : x);
            }
            );

            Ontology.Imports = oimports;

            return this;
        }

        /// <summary>
        /// Same rename as above, but each matching key is expanded once per identifier. An empty
        /// list removes the matching keys and adds nothing, and a repeated identifier makes
        /// addItems.Add throw.
        /// </summary>
        public SignatureFrame SetSpecificationIdentifier(List<string> specification_data_identifiers, string oldName = SPECIFICATION_DATA_IDENTIFIER)
        {
            ContextDictionaryList.ForEach(x =>
            {
                var removeItems = new List<string>();
                var addItems = new Dictionary<string, JToken>();

                foreach (var kv in x)
                {
                    if (kv.Key.StartsWith(oldName))
                    {
                        foreach (var specification_data_identifier in specification_data_identifiers)
                        {
                            var key = kv.Key.Replace(oldName, specification_data_identifier);
                            var value = kv.Value.ToString().Replace(oldName, specification_data_identifier);
                            addItems.Add(key, value);
                            if (key.EndsWith("-spec"))
                            {
                                Ontology.Imports.Add(value + "specification");
                            }
                        }
                        removeItems.Add(kv.Key);
                    }
                }

                removeItems.ForEach(key => x.Remove(key));
                foreach (var kv in addItems)
                {
                    x.Add(kv.Key, kv.Value);
                }
            }

            );


            var oimports = new List<string>();
            // Imports without the placeholder come first, then the expansions of each placeholder
            // import, so the original order of imports is not kept.
            Ontology.Imports.Where(x => !x.Contains("{specification-data-identifier}")).ToList().ForEach(x => oimports.Add(x));
            Ontology.Imports.Where(x => x.Contains("{specification-data-identifier}")).ToList().ForEach(x =>
            {
                foreach (var specification_data_identifier in specification_data_identifiers)
                {
                    oimports.Add(x.Replace("{specification-data-identifier}", specification_data_identifier));
                }
            });

            Ontology.Imports = oimports;

            return this;
        }

        public string GetContextString()
        {
            var arr = new List<string>();
            ContextDictionaryList.ForEach(x =>
            {
                arr.Add(GetContextString(x));
            });
            var restStr = string.Join(",", arr);
            var contextStr = "{\"@context\": [" + restStr + "]}";
            return contextStr;
        }


        /// <summary>
        /// A dictionary with named keys becomes an object: {"ex": "base/"}. The empty-key entry
        /// from a bare string is emitted on its own, so the original array entry "x" is written
        /// back as "x".
        /// </summary>
        public string GetContextString(Dictionary<string, JToken> context)
        {
            var arr = new List<string>();
            var isObj = false;
            foreach (var item in context)
            {
                var prefix = item.Key;
                // Only string values get quoted here; objects and other tokens are written as JSON.
                var value = item.Value.Type == JTokenType.String ? $"\"{item.Value}\"" : item.Value.ToString(Formatting.None);
                if (string.IsNullOrEmpty(prefix))
                {
                    arr.Add($"{value}");
                }
                else
                {
                    arr.Add($"\"{prefix}\": {value}");
                    isObj = true;
                }
            }
            var result = string.Join(",", arr);
            if (isObj)
            {
                result = "{" + result + "}";
            }
            return result;
        }


        /// <summary>
        /// Default oldName for both SetSpecificationIdentifier overloads; it matches keys by
        /// prefix.
        /// </summary>
        private const string SPECIFICATION_DATA_IDENTIFIER = "specification-data-identifier";
    }
}
