/*
 * Type-keyed registry holding two kinds of entries: shared instances, which are returned as they
 * are, and implementation types, which are constructed anew on each request through Activator.
 * Every registration method rejects a key that already appears in either map, so each key lives in
 * only one map. When the provider has a context, it assigns that context to each newly created
 * service that implements IExtensionContext. GetService returns null for an unknown key. The
 * generic overloads wrap the Type-based ones.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace JALRILIX.Common.Services
{
    public class ServiceRegistrationProvider : IServiceRegistrationProvider
    {
        /// <summary>
        /// Null when the parameterless constructor is used. In that case no context is ever
        /// assigned to created services.
        /// </summary>
        private object context;

        /// <summary>
        /// Services registered as ready-made instances. The same object is handed to every caller.
        /// </summary>
        private Dictionary<Type, object> serviceInstances;
        /// <summary>
        /// Maps a lookup key to the concrete type that is constructed for every request.
        /// </summary>
        private Dictionary<Type, Type> serviceTypes;

        public ServiceRegistrationProvider()
        {
            Trace.WriteLine("Constructs the ServiceRegistrationProvider");

            this.serviceInstances = new Dictionary<Type, object>();
            this.serviceTypes = new Dictionary<Type, Type>();
        }

        public ServiceRegistrationProvider(object context)
        {
            // context.GetType() throws NullReferenceException for a null context.
            Trace.WriteLine(string.Format("Constructs the ServiceRegistrationProvider for context of {0}", context.GetType().Name));

            this.serviceInstances = new Dictionary<Type, object>();
            this.serviceTypes = new Dictionary<Type, Type>();

            this.context = context;
        }



        /// <summary>
        /// Register a service instance by TServiceInterfaceType.
        /// </summary>
        /// <typeparam name="TServiceInterfaceType">Specifies an interface type used as service key.</typeparam>
        /// <param name="service">The service instance.</param>
        public void RegisterServiceInstanceBy<TServiceInterfaceType>(TServiceInterfaceType service)
            where TServiceInterfaceType : class
        {
            // Checking both maps keeps a key from being both an instance key and a type key. The
            // second ArgumentException argument is the parameter name.
            if (serviceInstances.ContainsKey(typeof(TServiceInterfaceType)) ||
                serviceTypes.ContainsKey(typeof(TServiceInterfaceType)))
                throw new ArgumentException("Interface type is already registered.", "TServiceInterfaceType");

            // service.GetType() throws NullReferenceException, so a null instance cannot be
            // registered.
            Trace.WriteLine(string.Format("Register service instance of type {0} with base / interface type {1}.", service.GetType().FullName, typeof(TServiceInterfaceType).FullName));
            serviceInstances.Add(typeof(TServiceInterfaceType), service);
        }

        public void RegisterService(object service)
        {
            // The key is the instance's runtime type. An object of class Foo registered here is
            // not found by a lookup for an interface or base class of Foo.
            if (serviceInstances.ContainsKey(service.GetType()) ||
                serviceTypes.ContainsKey(service.GetType()))
                throw new ArgumentException("Type is already registered.", "service");

            Trace.WriteLine(string.Format("Register service instance of type {0}.", service.GetType().FullName));
            serviceInstances.Add(service.GetType(), service);
        }

        /// <summary>
        /// Register a service type by TServiceType.
        /// </summary>
        /// <typeparam name="TServiceType">The service type.</typeparam>
        public void RegisterServiceByType<TServiceType>()
            where TServiceType : class
        {
            if (serviceInstances.ContainsKey(typeof(TServiceType)) ||
                serviceTypes.ContainsKey(typeof(TServiceType)))
                throw new ArgumentException("Type is already registered.", "TServiceType");
            

            Trace.WriteLine(string.Format("Register service type of {0}.", typeof(TServiceType).FullName));
            // The type is its own key. The one-argument GetService needs a public parameterless
            // constructor on it, and otherwise fails with the wrapped exception.
            serviceTypes.Add(typeof(TServiceType), typeof(TServiceType));
        }

        public void RegisterServiceByType<TServiceInterfaceType, TServiceType>()
            where TServiceInterfaceType : class
            where TServiceType : TServiceInterfaceType
        {
            if (serviceInstances.ContainsKey(typeof(TServiceInterfaceType)) ||
                serviceTypes.ContainsKey(typeof(TServiceInterfaceType)))
                throw new ArgumentException("Interface type is already registered.", "TServiceInterfaceType");

            
            Trace.WriteLine(string.Format("Register service type of {0} with base (/interface) type of {1}.", typeof(TServiceType).FullName, typeof(TServiceInterfaceType).FullName));
            // The constraint guarantees that the created object can be cast to the interface key.
            serviceTypes.Add(typeof(TServiceInterfaceType), typeof(TServiceType));
        }

        public bool IsServiceRegistered<TTypeKey>()
        {
            // Does not tell instance registrations and type registrations apart.
            return serviceInstances.ContainsKey(typeof(TTypeKey)) || serviceTypes.ContainsKey(typeof(TTypeKey));
        }

        public object GetService(Type serviceType)
        {
            // Instances are checked first. Because keys are unique across both maps, at most one
            // branch can match.
            if (serviceInstances.ContainsKey(serviceType))
            {
                Trace.TraceInformation("Returning an existing instance of a service of type {0}", serviceType.FullName);
                return serviceInstances[serviceType];
            }
            else if (serviceTypes.ContainsKey(serviceType))
            {
                Trace.TraceInformation("Returning an new instance of a service of type {0} (actual instance type: {1})", serviceType.FullName, serviceTypes[serviceType].FullName);
                try
                {
                    // Each call builds a new object. Any failure, including one while setting the
                    // context, is rethrown as a plain Exception with the original as
                    // InnerException.
                    object obj = Activator.CreateInstance(serviceTypes[serviceType]);
                    // The context is assigned after construction, so the service's constructor
                    // cannot see it.
                    if (obj != null && context != null)
                    {
                        if (typeof(IExtensionContext).IsAssignableFrom(obj.GetType()))
                            ((IExtensionContext)obj).Context = context;
                    }
                    return obj;
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Could not instantiate a registered service type of " + serviceType.FullName);
                    throw new Exception("Could not instantiate a registered service type of " + serviceType.FullName, ex);
                }
            }

            // An unregistered key yields null rather than an exception.
            return null;
        }

        public object GetService(Type serviceType, params object[] constructorArguments)
        {
            if (serviceInstances.ContainsKey(serviceType))
            {
                Trace.TraceInformation("Returning an existing instance of a service of type {0}", serviceType.FullName);
                return serviceInstances[serviceType];
            }
            else if (serviceTypes.ContainsKey(serviceType))
            {
                Trace.TraceInformation("Returning an new instance of a service of type {0} (actual instance type: {1})", serviceType.FullName, serviceTypes[serviceType].FullName);
                try
                {
                    // Activator picks the constructor whose parameters match the supplied
                    // arguments. An empty array selects the parameterless constructor.
                    object obj = Activator.CreateInstance(serviceTypes[serviceType], constructorArguments);
                    if (obj != null && context != null)
                    {
                        if (typeof(IExtensionContext).IsAssignableFrom(obj.GetType()))
                            ((IExtensionContext)obj).Context = context;
                    }
                    return obj;
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Could not instantiate a registered service type of " + serviceType.FullName);
                    throw new Exception("Could not instantiate a registered service type of " + serviceType.FullName, ex);
                }
            }

            // As in the other overload, an unknown key returns null.
            return null;
        }

        public TService GetService<TService>()
            where TService : class
        {
            object service = GetService(typeof(TService));
            // Registrations tie each key to an object of that key's type, so the cast below holds
            // for any service this provider returns.
            if (service == null)
                return null;

            return (TService)service;            
        }

        public TService GetService<TService>(params object[] constructorArguments)
            where TService : class
        {
            // Same as above, with the arguments forwarded for type registrations.
            object service = GetService(typeof(TService), constructorArguments);
            if (service == null)
                return null;

            return (TService)service;            
        }
    }
}
