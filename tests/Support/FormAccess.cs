using System;
using System.Reflection;

namespace Tests.Support
{
    // Reaches the forms' private controls, fields and handlers by name: the tests drive the program's own forms.
    internal static class FormAccess
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static T Ctl<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        internal static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, All).SetValue(form, value);
        }

        internal static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, All).Invoke(form, args);
        }

        // Raises an event handler as its control would.
        internal static void Raise(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }
    }

    // The values of VarPublic's static fields when made; Restore gives them back (the forms a test drives set many of them).
    internal sealed class VarPublicSnapshot
    {
        private readonly System.Collections.Generic.Dictionary<FieldInfo, object> values = new System.Collections.Generic.Dictionary<FieldInfo, object>();

        internal VarPublicSnapshot()
        {
            foreach (FieldInfo f in typeof(BrameZa.VarPublic).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsInitOnly && !f.IsLiteral) values[f] = f.GetValue(null);
        }

        internal void Restore()
        {
            foreach (var field in values) field.Key.SetValue(null, field.Value);
        }
    }
}
