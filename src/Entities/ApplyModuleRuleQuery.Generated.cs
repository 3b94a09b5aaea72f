/*
 * Represents one row of the apply-module rule query as a SimpleEntity. Every field lives in the
 * base class's storage under its P_ name constant, and each typed property is a get/set wrapper
 * over that storage. CodingRuleId doubles as the entity key. ApplyMode is stored and read back as
 * an ApplyMode object, not as its string value.
 */
using System;
using System.Data;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Runtime.DataObject.Model;
using VALRELIO.Runtime.DataObject;
using System.Runtime.Serialization;
using VALRELIO.Services.Coding.Entities;
using VALRELIO.Services.Coding.Services;
using VALRELIO.Runtime.Core.Loaders;


namespace VALRELIO.Services.Coding.Entities
{
	/// <summary>
    /// 单据编码的查询类
    /// </summary>
    [Serializable]
    [Business("VALRELIO.Services.Coding.ApplyModuleRuleQuery", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.DataObject)]
    [Generated]
    [Version("1.0.0.0")]
	public partial class ApplyModuleRuleQuery : SimpleEntity
	{
        #region 成员常量
        /// <summary>
        /// 编码规则标识
        /// </summary>
        public const string P_CodingRuleId = "CodingRuleId";
        /// <summary>
        /// 规则启动
        /// </summary>
        public const string P_IsValid = "IsValid";
        /// <summary>
        /// 单据优先
        /// </summary>
        public const string P_IsModulePrior = "IsModulePrior";
        /// <summary>
        /// 完整编码
        /// </summary>
        public const string P_MTU_FullCode = "MTU_FullCode";
        /// <summary>
        /// 层高
        /// </summary>
        public const string P_MTU_Level = "MTU_Level";
        /// <summary>
        /// 应用模式
        /// </summary>
        public const string P_ApplyMode = "ApplyMode";
        /// <summary>
        /// 编码查询对象的元数据名称。
        /// </summary>
        public const string METADATA_NAME = "VALRELIO.Services.Coding.ApplyModuleRuleQuery";
        #endregion

        #region 构造函数
        /// <summary>
        /// 使用元数据名称初始化编码查询的新实例。
        /// </summary>
        public ApplyModuleRuleQuery(string typeName)
            : base(typeName)
		{
		}

        /// <summary>
        /// 初始化编码查询的新实例。
        /// </summary>
        public ApplyModuleRuleQuery()
            : base(METADATA_NAME)
        {
        }

        #region 可更改

        /// <summary>
        /// 使用序列化信息初始化编码查询的新实例。
        /// </summary>
        /// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 对象，它存有需要反序列化的对象的数据。</param>
        /// <param name="context">一个 System.Runtime.Serialization.StreamingContext，它指定了反序列化对象的源。</param>
        protected ApplyModuleRuleQuery(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #endregion
        /// <summary>
        /// 获取对象的实体键。
        /// </summary>
        public LongKey EntityKey
        {
            // A new LongKey is built on every read, using this object's type name. The typeName
            // constructor therefore yields keys under that name, not under METADATA_NAME. The key
            // copies CodingRuleId at the time it is read, so a key taken earlier does not follow
            // later changes.
            get { LongKey key = new LongKey(this.GetTypeName()); key.Value = this.CodingRuleId ; return key; }
        }

		    	
        /// <summary>
        /// 获取或设置编码规则标识。
        /// </summary>
		public  long CodingRuleId
        {
            // The getter and setter share the P_CodingRuleId key, so a value set here is what
            // EntityKey later reports.
            get { return this.GetLong(P_CodingRuleId) ;}
            set { this.SetLong(P_CodingRuleId, value) ;}
        }
 
		    	
        /// <summary>
        /// 获取或设置规则启动。
        /// </summary>
		public  bool IsValid
        {
            // A boolean stored under the P_IsValid key.
            get { return this.GetBoolean(P_IsValid) ;}
            set { this.SetBoolean(P_IsValid, value) ;}
        }
 
		    	
        /// <summary>
        /// 获取或设置单据优先。
        /// </summary>
		public  bool IsModulePrior
        {
            // A boolean stored under the P_IsModulePrior key, read and written by the same
            // constant.
            get { return this.GetBoolean(P_IsModulePrior) ;}
            set { this.SetBoolean(P_IsModulePrior, value) ;}
        }
 
		    	
        /// <summary>
        /// 获取或设置完整编码。
        /// </summary>
		public  string MTU_FullCode
        {
            // Stored as a string under P_MTU_FullCode. The getter and the setter must use the same
            // constant for a value to round-trip.
            get { return this.GetString(P_MTU_FullCode) ;}
            set { this.SetString(P_MTU_FullCode, value) ;}
        }
 
		    	
        /// <summary>
        /// 获取或设置层高。
        /// </summary>
		public  int MTU_Level
        {
            // An integer stored under P_MTU_Level.
            get { return this.GetInteger(P_MTU_Level) ;}
            set { this.SetInteger(P_MTU_Level, value) ;}
        }
 
		    	
        /// <summary>
        /// 获取或设置应用模式。
        /// </summary>
		public  ApplyMode ApplyMode
        {
            get	{
                // The stored object is cast back to ApplyMode. Whatever sits under this key must
                // therefore be an ApplyMode or null, or the cast throws InvalidCastException.
                return (ApplyMode)this.Get(P_ApplyMode);
            } 
            set	{
                // The enumeration object itself is stored, not its string value. The getter relies
                // on this for its cast.
                this.Set(P_ApplyMode, value);
            } 
        }
 
		
    }
}
