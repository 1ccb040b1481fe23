/*
 * Reads ISignatureContent values in a graph by buffering each JSON object, turning its "@type" tag
 * into a class name in the interface's namespace, and populating a new instance of that class.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text.RegularExpressions;
using Brimerel.Adapt.Signature.Contracts.Signature;


namespace Brimerel.Adapt.Signature.Contracts.SerializationHelper
{
    public class SignatureContentConverter : JsonConverter
    {
        public static readonly SignatureContentConverter Singleton = new SignatureContentConverter();
        public override bool CanConvert(Type objectType)
        {
            return typeof(ISignatureContent).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var jObj = JObject.Load(reader);
            if (jObj == null) return null;
            var tJObj = jObj.Property("@type");
            // A missing "@type" throws, with the whole object's JSON text as the parameter name.
            if (tJObj == null) throw new ArgumentNullException(jObj.ToString());
            var typeTag = tJObj.Value.ToString();

            // Removes every "owl:", "cmd:" or "adapt:" occurrence and adds no suffix, so
            // "owl:Ontology" becomes "<namespace>.Ontology". The lookup is case-sensitive, and an
            // unknown name yields null, which makes CreateInstance throw.
            var itemType = Type.GetType($"{typeof(ISignatureContent).Namespace}." + Regex.Replace(typeTag, "(owl|cmd|adapt):", ""));
            var obj = Activator.CreateInstance(itemType);

            serializer.Populate(jObj.CreateReader(), obj);
            return obj;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
