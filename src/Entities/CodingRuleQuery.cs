#pragma warning disable 1591

using VALRELIO.Runtime.DataObject.Extensions;

namespace VALRELIO.Services.Coding.Entities
{
    
    
    /// <summary>
    /// 编码规则Query对象. This object represents the properties and methods of a CodingRuleQuery.
    /// </summary>
    [global::System.Serializable()]
	[VALRELIO.Runtime.Core.Loaders.BusinessAttribute("VALRELIO.Services.Coding.CodingRuleQuery", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Entity)]
	[VALRELIO.Runtime.Core.Loaders.Generated()]
	[VALRELIO.Runtime.Core.Loaders.VersionAttribute("1.0.0.0")]
	public partial class CodingRuleQuery : VALRELIO.Runtime.DataObject.Entity.SimpleEntity
    {
	    #region 构造函数
		
		/// <summary>
		/// 命名空间 VALRELIO.Services.Coding 中的实体 CodingRuleQuery 名字。
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.Coding.CodingRuleQuery";
		
		/// <summary>
        /// 初始化<see cref="CodingRuleQuery"/>的新实例。
        /// </summary>
        public CodingRuleQuery(string typeName) : base(typeName)
        {
        }
        
        /// <summary>
        /// 初始化<see cref="CodingRuleQuery"/>的新实例。
        /// </summary>
        public CodingRuleQuery() : base(METADATA_NAME)
        {
        }
        
		/// <summary>
        /// 序列化构造函数
        /// </summary>
        protected CodingRuleQuery(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

		#endregion
		
		#region 键值对象
		
		/// <summary>
		/// 获取当前实体的惟一键值。
		/// </summary>
        public new VALRELIO.Runtime.DataObject.Entity.LongKey EntityKey
		{
			get
			{
				// The key is rebuilt from CodingRuleId on every read, so query rows with the same
				// rule ID give equal keys.
				VALRELIO.Runtime.DataObject.Entity.LongKey key = new VALRELIO.Runtime.DataObject.Entity.LongKey(GetTypeName());

				key.Value = this.CodingRuleId;
				return key;
			}
		}
		#endregion
		#region 实体属性
        /// <summary>
        /// 主键1业务ID对应属性的常量. 
        /// </summary>
		public const string P_CodingRuleId = "CodingRuleId";
        /// <summary>
        /// 业务ID属性。
        /// </summary>   
        /// <value>Long类型。</value>
		public long CodingRuleId
		{
			get{ return this.GetLong(P_CodingRuleId);}
			set{ this.SetLong(P_CodingRuleId, value);}
		}

        /// <summary>
        /// 编码规则名称对应属性的常量. 
        /// </summary>
		public const string P_CodingRuleName = "CodingRuleName";
        /// <summary>
        /// 编码规则名称属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string CodingRuleName
		{
			get{ return this.GetString(P_CodingRuleName);}
			set{ this.SetString(P_CodingRuleName, value);}
		}

        /// <summary>
        /// 编码规则编码对应属性的常量. 
        /// </summary>
		public const string P_Coding = "Coding";
        /// <summary>
        /// 编码规则编码属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string Coding
		{
			get{ return this.GetString(P_Coding);}
			set{ this.SetString(P_Coding, value);}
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
        /// 适用机构名称对应属性的常量. 
        /// </summary>
		public const string P_ApplyDept_Name = "ApplyDept_Name";
        /// <summary>
        /// 适用机构名称属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string ApplyDept_Name
		{
			// Flat display value taken from the department, not a Dept reference. Setting it does
			// not change which department the rule applies to.
			get{ return this.GetString(P_ApplyDept_Name);}
			set{ this.SetString(P_ApplyDept_Name, value);}
		}

        /// <summary>
        /// 目录名称对应属性的常量. 
        /// </summary>
		public const string P_ModuleTree_Name = "ModuleTree_Name";
        /// <summary>
        /// 目录名称属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string ModuleTree_Name
		{
			get{ return this.GetString(P_ModuleTree_Name);}
			set{ this.SetString(P_ModuleTree_Name, value);}
		}

        /// <summary>
        /// 目录全名对应属性的常量. 
        /// </summary>
		public const string P_ModuleTree_FullName = "ModuleTree_FullName";
        /// <summary>
        /// 目录全名属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string ModuleTree_FullName
		{
			// The full name and full code below are separate strings. Nothing here keeps them
			// consistent with each other or with ModuleTree_Name.
			get{ return this.GetString(P_ModuleTree_FullName);}
			set{ this.SetString(P_ModuleTree_FullName, value);}
		}

        /// <summary>
        /// 目录全代码对应属性的常量. 
        /// </summary>
		public const string P_ModuleTree_FullCode = "ModuleTree_FullCode";
        /// <summary>
        /// 目录全代码属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string ModuleTree_FullCode
		{
			get{ return this.GetString(P_ModuleTree_FullCode);}
			set{ this.SetString(P_ModuleTree_FullCode, value);}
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
			// A stored value that is not an ApplyMode throws InvalidCastException. A null stays
			// null.
			get{ return (ApplyMode)this.Get(P_ApplyMode);}
			set{ this.Set(P_ApplyMode, value);}
		}

        /// <summary>
        /// 目录（上层）全名对应属性的常量. 
        /// </summary>
		public const string P_MTU_FullName = "MTU_FullName";
        /// <summary>
        /// 目录（上层）全名属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string MTU_FullName
		{
			// The MTU_ fields mirror ModuleTree_ for the upper catalogue
			// (CodingRule.ModuleTreeUp). They are separate values that are not kept in sync here.
			get{ return this.GetString(P_MTU_FullName);}
			set{ this.SetString(P_MTU_FullName, value);}
		}

        /// <summary>
        /// 目录（上层）名对应属性的常量. 
        /// </summary>
		public const string P_MTU_Name = "MTU_Name";
        /// <summary>
        /// 目录（上层）名属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string MTU_Name
		{
			get{ return this.GetString(P_MTU_Name);}
			set{ this.SetString(P_MTU_Name, value);}
		}

        /// <summary>
        /// 目录（上层）全代码对应属性的常量. 
        /// </summary>
		public const string P_MTU_FullCode = "MTU_FullCode";
        /// <summary>
        /// 目录（上层）全代码属性。
        /// </summary>   
        /// <value>String类型。</value>
		public string MTU_FullCode
		{
			get{ return this.GetString(P_MTU_FullCode);}
			set{ this.SetString(P_MTU_FullCode, value);}
		}

        /// <summary>
        /// 是否优先级高对应属性的常量. 
        /// </summary>
		public const string P_IsModulePrior = "IsModulePrior";
        /// <summary>
        /// 是否优先级高属性。
        /// </summary>   
        /// <value>Boolean类型。</value>
		public bool IsModulePrior
		{
			// Separate from IsPrior, in the same way as on CodingRule.
			get{ return this.GetBoolean(P_IsModulePrior);}
			set{ this.SetBoolean(P_IsModulePrior, value);}
		}

		#endregion
    }   
}   // end namespace VALRELIO.Services.Coding.Entities

#pragma warning restore 1591
