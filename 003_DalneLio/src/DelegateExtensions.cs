/*
 * Each typed overload calls its delegate only when it is not null and does nothing otherwise; they
 * cover Action with up to three arguments and UnityAction with up to four. The last overload takes
 * any Delegate with loose arguments, converts each argument to its parameter's type by reflection
 * and calls the delegate dynamically.
 */
using System;
using UnityEngine.Events;

/// <summary>Calls a callback only when one is set, so optional callbacks need no null check.</summary>
public static class DelegateExtensions
{
    public static void SafeInvoke(this Action action)
    {
        if (action != null) action();
    }

    public static void SafeInvoke<T0>(this Action<T0> action, T0 arg0)
    {
        if (action != null) action(arg0);
    }

    public static void SafeInvoke<T0, T1>(this Action<T0, T1> action, T0 arg0, T1 arg1)
    {
        if (action != null) action(arg0, arg1);
    }

    public static void SafeInvoke<T0, T1, T2>(this Action<T0, T1, T2> action, T0 arg0, T1 arg1, T2 arg2)
    {
        if (action != null) action(arg0, arg1, arg2);
    }

    public static void SafeInvoke(this UnityAction action)
    {
        if (action != null) action();
    }

    public static void SafeInvoke<T0>(this UnityAction<T0> action, T0 arg0)
    {
        if (action != null) action(arg0);
    }

    public static void SafeInvoke<T0, T1>(this UnityAction<T0, T1> action, T0 arg0, T1 arg1)
    {
        if (action != null) action(arg0, arg1);
    }

    public static void SafeInvoke<T0, T1, T2>(this UnityAction<T0, T1, T2> action, T0 arg0, T1 arg1, T2 arg2)
    {
        if (action != null) action(arg0, arg1, arg2);
    }

    public static void SafeInvoke<T0, T1, T2, T3>(this UnityAction<T0, T1, T2, T3> action, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
    {
        if (action != null) action(arg0, arg1, arg2, arg3);
    }

    /// <summary>
    /// For calls whose arguments the typed overloads cannot match (a literal 0 for an enum
    /// parameter): each argument is converted to the parameter's type before the call.
    /// </summary>
    public static void SafeInvoke(this Delegate action, params object[] args)
    {
        if (action == null) return;
        System.Reflection.ParameterInfo[] ps = action.Method.GetParameters();
        object[] converted = new object[args.Length];
        for (int i = 0; i < args.Length; i++)
        {
            // Parameter types come from the target method; arguments beyond its parameters keep
            // their type, and DynamicInvoke then throws on the count mismatch.
            Type type = i < ps.Length ? ps[i].ParameterType : null;
            object arg = args[i];
            // Enum.ToObject turns a number into the parameter's enum, so 0 passed for an enum
            // parameter becomes that enum's value 0.
            if (type != null && type.IsEnum && arg != null && !type.IsInstanceOfType(arg))
                arg = Enum.ToObject(type, arg);
            else if (type != null && arg != null && !type.IsInstanceOfType(arg) && arg is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                arg = Convert.ChangeType(arg, type);
            // Other convertible values go through Convert.ChangeType, so int 2 for a float
            // parameter becomes 2f, while a long too large for an int parameter throws
            // OverflowException. Nulls and values already of the right type pass unchanged.
            converted[i] = arg;
        }
        // An exception thrown by the target arrives wrapped in TargetInvocationException.
        action.DynamicInvoke(converted);
    }
}
