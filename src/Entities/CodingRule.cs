/*
 * Holds one coding rule as a framework entity. Every property reads and writes a value in the
 * BaseEntity store under the key named by its P_ constant, so the store sees the constant, not the
 * C# property name. Scalar fields use the typed GetLong, GetString, GetBoolean and GetDateTime
 * accessors. Related Dept, User and ModuleTree objects go through GetEntity and SetEntity, and the
 * section list comes from GetList. The entity key is not stored on its own: it is rebuilt from
 * CodingRuleId on every read, so setting CodingRuleId is what gives a rule its identity.
 */
#pragma warning disable 1591

using VALRELIO.Org.Entities;
using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Services.Common.Entities;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VALRELIO.Services.Coding.Entities
{
    /// <summary>
    /// 编码规则对象. This object represents the properties and methods of a CodingRule.
    /// </summary>
    // 此对象由工具自动生成，请不要修改
    [global::System.Serializable()]
	[VALRELIO.Runtime.Core.Loaders.BusinessAttribute("VALRELIO.Services.Coding.CodingRule", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Entity)]
	[VALRELIO.Runtime.Core.Loaders.Generated()]
	[VALRELIO.Runtime.Core.Loaders.VersionAttribute("1.0.0.0")]
	public partial class CodingRule : VALRELIO.Runtime.DataObject.Entity.BaseEntity
    {
	    #region 构造函数
		
		/// <summary>
		/// 命名空间 VALRELIO.Services.Coding 中的实体 CodingRule 名字。
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.Coding.CodingRule";
		
		/// <summary>
        /// 初始化<see cref="CodingRule"/>的新实例。
        /// </summary>
        public CodingRule(String typeName) : base(typeName)
        {
        }

        /// <summary>
        /// 初始化<see cref="CodingRule"/>的新实例。
        /// </summary>
        public CodingRule() : base(METADATA_NAME)
        {
        }
        
		/// <summary>
        /// 序列化构造函数
        /// </summary>
        protected CodingRule(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

		#endregion
		
		#region 键值对象
		
		/// <summary>
		/// 获取当前实体的惟一键值。
		/// </summary>
        public new VALRELIO.Runtime.DataObject.Entity.LongKey EntityKey
		{
			// Because the property is declared with new, it replaces the base EntityKey only when
			// the object is typed as CodingRule; a BaseEntity-typed reference reaches the base
			// member instead.
			get
			{
				// A fresh LongKey is built on every read and tagged with GetTypeName() rather than
				// METADATA_NAME, so an instance made with the typeName constructor carries that
				// name in its key.
				VALRELIO.Runtime.DataObject.Entity.LongKey key = new VALRELIO.Runtime.DataObject.Entity.LongKey(GetTypeName());

				// The key copies CodingRuleId at the moment of the read, so a key read while the
				// ID is 5 still holds 5 after the ID later becomes 6.
				key.Value = this.CodingRuleId;
				return key;
			}
		}
		#endregion
		#region 实体属性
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
			// Reads the value stored under the CodingRuleId key, the same value EntityKey uses for
			// the rule's identity.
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
			// The owning entity name is kept as plain text, and nothing in this class checks it
			// against an existing entity type.
			get{ return this.GetString(P_EntityName);}
			set{ this.SetString(P_EntityName, value);}
		}

		/// <summary>
        /// 适用机构对应属性的常量. 
        /// </summary>
		public const string P_ApplyDept = "ApplyDept";
        /// <summary>
        /// 适用机构属性。
        /// </summary>
		public VALRELIO.Org.Entities.Dept ApplyDept
		{
			get
            {
                // GetEntity returns an untyped object, so a direct cast is used; any other type
                // stored under this key makes the cast throw.
                return (VALRELIO.Org.Entities.Dept)this.GetEntity(P_ApplyDept);
            }
			set
            {
                // The generic SetEntity stores the department under the ApplyDept key, which is
                // the same key the getter reads back.
                this.SetEntity<VALRELIO.Org.Entities.Dept>(P_ApplyDept, value);
            }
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
        /// 数据创建人对应的 ID 属性的常量. 
        /// </summary>
		public const string P_CreateBy = "CreateBy";
        /// <summary>
        /// 数据创建人属性。
        /// </summary>
		public VALRELIO.Org.Entities.User CreateBy
		{
			get
            {
                // CreateBy and ModifyBy both hold User entities but under separate keys, so
                // assigning one never changes the other.
                return (VALRELIO.Org.Entities.User)this.GetEntity(P_CreateBy);
            }
			set
            {
                this.SetEntity<VALRELIO.Org.Entities.User>(P_CreateBy, value);
            }
		}

		/// <summary>
        /// 数据创建时间对应属性的常量. 
        /// </summary>
		public const string P_CreateDate = "CreateDate";
        /// <summary>
        /// 数据创建时间属性。
        /// </summary>   
        /// <value>DateTime类型。</value>
		public DateTime CreateDate
		{
			// The creation time is a DateTime under its own key, and nothing in this class fills
			// it or ModifyDate automatically.
			get{ return this.GetDateTime(P_CreateDate);}
			set{ this.SetDateTime(P_CreateDate, value);}
		}

		/// <summary>
        /// 上次修改人对应的 ID 属性的常量. 
        /// </summary>
		public const string P_ModifyBy = "ModifyBy";
        /// <summary>
        /// 上次修改人属性。
        /// </summary>
		public VALRELIO.Org.Entities.User ModifyBy
		{
			get
            {
                return (VALRELIO.Org.Entities.User)this.GetEntity(P_ModifyBy);
            }
			set
            {
                this.SetEntity<VALRELIO.Org.Entities.User>(P_ModifyBy, value);
            }
		}

		/// <summary>
        /// 最近修改时间对应属性的常量. 
        /// </summary>
		public const string P_ModifyDate = "ModifyDate";
        /// <summary>
        /// 最近修改时间属性。
        /// </summary>   
        /// <value>DateTime类型。</value>
		public DateTime ModifyDate
		{
			get{ return this.GetDateTime(P_ModifyDate);}
			set{ this.SetDateTime(P_ModifyDate, value);}
		}

		/// <summary>
        /// 目录对应属性的常量. 
        /// </summary>
		public const string P_ModuleTree = "ModuleTree";
        /// <summary>
        /// 目录属性。
        /// </summary>
		public VALRELIO.Services.Common.Entities.ModuleTree ModuleTree
		{
			get
            {
                return (VALRELIO.Services.Common.Entities.ModuleTree)this.GetEntity(P_ModuleTree);
            }
			set
            {
                this.SetEntity<VALRELIO.Services.Common.Entities.ModuleTree>(P_ModuleTree, value);
            }
		}

		/// <summary>
        /// 编码原子列表对应属性的常量. 
        /// </summary>
		public const string P_Sections = "Sections";
        /// <summary>
        /// 编码段列表属性。
        /// </summary>   
        /// <value>IList&lt;Section&gt;类型。</value>
		[SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "为了性能考虑，这里实现为只读. ")]
		public IList<Section> Sections
		{
			get
            {
                // With no setter, callers change sections through the list that GetList returns
                // for the Sections key instead of assigning a new list.
                return this.GetList<Section>(P_Sections);
            }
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
			// The mode is read through the untyped Get and then cast, so a value of another type
			// stored under this key makes the read throw.
			get{ return (ApplyMode)this.Get(P_ApplyMode);}
			set{ this.Set(P_ApplyMode, value);}
		}

		/// <summary>
        /// 上层目录对应属性的常量. 
        /// </summary>
		public const string P_ModuleTreeUp = "ModuleTreeUp";
        /// <summary>
        /// 上层目录属性。
        /// </summary>
		public VALRELIO.Services.Common.Entities.ModuleTree ModuleTreeUp
		{
			get
            {
                // The upper directory has its own key apart from ModuleTree, so setting one
                // directory leaves the other unchanged.
                return (VALRELIO.Services.Common.Entities.ModuleTree)this.GetEntity(P_ModuleTreeUp);
            }
			set
            {
                this.SetEntity<VALRELIO.Services.Common.Entities.ModuleTree>(P_ModuleTreeUp, value);
            }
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
			// This flag has its own key, distinct from IsPrior even though both carry the same
			// description, so the two flags are set and read independently.
			get{ return this.GetBoolean(P_IsModulePrior);}
			set{ this.SetBoolean(P_IsModulePrior, value);}
		}

		#endregion
    }   
}   // end namespace VALRELIO.Services.Coding.Entities

#pragma warning restore 1591
