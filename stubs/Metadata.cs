// Stand-in for the VALRELIO platform: the metadata engine, read from a JSON file that the host
// names at start in place of the platform's metadata repository.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using VALRELIO.Runtime.Metadata.Engine;
using VALRELIO.Runtime.Metadata.Model;
using VALRELIO.Runtime.Metadata.Model.BizForm;
using VALRELIO.Runtime.Metadata.Model.Entity;

namespace VALRELIO.Runtime.Metadata
{
	/// <summary>
	/// 元数据帮助类。
	/// </summary>
	public class MetadataHelper
	{
		private static MetadataEngine engine = new MetadataEngine(new JsonObject());

		public static MetadataHelper Instance { get; } = new MetadataHelper();

		public static MetadataEngine GetEngine()
		{
			return engine;
		}

		/// <summary>
		/// 读入元数据：{"entities": [{"name", "properties": [{"name", "alias", "dataType",
		/// "oppositeEntity"}]}], "bizForms": [{"name", "masterEntity"}]}。
		/// </summary>
		public static void Load(string json)
		{
			engine = new MetadataEngine(JsonNode.Parse(json).AsObject());
		}

		/// <summary>
		/// 按全名获取实体信息；找不到时返回 null。
		/// </summary>
		public EntityInfo GetEntityInfo(string name)
		{
			return engine.TryGetObject<EntityInfo>(name);
		}
	}
}

namespace VALRELIO.Runtime.Metadata.Engine
{
	/// <summary>
	/// 根元数据对象的种类。
	/// </summary>
	public enum RootObjectType
	{
		Entity, BizForm
	}

	/// <summary>
	/// 访问根元数据对象；把 cancel 置为 true 即停止访问。
	/// </summary>
	public delegate void MetadataObjectVisitor(IRootMetadataObject rootObject, ref bool cancel);

	/// <summary>
	/// 元数据引擎。
	/// </summary>
	public class MetadataEngine
	{
		private readonly List<IRootMetadataObject> objects = new List<IRootMetadataObject>();

		internal MetadataEngine(JsonObject metadata)
		{
			foreach (JsonNode entity in metadata["entities"]?.AsArray() ?? new JsonArray())
			{
				objects.Add(new EntityInfo(this, entity.AsObject()));
			}
			foreach (JsonNode form in metadata["bizForms"]?.AsArray() ?? new JsonArray())
			{
				objects.Add(new BizFormInfo(form.AsObject()));
			}
		}

		/// <summary>
		/// 按全名取指定类型的元数据对象；找不到时返回 null。
		/// </summary>
		public T TryGetObject<T>(string fullName) where T : class, IRootMetadataObject
		{
			return objects.OfType<T>().FirstOrDefault(item => item.FullName == fullName);
		}

		public void VisitObjects(MetadataObjectVisitor visitor, RootObjectType objectType)
		{
			bool cancel = false;
			foreach (IRootMetadataObject item in objects.Where(item => item.ObjectType == objectType))
			{
				visitor(item, ref cancel);
				if (cancel)
				{
					break;
				}
			}
		}
	}
}

namespace VALRELIO.Runtime.Metadata.Model
{
	/// <summary>
	/// 根元数据对象。
	/// </summary>
	public interface IRootMetadataObject
	{
		string FullName { get; }

		Engine.RootObjectType ObjectType { get; }
	}
}

namespace VALRELIO.Runtime.Metadata.Model.Entity
{
	/// <summary>
	/// 实体的元数据。
	/// </summary>
	public class EntityInfo : IRootMetadataObject
	{
		private readonly List<PropertyInfo> properties;

		internal EntityInfo(MetadataEngine engine, JsonObject entity)
		{
			FullName = (string)entity["name"];
			properties = (entity["properties"]?.AsArray() ?? new JsonArray())
				.Select(property => property["oppositeEntity"] == null ? new PropertyInfo(property.AsObject()) : new LinkPropertyInfo(engine, property.AsObject()))
				.ToList();
		}

		public string FullName { get; }

		public RootObjectType ObjectType
		{
			get { return RootObjectType.Entity; }
		}

		public List<PropertyInfo> GetAllProperties()
		{
			return properties.ToList();
		}
	}

	/// <summary>
	/// 实体属性的元数据。
	/// </summary>
	public class PropertyInfo
	{
		internal PropertyInfo(JsonObject property)
		{
			Name = (string)property["name"];
			Alias = (string)property["alias"];
			DataType = (string)property["dataType"];
		}

		public string Name { get; }

		public string Alias { get; }

		public string DataType { get; }
	}

	/// <summary>
	/// 关联属性的元数据：指向另一个实体。
	/// </summary>
	public class LinkPropertyInfo : PropertyInfo
	{
		private readonly MetadataEngine engine;

		private readonly string oppositeEntity;

		internal LinkPropertyInfo(MetadataEngine engine, JsonObject property) : base(property)
		{
			this.engine = engine;
			oppositeEntity = (string)property["oppositeEntity"];
		}

		public EntityInfo OppositeEntity
		{
			get { return engine.TryGetObject<EntityInfo>(oppositeEntity); }
		}
	}
}

namespace VALRELIO.Runtime.Metadata.Model.BizForm
{
	/// <summary>
	/// 单据（业务表单）的元数据。
	/// </summary>
	public interface IBizFormInfo : IRootMetadataObject
	{
		object MasterEntity { get; }
	}

	/// <summary>
	/// 单据中指向数据实体的业务实体。
	/// </summary>
	public class BizEntityInfo
	{
		internal BizEntityInfo(string targetEntityName)
		{
			TargetEntityName = targetEntityName;
		}

		public string TargetEntityName { get; }
	}

	internal class BizFormInfo : IBizFormInfo
	{
		internal BizFormInfo(JsonObject form)
		{
			FullName = (string)form["name"];
			string master = (string)form["masterEntity"];
			MasterEntity = master == null ? null : new BizEntityInfo(master);
		}

		public string FullName { get; }

		public RootObjectType ObjectType
		{
			get { return RootObjectType.BizForm; }
		}

		public object MasterEntity { get; }
	}
}
