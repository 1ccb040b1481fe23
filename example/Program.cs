/*
 * Reads a signature JSON file named by the first argument and prints either "valid" or each schema
 * error. It then deserializes the text into a SignaturePacket through four converters and prints
 * every graph item, with each Signature's facets and their expanded specification URIs, followed
 * by the packet's signature and taxonomy URLs. Any further arguments become specification
 * identifiers for a SignatureFrame, whose context and ontology strings are printed. Last, it
 * builds a request, builds a reply correlated with that request and carrying the raw text, and
 * prints the reply under its topic. It returns 1 when no file is given or the packet cannot be
 * read.
 */
using System;
using System.IO;
using System.Linq;
using Brimerel.Adapt.Signature.Contracts.Misc;
using Brimerel.Adapt.Signature.Contracts.SerializationHelper;
using Brimerel.Adapt.Signature.Contracts.Signature;
using Brimerel.Adapt.Signature.Contracts.UdaMessages;
using Newtonsoft.Json;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <signature.json> [specification-id ...]");
    return 1;
}

var text = File.ReadAllText(args[0]);
try
{
    // Malformed JSON makes ValidateJsonString throw JsonReaderException instead of returning
    // false, so the catch below reports it.
    if (new JsonHelper().ValidateJsonString(text, out var errors))
    {
        Console.WriteLine("valid");
    }
    else
    {
        foreach (var error in errors) Console.WriteLine(error);
    }
    // Without these converters the abstract graph, facet, payload and activity members cannot be
    // resolved to classes. A facet with no @type, or with an unknown one, throws
    // ArgumentNullException, which also ends in the catch.
    var packet = JsonConvert.DeserializeObject<SignaturePacket>(text, SignatureJsonConverter.Singleton,
        SignatureDataConverter.Singleton, SignatureContentConverter.Singleton, SignatureActivityConverter.Singleton);
    foreach (var item in packet.Graph)
    {
        Console.WriteLine($"{item.Type} {item.Id}");
        // Only Signature items carry facets, and Facet may be null, so the null check keeps other
        // items, such as the ontology, from failing here.
        if (item is Signature signature && signature.Facet != null)
        {
            foreach (var facet in signature.Facet)
            {
                // A known prefix is expanded through the packet's context. An unknown prefix or an
                // unprefixed name is printed unchanged, and a null specification prints as
                // nothing.
                Console.WriteLine($"  {facet.TypeName} {facet.Id} {packet.FullUriSpecification(facet.Specification)}");
            }
        }
    }
    Console.WriteLine("signature urls: " + string.Join(" ", packet.SigUrls));
    Console.WriteLine("taxonomy url: " + packet.ToxUrl);
}
catch (Exception e)
{
    Console.Error.WriteLine($"cannot read {args[0]}: {e.Message}");
    return 1;
}

if (args.Length > 1)
{
    // Skip(1) drops the file path, so only the extra arguments become identifiers.
    var frame = new SignatureFrame().SetSpecificationIdentifier(args.Skip(1).ToList());
    Console.WriteLine(frame.GetContextString());
    Console.WriteLine(frame.GetOntologyString());
}

var request = UDAMessageFactory<SignatureRequest>.Create();
// The reply gets a fresh MessageId and takes the request's MessageId as its CorrelationId.
var reply = UDAMessageFactory<SignaturePub>.Create(request.MessageId);
reply.Text = text;
// Text holds the file's plain JSON, so the reply is marked as not compressed.
reply.Compressed = false;
Console.WriteLine($"{UDAHealthTopics.signature_pub}: {JsonConvert.SerializeObject(reply)}");
return 0;
