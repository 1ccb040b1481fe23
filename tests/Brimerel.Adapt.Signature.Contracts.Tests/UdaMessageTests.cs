/*
 * Checks that a request's nested Args deserialize, and that factory-made replies get fresh
 * MessageIds while carrying the request's MessageId as CorrelationId.
 */
using Brimerel.Adapt.Signature.Contracts.UdaMessages;
using Newtonsoft.Json;
using Xunit;

namespace Brimerel.Adapt.Signature.Contracts.Tests
{
    public class UdaMessageTests
    {
        [Fact]
        public void RepliesCarryNewIdsAndTheRequestIdAsCorrelation()
        {
            // The nested "Args" object fills the request's Args, including the integer day count.
            var request = JsonConvert.DeserializeObject<ServiceBundleRequest>(
                "{\"MessageId\": \"m1\", \"Args\": {\"DropFolder\": \"/drop\", \"TargetDate\": \"2026-12-14\", \"RequestNumberOfDays\": 2}}");
            Assert.Equal("/drop", request.Args.DropFolder);
            Assert.Equal("2026-12-14", request.Args.TargetDate);
            Assert.Equal(2, request.Args.RequestNumberOfDays);

            var first = UDAMessageFactory<ServiceBundleResponse>.Create(request.MessageId);
            var second = UDAMessageFactory<SignaturePub>.Create(request.MessageId);
            Assert.Equal("m1", first.CorrelationId);
            Assert.Equal("m1", second.CorrelationId);
            // Each Create call makes a new MessageId, even for two replies to the same request.
            Assert.NotEqual(first.MessageId, second.MessageId);
            Assert.NotEqual("m1", first.MessageId);
        }
    }
}
