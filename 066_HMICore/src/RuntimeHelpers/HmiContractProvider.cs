namespace HMI.Core.RuntimeHelpers
{
    using HMI.Core.IoCContainer;
    using LogLibrary;
    using System;
    using System.IO;
    using System.Reflection;

    using static ObjectGuard;

    /// <summary>
    /// Creates contract instances from an extension assembly by matching the value of a static id
    /// field against a requested contract id.
    /// </summary>
    public class HmiContractProvider : IHmiContractProvider
    {
        public HmiContractProvider()
        {
        }

        /// <summary>
        /// Returns null when the id is empty, the assembly is not found, no type matches, or any
        /// step throws; callers must check for null rather than catch.
        /// </summary>
        public IHmiContract GetContract(string contractId, IHmiContractContext context, string assemblyName, string assemblyFolderPath = null, string namespaceName = null)
        {
            ILogger logger = context.IoCContainer.Resolve<ILogger>();
            // An empty id could never be matched by the type search, so the load is skipped
            // entirely.
            if (string.IsNullOrEmpty(contractId))
            {
                logger.Error("The assembly " + assemblyName + " does not define a contract id", null, MethodBase.GetCurrentMethod().GetFullName(), 28);
                return null;
            }

            IHmiContract contract = null;
            try
            {
                //This method loads a DLL-file into memory
                Assembly loadedAssembly = this.LoadAssembly(assemblyName, assemblyFolderPath);

                if (loadedAssembly != null)
                {
                    Type typeToInvoke = this.FindInvokableContract(loadedAssembly, contractId, namespaceName, logger);
                    if (typeToInvoke != null)
                    {
                        //Check if contract has a constructor which takes only one argument. In this case the constructor has to be called only
                        //with the IHmiContractContext instance, because the interface definition changed and a new context instance is required
                        //but also supported for existing contracts
                        ConstructorInfo contractConstructor = typeToInvoke.GetConstructor(new Type[] { typeof(IHmiContractContext) });
                        // Contracts with a single IHmiContractContext constructor receive the
                        // whole context; all others must offer a four-argument constructor, or
                        // CreateInstance throws and null is returned.
                        if (contractConstructor != null)
                        {
                            //Contract is compatible with the new interface definition -> IHmiContractContext instance can be passed to the constructor
                            contract = Activator.CreateInstance(typeToInvoke, context) as IHmiContract;
                        }
                        else
                        {
                            //For compatibility reasons it is still possible to create an instance of a contract, which does not have an interface compatible
                            //with the current definition of IHmiContractContext.
                            contract = Activator.CreateInstance(typeToInvoke, context.Arguments, context.Environment, context.TextResourceManager, 0) as IHmiContract;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                logger.Error($"{nameof(this.GetContract)} failed with exception: {exception}", null, MethodBase.GetCurrentMethod().GetFullName(), 57);
                // A type load failure carries the real causes in LoaderExceptions, which the
                // general message alone would not show.
                if (exception is ReflectionTypeLoadException reflectionLoaderException)
                {
                    var loaderExceptions = reflectionLoaderException.LoaderExceptions;
                    var count = loaderExceptions.Length;
                    for (var i = 0; i < count; i++)
                    {
                        logger.Error("Loader exception", loaderExceptions[i], MethodBase.GetCurrentMethod().GetFullName(), 65);
                    }
                }
            }

            return contract;
        }

#nullable enable
        /// <summary>
        /// Returns the first concrete public class whose static id field equals the contract id;
        /// the order of GetTypes decides between duplicates.
        /// </summary>
        private Type? FindInvokableContract(Assembly assembly, string contractId, string? namespaceName, ILogger logger)
        {
            Type? invokableContract = null;
            try
            {
                // GetTypes throws for the whole assembly if any single type fails to load, so one
                // broken type hides all contracts in it.
                Type[] possibleContractTypes = assembly.GetTypes();

                foreach (Type type in possibleContractTypes)
                {
                    // Only concrete and public types can be the solution
                    if (!type.IsClass || type.IsAbstract || type.IsNotPublic)
                    {
                        continue;
                    }

                    // If the namespace is specified, the type has to be in the same namespace
                    if (!string.IsNullOrEmpty(namespaceName))
                    {
                        // This is a prefix test, so a filter of "A.B" also accepts types in "A.BC"
                        // and "A.B.C".
                        if (type.Namespace == null || !type.Namespace.StartsWith(namespaceName))
                        {
                            continue;
                        }
                    }

                    // Value of the ID field has to be equal to the contract id
                    FieldInfo typeIdField = type.GetField(StringConstants.ContractIdFieldName);
                    if (typeIdField == null)
                    {
                        continue;
                    }

                    // The field must be static and of type string; an instance field or another
                    // type throws here and ends the search with null.
                    var idValue = (string)typeIdField.GetValue(null);

                    if (idValue != contractId)
                    {
                        continue;
                    }

                    invokableContract = type;
                    break;
                }
            }
            catch (Exception e)
            {
                logger.Error(StringConstants.ReflectionError, e, nameof(HmiContractProvider), 106);
                logger.Error(StringConstants.InnerException, e.InnerException, nameof(HmiContractProvider), 107);
                if (e is ReflectionTypeLoadException reflectionLoaderException)
                {
                    var loaderExceptions = reflectionLoaderException.LoaderExceptions;

                    for (var i = 0; i < loaderExceptions.Length; i++)
                    {
                        logger.Error(StringConstants.LoaderEx, loaderExceptions[i], nameof(HmiContractProvider), 115);
                    }
                }
            }

            return invokableContract;
        }

#nullable disable

        /// <summary>
        /// Without a folder the name is resolved by the runtime; with a folder a file path is built
        /// and null is returned if that file does not exist.
        /// </summary>
        private Assembly LoadAssembly(string assemblyName, string folderPath)
        {
            bool isLoadedByName = string.IsNullOrEmpty(folderPath);

            string assemblyString = isLoadedByName ? assemblyName : this.GetAssemblyString(assemblyName);

            if (isLoadedByName)
            {
                return Assembly.Load(assemblyString);
            }

            else
            {
                assemblyString += StringConstants.Dll;
                assemblyString = Path.Combine(folderPath, assemblyString);

                return File.Exists(assemblyString) ? Assembly.LoadFrom(assemblyString) : null;
            }
        }

        /// <summary>
        /// Takes the text before the first comma and strips a trailing dll extension, so "Foo.DLL,
        /// Version=1" becomes "Foo".
        /// </summary>
        public string GetAssemblyString(string assemblyString)
        {
            var assemblyParts = assemblyString.Split(',');

            if (assemblyParts.Length >= 1)
            {
                // An exact lowercase-case extension match is stripped here; only other casings
                // reach the stripping below.
                if (Path.GetExtension(assemblyParts[0]) == StringConstants.Dll)
                {
                    return assemblyParts[0][..^StringConstants.Dll.Length];
                }

                if (assemblyParts[0].EndsWith(StringConstants.Dll, StringComparison.OrdinalIgnoreCase))
                {
                    //the ending is removed there
                    assemblyParts[0] = assemblyParts[0][..^4];
                }
            }

            return assemblyParts[0];
        }
    }
}
