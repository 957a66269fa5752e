/*
 * Controls how $type names are written and which types may be created when result JSON is read.
 * Five model types map to short names that carry no assembly. These are kept in two dictionaries
 * so that writing and reading agree. Any other name goes to the default binder and is accepted
 * only if IsModelType allows it.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using System.Linq;
using TextResources;


namespace OpticheckDiagnosis.Runtime.Model.Serialization
{
    /// <summary>
    /// Provides short type names suitable for serialization from any historically serialized
    /// <see cref="Result">Model.Result</see>, <see cref="GroupResult">Model.GroupResult</see>, and <see cref="VerificationResult">Model.VerificationResult</see> object.
    /// </summary>
    internal class TypeNameSerializationBinder : DefaultSerializationBinder
    {
        public const string VerificationResultType = "VerificationResult";
        public const string GroupResultType = "GroupResult";
        public const string ResultType = "Result";
        public const string IResultType = "IResult";
        public const string TestSelectionType = "TestSelection";

        /// <summary>
        /// Map keeps this dictionary and typeByTypeName in step. The two must stay inverse for a
        /// short name written by BindToName to be read back.
        /// </summary>
        private readonly Dictionary<Type, string> typeNameByType =
            new Dictionary<Type, string>();

        private readonly Dictionary<string, Type> typeByTypeName =
            new Dictionary<string, Type>();

        /// <summary>
        /// Initializes a new instance of the TypeNameSerializationBinder class.
        /// </summary>
        public TypeNameSerializationBinder()
        {
            Map(typeof(VerificationResult), VerificationResultType);
            Map(typeof(GroupResult), GroupResultType);
            Map(typeof(Result), ResultType);
            Map(typeof(IResult), IResultType);
            Map(typeof(TestSelection), TestSelectionType);
        }

        /// <summary>
        /// Uses indexer assignment, so remapping overwrites rather than throws. Because Map is
        /// public, more types can be added after construction.
        /// </summary>
        public void Map(Type type, string typeName)
        {
            typeNameByType[type] = typeName;
            typeByTypeName[typeName] = type;
        }

        public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            // Handle all the legacy types that were serialized in Model assembled in the OpticheckDiagnosisService
            if(typeNameByType.TryGetValue(serializedType, out var serializedTypeName))
            {
                // A null assembly name reduces $type to just the short name, for example
                // "GroupResult", which BindToType recognizes by that null.
                assemblyName = null;
                typeName = serializedTypeName;
                return;
            }

            base.BindToName(serializedType, out assemblyName, out typeName);
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            // Handle all the legacy types that were serialized in Model assembled in the OpticheckDiagnosisService
            if (assemblyName == null && typeByTypeName.TryGetValue(typeName, out var deserializedType))
            {
                return deserializedType;
            }

            // Full names, such as the runtime names the migrator substitutes, go through the
            // default binder and then through the allow-check.
            var boundType = base.BindToType(assemblyName, typeName);
            if (!IsModelType(boundType))
            {
                throw new JsonSerializationException($"Type '{typeName}, {assemblyName}' is not permitted for deserialization.");
            }

            return boundType;
        }

        /// <summary>
        /// Works recursively: an array checks its element type, and a constructed generic checks
        /// its definition and every argument. For List&lt;Result&gt;, List&lt;&gt; passes the
        /// namespace test and Result passes as a mapped type's assembly, so the whole type is
        /// allowed.
        /// </summary>
        private bool IsModelType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            if (type.IsArray)
            {
                return IsModelType(type.GetElementType());
            }

            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                return IsModelType(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsModelType);
            }

            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return true;
            }

            // This admits any type in this namespace, which lets the generic collection
            // definitions pass.
            if (type.Namespace == "System.Collections.Generic")
            {
                return true;
            }

            // Otherwise a type is allowed only from this assembly, from the ITextResource
            // assembly, or from the assembly of a mapped type.
            var assembly = type.Assembly;
            return assembly == typeof(TypeNameSerializationBinder).Assembly
                   || assembly == typeof(ITextResource).Assembly
                   || typeNameByType.Keys.Any(t => t.Assembly == assembly);
        }
    }
}
