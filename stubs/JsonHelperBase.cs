// Stand-in for JsonHelperBase of the maker's utility library Brimerel.Adapt.Util, which cannot be
// had: only the members that JsonHelper uses.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Brimerel.Adapt.Util
{
    public abstract class JsonHelperBase
    {
        protected readonly List<string> _errors = new List<string>();

        /// <summary>
        /// Deserializer settings holding the given converters; each deserialization error is added
        /// to _errors and marked handled.
        /// </summary>
        protected readonly JsonSerializerSettings _jsonDeSerializerSettings;

        protected JsonHelperBase(List<JsonConverter> converters)
        {
            _jsonDeSerializerSettings = new JsonSerializerSettings
            {
                Converters = converters,
                Error = (sender, args) =>
                {
                    _errors.Add(args.ErrorContext.Error.Message);
                    args.ErrorContext.Handled = true;
                }
            };
        }

        public abstract bool ValidateJsonString(string jsonString, out IList<string> validationErros);
    }

    public static class JTokenExtensions
    {
        /// <summary>
        /// Validates the token against the schema; the list is never null and is empty when valid.
        /// </summary>
        public static bool IsValidEx(this JToken token, JSchema schema, out IList<string> errorMessages)
        {
            errorMessages = new List<string>();
            foreach (var error in schema.Schema.Validate(token))
            {
                errorMessages.Add(error.ToString());
            }
            return errorMessages.Count == 0;
        }
    }
}
