/*
 * Reads polymorphic SignatureItemBase values by turning the "@type" tag into a
 * "<Name>SignatureItem" class in the same namespace and populating a new instance of it from the
 * buffered object.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Brimerel.Adapt.Signature.Contracts.Signature;

namespace Brimerel.Adapt.Signature.Contracts.SerializationHelper
{
    public class SignatureJsonConverter : JsonConverter
    {
        public static readonly SignatureJsonConverter Singleton = new SignatureJsonConverter();
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return typeof(SignatureItemBase).IsAssignableFrom(objectType);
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
            if (tJObj == null) throw new ArgumentNullException(jObj.ToString());
            var typeTag = tJObj.Value.ToString();
            // "adapt:StateChange" becomes "...StateChangeSignatureItem". Because ignoreCase is
            // true, "adapt:statechange" finds the same class. An unknown tag yields null instead
            // of throwing here.
            var itemType = Type.GetType($"{typeof(SignatureItemBase).Namespace}." + typeTag.Replace("adapt:", "")+ "SignatureItem", false, true);

            // A null itemType makes CreateInstance throw. A type that is not a SignatureItemBase
            // makes the "as" cast give null.
            var item = Activator.CreateInstance(itemType) as SignatureItemBase;

            serializer.Populate(jObj.CreateReader(), item);
            return item;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
