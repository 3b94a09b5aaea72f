// Stand-in for the VALRELIO platform: entities keep their values by property name.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALRELIO.Runtime.DataObject.Entity
{
	/// <summary>
	/// 实体基类：属性值按属性名保存。
	/// </summary>
	[Serializable]
	public class BaseEntity
	{
		private readonly string typeName;

		internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		public BaseEntity(string typeName)
		{
			this.typeName = typeName;
		}

		protected BaseEntity(SerializationInfo info, StreamingContext context)
		{
			foreach (SerializationEntry entry in info)
			{
				Values[entry.Name] = entry.Value;
			}
		}

		public string GetTypeName()
		{
			return typeName;
		}

		public object Get(string name)
		{
			object value;
			return Values.TryGetValue(name, out value) ? value : null;
		}

		public void Set(string name, object value)
		{
			Values[name] = value;
		}

		public string GetString(string name)
		{
			return (string)Get(name);
		}

		public void SetString(string name, string value)
		{
			Set(name, value);
		}

		public long GetLong(string name)
		{
			return Get(name) is object value ? Convert.ToInt64(value) : 0L;
		}

		public void SetLong(string name, long value)
		{
			Set(name, value);
		}

		public int GetInteger(string name)
		{
			return Get(name) is object value ? Convert.ToInt32(value) : 0;
		}

		public void SetInteger(string name, int value)
		{
			Set(name, value);
		}

		public bool GetBoolean(string name)
		{
			return Get(name) is object value && Convert.ToBoolean(value);
		}

		public void SetBoolean(string name, bool value)
		{
			Set(name, value);
		}

		public DateTime GetDateTime(string name)
		{
			return Get(name) is object value ? Convert.ToDateTime(value) : default(DateTime);
		}

		public void SetDateTime(string name, DateTime value)
		{
			Set(name, value);
		}

		public BaseEntity GetEntity(string name)
		{
			return (BaseEntity)Get(name);
		}

		public void SetEntity<T>(string name, T value) where T : BaseEntity
		{
			Set(name, value);
		}

		/// <summary>
		/// 获取列表属性；第一次读取时创建并保存空列表，之后的修改都落在同一个列表上。
		/// </summary>
		public IList<T> GetList<T>(string name)
		{
			if (!(Get(name) is IList<T> list))
			{
				list = new List<T>();
				Set(name, list);
			}
			return list;
		}
	}

	/// <summary>
	/// 简单实体。
	/// </summary>
	[Serializable]
	public class SimpleEntity : BaseEntity
	{
		public SimpleEntity(string typeName) : base(typeName)
		{
		}

		protected SimpleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>
	/// 长整型实体键。
	/// </summary>
	public class LongKey
	{
		/// <summary>
		/// 键的类型名只在平台内部使用，这里不保存。
		/// </summary>
		public LongKey(string typeName)
		{
		}

		public long Value { get; set; }
	}
}
