using System;



namespace JALRILIX.Common.Services
{
	/// <summary>
	/// Declares the methods for an extensible service provider, like a factory
	/// </summary>
	public interface IServiceRegistrationProvider : IExtendedServiceProvider
	{
		/// <summary>
		/// Register a service by instance.
		/// It can be created at a later moment using IServiceProvider.
		/// </summary>
		/// <param name="service"></param>
		void RegisterService(object service);


		/// <summary>
		/// Register a service by instance.
		/// It can be created at a later moment using IServiceProvider.
		/// </summary>
		/// <typeparam name="TServiceInterfaceType"></typeparam>
		/// <param name="service"></param>
		void RegisterServiceInstanceBy<TServiceInterfaceType>(TServiceInterfaceType service) where TServiceInterfaceType : class;

		/// <summary>
		/// Register a instance of a service type that implements this interface type.
		/// It can be created at a later moment using IServiceProvider.
		/// </summary>
		/// <typeparam name="TServiceInterfaceType"></typeparam>
		/// <typeparam name="TServiceType"></typeparam>
		void RegisterServiceByType<TServiceInterfaceType, TServiceType>() where TServiceInterfaceType : class where TServiceType : TServiceInterfaceType;


		/// <summary>
		/// Register a instance of a specific service type
		/// </summary>
		/// <typeparam name="TServiceType"></typeparam>
		void RegisterServiceByType<TServiceType>() where TServiceType : class;
	}
}
