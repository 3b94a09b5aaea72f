// Stand-in for the VALRELIO platform: enum items register themselves under their metadata name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using VALRELIO.Runtime.Core.Loaders;

namespace VALRELIO.Runtime.DataObject.Enums
{
	/// <summary>
	/// 枚举基类：每个枚举项在构造时按元数据名称登记。
	/// </summary>
	[Serializable]
	public class VALRELIOEnum
	{
		/// <summary>
		/// 登记枚举项；最后一个标志由平台使用，这里不用。
		/// </summary>
		public VALRELIOEnum(string metadataName, string name, string value, bool isDefault)
		{
			Name = name;
			Value = value;
			EnumFactory.Register(metadataName, this);
		}

		protected VALRELIOEnum(SerializationInfo info, StreamingContext context)
		{
			Name = info.GetString("Name");
			Value = info.GetString("Value");
		}

		public string Name { get; }

		public string Value { get; }

		/// <summary>
		/// 按声明顺序返回元数据名称下的全部枚举项。
		/// </summary>
		protected static ArrayList InnerGetEnumItems(string metadataName)
		{
			return new ArrayList(EnumFactory.Items(metadataName));
		}
	}

	/// <summary>
	/// 按元数据名称查找枚举项。
	/// </summary>
	public static class EnumFactory
	{
		private static readonly Dictionary<string, List<VALRELIOEnum>> items = new Dictionary<string, List<VALRELIOEnum>>();

		/// <summary>
		/// 按值查找枚举项；找不到时返回 null。
		/// </summary>
		public static VALRELIOEnum ValueOf(string metadataName, string value)
		{
			return Items(metadataName).FirstOrDefault(item => item.Value == value);
		}

		/// <summary>
		/// 按名字查找枚举项；找不到时返回 null。
		/// </summary>
		public static VALRELIOEnum Parse(string metadataName, string name)
		{
			return Items(metadataName).FirstOrDefault(item => item.Name == name);
		}

		internal static void Register(string metadataName, VALRELIOEnum item)
		{
			lock (items)
			{
				if (!items.TryGetValue(metadataName, out List<VALRELIOEnum> list))
				{
					items[metadataName] = list = new List<VALRELIOEnum>();
				}
				list.Add(item);
			}
		}

		/// <summary>
		/// 名称下尚无登记时，先让对应的枚举类完成初始化（其静态字段即登记各项），再返回登记的项。
		/// </summary>
		internal static List<VALRELIOEnum> Items(string metadataName)
		{
			bool registered;
			lock (items)
			{
				registered = items.ContainsKey(metadataName);
			}
			Type type = registered ? null : BusinessRegistry.Find(metadataName, typeof(VALRELIOEnum));
			if (type != null)
			{
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			}
			lock (items)
			{
				return items.TryGetValue(metadataName, out List<VALRELIOEnum> list) ? list.ToList() : new List<VALRELIOEnum>();
			}
		}
	}
}
