/*
 * Extension methods that return the first attribute of a given type found on a Type or a
 * FieldInfo, or null when none is found.
 */
using System;
using System.Reflection;
using QUAVOVEX.Common;

namespace QUAVOVEX.ALDETIX
{
    public static class Extensions
    {
        public static object GetCustomAttribute(this Type aType, Type aAttribType)
        {
            object[] lAttributes = aType.GetCustomAttributes(aAttribType, true);

            // GetCustomAttributes gives an empty array, not null, when nothing matches, so the
            // length check alone decides the null result.
            if (lAttributes.Length == 0)
            {
                return (null);
            }

            return (lAttributes[0]);
        }

        public static object GetCustomAttribute(this FieldInfo aFieldInfo, Type aAttribType)
        {
            object[] lAttributes = aFieldInfo.GetCustomAttributes(aAttribType, true);

            if (lAttributes.Length == 0)
            {
                return (null);
            }

            return (lAttributes[0]);
        }
    }
}
