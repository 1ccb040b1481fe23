/*
 * Reads polymorphic SignatureData_ValueBase payloads. It takes the part of the "@type" tag after
 * the colon to build a class name such as SignatureData_<kind>Value, then creates and populates
 * that class from the buffered JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using Brimerel.Adapt.Signature.Contracts.Signature;

namespace Brimerel.Adapt.Signature.Contracts.SerializationHelper
{
    public class SignatureDataConverter : JsonConverter
    {
        public static readonly SignatureDataConverter Singleton = new SignatureDataConverter();
        /// <summary>
        /// Declining writes stops Json.NET from calling the throwing WriteJson, so values are
        /// serialized normally.
        /// </summary>
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return typeof(SignatureData_ValueBase).IsAssignableFrom(objectType);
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
            // A tag without a colon throws IndexOutOfRangeException here.
            var valueKind = typeTag.Split(':')[1];
            // With "ex:Number", the lookup is "<namespace>.SignatureData_NumberValue". The prefix
            // is ignored except for the exact tag "rdf:JSON", which maps straight to
            // SignatureData_JsonValue. The general rule would look for "SignatureData_JSONValue"
            // with a case-sensitive lookup.
            var valueType = typeTag == "rdf:JSON" ? typeof(SignatureData_JsonValue) :
                Type.GetType($"{typeof(SignatureData_ValueBase).Namespace}.SignatureData_" + valueKind + "Value");
            // An unknown kind gives a null type, and CreateInstance throws on it.
            var jsondata = Activator.CreateInstance(valueType) as SignatureData_ValueBase;
            serializer.Populate(jObj.CreateReader(), jsondata);
            return jsondata;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
