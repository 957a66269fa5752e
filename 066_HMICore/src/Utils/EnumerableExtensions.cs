// Stand-in written from its callers (LevelBasicWizardsServices.Contracts): the enum description helper.
namespace HMI.Core.Utils
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    public static class EnumerableExtensions
    {
        /// <summary>
        /// Returns the text of the member's <see cref="DescriptionAttribute"/>, or the member name when it has none.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}
