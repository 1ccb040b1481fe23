/*
 * Reads polymorphic ActivityBase values by buffering the JSON object, choosing a concrete class
 * from its "@type" tag, and populating a new instance. Writing is declined, so the serializer's
 * default handling writes these objects.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using Brimerel.Adapt.Signature.Contracts.Signature;
namespace Brimerel.Adapt.Signature.Contracts.SerializationHelper
{
    public class SignatureActivityConverter : JsonConverter
    {
        public static readonly SignatureActivityConverter Singleton = new SignatureActivityConverter();
        /// <summary>
        /// Returning false stops Json.NET from calling WriteJson, so the throwing WriteJson below
        /// is not reached.
        /// </summary>
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return typeof(ActivityBase).IsAssignableFrom(objectType);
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
            // A missing "@type" throws, with the object's JSON text as the parameter name.
            if (tJObj == null) throw new ArgumentNullException(jObj.ToString());
            var typeTag = tJObj.Value.ToString();
            // With the tag "adapt:Foo", this looks up "<ActivityBase namespace>.FooSignatureItem",
            // ignoring case and without throwing. If no type is found, itemType is null and
            // CreateInstance throws.
            var itemType = Type.GetType($"{typeof(ActivityBase).Namespace}." + typeTag.Replace("adapt:", "")+ "SignatureItem", false, true);
            var activity = Activator.CreateInstance(itemType) as ActivityBase;

            // Populate reads from a fresh reader over the buffered object, because the original
            // reader has already moved past it.
            serializer.Populate(jObj.CreateReader(), activity);
            return activity;
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
