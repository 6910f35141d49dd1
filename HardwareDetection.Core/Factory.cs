using System.Collections;
using System.IO;
using System.Linq;
using Castle.Core;
using Castle.MicroKernel;
using Castle.MicroKernel.Context;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using HardwareDetection.Core.Brands.Identities;
using HardwareDetection.Core.Brands.Identities.Platform;
using HardwareDetection.Core.Brands.Identities.Processor;
using HardwareDetection.Core.Identifiers.Runner;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Extractors;
using System.Reflection;
using System;
using HardwareDetection.Core.Brands;
using HardwareDetection.Core.Brands.Runner;
using HardwareDetection.Core.Exporters;
using HardwareDetection.Core.Gatherers;
using HardwareDetection.Core.Providers.CpuId;
using HardwareDetection.Core.Providers.DriveInfo;
using HardwareDetection.Core.Providers.Environment;
using HardwareDetection.Core.Providers.RegistryWireless;
using HardwareDetection.Core.Providers.Wmi;

namespace HardwareDetection.Core {

    /// <summary>
    /// Provides methods expected from a object factory. Currently works as a wrapper for Castle's MicroKernel
    /// and Windsor project. This launches and initialises all of the important libraries used for the hardware 
    /// detection tool.
    /// </summary>
    public static class Factory {

        /// <summary>
        /// There is a single process-wide container. Initialise replaces it and Reset drops it;
        /// neither disposes the previous one.
        /// </summary>
        private static IWindsorContainer _container;

        /// <summary>
        /// Returns true of the factory has been initialised.
        /// Returns false if the factory has not been initialised.
        /// </summary>
        public static bool IsInitialised
        {
            get { return _container != null; }
        }

        #region Initialisation

        /// <summary>
        /// Initialise the factory. This creates the service container and dependencies
        /// within. This initialises the factory to the default 'live' configuration.
        /// </summary>
        public static void Initialise()
        {
            // Every Initialise call builds a fresh container and discards the existing one.
            _container = new WindsorContainer();
            // The array sub-resolver lets constructors that take an array of an interface receive
            // every registered implementation. CpuFamilyIdentifier depends on this to get
            // ICpuFamily[].
            _container.Kernel.Resolver.AddSubResolver(new ArrayResolver(_container.Kernel));
            InitialiseFactory();
        }

        /// <summary>
        /// Initialises the factory for simulation. Before a machine is launched this
        /// method needs to be called. This method is responsible for extracting the
        /// simulation data and configuring the factory accordingly.
        /// </summary>
        /// <param name="extractor">A class that implements the IExtractor interface. This class
        /// will be used to extract the contents of the zip file.</param>
        /// <param name="zipFilename">The fully qualified filename of the archive containing the
        /// simulation data.</param>
        public static void Initialise(IExtractor extractor, string zipFilename)
        {
            // Same container setup as the live overload. Only the provider registrations differ.
            _container = new WindsorContainer();
            _container.Kernel.Resolver.AddSubResolver(new ArrayResolver(_container.Kernel));
            InitialiseFactoryForSimulation(extractor, zipFilename);
        }

        /// <summary>
        /// Resets the factory. Can be used for performing tests.
        /// </summary>
        public static void Reset()
        {
            // After Reset, Resolve and ResolveAll throw FactoryException until Initialise is
            // called again.
            _container = null;
        }

        #endregion

        /// <summary>
        /// Resolves a component of type T registered in the factory. Will throw FactoryException 
        /// if the factory has not been initialised yet. Will throw a 
        /// ComponentNotFoundException if the component of type T cannot be found in
        /// the container.
        /// </summary>
        /// <typeparam name="T">The type of component to return</typeparam>
        /// <returns>An instance of the requested component.</returns>
        public static T Resolve<T>()
        {
            if (!IsInitialised)
            {
                throw new FactoryException("Factory not initialised.");
            }

            return _container.Resolve<T>();
        }

        /// <summary>
        /// Resolves all available component of the requested type. Each component will
        /// be returned in an array.
        /// </summary>
        /// <typeparam name="T">The type of components to retrieve.</typeparam>
        /// <returns>An array of all the components of the requested type in the
        /// factory.</returns>
        public static T[] ResolveAll<T>()
        {
            if (!IsInitialised)
            {
                throw new FactoryException("Factory not initialised.");
            }

            return _container.ResolveAll<T>();
        }

        private static void InitialiseFactory()
        {
            InitialiseCommonComponents();
            InitialiseStandardProviders();
        }

        /// <summary>
        /// Common components are registered before extraction. If Extract throws, the container
        /// exists with everything except the providers, and IsInitialised already reports true.
        /// </summary>
        private static void InitialiseFactoryForSimulation(IExtractor extractor, string zipFilename)
        {
            InitialiseCommonComponents();
            // The temp folder is not removed here. The file-backed providers are given paths
            // inside it, so the files must remain.
            string destinationFolder = TempFolder.Create();
            extractor.Extract(zipFilename, destinationFolder);
            InitialiseSimulationProviders(destinationFolder);
        }

        /// <summary>
        /// Initialise the components that are common to normal and simulation
        /// mode.
        /// </summary>
        private static void InitialiseCommonComponents()
        {
            InitialiseCpus();
            InitialiseSecurity();
            InitialiseInfrastructure();
            InitialiseBrandDetection();
            InitialiseExporters();
            InitialiseInformationGatherers();
            InitialiseHardwareIdentifiers();
        }

        private static void InitialiseCpus()
        {
            // Registers every ICpuFamily class in that assembly under its first interface.
            _container.Register(
                Classes.FromAssembly(typeof (Intel.Cpus.ICpuFamily).Assembly).BasedOn<Intel.Cpus.ICpuFamily>().
                    WithService.FirstInterface()
                );

            // Each CPU model is registered under the first of its interfaces that itself derives
            // from an interface named ICpuModel, or under ICpuModel when none does. For example, a
            // class implementing IXModel : ICpuModel is registered as IXModel.
            _container.Register(
                Classes.FromAssembly(typeof (Intel.Cpus.ICpuModel).Assembly)
                    .BasedOn<Intel.Cpus.ICpuModel>()
                    .WithService.Select((x, b) => new[] { x.GetInterfaces().FirstOrDefault(i => i.GetInterface("ICpuModel") != null) ?? typeof (Intel.Cpus.ICpuModel) })
                );
        }

        /// <summary>
        /// Initialise security components.
        /// </summary>
        private static void InitialiseSecurity()
        {
            _container.Register(
                Component.For<ISecurityService>().ImplementedBy<SecurityService>());
        }

        /// <summary>
        /// Initialise the standard providers. These are responsible for collecting 
        /// information from the local machine - which is the default prodution
        /// mode for the HardwareDetection library.
        /// </summary>
        private static void InitialiseStandardProviders()
        {
            // Provider components
            _container.Register(
                Component.For<ICpuIDProvider>().ImplementedBy<CpuIDProvider>(),
                Component.For<IWmiProvider>().ImplementedBy<WmiProvider>(),
                Component.For<IDriveInfoProvider>().ImplementedBy<DriveInfoProvider>(),
                Component.For<IRegistryWirelessProvider>().ImplementedBy<RegistryWirelessProvider>(),
                Component.For<IEnvironmentProvider>().ImplementedBy<EnvironmentProvider>()
            );
        }

        /// <summary>
        /// Initialise the simulation providers. These are responsible for populating
        /// the models the HardwareDetection library requires for every hardware detection
        /// request - rather than gathering data from the machine itself.
        /// </summary>
        /// <param name="rootDir">The location of the temporary directory containing the
        /// simulation data to use.</param>
        private static void InitialiseSimulationProviders(string rootDir)
        {
            // Provider components
            _container.Register(
                Component.For<ICpuIDProvider>().ImplementedBy<FileBackedCpuIDProvider>().
                    DependsOn(Dependency.OnValue("filename", Path.Combine(rootDir, "CpuID.xml"))),
                Component.For<IWmiProvider>().ImplementedBy<FileBackedWmiProvider>().
                    DependsOn(Dependency.OnValue("filename", Path.Combine(rootDir, "Wmi.xml"))),
                Component.For<IDriveInfoProvider>().ImplementedBy<FileBackedDriveInfoProvider>().
                    DependsOn(Dependency.OnValue("filename", Path.Combine(rootDir, "DriveInfo.xml"))),
                Component.For<IRegistryWirelessProvider>().ImplementedBy<FileBackedRegistryWirelessProvider>().
                    DependsOn(Dependency.OnValue("filename", Path.Combine(rootDir, "RegWiFiInfo.xml"))),
                Component.For<IEnvironmentProvider>().ImplementedBy<FileBackedEnvironmentProvider>().
                    DependsOn(Dependency.OnValue("filename", Path.Combine(rootDir, "Environment.xml")))
            );
        }

        /// <summary>
        /// Initialise infrastructure components.
        /// </summary>
        private static void InitialiseInfrastructure()
        {
            _container.Register(
                Component.For<IRegistryService>().ImplementedBy<RegistryService>()
            );
        }

        private static void InitialiseHardwareIdentifiers()
        {
            _container.Register(
                Component.For<IHardwareIdentifierRunner>().ImplementedBy<HardwareIdentifierRunner>()
                );

            // Registers every IHardwareIdentifier in this assembly under that interface, so
            // ResolveAll returns all of them.
            _container.Register(
                Classes.FromAssembly(Assembly.GetAssembly(typeof(Factory))).
                    BasedOn<Identifiers.IHardwareIdentifier>().WithServiceBase()
                );
        }

        /// <summary>
        /// Initialise the hardware information gatherers.
        /// </summary>
        private static void InitialiseInformationGatherers()
        {
            // Registers every IInformationGatherer in this assembly under that interface.
            _container.Register(
                Classes.FromAssembly(Assembly.GetAssembly(typeof(Factory))).
                    BasedOn<Gatherers.IInformationGatherer>().WithServiceBase()
                );
        }

        /// <summary>
        /// Initialise the exporter components.
        /// </summary>
        private static void InitialiseExporters()
        {
            // All five exporters share the IExporter service. ResolveAll<IExporter> returns the
            // whole set, while Resolve<IExporter> returns only one.
            _container.Register(
                Component.For<IExporter>().ImplementedBy<CpuIDInfoExporter>(),
                Component.For<IExporter>().ImplementedBy<DriveInfoExporter>(),
                Component.For<IExporter>().ImplementedBy<EnvironmentExporter>(),
                Component.For<IExporter>().ImplementedBy<RegistryWirelessExporter>(),
                Component.For<IExporter>().ImplementedBy<WmiQueryExporter>()
            );
        }

        /// <summary>
        /// Initialise the components relating to brand detection.
        /// </summary>
        private static void InitialiseBrandDetection()
        {
            _container.Register(
                Component.For<IBrandIdentifier>().ImplementedBy<BrandIdentifier>()
            );

            _container.Register(
                Component.For<IBrandIdentityRunner>().ImplementedBy<BrandIdentityRunner>()
            );

            // Platform identities get their own service, separate from processor identities, so
            // the two groups resolve independently.
            _container.Register(
                // Platform Brand identification components.
                Component.For<IPlatformBrandIdentity>().ImplementedBy<Centrino2BrandIdentity>(),
                Component.For<IPlatformBrandIdentity>().ImplementedBy<CentrinoBrandIdentity>()
            );

            _container.Register(
                // Processor brand identification components.
                Component.For<IProcessorBrandIdentity>().ImplementedBy<AtomBrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<CeleronBrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<Core2DuoBrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<Core2ExtremeBrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<Core2QuadBrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<Core2SoloBrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<CoreI5BrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<CoreI7BrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<CoreI7ExtremeBrandIdentity>(),
                Component.For<IProcessorBrandIdentity>().ImplementedBy<PentiumBrandIdentity>()
            );
        }
    }

    /// <summary>
    /// Support for Castle Windsor IoC windsor in supporting all defined values by an IArray resolve.
    /// </summary>
    internal class ArrayResolver : ISubDependencyResolver
    {
        private readonly IKernel _kernel;

        public ArrayResolver(IKernel kernel)
        {
            _kernel = kernel;
        }

        public object Resolve(
            CreationContext context,
            ISubDependencyResolver parentResolver,
            ComponentModel model,
            DependencyModel dependency)
        {
            // Resolves every component registered for the array's element type. For example, an
            // ICpuFamily[] parameter receives all registered ICpuFamily components.
            return _kernel.ResolveAll(dependency.TargetType.GetElementType(), (Arguments)null);
        }

        public bool CanResolve(
            CreationContext context,
            ISubDependencyResolver parentResolver,
            ComponentModel model,
            DependencyModel dependency)
        {
            // Only arrays whose element type is an interface are handled here. Arrays of classes
            // or value types, such as int[], are left to other resolvers.
            return dependency.TargetType != null
                && dependency.TargetType.IsArray
                && dependency.TargetType.GetElementType().IsInterface;
        }
    }
}
