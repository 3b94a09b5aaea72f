#pragma warning disable 1591

namespace VALRELIO.Services.Coding.Entities
{
    
    /// <summary>
    /// ClearType枚举(清零周期). 
    /// </summary>
	[global::System.Serializable()]
	[VALRELIO.Runtime.Core.Loaders.BusinessAttribute("VALRELIO.Services.Coding.ClearType", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Enum)]
	[VALRELIO.Runtime.Core.Loaders.Generated()]
	[VALRELIO.Runtime.Core.Loaders.VersionAttribute("1.0.0.0")]
	public partial class ClearType : VALRELIO.Runtime.DataObject.Enums.VALRELIOEnum
	{
		#region 构造函数
		
		/// <summary>
		/// 命名空间 VALRELIO.Services.Coding 中的枚举 ClearType 名字。
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.Coding.ClearType";
		
		/// <summary>
		/// private constructor。
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		private ClearType(string name, string value) : base(METADATA_NAME, name, value, false)
		{
		}
		
		/// <summary>
        /// 序列化构造函数
        /// </summary>
        protected ClearType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
		
		#endregion

		#region 静态 转换方法. 
		
		/// <summary>
		/// 将字符串值转换成枚举对象。
		/// </summary>
		/// <param name="value" type="string" >
		///   <para>
		/// 枚举的字符串值。
		///   </para>
		/// </param>
		/// <returns>
		/// 枚举对象。
		/// </returns>
		public static explicit operator ClearType(string value)
		{
			// Looks up by the stored value string, not the item name. Every ClearType uses the
			// same text for both, so Parser and ValueOf return the same item for it.
			return (ClearType) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		/// <summary>
		/// 将枚举对象转换成枚举的字符串值。
		/// </summary>
		/// <param name="e" type="ClearType" >
		///   <para>
		/// 枚举。
		///   </para>
		/// </param>
		/// <returns>
		/// 枚举的值。
		/// </returns>
		public static explicit operator string (ClearType e)
		{
			// Converting a null ClearType throws NullReferenceException, because e is dereferenced
			// without a check.
			return e.Value;
		}
		
		#endregion
		#region 获取所有枚举对象的集合

        /// <summary>
        /// 获取所有的枚举对象集合。
        /// </summary>
        /// <returns>
        /// 包含有所有枚举对象的数组集合。
        /// </returns>
		public static new ClearType[] GetEnumItems()
		{
			// The array holds only the items registered under METADATA_NAME: day, month and year
			// as declared below.
			return (ClearType[]) InnerGetEnumItems(METADATA_NAME).ToArray(typeof(ClearType));
		}
		
		#endregion
		#region 静态解析枚举方法。

        /// <summary>
        /// 将名字解析为相应的枚举对象。
        /// </summary>
        /// <param name="name">
        /// 枚举的名字。
        /// </param>
        /// <returns>
        /// 枚举对象
        /// </returns>
		public static ClearType Parser(string name)
		{
			// Parser matches the item name. Because names equal values here, "day", "month" and
			// "year" work with either lookup.
			return (ClearType) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.Parse(METADATA_NAME, name);
		}
		
		/// <summary>
		/// 将字符串值解析为相应的枚举对象。
		/// </summary>
		/// <param name="value">
		/// 枚举的字符串值。
		/// </param>
		/// <returns>
		/// 枚举对象
		/// </returns>
		public static ClearType ValueOf(string value)
		{
			return (ClearType) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		#endregion
        #region 枚举对象

		/// <summary>
		/// day对应的枚举对象。
		/// </summary>
		public static readonly ClearType day = new ClearType("day", "day");
		
		/// <summary>
		/// month对应的枚举对象。
		/// </summary>
		public static readonly ClearType month = new ClearType("month", "month");
		
		/// <summary>
		/// year对应的枚举对象。
		/// </summary>
		public static readonly ClearType year = new ClearType("year", "year");
		#endregion
    }
}

#pragma warning restore 1591
