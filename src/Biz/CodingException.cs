/*
 * Defines the exception the coding service throws for business errors. Every constructor passes
 * the error code, the optional parameters and the optional inner exception to
 * VALRELIOBizException. It then points message lookup at the CodingMessage resource in the
 * VALRELIO.Services.Coding assembly, and the error-code prefix is fixed to Coding.
 */
using System;
using VALRELIO.Runtime.Common;

namespace VALRELIO.Services.Coding.Biz
{
    /// <summary>
    /// 编码服务异常。
    /// </summary>
    public class CodingException : VALRELIOBizException
    {
        #region 构造函数

        /// <summary>
        /// 使用消息代码和消息参数初始化编码服务异常。
        /// </summary>
        public CodingException(string errorCode)
            : this(errorCode, null)
        {
        }

        /// <summary>
        /// 使用消息代码和消息参数初始化编码服务异常。
        /// </summary>
        public CodingException(string errorCode, object[] parameters)
            : base(errorCode, parameters)
        {
            // The single-argument constructor reaches this body through this(errorCode, null), so
            // it gets the same assembly and resource settings.
            base.AssemblyName = "VALRELIO.Services.Coding";
            base.ResourceName = "CodingMessage";
        }

        /// <summary>
        /// 使用内部异常、消息代码和消息参数初始化编码服务异常。
        /// </summary>
        /// <param name="innerException"></param>
        /// <param name="errorCode"></param>
        /// <param name="parameters"></param>
        public CodingException(Exception innerException, string errorCode, object[] parameters)
            : base(innerException, errorCode, parameters)
        {
            // Set again here because this constructor chains to the base directly, not through the
            // two-argument constructor.
            base.AssemblyName = "VALRELIO.Services.Coding";
            base.ResourceName = "CodingMessage";
        }

        #endregion

        #region 属性

        /// <summary>
        /// 获取异常信息的错误代码码的前缀。
        /// </summary>
        protected override string ErrorCodePrefix
        {
            get
            {
                // This is a constant, so every coding exception reports the same prefix whichever
                // constructor built it.
                return "Coding";
            }
        }
        #endregion
    }
}
