/*
 * Checks JsonHelper's schema validation: it returns true with an empty list for the sample
 * document, and false with "Kind: path" messages for missing required properties. A reused helper
 * must not carry errors from one call into the next. Malformed JSON throws, and a deserialization
 * exception that escapes the error handler turns into a single error message.
 */
using Brimerel.Adapt.Signature.Contracts.SerializationHelper;
using Newtonsoft.Json;
using Xunit;

namespace Brimerel.Adapt.Signature.Contracts.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void ValidDocumentPasses()
        {
            Assert.True(new JsonHelper().ValidateJsonString(ReadingTests.Document, out var errors));
            Assert.Empty(errors);
        }

        [Fact]
        public void InvalidDocumentsFailAndLeaveNoErrorsBehind()
        {
            var helper = new JsonHelper();
            Assert.False(helper.ValidateJsonString("{\"@context\": []}", out var errors));
            // Each error reads as the error kind, a colon, then the JSON path of the offending
            // spot.
            Assert.Contains(errors, e => e == "PropertyRequired: #/@graph");

            Assert.False(helper.ValidateJsonString(
                "{\"@context\": [], \"@graph\": [ { \"@type\": \"adapt:Signature\", \"facet\": [ { \"@id\": \"x\" } ] } ]}", out errors));
            Assert.Contains(errors, e => e.Contains("PropertyRequired: #/@graph[0].facet[0].@type"));

            // The same helper, after two failing calls, still returns an empty list, so errors
            // from earlier calls are not kept.
            Assert.True(helper.ValidateJsonString(ReadingTests.Document, out errors));
            Assert.Empty(errors);

            // Truncated JSON throws JsonReaderException rather than returning false.
            Assert.Throws<JsonReaderException>(() => helper.ValidateJsonString("{\"@context\": [", out errors));

            // A base whose deserializer lets errors through: the thrown error makes the result invalid.
            Assert.False(new HelperWithoutErrorHandler().ValidateJsonString("{\"@context\": [], \"@graph\": [ { \"@type\": \"adapt:Nothing\" } ]}", out errors));
            // The list holds only the ArgumentNullException message for the unknown
            // "adapt:Nothing" type, the same exception ReadingTests expects.
            Assert.Equal(new[] { "Value cannot be null. (Parameter 'type')" }, errors);
        }

        private class HelperWithoutErrorHandler : JsonHelper
        {
            /// <summary>
            /// Clearing Error removes the base handler that records and swallows errors, so the
            /// exception reaches ValidateJsonString.
            /// </summary>
            public HelperWithoutErrorHandler() { _jsonDeSerializerSettings.Error = null; }
        }
    }
}
