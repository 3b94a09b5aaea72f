#pragma warning disable 1591

namespace VALRELIO.Services.Coding.Entities
{
    
    /// <summary>
    /// DateFormat枚举(日期格式). 
    /// </summary>
	[global::System.Serializable()]
	[VALRELIO.Runtime.Core.Loaders.BusinessAttribute("VALRELIO.Services.Coding.DateFormat", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Enum)]
	[VALRELIO.Runtime.Core.Loaders.Generated()]
	[VALRELIO.Runtime.Core.Loaders.VersionAttribute("1.0.0.0")]
	public partial class DateFormat : VALRELIO.Runtime.DataObject.Enums.VALRELIOEnum
	{
		#region 构造函数
		
		/// <summary>
		/// 命名空间 VALRELIO.Services.Coding 中的枚举 DateFormat 名字。
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.Coding.DateFormat";
		
		/// <summary>
		/// private constructor。
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		private DateFormat(string name, string value) : base(METADATA_NAME, name, value, false)
		{
		}
		
		/// <summary>
        /// 序列化构造函数
        /// </summary>
        protected DateFormat(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
		public static explicit operator DateFormat(string value)
		{
			// Matches the format value, not the item name. For example, ValueOf("yyyyMMdd")
			// returns yyyynMMndd, because "yyyyMMdd" is that item's value, while yyyyMMdd itself
			// has the value "yyyy-MM-dd".
			return (DateFormat) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		/// <summary>
		/// 将枚举对象转换成枚举的字符串值。
		/// </summary>
		/// <param name="e" type="DateFormat" >
		///   <para>
		/// 枚举。
		///   </para>
		/// </param>
		/// <returns>
		/// 枚举的值。
		/// </returns>
		public static explicit operator string (DateFormat e)
		{
			// Returns the value string, which reads as a .NET custom date pattern: yyyyMM gives a
			// four-digit year followed by a two-digit month, six digits in all. A null argument
			// throws NullReferenceException.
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
		public static new DateFormat[] GetEnumItems()
		{
			return (DateFormat[]) InnerGetEnumItems(METADATA_NAME).ToArray(typeof(DateFormat));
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
		public static DateFormat Parser(string name)
		{
			// Parser matches item names, and here they differ from values. Parser("yyyyMMdd") and
			// ValueOf("yyyyMMdd") therefore return different items.
			return (DateFormat) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.Parse(METADATA_NAME, name);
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
		public static DateFormat ValueOf(string value)
		{
			// Persisted and transferred text is the value. Changing a value below breaks lookup of
			// text that was already stored.
			return (DateFormat) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		#endregion
        #region 枚举对象

		/// <summary>
		/// Mdyyyy对应的枚举对象。
		/// </summary>
		public static readonly DateFormat Mdyyyy = new DateFormat("Mdyyyy", "M/d/yyyy");
		
		/// <summary>
		/// Mdyy对应的枚举对象。
		/// </summary>
		public static readonly DateFormat Mdyy = new DateFormat("Mdyy", "M/d/yy");
		
		/// <summary>
		/// MMddyy对应的枚举对象。
		/// </summary>
		public static readonly DateFormat MMddyy = new DateFormat("MMddyy", "MM/dd/yy");
		
		/// <summary>
		/// MMddyyyy对应的枚举对象。
		/// </summary>
		public static readonly DateFormat MMddyyyy = new DateFormat("MMddyyyy", "MM/dd/yyyy");
		
		/// <summary>
		/// yyMMdd对应的枚举对象。
		/// </summary>
		public static readonly DateFormat yyMMdd = new DateFormat("yyMMdd", "yy/MM/dd");
		
		/// <summary>
		/// yyyyMMdd对应的枚举对象。
		/// </summary>
		public static readonly DateFormat yyyyMMdd = new DateFormat("yyyyMMdd", "yyyy-MM-dd");
		
		/// <summary>
		/// ddMMMyy对应的枚举对象。
		/// </summary>
		public static readonly DateFormat ddMMMyy = new DateFormat("ddMMMyy", "dd-MMM-yy");
		
		/// <summary>
		/// yyyynMMndd对应的枚举对象。
		/// </summary>
		public static readonly DateFormat yyyynMMndd = new DateFormat("yyyynMMndd", "yyyyMMdd");
		
		/// <summary>
		/// yyyynMM对应的枚举对象。
		/// </summary>
		public static readonly DateFormat yyyynMM = new DateFormat("yyyynMM", "yyyyMM");
		
		/// <summary>
		/// yyyy对应的枚举对象。
		/// </summary>
		public static readonly DateFormat yyyy = new DateFormat("yyyy", "yyyy");
		#endregion
    }
}

#pragma warning restore 1591
