// Stand-in for the VALRELIO platform: page controllers, the UI action attribute and the pager.
using System;
using System.Collections;
using System.Collections.Generic;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Biz.Service;

namespace VALRELIO.Runtime.WebUI
{
	/// <summary>
	/// 分页结果。
	/// </summary>
	public interface IWebUIPager
	{
	}
}

namespace VALRELIO.Runtime.UI.ExtJS
{
	/// <summary>
	/// ExtJS 分页结果：一页数据及总数。
	/// </summary>
	public class ExtJsPager : WebUI.IWebUIPager
	{
		public ExtJsPager(IList list, int total)
		{
			Rows = list;
			Total = total;
		}

		public IList Rows { get; }

		public int Total { get; }
	}
}

namespace VALRELIO.Runtime.WebUI.Direct
{
	/// <summary>
	/// 标记浏览器可以调用的页面方法。
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class UIActionAttribute : Attribute
	{
	}
}

namespace VALRELIO.Runtime.WebUI.Controllers
{
	/// <summary>
	/// 页面控制器基类。
	/// </summary>
	public abstract class PageUIController
	{
		/// <summary>
		/// 页面的数据项：数据项名称 → 实体元数据名称（空串表示不绑定实体）。
		/// </summary>
		protected abstract Dictionary<string, string> DataItems { get; }

		/// <summary>
		/// 实体名下注册的服务。
		/// </summary>
		protected T GetEntityService<T>(string entityName)
		{
			return (T)ServiceFactory.GetEntityService(entityName);
		}

		/// <summary>
		/// 加载页面的数据项：绑定实体的数据项返回满足条件的实体，不绑定实体的返回空列表。
		/// </summary>
		public IList LoadDataItem(string dataItemName, Criteria criteria)
		{
			string entityName = DataItems[dataItemName];
			return entityName.Length == 0 ? new ArrayList() : GetEntityService<IQueryService>(entityName).GetEntityList(criteria);
		}
	}
}
