/*
 * Checks by reflection that the assembly's data-contract model is also a complete protobuf-net
 * model, throwing an Exception that names the first offending type or member. ValidateModel
 * gathers the types, then runs four checks in order, so a later kind of fault shows only once
 * earlier ones are gone. The extension helpers below serve those checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using ProtoBuf;

namespace DeviceModel.SerializationHelpers
{
    public static class ProtoValidation
    {
        public static void ValidateModel()
        {
            // Includes each non-enum [DataContract] type and every type its [KnownType] attributes
            // name, which may be enums; Distinct drops repeats.
            var types = (from t in typeof (ProtoValidation).Assembly.GetTypes()
                where t.IsDefined(typeof(DataContractAttribute))
                where !t.IsEnum
                from tt in new[] { t }.Concat(t.GetCustomAttributes<KnownTypeAttribute>().Select(a => a.Type))
                select tt).Distinct().ToList();

            const BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance;

            IEnumerable<MemberInfo> Members(Type t)
            {
                return t.GetFields(bindingFlags).Cast<MemberInfo>().Concat(t.GetProperties(bindingFlags));
            }

            // A [DataMember] without [ProtoMember] passes if its type has a member named Name +
            // "Specified", matched case-insensitively.
            foreach (var member in from t in types
                from member in Members(t)
                where member.IsDefined(typeof(DataMemberAttribute))
                where !member.IsDefined(typeof(ProtoMemberAttribute))
                where !Members(member.DeclaringType).Any(mm => String.Compare(mm.Name, member.Name + "Specified", true) == 0)
                select member)
            {
                throw new Exception("A data member is not a proto member: " + member.DeclaringType.FullName + "." + member.Name);
            }

            // Only members whose declared type is exactly IEnumerable<T> are checked; a List<T>
            // member is not matched here.
            foreach (var member in from t in types
                from member in Members(t)
                where member.IsDefined(typeof(ProtoMemberAttribute))
                let memberType = member.GetMemberType()
                where memberType.IsGenericType
                where memberType.GetGenericTypeDefinition() == typeof (IEnumerable<>)
                where !member.GetCustomAttribute<ProtoMemberAttribute>().OverwriteList
                select member)
            {
                throw new Exception("Missing OverwriteList=\"true\" attribute on " + member.DeclaringType.FullName + "." + member.Name);
            }

            // For each pair (derived type, base class or interface) where the second is a
            // [ProtoContract], the second must declare [ProtoInclude] for the first. For example,
            // B : A with A a [ProtoContract] needs [ProtoInclude(..., typeof(B))] on A.
            foreach (var tt in from t in types
                where !t.IsGenericTypeDefinition
                from tt in ProtoIncludeIterator(t).SelectMany(p => p)
                    .Distinct()
                    .Where(p => p.Item2 != null)
                    .Where(p => p.Item2.IsDefined(typeof (ProtoContractAttribute)))
                where !tt.Item2.HasProtoInclude(tt.Item1)
                select tt)
            {
                throw new Exception("Valid ProtoInclude not found: " + tt.Item1.FullName + " in " + tt.Item2.FullName);
            }

            // A non-public parameterless constructor also satisfies this check.
            foreach (var t in from t in types
                where !t.IsAbstract
                where !t.IsEnum
                where
                    t.GetConstructor(
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null) ==
                    null
                select t)
            {
                throw new Exception("No default constructor: " + t.FullName);
            }
        }

        internal static Type GetMemberType(this MemberInfo member)
        {
            switch (member)
            {
                case PropertyInfo propertyInfo:
                    return propertyInfo.PropertyType;
                case FieldInfo fieldInfo:
                    return fieldInfo.FieldType;
                default:
                    // Members only yields fields and properties, so ValidateModel never reaches
                    // this branch.
                    throw new NotSupportedException();
            }
        }

        internal static bool HasProtoInclude(this Type t, Type type)
        {
            // Passing false reads only attributes declared on t itself, not on its base classes.
            return t.GetCustomAttributes<ProtoIncludeAttribute>(false).Any(a => a.KnownType == type);
        }

        internal static IEnumerable<IEnumerable<(Type, Type)>> ProtoIncludeIterator(Type t)
        {
            while (t != null)
            {
                // Each level yields its interfaces, then its base type; at the root the pair's
                // second item is null, which the caller filters out.
                yield return t.GetInterfaces().Select(i => (t, i));
                
                yield return new[] { (t, t.BaseType) };
                t = t.BaseType;
            }
        }
    }
}
