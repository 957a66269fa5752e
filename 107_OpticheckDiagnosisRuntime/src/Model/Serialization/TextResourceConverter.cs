using System;
using Newtonsoft.Json;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Runtime.Model.Serialization
{
    /// <summary>
    /// Json converter for <see cref="ITextResource"/> objects.
    /// </summary>
    internal class TextResourceConverter : JsonConverter<ITextResource>
    {
        /// <summary>
        /// Reads the token as a plain string and wraps it in a resource that always returns that
        /// captured text, so read values do not follow later language changes; a non-string token
        /// yields a resource whose value is null.
        /// </summary>
        public override ITextResource ReadJson(JsonReader reader, Type objectType, ITextResource existingValue, bool hasExistingValue,
            JsonSerializer serializer)
        {
            // It can be assumed that existing textResource value representations are pure string values representing the actual text
            // This was the design when we saved out translations in the results
            var textVal = reader.Value as string;
            return new DelegateTextResource(() => textVal);
        }

        public override void WriteJson(JsonWriter writer, ITextResource value, JsonSerializer serializer)
        {
            // Writes only the current text, so a written resource reads back as a fixed string
            // through ReadJson.
            writer.WriteValue(value.Value);
        }
    }
}
