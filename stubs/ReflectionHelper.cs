// Stand-in for the Ixtetor.Vcp framework: collects the string constants of a type's nested classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ixtetor.Vcp.Reflection
{
    public static class ReflectionHelper
    {
        public static string[] GetPublicConstantsRecursively(Type type)
        {
            var values = new List<string>();
            foreach (var nestedType in type.GetNestedTypes(BindingFlags.Public))
            {
                values.AddRange(nestedType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .Where(field => field.IsLiteral && field.FieldType == typeof(string))
                    .Select(field => (string)field.GetRawConstantValue()));
                values.AddRange(GetPublicConstantsRecursively(nestedType));
            }

            return values.ToArray();
        }
    }
}
