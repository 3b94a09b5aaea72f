// Stand-in for the VALRELIO platform: query criteria applied by the in-memory query service.
using System;
using System.Globalization;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Enums;

namespace VALRELIO.Runtime.Biz.Query
{
	/// <summary>
	/// 查询条件。
	/// </summary>
	public class Criteria
	{
		internal Filter Filter { get; private set; }

		public void SetFilter(Filter filter)
		{
			Filter = filter;
		}
	}

	/// <summary>
	/// 过滤条件：属性值等于给定值（按不依赖区域的文本比较，枚举项按其值）。
	/// </summary>
	public class Filter
	{
		private readonly string property;

		private readonly object value;

		private Filter(string property, object value)
		{
			this.property = property;
			this.value = value;
		}

		/// <summary>
		/// 属性值等于给定值的过滤条件；第三个参数由平台的数据库层使用，这里不用。
		/// </summary>
		public static Filter Equal(string property, object value, object parameter)
		{
			return new Filter(property, value);
		}

		internal bool Matches(BaseEntity entity)
		{
			return Text(entity.Get(property)) == Text(value);
		}

		private static string Text(object value)
		{
			return value is VALRELIOEnum item ? item.Value : value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
