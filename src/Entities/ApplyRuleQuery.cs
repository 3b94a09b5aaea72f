#pragma warning disable 1591

using VALRELIO.Runtime.DataObject.Extensions;

namespace VALRELIO.Services.Coding.Entities
{
    
    
    /// <summary>
    /// 编码规则应用主体Query对象. This object represents the properties and methods of a ApplyRuleQuery.
    /// </summary>
    // 此对象由工具自动生成，请不要修改
    [global::System.Serializable()]
	[VALRELIO.Runtime.Core.Loaders.BusinessAttribute("VALRELIO.Services.Coding.ApplyRuleQuery", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Entity)]
	[VALRELIO.Runtime.Core.Loaders.Generated()]
	[VALRELIO.Runtime.Core.Loaders.VersionAttribute("1.0.0.0")]
	public partial class ApplyRuleQuery : VALRELIO.Runtime.DataObject.Entity.SimpleEntity
    {
	    #region 构造函数
		
		/// <summary>
		/// 命名空间 VALRELIO.Services.Coding 中的实体 ApplyRuleQuery 名字。
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.Coding.ApplyRuleQuery";
		
		/// <summary>
        /// 初始化<see cref="ApplyRuleQuery"/>的新实例。
        /// </summary>
        public ApplyRuleQuery(string typeName) : base(typeName)
        {
        }
        
        /// <summary>
        /// 初始化<see cref="ApplyRuleQuery"/>的新实例。
        /// </summary>
        public ApplyRuleQuery() : base(METADATA_NAME)
        {
        }
        
		/// <summary>
        /// 序列化构造函数
        /// </summary>
        protected ApplyRuleQuery(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

		#endregion
		
		#region 键值对象
		
		/// <summary>
		/// 获取当前实体的惟一键值。
		/// </summary>
        public new VALRELIO.Runtime.DataObject.Entity.LongKey EntityKey
		{
			// Builds a new key on every read from the current CodingRuleId, so changing the
			// returned key never changes this row. Two rows for the same rule under different
			// departments get equal keys.
			get
			{
				VALRELIO.Runtime.DataObject.Entity.LongKey key = new VALRELIO.Runtime.DataObject.Entity.LongKey(GetTypeName());

				// The key is the rule ID alone, not rule plus department. Code that de-duplicates
				// by EntityKey will fold such rows together.
				key.Value = this.CodingRuleId;
				return key;
			}
		}
		#endregion
		#region 实体属性
        /// <summary>
        /// 应用机构层次类型对应属性的常量. 
        /// </summary>
		public const string P_ApplyDept_NodeLevel = "ApplyDept_NodeLevel";
        /// <summary>
        /// 应用机构层次类型属性。
        /// </summary>
		public int ApplyDept_NodeLevel
		{
			// The level is a plain integer with no range check here. Any meaning of its values is
			// decided by whoever fills this view.
			get{ return this.GetInteger(P_ApplyDept_NodeLevel);}
			set{ this.SetInteger(P_ApplyDept_NodeLevel, value);}
		}

        /// <summary>
        /// 编码规则主体业务ID对应属性的常量. 
        /// </summary>
		public const string P_CodingRuleId = "CodingRuleId";
        /// <summary>
        /// 编码规则主体业务ID属性。
        /// </summary>   
        /// <value>Long类型。</value>
		public long CodingRuleId
		{
			get{ return this.GetLong(P_CodingRuleId);}
			set{ this.SetLong(P_CodingRuleId, value);}
		}

        /// <summary>
        /// 实体名（归属实体）对应属性的常量. 
        /// </summary>
		public const string P_EntityName = "EntityName";
        /// <summary>
        /// 实体名（归属实体）属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string EntityName
		{
			get{ return this.GetString(P_EntityName);}
			set{ this.SetString(P_EntityName, value);}
		}

        /// <summary>
        /// 是否优先级高对应属性的常量. 
        /// </summary>
		public const string P_IsPrior = "IsPrior";
        /// <summary>
        /// 是否优先级高属性。
        /// </summary>   
        /// <value>Boolean类型。</value>
		public bool IsPrior
		{
			get{ return this.GetBoolean(P_IsPrior);}
			set{ this.SetBoolean(P_IsPrior, value);}
		}

        /// <summary>
        /// 是否有效对应属性的常量. 
        /// </summary>
		public const string P_IsValid = "IsValid";
        /// <summary>
        /// 是否有效属性。
        /// </summary>   
        /// <value>Boolean类型。</value>
		public bool IsValid
		{
			get{ return this.GetBoolean(P_IsValid);}
			set{ this.SetBoolean(P_IsValid, value);}
		}

        /// <summary>
        /// 适用机构ID对应属性的常量. 
        /// </summary>
		public const string P_ApplyDept_DeptId = "ApplyDept_DeptId";
        /// <summary>
        /// 适用机构ID属性。
        /// </summary>   
        /// <value>Long类型。</value>
		public long ApplyDept_DeptId
		{
			// This stores the department ID as a flat value, not a Dept reference. It can differ
			// from the applying department held on a loaded CodingRule.
			get{ return this.GetLong(P_ApplyDept_DeptId);}
			set{ this.SetLong(P_ApplyDept_DeptId, value);}
		}

        /// <summary>
        /// 应用模式对应属性的常量. 
        /// </summary>
		public const string P_ApplyMode = "ApplyMode";
        /// <summary>
        /// 应用模式属性。
        /// </summary>   
        /// <value>ApplyMode类型。</value>
		public ApplyMode ApplyMode
		{
			// A stored value that is not an ApplyMode throws InvalidCastException here. A null
			// stays null.
			get{ return (ApplyMode)this.Get(P_ApplyMode);}
			set{ this.Set(P_ApplyMode, value);}
		}

		#endregion
    }   
}   // end namespace VALRELIO.Services.Coding.Entities

#pragma warning restore 1591
