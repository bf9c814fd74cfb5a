// Stand-in for AutoMapper's old static API (Mapper.CreateMap / Mapper.Map; served versions no longer have it): only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace AutoMapper
{
    /// <summary>
    /// Copies objects by property name. A map from one type to another is declared once with
    /// CreateMap; Map then builds a destination object and copies every public readable source
    /// property into the writable destination property of the same name, except members marked
    /// Ignore. Values are taken as they are when assignable, mapped when a map exists for their
    /// types (collections element by element), or converted (numbers, enums, nullables).
    /// A null source collection leaves the destination's own collection in place.
    /// </summary>
    public static class Mapper
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<Tuple<Type, Type>, TypeMap> Maps = new Dictionary<Tuple<Type, Type>, TypeMap>();

        public static IMappingExpression<TSource, TDestination> CreateMap<TSource, TDestination>()
        {
            var map = new TypeMap();
            lock (Sync)
                Maps[Tuple.Create(typeof(TSource), typeof(TDestination))] = map;
            return new MappingExpression<TSource, TDestination>(map);
        }

        /// <summary>
        /// Builds a TDestination from source through the map declared for source's type (or one
        /// of its base types, so Entity Framework proxies use their entity's map). Null gives null.
        /// </summary>
        public static TDestination Map<TDestination>(object source)
        {
            if (source == null)
                return default(TDestination);
            return (TDestination)MapObject(source, typeof(TDestination));
        }

        private static TypeMap FindMap(Type sourceType, Type destinationType)
        {
            lock (Sync)
            {
                for (Type t = sourceType; t != null; t = t.BaseType)
                {
                    TypeMap map;
                    if (Maps.TryGetValue(Tuple.Create(t, destinationType), out map))
                        return map;
                }
            }
            return null;
        }

        private static object MapObject(object source, Type destinationType)
        {
            TypeMap map = FindMap(source.GetType(), destinationType);
            // A missing map throws InvalidOperationException in this stub, where AutoMapper throws
            // its own AutoMapperMappingException; callers that catch that type will not catch this
            // one.
            if (map == null)
                throw new InvalidOperationException(string.Format(
                    "Missing type map configuration or unsupported mapping: {0} -> {1}. Call Mapper.CreateMap<{0}, {1}>() first.",
                    source.GetType().FullName, destinationType.FullName));

            object destination = Activator.CreateInstance(destinationType, true);
            foreach (PropertyInfo target in destinationType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!target.CanWrite || target.GetSetMethod() == null || target.GetIndexParameters().Length > 0)
                    continue;
                if (map.Ignored.Contains(target.Name))
                    continue;
                // Only a source property with exactly the same name is used. AutoMapper would also
                // flatten, filling for example CustomerName from Customer.Name; this stub never
                // does that, so such members stay at their defaults.
                PropertyInfo from = source.GetType().GetProperty(target.Name, BindingFlags.Public | BindingFlags.Instance);
                if (from == null || !from.CanRead || from.GetGetMethod() == null || from.GetIndexParameters().Length > 0)
                    continue;

                object value = from.GetValue(source, null);
                // When the source value is null, a collection that the destination object already
                // holds is kept, and anything else is set to null. AutoMapper, by default, gives
                // an empty collection for a null source collection instead.
                if (value == null)
                {
                    if (IsCollection(target.PropertyType) && target.CanRead && target.GetValue(destination, null) != null)
                        continue;
                    if (target.PropertyType.IsValueType && Nullable.GetUnderlyingType(target.PropertyType) == null)
                        continue;
                    target.SetValue(destination, null, null);
                    continue;
                }
                try
                {
                    target.SetValue(destination, ConvertValue(value, target.PropertyType), null);
                }
                catch (Exception ex)
                {
                    // A member that fails to convert is wrapped in InvalidOperationException here,
                    // not in AutoMapperMappingException as AutoMapper does.
                    throw new InvalidOperationException(string.Format(
                        "Mapping {0} -> {1}: member {2} ({3} -> {4}) could not be mapped: {5}",
                        source.GetType().FullName, destinationType.FullName, target.Name,
                        value.GetType().FullName, target.PropertyType.FullName, ex.Message), ex);
                }
            }
            return destination;
        }

        private static object ConvertValue(object value, Type targetType)
        {
            if (targetType.IsInstanceOfType(value))
                return value;
            if (FindMap(value.GetType(), targetType) != null)
                return MapObject(value, targetType);

            Type elementType = CollectionElementType(targetType);
            if (elementType != null && value is IEnumerable && !(value is string))
            {
                Type concrete = targetType.IsInterface || targetType.IsAbstract
                    ? typeof(List<>).MakeGenericType(elementType)
                    : targetType;
                object collection = Activator.CreateInstance(concrete);
                MethodInfo add = typeof(ICollection<>).MakeGenericType(elementType).GetMethod("Add");
                foreach (object item in (IEnumerable)value)
                    add.Invoke(collection, new[] { item == null ? null : ConvertValue(item, elementType) });
                return collection;
            }

            Type plain = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (plain.IsEnum)
            {
                if (value is string)
                    return Enum.Parse(plain, (string)value, true);
                return Enum.ToObject(plain, Convert.ChangeType(value, Enum.GetUnderlyingType(plain), CultureInfo.InvariantCulture));
            }
            if (value is Enum && plain != typeof(string))
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(plain))
                return Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);

            throw new InvalidOperationException(string.Format(
                "Missing type map configuration or unsupported mapping: {0} -> {1}.",
                value.GetType().FullName, targetType.FullName));
        }

        private static bool IsCollection(Type type)
        {
            return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type);
        }

        /// <summary>T when the type is or implements ICollection&lt;T&gt;, else null.</summary>
        private static Type CollectionElementType(Type type)
        {
            if (type == typeof(string))
                return null;
            IEnumerable<Type> candidates = type.GetInterfaces();
            if (type.IsInterface)
                candidates = candidates.Concat(new[] { type });
            Type collection = candidates.FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>));
            return collection == null ? null : collection.GetGenericArguments()[0];
        }

        private sealed class TypeMap
        {
            /// <summary>Destination members left out by ForMember(..., o => o.Ignore()).</summary>
            public HashSet<string> Ignored { get; } = new HashSet<string>();
        }

        private sealed class MappingExpression<TSource, TDestination> : IMappingExpression<TSource, TDestination>
        {
            private readonly TypeMap _map;

            public MappingExpression(TypeMap map)
            {
                _map = map;
            }

            public IMappingExpression<TSource, TDestination> ForMember(
                Expression<Func<TDestination, object>> destinationMember,
                Action<IMemberConfigurationExpression> memberOptions)
            {
                Expression body = destinationMember.Body;
                if (body is UnaryExpression)
                    body = ((UnaryExpression)body).Operand;
                var member = body as MemberExpression;
                if (member == null)
                    throw new ArgumentException("ForMember needs a member of the destination type, e.g. d => d.Name.", nameof(destinationMember));
                memberOptions(new MemberConfiguration(_map, member.Member.Name));
                return this;
            }
        }

        private sealed class MemberConfiguration : IMemberConfigurationExpression
        {
            private readonly TypeMap _map;
            private readonly string _member;

            public MemberConfiguration(TypeMap map, string member)
            {
                _map = map;
                _member = member;
            }

            public void Ignore()
            {
                lock (Sync)
                    _map.Ignored.Add(_member);
            }
        }
    }

    /// <summary>The map declared by CreateMap, to be refined member by member.</summary>
    public interface IMappingExpression<TSource, TDestination>
    {
        IMappingExpression<TSource, TDestination> ForMember(
            Expression<Func<TDestination, object>> destinationMember,
            Action<IMemberConfigurationExpression> memberOptions);
    }

    /// <summary>Options for one destination member in ForMember.</summary>
    public interface IMemberConfigurationExpression
    {
        /// <summary>Leaves the member out: the destination keeps its own value.</summary>
        void Ignore();
    }
}
