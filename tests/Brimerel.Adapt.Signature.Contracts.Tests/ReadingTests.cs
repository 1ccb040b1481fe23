/*
 * Reads a sample JSON-LD packet that holds one facet of each kind. It checks that each facet
 * becomes its own class, with enum states, component types and typed payloads filled in. It also
 * checks that facets or payloads with unreadable types throw, and that the packet's lookups
 * resolve context prefixes and import URLs. The sample and the Read helper are reused by the
 * validation and round-trip tests.
 */
using System;
using System.Collections.Generic;
using Brimerel.Adapt.Signature.Contracts.Misc;
using Brimerel.Adapt.Signature.Contracts.SerializationHelper;
using Brimerel.Adapt.Signature.Contracts.Signature;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using SignatureDoc = Brimerel.Adapt.Signature.Contracts.Signature.Signature;

namespace Brimerel.Adapt.Signature.Contracts.Tests
{
    public class ReadingTests
    {
        /// <summary>
        /// The second context object redefines "spec". Some types are written in lower case
        /// ("adapt:acquisition", "adapt:equilibration", "adapt:mechanicalprocess"), and the
        /// payloads cover scalar, array, map, aggregation, graph and raw JSON values.
        /// </summary>
        internal const string Document = """
            {
              "@context": [ "https://example.org/context",
                { "adapt": "https://example.org/adapt#", "spec": "https://example.org/spec/" },
                { "spec": "https://example.org/other/" } ],
              "@graph": [
                { "@id": "urn:o", "@type": "owl:Ontology", "imports": [ "https://example.org/voc",
                  "https://example.org/cmd-taxonomy", "https://example.org/abc-specification" ] },
                { "@id": "urn:s", "@type": "adapt:Signature", "facet": [
                  { "@type": "adapt:Event", "specification": "spec:pump-on", "inState": "adapt-t:_Running" },
                  { "@type": "adapt:Declaration", "declarationOf": [ { "@type": "adapt:Pump", "state": "added" } ] },
                  { "@type": "adapt:Observation", "payload": { "@type": "adapt:Scalar", "numeric": 1.5 } },
                  { "@type": "adapt:Setting", "payload": { "@type": "adapt:Array", "@value": [ 1, "a" ] } },
                  { "@type": "adapt:Settings", "settings": { "@type": "adapt:Map", "@value": { "k": "v" } } },
                  { "@type": "adapt:Usage", "payload": { "@type": "adapt:Aggregation", "@value": { "max": 3 } } },
                  { "@type": "adapt:StateChange", "toState": "adapt-t:_Ready" },
                  { "@type": "adapt:Activity", "result": "done" },
                  { "@type": "adapt:acquisition", "categoricalResult": "adapt-t:_Pass",
                    "payload": { "@type": "adapt:Graph", "@value": { "info": { "title": "T" }, "data": [ [ 1, 2 ] ] } } },
                  { "@type": "adapt:Calibration", "payload": { "@type": "rdf:JSON", "@value": { "a": 1 } } },
                  { "@type": "adapt:equilibration", "categoricalResult": "adapt-t:_Fail" },
                  { "@type": "adapt:Evaluation", "isAbout": "urn:column" },
                  { "@type": "adapt:mechanicalprocess", "triggeredBy": "urn:user" } ] } ]
            }
            """;

        /// <summary>
        /// Passes the same four converters the example program uses, so results here match what it
        /// prints.
        /// </summary>
        internal static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json, SignatureJsonConverter.Singleton,
            SignatureDataConverter.Singleton, SignatureContentConverter.Singleton, SignatureActivityConverter.Singleton);

        [Fact]
        public void DocumentReadsEveryFacetIntoItsOwnClass()
        {
            var packet = Read<SignaturePacket>(Document);
            // Graph[0] is the ontology, so the signature and its facets are at index 1.
            var f = Assert.IsType<SignatureDoc>(packet.Graph[1]).Facet;

            // "adapt-t:_Running" becomes DeviceStateChange.running, so the prefix and leading
            // underscore must be dropped when the name is matched.
            Assert.Equal(SignatureEnum.DeviceStateChange.running, Assert.IsType<EventSignatureItem>(f[0]).InState);
            var component = Assert.IsType<DeclarationSignatureItem>(f[1]).DeclarationOf[0];
            Assert.Equal(SignatureEnum.DeclarationState.added, component.State);
            // The component's TypeName is its @type without the prefix: "adapt:Pump" gives "Pump".
            Assert.Equal("Pump", component.TypeName);
            Assert.Equal(1.5, Assert.IsType<SignatureData_ScalarValue>(Assert.IsType<ObservationSignatureItem>(f[2]).Payload).NumericValue);
            // An array payload keeps mixed element types; index 1 is the string "a" next to the
            // number 1.
            Assert.Equal("a", Assert.IsType<SignatureData_ArrayValue>(Assert.IsType<SettingSignatureItem>(f[3]).Payload).Value[1]);
            Assert.Equal("v", Assert.IsType<SignatureData_MapValue>(Assert.IsType<SettingsSignatureItem>(f[4]).Settings).Value["k"]);
            // An aggregation @value object is read into a typed Value, so "max": 3 lands in Max.
            Assert.Equal(3, Assert.IsType<SignatureData_AggregationValue>(Assert.IsType<UsageSignatureItem>(f[5]).Payload).Value.Max);
            Assert.Equal(SignatureEnum.DeviceStateChange.ready, Assert.IsType<StateChangeSignatureItem>(f[6]).ToState);
            Assert.Equal("done", Assert.IsType<ActivitySignatureItem>(f[7]).Result);
            var acquisition = Assert.IsType<AcquisitionSignatureItem>(f[8]);
            Assert.Equal(SignatureEnum.CategoricalActivityResult.pass, acquisition.CategoricalResult);
            Assert.Equal("T", Assert.IsType<SignatureData_GraphValue>(acquisition.Payload).Value.Info.Title);
            // An rdf:JSON payload keeps its @value as an untyped JObject.
            Assert.Equal(1, ((JObject)Assert.IsType<SignatureData_JsonValue>(Assert.IsType<CalibrationSignatureItem>(f[9]).Payload).Value)["a"]);
            Assert.Equal(SignatureEnum.CategoricalActivityResult.fail, Assert.IsType<EquilibrationSignatureItem>(f[10]).CategoricalResult);
            Assert.Equal("urn:column", Assert.IsType<EvaluationSignatureItem>(f[11]).IsAbout);
            Assert.Equal("urn:user", Assert.IsType<MechanicalProcessSignatureItem>(f[12]).TriggeredBy);
            // TypeName is "Acquisition" even though @type was the lower-case "adapt:acquisition".
            Assert.Equal("Acquisition", acquisition.TypeName);

            // The activity converter alone resolves ActivityBase to the concrete class from the
            // lower-case type name.
            Assert.IsType<EquilibrationSignatureItem>(JsonConvert.DeserializeObject<ActivityBase>(
                "{\"@type\": \"adapt:equilibration\"}", SignatureActivityConverter.Singleton));
        }

        [Fact]
        public void UnreadableTypesThrow()
        {
            // A facet with no @type throws ArgumentNullException, and ParamName contains the
            // facet's JSON, so here it includes "x".
            var noType = Assert.Throws<ArgumentNullException>(() => Read<SignatureDoc>("{\"@type\": \"adapt:Signature\", \"facet\": [ { \"@id\": \"x\" } ]}"));
            Assert.Contains("\"x\"", noType.ParamName);
            // A prefixed type with no matching class throws with ParamName "type".
            var noClass = Assert.Throws<ArgumentNullException>(() => Read<SignatureDoc>("{\"@type\": \"adapt:Signature\", \"facet\": [ { \"@type\": \"adapt:Nothing\" } ]}"));
            Assert.Equal("type", noClass.ParamName);
            // A payload type without a prefix fails differently, with IndexOutOfRangeException
            // rather than ArgumentNullException.
            Assert.Throws<IndexOutOfRangeException>(() => Read<SignatureDoc>(
                "{\"@type\": \"adapt:Signature\", \"facet\": [ { \"@type\": \"adapt:Usage\", \"payload\": { \"@type\": \"Scalar\" } } ]}"));
        }

        [Fact]
        public void PacketLookups()
        {
            var packet = Read<SignaturePacket>(Document);

            // When "spec" is defined twice, ContextMap keeps the first definition ".../spec/", not
            // the later ".../other/".
            Assert.Equal("https://example.org/spec/", packet.ContextMap["spec"]);
            // "spec:pump-on" expands to the mapped URL plus the local part, ".../spec/pump-on".
            Assert.Equal("https://example.org/spec/pump-on", packet.FullUriSpecification(((SignatureDoc)packet.Graph[1]).Facet[0].Specification));
            Assert.Equal("other:pump", packet.FullUriSpecification("other:pump"));
            Assert.Equal("pump", packet.FullUriSpecification("pump"));
            Assert.Null(packet.FullUriSpecification(null));
            // In this sample the vocabulary import is left out, and the other two imports stay in
            // order.
            Assert.Equal(new List<string> { "https://example.org/cmd-taxonomy", "https://example.org/abc-specification" }, packet.SigUrls);
            Assert.Equal("https://example.org/cmd-taxonomy", packet.ToxUrl);

            var bare = new SignaturePacket { Graph = new List<ISignatureContent> { new Ontology { Imports = new List<string> { "urn:x" } } } };
            // With no taxonomy import, ToxUrl is an empty string rather than null. With no
            // Context, ContextMap is empty rather than null.
            Assert.Equal("", bare.ToxUrl);
            Assert.Empty(bare.ContextMap);
        }
    }
}
