/*
 * Reads and calls private members by name through reflection, so tests can reach designer fields
 * and event handlers. Each lookup walks the runtime type and then its base types in turn. This is
 * needed because reflection on a derived type does not return a base class's private members.
 */
using System;
using System.Reflection;

namespace Tests
{
    // Reaches the designer's private controls and handlers, as a user's click would.
    static class Priv
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            // At each level a field is tried before a property, so a field wins when both carry
            // the name. The cast throws if the value is not a T.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
                var p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(o);
            }
            // Reached only when no level has the member; the exception names the object's runtime
            // type.
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                // GetMethod by name alone throws when that level has overloads of the name. An
                // exception thrown inside the method comes back wrapped in
                // TargetInvocationException.
                var m = t.GetMethod(name, All);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }
    }
}
