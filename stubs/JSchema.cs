// Stand-in for JSchema of Newtonsoft.Json.Schema (AGPL or paid, not used here): it loads the
// schema with NJsonSchema, which also does the validation that IsValidEx runs.
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    public class JSchema
    {
        internal NJsonSchema.JsonSchema Schema { get; private set; }

        public static JSchema Load(JsonReader reader)
        {
            var json = JToken.ReadFrom(reader).ToString();
            return new JSchema { Schema = NJsonSchema.JsonSchema.FromJsonAsync(json).GetAwaiter().GetResult() };
        }
    }
}
