using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ixnoria
{
    /// <summary>
    /// Wraps a property lambda and compares by the selected property name, so two differently
    /// written lambdas for the same property are equal.
    /// </summary>
    public sealed class PropertySelector<TPropertyOwnerType>
        : IEquatable<PropertySelector<TPropertyOwnerType>>
    {
        private readonly System.Linq.Expressions.Expression<Func<TPropertyOwnerType, object>> _selectorExpression;
        private readonly Func<TPropertyOwnerType, object> _selector;
        private readonly string _propertyName;

        public PropertySelector(
            System.Linq.Expressions.Expression<Func<TPropertyOwnerType, object>>
                selectorExpression
        )
        {
            // A null expression is refused here, so every instance has a compiled selector and a
            // property name.
            _selectorExpression = selectorExpression ??
                   throw new ArgumentNullException(
                       nameof(selectorExpression)
                   );

            // Compiling once here avoids recompiling the expression every time Selector is called.
            _selector = selectorExpression.Compile();
            // Throws from the constructor when the lambda does not select a member, so invalid
            // selectors never produce an instance.
            _propertyName = ReflectionHelpers.GetMemberInfo(
                selectorExpression
            )
                                    .Name;
        }

        public
            System.Linq.Expressions.Expression<Func<TPropertyOwnerType, object>>
            SelectorExpression => _selectorExpression;

        public Func<TPropertyOwnerType, object> Selector => _selector;

        public static PropertySelector<TPropertyOwnerType> From(
            System.Linq.Expressions.Expression<Func<TPropertyOwnerType, object>> selectorExpression
        ) => new(selectorExpression);

        public string PropertyName => _propertyName;

        /// <summary>
        /// Name-only comparison; against null it returns false because string.Equals(null) is
        /// false.
        /// </summary>
        public bool Equals(PropertySelector<TPropertyOwnerType> other)
            => PropertyName.Equals(other?.PropertyName);

        public override bool Equals(object obj)
            => obj is PropertySelector<TPropertyOwnerType>
                   other &&
               Equals(
                   other
               );

        /// <summary>
        /// Includes the owner type as well as the name, which stays consistent with Equals since
        /// both sides always share the same type argument.
        /// </summary>
        public override int GetHashCode()
            => HashCode.Combine(
                typeof(TPropertyOwnerType),
                PropertyName
            );

        public static bool
            operator ==(
                PropertySelector<TPropertyOwnerType> first,
                PropertySelector<TPropertyOwnerType> second
            )
        {
            // The object casts call reference comparison and keep this operator from calling
            // itself.
            if ((object)first == null &&
                (object)second == null)
            {
                return true;
            }

            if (ReferenceEquals(
                first,
                second
            ))
            {
                return true;
            }

            // Only reached when exactly one side is null or both are distinct objects; a single
            // null side gives false.
            return (object)first != null &&
                   (object)second != null &&
                   first.Equals(second);
        }

        public static bool
            operator !=(
                PropertySelector<TPropertyOwnerType> first,
                PropertySelector<TPropertyOwnerType> second
            )
            => !(
                first ==
                second
            );

        /// <summary>
        /// Lets callers pass a lambda wherever a selector is expected; a null expression throws
        /// from the constructor.
        /// </summary>
        public static implicit operator
            PropertySelector<TPropertyOwnerType>(
                System.Linq.Expressions.Expression<Func<TPropertyOwnerType, object>> selectorExpression
            )
            => new PropertySelector<TPropertyOwnerType>(
                selectorExpression
            );

        /// <summary>
        /// A null selector converts back to a null expression instead of throwing.
        /// </summary>
        public static implicit operator
            System.Linq.Expressions.Expression<Func<TPropertyOwnerType, object>>(
                PropertySelector<TPropertyOwnerType> propertySelector
            )
            => propertySelector?.SelectorExpression;
    }

    /// <summary>
    /// Lets dictionaries keyed by PropertySelector be filled with bare lambdas in collection initializers.
    /// </summary>
    public static class PropertySelectorDictionaryExtensions
    {
        public static void Add<TKeyOwner, TValueOwner>(this Dictionary<PropertySelector<TKeyOwner>, PropertySelector<TValueOwner>> dictionary,
            System.Linq.Expressions.Expression<Func<TKeyOwner, object>> key, System.Linq.Expressions.Expression<Func<TValueOwner, object>> value)
            => dictionary.Add(new(key), new(value));

        public static void Add<TKeyOwner, TValue>(this Dictionary<PropertySelector<TKeyOwner>, TValue> dictionary,
            System.Linq.Expressions.Expression<Func<TKeyOwner, object>> key, TValue value)
            => dictionary.Add(new(key), value);
    }

    /// <summary>
    /// Static entry points that pass on to the helper classes under Utils.Reflection.Helpers.
    /// </summary>
    public static class ReflectionHelpers
    {
        /// <summary>
        /// Marker attribute with no members; only its presence carries meaning.
        /// </summary>
        public sealed class IxnoriaIgnoreAttribute : Attribute
        {
        }

        /// <summary>
        /// Passes through to the helper; the return and error behaviour are those of that helper.
        /// </summary>
        public static string
            AllPropertiesToStringSafe(
                object obj
            )
            => Utils.Reflection.Helpers.AllPropertiesToStringHelper
                    .AllPropertiesToStringSafe(obj);

        public static bool
            TryAllPropertiesToString(
                object obj,
                out string result
            )
            => Utils.Reflection.Helpers.AllPropertiesToStringHelper
                    .TryAllPropertiesToString(obj, out result);

        /// <summary>
        /// Optional indentation and per-type formatters are passed through unchanged; null
        /// formatters mean none.
        /// </summary>
        public static string
            AllPropertiesToString(
                object obj,
                bool addIndent = false,
                Dictionary<Type, Func<object, string>>
                    externalParsers = null
            )
        {
            return Utils.Reflection.Helpers.AllPropertiesToStringHelper
                        .AllPropertiesToString(
                            obj,
                            addIndent,
                            externalParsers
                        );
        }

        /// <summary>
        /// Returns the extractor's result for attribute T_Attr, or the default value, as decided by
        /// the helper.
        /// </summary>
        public static T_Result
        GetAttributeValue
        <T_Attr, T_Result>
        (
                object objHavingAttribute,
                System.Func<T_Attr, T_Result> resultExtractor,
                T_Result defaultValue = default
        )
            where T_Attr
                :
                Attribute
        {
            return Ixnoria.Utils.Reflection.Helpers.GetAttributeValueHelper
                    .GetAttributeValue
                    (
                            objHavingAttribute,
                            resultExtractor,
                            defaultValue
                    );
        }

        /// <summary>
        /// Same lookup as GetAttributeValue, reporting success by its return value instead of by a
        /// fallback.
        /// </summary>
        public static
            bool
            TryGetAttributeValue
            <T_Attr, T_Result>
            (
                    object objHavingAttribute,
                    System.Func<T_Attr, T_Result> resultExtractor,
                    out T_Result result
            )
            where T_Attr
                :
                Attribute
        {
            return Ixnoria.Utils.Reflection.Helpers.GetAttributeValueHelper
                    .TryGetAttributeValue
                    (
                            objHavingAttribute,
                            resultExtractor,
                            out result
                    );
        }

        public static
            bool HasAttribute<T_Attr>
            (
                object objHavingAttribute
            )
            where T_Attr : Attribute
        {
            return Ixnoria.Utils.Reflection.Helpers.
                          GetAttributeValueHelper.HasAttribute<T_Attr>
                          (objHavingAttribute);
        }

        /// <summary>
        /// Instance creation is entirely up to the helper.
        /// </summary>
        public static T CreateDefaultInstance<T>()
        {
            return Utils.Reflection.Helpers.CreateDefaultInstanceHelper
                        .CreateDefaultInstance<T>();
        }

        /// <summary>
        ///     Gets a <see cref="System.Reflection.MemberInfo" /> instance
        ///     that describes a member used by the specified lambda
        ///     expression.
        ///     That is for getting of a called property info.
        /// </summary>
        /// <param name="lambda" />
        /// <returns>
        ///     An instance of <see cref="System.Reflection.MemberInfo" />
        ///     that describes a member of the specified expression.
        /// </returns>
        public static MemberInfo
        GetMemberInfo
        (
                System.Linq.Expressions.LambdaExpression lambda
        )
        {
            // PropertySelector depends on this to get its property name.
            return Utils.Reflection.Helpers.GetMemberInfoHelper.GetMemberInfo
            (
                    lambda
            );
        }

        /// <summary>
        ///     Creates and returns a new dynamic type or returns the existing
        ///     dynamic type by the given name.
        /// </summary>
        /// <param name="uniqueDynamicTypeName">
        ///     A unique name of the type.
        /// </param>
        /// <param name="newTypeCtorParamTypes">
        ///     The parameters of constructor that will be created. Pass intead
        ///     of a <see langword="null" /> value an empty array , i.e
        ///     (<see langword="new" />
        ///     <see langword="Type[0]" />).
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        ///     Thrown when some passed parameter is <see langword="null" />,
        ///     empty, whitespace string or an empty ReadOnlyCollection.
        /// </exception>
        /// <returns>
        ///     The returned type.
        /// </returns>
        public static Type GetOrAddDynamicType(
            string uniqueDynamicTypeName,
            Type[] newTypeCtorParamTypes
        )
            => Utils.Reflection.Helpers.DynamicTypeFactory.GetOrAddDynamicType(
                uniqueDynamicTypeName,
                newTypeCtorParamTypes
            );

        /// <summary>
        ///     Creates and returns a new dynamic type or returns the existing
        ///     dynamic type with the given name.
        /// </summary>
        /// <param name="uniqueDynamicTypeName">
        ///     A unique name of the type.
        /// </param>
        /// <param name="newTypeCtorParamTypes">
        ///     The parameters of constructor that will be created. Pass intead
        ///     of a <see langword="null" /> value an empty array , i.e
        ///     (<see langword="new" />
        ///     <see langword="Type[0]" />).
        /// </param>
        /// <param name="baseType">
        ///     The base type for the returned type.
        /// </param>
        /// <param name="baseCtorSelector">
        ///     This delegate is used to select an appropriate constructor of
        ///     the base type.
        /// </param>
        /// <param name="baseCtorParamCount">
        ///     The number of parameters for the <paramref name="baseCtorSelector" />
        ///     delegate.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        ///     Thrown when some passed parameter is <see langword="null" />,
        ///     empty, whitespace string or an empty ReadOnlyCollection.
        /// </exception>
        /// <returns>
        ///     The returned type.
        /// </returns>
        public static Type GetOrAddDynamicType(
            string uniqueDynamicTypeName,
            Type[] newTypeCtorParamTypes,
            Type baseType,
            Func<Type, ConstructorInfo>
                baseCtorSelector,
            int baseCtorParamCount
        )
            => Utils.Reflection.Helpers.DynamicTypeFactory.GetOrAddDynamicType(
                uniqueDynamicTypeName,
                newTypeCtorParamTypes,
                baseType,
                baseCtorSelector,
                baseCtorParamCount
            );

        /// <summary>
        ///     This method receives a reference to some object, comparess
        ///     it with some expected values specified with the help of the
        ///     properties selectors, and returns a collection containing
        ///     the changed properties.
        /// </summary>
        /// <param name="propertiesOwner">
        ///     A reference to an instance of
        ///     type <typeparamref name="TPropertiesOwner"></typeparamref>
        ///     that will be used for comparison with the expected values.
        /// </param>
        /// <param name="changedPropertiesSelectors">
        ///     A collection of one or more properties selectors used
        ///     to receive the properties whose values should
        ///     be compared with the expected values.
        /// </param>
        /// <typeparam name="TPropertiesOwner">
        ///     A reference type that owns the compared properties.
        /// </typeparam>
        /// <returns>
        ///     The collection containing the result of the operation.
        /// </returns>
        public static Utils.Reflection.Helpers.ChangedPropertiesCollection
            GetChangedProperties
            <TPropertiesOwner>
                (
                    TPropertiesOwner propertiesOwner,
                    params System.Linq.Expressions.Expression
                        <Func<TPropertiesOwner, object>>[]
                        changedPropertiesSelectors
                ) where TPropertiesOwner : class
                => Utils.Reflection.Helpers.ReflectionObjectManipulator
                        .GetChangedProperties(
                            propertiesOwner,
                            changedPropertiesSelectors
                        );

        /// <summary>
        ///     This method applies the given changes to the object <see langword="propertiesOwner" />.
        /// </summary>
        /// <param name="propertiesOwner">
        ///     The reference to the object to which we try to apply the
        ///     changes.
        /// </param>
        /// <param name="changes">
        ///     The changes that we try to apply to some object.
        /// </param>
        public static void ApplyChangedProperties(
            object propertiesOwner,
            Utils.Reflection.Helpers.ChangedPropertiesCollection changes
        ) => Utils.Reflection.Helpers.ReflectionObjectManipulator
                  .ApplyChangedProperties(propertiesOwner, changes);

        /// <summary>
        ///     This method returns an array of types that implements the given
        ///     base type.
        ///     <para />
        ///     All returned types are concrete, i.e they aren't abstract or
        ///     don't implement an interface.
        ///     <para />
        ///     The returned collection of the types is taken from
        ///     an assembly into which there is a type defined that brings a
        ///     function.
        /// </summary>
        /// <typeparam name="T">
        ///     The base type of all the returned types.
        /// </typeparam>
        /// <returns>
        ///     The array of types that implements the given base types.
        ///     <para />
        ///     All returned types are concrete, i.e they aren't abstract or
        ///     don't implement an interface.
        ///     <para />
        ///     The returned collection of the types is taken from
        ///     an assembly into which there is a type defined that brings a
        ///     function.
        /// </returns>
        public static System.Type[]
        GetAllConcreteTypesAssignableToBaseTypeFromItsAssembly
        <
                T >()
        {
            var baseType = typeof(T);

            // Only the assembly that defines T is searched, so implementations in other assemblies
            // are never returned; if T itself is concrete it is included. GetTypes throws when
            // some type in that assembly cannot be loaded.
            return baseType.Assembly.GetTypes()
                           .Where(
                               x => baseType.IsAssignableFrom(
                                        x
                                    ) &&
                                    !x.IsAbstract &&
                                    !x.IsInterface
                           )
                           .ToArray();
        }

        /// <summary>
        ///     This method returns an array of instances of types that
        ///     implements the given base type.
        ///     <para />
        ///     All returned types are concrete, i.e they aren't abstract or
        ///     don't implement an interface.
        ///     <para />
        ///     The returned collection of the types is taken from
        ///     an assembly into which there is a type defined that brings a
        ///     function.
        /// </summary>
        /// <typeparam name="T">
        ///     The base type of all the returned types.
        /// </typeparam>
        /// <returns>
        ///     The array of instances of types that implements the given base
        ///     types.
        ///     <para />
        ///     All returned types are concrete, i.e they aren't abstract or
        ///     don't implement an interface.
        ///     <para />
        ///     Instances are created with the help of the
        ///     <paramref name="instanceFactoryMethod" />. Pass into it
        ///     some lambda function to create an instance of
        ///     an appropriate type.
        ///     <para />
        ///     The returned collection of the types is taken from
        ///     an assembly into which there is a type defined that brings a
        ///     function.
        /// </returns>
        public static T[]
        GetInstancesOfAllConcreteTypesAssignableToBaseTypeFromItsAssembly
        <T>
        (
                System.Func<System.Type, T>
                    instanceFactoryMethod
        )
        {
            // One instance per found type, in the order GetTypes gives; the factory may return
            // null and that null is kept.
            return GetAllConcreteTypesAssignableToBaseTypeFromItsAssembly<
                        T>()
                    .Select(
                        x => instanceFactoryMethod( x )
                    )
                    .ToArray();
        }

        /// <summary>
        ///     This method returns an array of instances of types that
        ///     implements the given base type.
        ///     <para />
        ///     All returned types are concrete, i.e they aren't abstract or
        ///     don't implement an interface.
        ///     <para />
        ///     The returned collection of the types is taken from
        ///     an assembly into which there is a type defined that brings a
        ///     function.
        /// </summary>
        /// <typeparam name="T">
        ///     The base type of all the returned types.
        /// </typeparam>
        /// <returns>
        ///     The array of instances of types that implements the given base
        ///     types.
        ///     <para />
        ///     All returned types are concrete, i.e they aren't abstract or
        ///     don't implement an interface.
        ///     <para />
        ///     Instances are created with the help of the
        ///     <paramref name="instanceFactoryMethod" />. Pass into it
        ///     some lambda function to create an instance of
        ///     an appropriate type.
        ///     <para />
        ///     The returned collection of the types is taken from
        ///     an assembly into which there is a type defined that brings a
        ///     function.
        /// </returns>
        public static
            T[] GetInstancesOfAllConcreteTypesAssignableToBaseTypeFromItsAssembly
            <T>
            (
                System.Func<System.Type, object>
                    instanceFactoryMethod
            )
        {
            // Cast throws InvalidCastException at the first object the factory returns that is not
            // a T; a null result passes when T is a reference type.
            return GetAllConcreteTypesAssignableToBaseTypeFromItsAssembly<
                        T>()
                    .Select(
                        x => instanceFactoryMethod( x )
                    )
                    .Cast<T>()
                    .ToArray();
        }
    }
}
