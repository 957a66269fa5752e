/*
 * Finds every concrete type in the executing assembly that implements K, including through
 * inherited interfaces, and skips types that fail to load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DeviceMetaInfo
{
	public abstract class TypeLoaderBase<K>
		where K : class
	{
		public List<Type> LoadTypes()
		{
			List<Type> types = new List<Type>();

			IEnumerable<Type> myTypes = Assembly.GetExecutingAssembly()
												.GetLoadableTypes()
												.Where(mytype => mytype.GetInterfaces().Contains(typeof(K)) && !mytype.IsAbstract);

			foreach (Type type in myTypes)
			{
				types.Add(type);
			}

			return types;
		}
	}
}
