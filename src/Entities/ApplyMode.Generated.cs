/*
 * Declares the apply-mode enumeration with two items, Biz and Module, on top of VALRELIOEnum. Each
 * item is built with METADATA_NAME and has the same text as both its name and its value. The
 * static helpers and conversion operators find items through EnumFactory or the base class by that
 * metadata name. Because names and values are equal, looking up "Module" by name or by value
 * returns the same item.
 */
using System;
using System.Runtime.Serialization;
using VALRELIO.Runtime.DataObject.Enums;
using VALRELIO.Runtime.Core.Loaders;


namespace VALRELIO.Services.Coding.Entities
{
    /// <summary>
    /// 应用模式。
    /// </summary>
    [Serializable]
    [Business("VALRELIO.Services.Coding.ApplyMode", VALRELIO.Runtime.Core.Loaders.MetadataRuntimeType.Enium)]
    [Generated]
    [Version("1.0.0.0")]
    public partial class ApplyMode : VALRELIOEnum
    {
        /// <summary>
        /// 编码对象的元数据名称。
        /// </summary>
        public const string METADATA_NAME = "VALRELIO.Services.Coding.ApplyMode";
        /// <summary>
        /// 业务。
        /// </summary>
        public static readonly ApplyMode Biz = new ApplyMode("Biz", "Biz");
        /// <summary>
        /// 单据。
        /// </summary>
        public static readonly ApplyMode Module = new ApplyMode("Module", "Module");
        /// <summary>
        /// 使用指定的枚举项名称和业务编码初始化应用模式的新实例。
        /// </summary>
        private ApplyMode(string name, string value)
            : base(METADATA_NAME, name, value, false)
        {
        }
        #region 可更改
        /// <summary>
        /// 使用序列化信息初始化对象的新实例。
        /// </summary>
        /// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 对象，它存有需要反序列化的对象的数据。</param>
        /// <param name="context">一个 System.Runtime.Serialization.StreamingContext，它指定了反序列化对象的源。</param>
        protected ApplyMode(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        /// <summary>
        /// 从指定的业务编号值获取应用模式枚举值。
        /// </summary>
        public static explicit operator ApplyMode(string value)
        {
            // A string cast does a lookup by value, the same as ValueOf, not a lookup by name as
            // Parser does.
            return (ApplyMode)EnumFactory.ValueOf(METADATA_NAME, value);
        }

        /// <summary>
        /// 从应用模式枚举值获取业务编号值。
        /// </summary>
        public static explicit operator string(ApplyMode e)
        {
            // Casting a null ApplyMode to string throws NullReferenceException, because Value is
            // read from the instance.
            return e.Value;
        }
        /// <summary>
        /// 获取应用模式的所有枚举项。
        /// </summary>
        public new static ApplyMode[] GetEnumItems()
        {
            // The base class returns its items for METADATA_NAME, and they are copied into an
            // ApplyMode array, so callers need no cast per item.
            return (ApplyMode[])InnerGetEnumItems(METADATA_NAME).ToArray(typeof(ApplyMode));
        }
        /// <summary>
        /// 从指定的枚举项名称获取应用模式枚举值。
        /// </summary>
        public new static ApplyMode Parser(string name)
        {
            // This looks up by item name. For Biz and Module the name equals the value, so the
            // result matches ValueOf.
            return (ApplyMode)EnumFactory.Parse(METADATA_NAME, name);
        }
        /// <summary>
        /// 从指定的业务编号值获取应用模式枚举值。
        /// </summary>
        public new static ApplyMode ValueOf(string value)
        {
            // This does the same lookup as the explicit string operator above.
            return (ApplyMode)EnumFactory.ValueOf(METADATA_NAME, value);
        }
    }
}
