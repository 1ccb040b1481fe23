/*
 * Converts SignatureEnum.Actionability to and from five fixed "adapt-t:" JSON strings in both
 * directions. JSON null maps to null, and any other string or enum value throws. Each tag must
 * appear in both switches for a value to round-trip.
 */
using Newtonsoft.Json;
using System;
using Brimerel.Adapt.Signature.Contracts.Signature;

namespace Brimerel.Adapt.Signature.Contracts.SerializationHelper
{
    internal class ActionabilityConverter : JsonConverter
    {
        /// <summary>
        /// Holds no state, so one shared instance can be reused by every serializer that registers
        /// it.
        /// </summary>
        public static readonly ActionabilityConverter Singleton = new ActionabilityConverter();

        public override bool CanConvert(Type t)
        {
            // Also accepts the nullable form, so an optional Actionability property goes through
            // the same mapping, with null handled separately in ReadJson and WriteJson.
            return t == typeof(SignatureEnum.Actionability) || t == typeof(SignatureEnum.Actionability?);
        }

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null must return null here, because the string switch below has no case for
            // it and would throw.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            var value = serializer.Deserialize<string>(reader);
            // Matching is exact and case-sensitive: "adapt-t:1c" does not match and reaches the
            // throw below.
            switch (value)
            {
                case "adapt-t:1C":
                    return SignatureEnum.Actionability.AdaptT_Actionability1C;
                case "adapt-t:1S":
                    return SignatureEnum.Actionability.AdaptT_Actionability1S;
                case "adapt-t:2":
                    return SignatureEnum.Actionability.AdaptT_Actionability2;
                case "adapt-t:3":
                    return SignatureEnum.Actionability.AdaptT_Actionability3;
                case "adapt-t:D":
                    return SignatureEnum.Actionability.AdaptT_ActionabilityD;
            }
            // Any tag outside the five cases ends here, including an empty string.
            throw new Exception("Cannot unmarshal type Actionability");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // A null value, as from an unset nullable property, is written as JSON null instead of
            // reaching the cast.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // The unboxing cast throws InvalidCastException if the value is not an Actionability.
            var value = (SignatureEnum.Actionability)untypedValue;
            switch (value)
            {
                case SignatureEnum.Actionability.AdaptT_Actionability1C:
                    serializer.Serialize(writer, "adapt-t:1C");
                    return;
                case SignatureEnum.Actionability.AdaptT_Actionability1S:
                    serializer.Serialize(writer, "adapt-t:1S");
                    return;
                case SignatureEnum.Actionability.AdaptT_Actionability2:
                    serializer.Serialize(writer, "adapt-t:2");
                    return;
                case SignatureEnum.Actionability.AdaptT_Actionability3:
                    serializer.Serialize(writer, "adapt-t:3");
                    return;
                case SignatureEnum.Actionability.AdaptT_ActionabilityD:
                    serializer.Serialize(writer, "adapt-t:D");
                    return;
            }
            // Reached by an integer cast to Actionability that matches none of the five named
            // members.
            throw new Exception("Cannot marshal type Actionability");
        }

    }
}
