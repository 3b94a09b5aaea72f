// Stand-in for the VALRELIO platform: entity services over one in-memory store per entity name,
// which stands for the platform's database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.DataObject.Entity;

namespace VALRELIO.Runtime.Biz.Service
{
	/// <summary>
	/// 查询服务。
	/// </summary>
	public interface IQueryService
	{
		IList GetEntityList(Criteria criteria);
	}

	/// <summary>
	/// 实体服务。
	/// </summary>
	public interface IEntityService<TKey, TEntity> : IQueryService where TEntity : BaseEntity
	{
		TEntity GetEntity(TKey key);
	}

	internal interface IEntityStore
	{
		void Save(BaseEntity entity);
	}

	/// <summary>
	/// 每个实体名一个存储，代表平台的数据库。
	/// </summary>
	internal static class EntityStores
	{
		private static readonly Dictionary<string, List<BaseEntity>> stores = new Dictionary<string, List<BaseEntity>>();

		internal static List<BaseEntity> Of(string entityName)
		{
			lock (stores)
			{
				if (!stores.TryGetValue(entityName, out List<BaseEntity> rows))
				{
					stores[entityName] = rows = new List<BaseEntity>();
				}
				return rows;
			}
		}
	}

	/// <summary>
	/// 实体服务基类：同一实体名的所有服务实例共用一个存储。
	/// </summary>
	public class BaseEntityService<TKey, TEntity> : IEntityService<TKey, TEntity>, IEntityStore where TEntity : BaseEntity
	{
		private readonly List<BaseEntity> rows;

		public BaseEntityService(string entityName)
		{
			rows = EntityStores.Of(entityName);
		}

		/// <summary>
		/// 按实体键取实体；找不到时返回 null。
		/// </summary>
		public TEntity GetEntity(TKey key)
		{
			lock (rows)
			{
				return (TEntity)rows.FirstOrDefault(row => Equals(KeyOf(row), key));
			}
		}

		/// <summary>
		/// 返回满足条件的全部实体，按保存顺序。
		/// </summary>
		public IList GetEntityList(Criteria criteria)
		{
			lock (rows)
			{
				return rows.Where(row => criteria.Filter == null || criteria.Filter.Matches(row)).ToList();
			}
		}

		/// <summary>
		/// 保存实体：键（EntityKey.Value）相同的实体被替换，否则新增。
		/// </summary>
		public void Save(TEntity entity)
		{
			lock (rows)
			{
				object key = KeyOf(entity);
				int index = key == null ? -1 : rows.FindIndex(row => Equals(KeyOf(row), key));
				if (index < 0)
				{
					rows.Add(entity);
				}
				else
				{
					rows[index] = entity;
				}
			}
		}

		void IEntityStore.Save(BaseEntity entity)
		{
			Save((TEntity)entity);
		}

		private static object KeyOf(BaseEntity entity)
		{
			object key = entity.GetType().GetProperty("EntityKey")?.GetValue(entity);
			return key is LongKey longKey ? longKey.Value : key;
		}
	}

	/// <summary>
	/// 服务工厂。
	/// </summary>
	public static class ServiceFactory
	{
		/// <summary>
		/// 创建实现 T 的业务服务（以 BizService 注册的类，经其受保护的构造函数）。
		/// </summary>
		public static T GetService<T>()
		{
			Type type = BusinessRegistry.Find(null, typeof(T), MetadataRuntimeType.BizService);
			if (type == null)
			{
				throw new InvalidOperationException("No service implements " + typeof(T).FullName + ".");
			}
			return (T)Activator.CreateInstance(type, true);
		}

		/// <summary>
		/// 实体名下注册的服务；实体没有自己的服务时，返回其数据上的普通查询服务。
		/// </summary>
		public static IQueryService GetEntityService(string entityName)
		{
			Type type = BusinessRegistry.Find(entityName, typeof(IQueryService), MetadataRuntimeType.BizService);
			return type == null ? new BaseEntityService<object, BaseEntity>(entityName) : (IQueryService)Activator.CreateInstance(type, true);
		}

		internal static void Save(string entityName, BaseEntity entity)
		{
			((IEntityStore)GetEntityService(entityName)).Save(entity);
		}
	}
}
