/*
 * Builds a packet in code, serializes it with enums written as names, and checks that each facet
 * and payload writes its prefixed @type. It then reads the text back with the converters and
 * expects the same classes and values, so writing and reading must agree on type names.
 */
using System.Collections.Generic;
using Brimerel.Adapt.Signature.Contracts.Signature;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xunit;
using SignatureDoc = Brimerel.Adapt.Signature.Contracts.Signature.Signature;

namespace Brimerel.Adapt.Signature.Contracts.Tests
{
    public class RoundTripTests
    {
        [Fact]
        public void WrittenPacketReadsBackIntoTheSameClasses()
        {
            // The packet holds one ontology and one signature with three facet kinds. One facet
            // carries a ComplexValue payload and another a scalar setting, so both data branches
            // are written.
            var packet = new SignaturePacket
            {
                Context = new List<object> { "https://example.org/context" },
                Graph = new List<ISignatureContent>
                {
                    new Ontology { Id = "urn:o", Imports = new List<string> { "https://example.org/cmd-taxonomy" } },
                    new SignatureDoc
                    {
                        Id = "urn:s",
                        Facet = new List<SignatureItemBase>
                        {
                            new EventSignatureItem { Id = "e1", InState = SignatureEnum.DeviceStateChange.running,
                                AdditionalData = new SignatureData_ComplexValue { Value = "x" } },
                            new ActivitySignatureItem { Id = "a1", Result = "ok" },
                            new SettingsSignatureItem { Id = "s1",
                                Settings = new SignatureData_ScalarValue { NumericValue = 4.5 } },
                        }
                    }
                }
            };

            // StringEnumConverter writes InState as its name, which the reader then maps back to
            // the enum member.
            var json = JsonConvert.SerializeObject(packet, new StringEnumConverter());
            Assert.Contains("\"adapt:Event\"", json);
            Assert.Contains("\"adapt:Activity\"", json);
            Assert.Contains("\"adapt:Settings\"", json);
            // The payload is expected to be written with the "rdf:JSON" type name.
            Assert.Contains("\"rdf:JSON\"", json);

            // Reading uses the converters from ReadingTests, the same set that reads the sample
            // document.
            var read = ReadingTests.Read<SignaturePacket>(json);
            Assert.Equal("https://example.org/cmd-taxonomy", Assert.IsType<Ontology>(read.Graph[0]).Imports[0]);
            var facets = Assert.IsType<SignatureDoc>(read.Graph[1]).Facet;
            Assert.Equal(SignatureEnum.DeviceStateChange.running, Assert.IsType<EventSignatureItem>(facets[0]).InState);
            Assert.Equal("ok", Assert.IsType<ActivitySignatureItem>(facets[1]).Result);
            var settings = Assert.IsType<SettingsSignatureItem>(facets[2]);
            // TypeName is recomputed from the written "adapt:Settings" without its prefix.
            Assert.Equal("Settings", settings.TypeName);
            // A scalar placed in Settings comes back as a ScalarValue with 4.5 intact.
            Assert.Equal(4.5, Assert.IsType<SignatureData_ScalarValue>(settings.Settings).NumericValue);
        }
    }
}
