using System.Reflection.Emit;

namespace Ixnoria.Utils.Reflection.Helpers;

internal static partial class DynamicTypeFactory
{
	private static readonly ModuleBuilder DynamicModule = AssemblyBuilder
		.DefineDynamicAssembly(new AssemblyName("Ixnoria.DynamicTypes"), AssemblyBuilderAccess.Run)
		.DefineDynamicModule("Ixnoria.DynamicTypes");

	/// <summary>
	/// Builds (once per name) a public class deriving from baseType (object when null) with one constructor taking
	/// newTypeCtorParamTypes; its first baseCtorParamCount arguments go to the base constructor that baseCtorSelector picks.
	/// </summary>
	public static Type GetOrAddDynamicType(string uniqueDynamicTypeName, Type[] newTypeCtorParamTypes, Type baseType, Func<Type, ConstructorInfo> baseCtorSelector, int baseCtorParamCount)
	{
		lock (DynamicTypes)
		{
			if (DynamicTypes.TryGetValue(uniqueDynamicTypeName, out var existing))
				return existing;

			baseType ??= typeof(object);
			var baseCtor = baseCtorSelector?.Invoke(baseType) ?? baseType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			var typeBuilder = DynamicModule.DefineType(uniqueDynamicTypeName, TypeAttributes.Public | TypeAttributes.Class, baseType);
			var ctorBuilder = typeBuilder.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, newTypeCtorParamTypes ?? Type.EmptyTypes);
			var il = ctorBuilder.GetILGenerator();
			il.Emit(OpCodes.Ldarg_0);
			for (short i = 1; i <= baseCtorParamCount; i++)
				il.Emit(OpCodes.Ldarg, i);
			il.Emit(OpCodes.Call, baseCtor);
			il.Emit(OpCodes.Ret);

			var type = typeBuilder.CreateType();
			DynamicTypes[uniqueDynamicTypeName] = type;
			return type;
		}
	}
}
