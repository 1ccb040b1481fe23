/*
 * Checks how SignatureFrame builds its JSON-LD context and ontology. Every frame starts with the
 * vocabulary and taxonomy imports and has a fresh GUID-based ontology id. Setting specification
 * identifiers replaces a placeholder context key with per-identifier data and "-spec" prefixes,
 * and it appends specification and signature imports. Prefix lookups expand known prefixes and
 * leave other names unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimerel.Adapt.Signature.Contracts.Signature;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Brimerel.Adapt.Signature.Contracts.Tests
{
    public class FrameTests
    {
        /// <summary>
        /// These two imports lead the import list of every frame, including a frame given an empty
        /// identifier list.
        /// </summary>
        private const string Voc = "https://example.org/adapt/voc";
        private const string Taxonomy = "https://example.org/adapt/cmd-taxonomy";

        [Fact]
        public void SpecificationIdentifierFillsContextAndOntology()
        {
            var frame = new SignatureFrame().SetSpecificationIdentifier("abc");

            // The placeholder key is removed once a real identifier is set, not kept next to it.
            Assert.False(frame.ContainsContextKey("specification-data-identifier"));
            // For identifier "abc", the bare key maps to ".../abc/data/" and "abc-spec" maps to
            // ".../abc/".
            Assert.Equal("https://example.org/abc/data/", frame.GetContextValue("abc"));
            Assert.Equal("https://example.org/abc/", frame.GetContextValue("abc-spec"));
            // With a single identifier the signature import comes before the specification import.
            // The list overload below orders them the other way.
            Assert.Equal(new List<string> { Voc, Taxonomy, "https://example.org/abc/signature", "https://example.org/abc/specification" },
                frame.Ontology.Imports);
            // The id is the signature base URL followed by a GUID, so removing the base must leave
            // a parseable GUID.
            Assert.True(Guid.TryParse(frame.Ontology.Id.Replace("https://example.org/signature/", ""), out _));

            // The context is written as an array: the shared context URL comes first and the
            // frame's own prefix object second.
            var context = Assert.IsType<JArray>(JObject.Parse(frame.GetContextString())["@context"]);
            Assert.Equal("https://example.org/adapt/context.jsonld", context[0]);
            Assert.Equal("https://example.org/abc/", context[1]["abc-spec"]);

            var entry = new Dictionary<string, JToken> { ["@protected"] = true, ["@vocab"] = JValue.CreateNull(), ["@version"] = 1.1 };
            // Given an explicit entry, GetContextString writes just that object, keeping the null
            // @vocab. DeepEquals compares structure, so key order and spacing do not matter.
            Assert.True(JToken.DeepEquals(new JObject(entry.Select(e => new JProperty(e.Key, e.Value))), JObject.Parse(frame.GetContextString(entry))));
        }

        [Fact]
        public void IdentifierListRepeatsEachKeyAndImport()
        {
            var frame = new SignatureFrame().SetSpecificationIdentifier(new List<string> { "a", "b" });
            Assert.Equal("https://example.org/a/", frame.GetContextValue("a-spec"));
            Assert.Equal("https://example.org/b/", frame.GetContextValue("b-spec"));
            // For "a" and "b" the imports are grouped: all specification imports in list order,
            // then all signature imports.
            Assert.Equal(new List<string> { Voc, Taxonomy, "https://example.org/a/specification", "https://example.org/b/specification",
                "https://example.org/a/signature", "https://example.org/b/signature" }, frame.Ontology.Imports);

            // An empty list still removes both placeholder keys and adds no imports beyond the two
            // defaults.
            var none = new SignatureFrame().SetSpecificationIdentifier(new List<string>());
            Assert.False(none.ContainsContextKey("specification-data-identifier"));
            Assert.False(none.ContainsContextKey("specification-data-identifier-spec"));
            Assert.Equal(new List<string> { Voc, Taxonomy }, none.Ontology.Imports);
        }

        [Fact]
        public void ContextLookups()
        {
            var frame = new SignatureFrame();
            Assert.Equal("https://example.org/adapt#", frame.GetContextValue("adapt"));
            // Some keys map to compact terms such as "owl:imports" rather than to full URLs.
            Assert.Equal("owl:imports", frame.GetContextValue("imports"));
            Assert.Equal("https://example.org/adapt#Event", frame.ExpandedIri("adapt:Event"));
            // A prefix missing from the context and a name without a colon both come back
            // unchanged.
            Assert.Equal("nope:Event", frame.ExpandedIri("nope:Event"));
            Assert.Equal("Event", frame.ExpandedIri("Event"));
            Assert.NotEqual(frame.Ontology.Id, new SignatureFrame().Ontology.Id);
            // A subclass sees the same default context entries as SignatureFrame itself.
            Assert.Equal("https://example.org/adapt#", new DerivedFrame().GetContextValue("adapt"));
        }

        private class DerivedFrame : SignatureFrame { }
    }
}
