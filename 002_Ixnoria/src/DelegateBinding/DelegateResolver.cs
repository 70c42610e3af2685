/*
 * Assigns each public field of a token-resolved type a delegate of that same type, bound to a
 * method resolved from that field's token.
 */
using System;

namespace DelegateBinding
{
    class DelegateResolver
    {
        internal static System.Reflection.Module TargetModule = typeof(DelegateResolver).Assembly.ManifestModule;
        internal static void InitializeDelegates(int typemdt)
        {
            Type tingType = TargetModule.ResolveType(0x2000000 + typemdt);
            foreach (var field in tingType.GetFields())
            {
                // Field token 0x4000003 yields 0xA000003.
                var ting = (System.Reflection.MethodInfo)TargetModule.ResolveMethod(field.MetadataToken + 0x6000000);
                field.SetValue(null, Delegate.CreateDelegate(tingType, ting));
            }
        }
    }
}
