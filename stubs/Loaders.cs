// Stand-in for the VALRELIO platform: the loader's attributes and its registry of classes by
// their Business name.
using System;
using System.Linq;

namespace VALRELIO.Runtime.Core.Loaders
{
	/// <summary>
	/// 元数据运行时类型。
	/// </summary>
	public enum MetadataRuntimeType
	{
		Entity, BizEntity, SimpleEntity, Virtual, DataObject, Enum, Enium, BizEnum, BizService, BusinessUIController
	}

	/// <summary>
	/// 标记平台按名称加载的类。
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class BusinessAttribute : Attribute
	{
		public BusinessAttribute(string name, MetadataRuntimeType runtimeType)
		{
			Name = name;
			RuntimeType = runtimeType;
		}

		public string Name { get; }

		public MetadataRuntimeType RuntimeType { get; }
	}

	/// <summary>
	/// 标记由工具生成的类。
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class GeneratedAttribute : Attribute
	{
	}

	/// <summary>
	/// 标记类的版本。
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class VersionAttribute : Attribute
	{
		public VersionAttribute(string version)
		{
			Version = version;
		}

		public string Version { get; }
	}

	/// <summary>
	/// 在已加载的程序集中按 Business 名称查找类。
	/// </summary>
	public static class BusinessRegistry
	{
		/// <summary>
		/// 查找以指定名称注册、且能赋给 baseType 的类；找不到时返回 null。
		/// </summary>
		public static Type Find(string name, Type baseType, params MetadataRuntimeType[] runtimeTypes)
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany(LoadableTypes)
				.FirstOrDefault(type => baseType.IsAssignableFrom(type) && type.GetCustomAttributes(typeof(BusinessAttribute), false)
					.Cast<BusinessAttribute>()
					.Any(attribute => (name == null || attribute.Name == name) && (runtimeTypes.Length == 0 || runtimeTypes.Contains(attribute.RuntimeType))));
		}

		private static Type[] LoadableTypes(System.Reflection.Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (System.Reflection.ReflectionTypeLoadException e)
			{
				return e.Types.Where(type => type != null).ToArray();
			}
		}
	}
}
