/*
 * Reads a Result from JSON by populating a new Result that has no environment. The instance is
 * always a base Result, whatever objectType or existing value is passed.
 */
using System;
using LogLibrary;
using Newtonsoft.Json;

namespace OpticheckDiagnosis.Runtime.Model.Serialization
{
    internal class ResultConverter : JsonConverter<Result>
    {
        public ResultConverter(ILogger logger)
        {
            Logger = logger;
        }

        private ILogger Logger { get; }

        public override Result ReadJson(JsonReader reader, Type objectType, Result existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            try
            {
                var result = new Result();
                serializer.Populate(reader, result);
                return result;
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, and null is returned in place of the result.
                Logger.Error("Failed to deserialize TestResult", ex);
                
            }

            return null;
        }

        public override void WriteJson(JsonWriter writer, Result value, JsonSerializer serializer)
        {
            writer.WriteValue(value);
        }
    }
}
