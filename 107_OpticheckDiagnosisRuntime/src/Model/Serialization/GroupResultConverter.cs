/*
 * Reads a GroupResult from JSON into a new instance, ignoring any existing value. That instance
 * has no environment, so StatusText keeps the deserialized text instead of being recomputed when
 * Status is set.
 */
using LogLibrary;
using Newtonsoft.Json;
using OpticheckDiagnosis.Runtime.TestFramework;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Runtime.Model.Serialization
{
    internal class GroupResultConverter : JsonConverter<GroupResult>
    {
        public GroupResultConverter(ILogger logger)
        {
            Logger = logger;
        }

        private ILogger Logger { get; }

        public override GroupResult ReadJson(JsonReader reader, System.Type objectType, GroupResult existingValue,
            bool hasExistingValue, JsonSerializer serializer)
        {
            try
            {
                var groupResult = new GroupResult();
                serializer.Populate(reader, groupResult);
                return groupResult;
            }
            catch (System.Exception ex)
            {
                // Any failure is logged and answered with null rather than rethrown, so the caller
                // receives a null entry.
                Logger.Error("Failed to deserialize GroupResult", ex);
            }

            return null;
        }

        public override void WriteJson(JsonWriter writer,  GroupResult value, JsonSerializer serializer)
        {
            writer.WriteValue(value);
        }
    }
}
