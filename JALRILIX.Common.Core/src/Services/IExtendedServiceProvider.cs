using System;


namespace JALRILIX.Common.Services
{
	/// <summary>
	/// A service provider having additional methods to make it more userfriendly
	/// </summary>
	public interface IExtendedServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Creates a service of a specified type providing given constructor arguments to provide.
		/// The same instance of the service is returned each time the methoid is called, unless during the constructor
		/// an different service is requested for each requested service, because that would result in an infinite loop.
		/// </summary>
		/// <param name="serviceType">The type of the service to provide.</param>
		/// <param name="constructorArguments">An array of arguments required by the constructor of given type to create a correct instance</param>
		/// <returns></returns>
		object GetService(Type serviceType, params object[] constructorArguments);

		/// <summary>
		/// Creates a service of a specified type providing given constructor arguments to provide.
		/// The same instance of the service is returned each time the methoid is called, unless during the constructor
		/// an different service is requested for each requested service, because that would result in an infinite loop.
		/// </summary>
		/// <typeparam name="TService">Type type of the service to provide.</typeparam>
		/// <returns></returns>
		TService GetService<TService>() where TService : class;

		/// <summary>
		/// Creates a service of a generic type providing given constructor arguments to provide.
		/// The same instance of the service is returned each time the methoid is called, unless during the constructor
		/// an different service is requested for each requested service, because that would result in an infinite loop.
		/// </summary>
		/// <typeparam name="TService">The type of the service to provide.</typeparam>
		/// <param name="constructorArguments">An array of arguments required by the constructor of given type to create a correct instance</param>
		/// <returns></returns>
		TService GetService<TService>(params object[] constructorArguments) where TService : class;


		/// <summary>
		/// Checks if a specific service can be provided (registered) by the current service provider.
		/// </summary>
		/// <typeparam name="TTypeKey">The type of service to inquire</typeparam>
		/// <returns>True if and only if the given service type can be provided</returns>
		bool IsServiceRegistered<TTypeKey>();
		
	}
}
