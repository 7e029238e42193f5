using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace AppObject
{
    /// <summary>
    /// Lets a formatter build only the types that its stored objects or messages are known to hold:
    /// the listed types and their nested types, listed generic types over admitted type arguments,
    /// arrays of admitted types, primitives and strings and, when asked, every type of this assembly
    /// and of the assemblies built on it. Any other type stops the formatter with a
    /// SerializationException.
    /// </summary>
    public sealed class KnownTypesBinder : SerializationBinder
    {
        private readonly bool _applicationTypes;
        private readonly HashSet<Type> _types;

        public KnownTypesBinder(bool applicationTypes, params Type[] types)
        {
            _applicationTypes = applicationTypes;
            _types = new HashSet<Type>(types);
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            var type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !Admits(type))
                throw new SerializationException("Unexpected type in serialized data: " + typeName + ", " + assemblyName);
            return type;
        }

        private bool Admits(Type type)
        {
            if (type.IsArray)
                return Admits(type.GetElementType());
            if (type.IsPrimitive || type == typeof(string) || _types.Contains(type))
                return true;
            if (type.IsGenericType)
                return _types.Contains(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(Admits);
            if (type.IsNested)
                return Admits(type.DeclaringType);
            var own = typeof(KnownTypesBinder).Assembly;
            return _applicationTypes && (type.Assembly == own
                                         || type.Assembly.GetReferencedAssemblies().Any(a => a.Name == own.GetName().Name));
        }
    }
}
