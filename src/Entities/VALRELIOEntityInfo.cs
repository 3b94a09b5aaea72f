#pragma warning disable 1591

using VALRELIO.Runtime.DataObject.Extensions;
using System.Diagnostics.CodeAnalysis;

namespace VALRELIO.Services.Coding.Entities
{
    /// <summary>
    /// 实体信息对象. This object represents the properties and methods of a VALRELIOEntityInfo.
    /// </summary>
	[global::System.Serializable()]
	[VALRELIO.Runtime.Core.Loaders.BusinessAttribute("VALRELIO.Services.Coding.VALRELIOEntityInfo", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Virtual)]
	[VALRELIO.Runtime.Core.Loaders.Generated()]
	[VALRELIO.Runtime.Core.Loaders.VersionAttribute("1.0.0.0")]
	public partial class VALRELIOEntityInfo : VALRELIO.Runtime.DataObject.Entity.SimpleEntity
    {
	    #region 构造函数
		
		/// <summary>
		/// 命名空间 VALRELIO.Services.Coding 中的实体 VALRELIOEntityInfo 名字。
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.Coding.VALRELIOEntityInfo";
		
		/// <summary>
        /// 初始化<see cref="VALRELIOEntityInfo"/>的新实例。
        /// </summary>
        public VALRELIOEntityInfo(string typeName) : base(typeName)
        {
        }
        
        /// <summary>
        /// 初始化<see cref="VALRELIOEntityInfo"/>的新实例。
        /// </summary>
        public VALRELIOEntityInfo() : base(METADATA_NAME)
        {
        }
        
		/// <summary>
        /// 序列化构造函数
        /// </summary>
        protected VALRELIOEntityInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

		#endregion
		
		#region 强类型属性访问
        /// <summary>
        /// 实体全称对应属性的常量. 
        /// </summary>
		public const string P_EntityFullName = "EntityFullName";
        /// <summary>
        /// 实体全称属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string EntityFullName
		{
			// The full name is stored separately from EntityName and EntityNamespace. Nothing here
			// composes or checks one against the other two.
			get{ return this.GetString(P_EntityFullName);}
			set{ this.SetString(P_EntityFullName, value);}
		}

        /// <summary>
        /// 实体名称对应属性的常量. 
        /// </summary>
		public const string P_EntityName = "EntityName";
        /// <summary>
        /// 实体名称属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string EntityName
		{
			// The name part, kept apart from the namespace. CodingRule.EntityName is a plain
			// string, so matching against it is by text.
			get{ return this.GetString(P_EntityName);}
			set{ this.SetString(P_EntityName, value);}
		}

        /// <summary>
        /// 实体命名空间对应属性的常量. 
        /// </summary>
		public const string P_EntityNamespace = "EntityNamespace";
        /// <summary>
        /// 实体命名空间属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string EntityNamespace
		{
			get{ return this.GetString(P_EntityNamespace);}
			set{ this.SetString(P_EntityNamespace, value);}
		}

		#endregion
    }   
}   // end namespace VALRELIO.Services.Coding.Entities

#pragma warning restore 1591
