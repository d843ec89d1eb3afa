// Stand-in for Telerik.JustMock with only the members src/Program.cs calls.
// Returns patches the arranged property's getter at run time with Lib.Harmony, so it reaches every instance.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using HarmonyLib;

namespace Telerik.JustMock
{
    public class PrivateAccessor
    {
        public PrivateAccessor(object instance)
        {
            Instance = instance;
        }

        public object Instance { get; }
    }

    public static class Mock
    {
        public static Arrangement<T> Arrange<T>(Expression<Func<T>> expression)
        {
            var property = (PropertyInfo) ((MemberExpression) expression.Body).Member;
            return new Arrangement<T>(property.GetMethod);
        }
    }

    public class Arrangement<T>
    {
        private static readonly Dictionary<MethodBase, T> Values = new Dictionary<MethodBase, T>();
        private readonly MethodInfo getter;

        public Arrangement(MethodInfo getter)
        {
            this.getter = getter;
        }

        public Arrangement<T> IgnoreInstance()
        {
            return this;
        }

        public void Returns(T value)
        {
            Values[getter] = value;
            new Harmony("Telerik.JustMock").Patch(getter, new HarmonyMethod(typeof(Arrangement<T>), nameof(Prefix)));
        }

        private static bool Prefix(MethodBase __originalMethod, ref T __result)
        {
            __result = Values[__originalMethod];
            return false;
        }
    }
}
