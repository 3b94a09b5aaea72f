// Stand-in for the VALRELIO platform: a business exception whose message comes from the
// resources that the throwing module names.
using System;
using System.Reflection;
using System.Resources;

namespace VALRELIO.Runtime.Common
{
	/// <summary>
	/// 业务异常：消息按错误代码 "$" 后的名字从资源中读取，再用参数格式化。
	/// </summary>
	public class VALRELIOBizException : Exception
	{
		private readonly string code;

		private readonly object[] parameters;

		public VALRELIOBizException(string errorCode, object[] parameters)
			: this(null, errorCode, parameters)
		{
		}

		public VALRELIOBizException(Exception innerException, string errorCode, object[] parameters)
			: base(errorCode, innerException)
		{
			code = errorCode;
			this.parameters = parameters ?? new object[0];
		}

		/// <summary>
		/// 资源所在的程序集名称。
		/// </summary>
		public string AssemblyName { get; set; }

		/// <summary>
		/// 资源名称，位于程序集名称之下。
		/// </summary>
		public string ResourceName { get; set; }

		/// <summary>
		/// 错误代码的前缀。
		/// </summary>
		protected virtual string ErrorCodePrefix
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// 前缀加上错误代码 "$" 前的编号，如 "Coding000002"。
		/// </summary>
		public string ErrorCode
		{
			get { return ErrorCodePrefix + code.Split('$')[0]; }
		}

		public override string Message
		{
			get
			{
				ResourceManager resources = new ResourceManager(AssemblyName + "." + ResourceName, Assembly.Load(AssemblyName));
				string text = resources.GetString(code.Substring(code.IndexOf('$') + 1));
				return text == null ? code : string.Format(text, parameters);
			}
		}
	}
}
