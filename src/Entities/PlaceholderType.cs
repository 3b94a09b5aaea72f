#pragma warning disable 1591

namespace VALRELIO.Services.Coding.Entities
{
    
    /// <summary>
    /// PlaceholderType枚举(补位方式). 
    /// </summary>
	[global::System.Serializable()]
	[VALRELIO.Runtime.Core.Loaders.BusinessAttribute("VALRELIO.Services.Coding.PlaceholderType", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Enum)]
	[VALRELIO.Runtime.Core.Loaders.Generated()]
	[VALRELIO.Runtime.Core.Loaders.VersionAttribute("1.0.0.0")]
	public partial class PlaceholderType : VALRELIO.Runtime.DataObject.Enums.VALRELIOEnum
	{
		#region 构造函数
		
		/// <summary>
		/// 命名空间 VALRELIO.Services.Coding 中的枚举 PlaceholderType 名字。
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.Coding.PlaceholderType";
		
		/// <summary>
		/// private constructor。
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		private PlaceholderType(string name, string value) : base(METADATA_NAME, name, value, false)
		{
		}
		
		/// <summary>
        /// 序列化构造函数
        /// </summary>
        protected PlaceholderType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
		public static explicit operator PlaceholderType(string value)
		{
			// Matches the stored value. Names equal values for left and right, so ValueOf and
			// Parser agree.
			return (PlaceholderType) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		/// <summary>
		/// 将枚举对象转换成枚举的字符串值。
		/// </summary>
		/// <param name="e" type="PlaceholderType" >
		///   <para>
		/// 枚举。
		///   </para>
		/// </param>
		/// <returns>
		/// 枚举的值。
		/// </returns>
		public static explicit operator string (PlaceholderType e)
		{
			// A null PlaceholderType throws NullReferenceException here.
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
		public static new PlaceholderType[] GetEnumItems()
		{
			// Only left and right are registered, so the array has two items.
			return (PlaceholderType[]) InnerGetEnumItems(METADATA_NAME).ToArray(typeof(PlaceholderType));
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
		public static PlaceholderType Parser(string name)
		{
			// Parser matches the name. With names equal to values, "left" and "right" resolve the
			// same either way.
			return (PlaceholderType) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.Parse(METADATA_NAME, name);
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
		public static PlaceholderType ValueOf(string value)
		{
			return (PlaceholderType) global::VALRELIO.Runtime.DataObject.Enums.EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		#endregion
        #region 枚举对象

		/// <summary>
		/// left对应的枚举对象。
		/// </summary>
		public static readonly PlaceholderType left = new PlaceholderType("left", "left");
		
		/// <summary>
		/// right对应的枚举对象。
		/// </summary>
		public static readonly PlaceholderType right = new PlaceholderType("right", "right");
		#endregion
    }
}

#pragma warning restore 1591
