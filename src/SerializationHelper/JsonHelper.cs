/*
 * Checks a signature JSON string in two passes: a JSON Schema loaded once from an embedded
 * resource, then a trial deserialization into SignaturePacket with the registered polymorphic
 * converters. Messages from both passes are merged into one list. The result is true only when
 * that combined list is empty.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Brimerel.Adapt.Util;
using Brimerel.Adapt.Signature.Contracts.Signature;

namespace Brimerel.Adapt.Signature.Contracts.SerializationHelper
{
    public class JsonHelper : JsonHelperBase
    {
        public JsonHelper() : base(new List<JsonConverter>()
        {
            SignatureJsonConverter.Singleton,
            SignatureDataConverter.Singleton,
            SignatureContentConverter.Singleton,
            SignatureContentConverter.Singleton,
            SignatureActivityConverter.Singleton,
        })
        {

        }

        /// <summary>
        /// Cached after the first successful load, so the embedded resource is read only once per
        /// JsonHelper instance.
        /// </summary>
        private JSchema _schema;
        public override bool ValidateJsonString(string jsonString, out IList<string> validationErros)
        {
            var bIsValid = false;
            if (_schema == null)
            {
                var assembly = typeof(JsonHelper).Assembly;
                // The resource name is the assembly name plus
                // ".Asset.general_signature_schema.json". If no resource has that name, the stream
                // is null and StreamReader throws here, outside the try below.
                using (var sr = assembly.GetManifestResourceStream(assembly.GetName().Name + ".Asset.general_signature_schema.json"))
                using (var streamReader = new StreamReader(sr))
                using (var jreader = new JsonTextReader(streamReader))
                {
                    _schema = JSchema.Load(jreader);
                }

            }
            // Parsing happens before the try, so malformed JSON or a non-object root throws to the
            // caller and does not produce validation messages.
            var jobj = Newtonsoft.Json.Linq.JObject.Parse(jsonString);
            IList<string> errorMessage = null;
            if (_schema != null && jobj.IsValidEx(_schema, out errorMessage))
            {
                bIsValid = errorMessage.Count == 0;
            }
            try
            {
                // Cleared first so that only errors recorded during this deserialization are
                // counted.
                this._errors.Clear();
                JsonConvert.DeserializeObject<SignaturePacket>(jsonString, _jsonDeSerializerSettings);
                if(this._errors.Count > 0)
                {
                    if (errorMessage == null) errorMessage = new List<string>();
                    this._errors.ForEach(x => errorMessage.Add(x));
                }
                bIsValid = errorMessage.Count == 0;
            }
            catch (System.Exception exp)
            {
                // Any exception from deserialization replaces every collected message with its
                // single message.
                errorMessage = new List<string>() { exp.Message };
                bIsValid = false;
            }
            validationErros = errorMessage;

            return bIsValid;
        }
    }
}
