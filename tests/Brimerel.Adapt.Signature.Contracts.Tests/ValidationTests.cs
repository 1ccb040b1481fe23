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
            Assert.Contains(errors, e => e == "PropertyRequired: #/@graph");

            Assert.False(helper.ValidateJsonString(
                "{\"@context\": [], \"@graph\": [ { \"@type\": \"adapt:Signature\", \"facet\": [ { \"@id\": \"x\" } ] } ]}", out errors));
            Assert.Contains(errors, e => e.Contains("PropertyRequired: #/@graph[0].facet[0].@type"));

            Assert.True(helper.ValidateJsonString(ReadingTests.Document, out errors));
            Assert.Empty(errors);

            Assert.Throws<JsonReaderException>(() => helper.ValidateJsonString("{\"@context\": [", out errors));
        }
    }
}
