/*
 * Implements a two-item, string-valued enumeration, userid and deptid, as static instances
 * registered under this type's metadata name. Each item's name equals its value, so Parser and
 * ValueOf accept the same two strings. Every lookup goes through the shared enum factory keyed by
 * the metadata name.
 */
using System;
using System.Runtime.Serialization;

using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.DataObject.Mapping;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Enums;
using VALRELIO.Runtime.DataObject.QueryModel;
using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Runtime.Common.Exceptions;
using VALRELIO.Runtime.Common.Text;
using VALRELIO.Runtime.Common.Utilities;
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Services.Coding.Entities.Extensions;


namespace VALRELIO.Services.Coding.Entities
{
		/// <summary>
	/// VALRELIO.Services.Coding.SystemValue
	/// </summary>
	[Serializable]
	[Business("VALRELIO.Services.Coding.SystemValue", MetadataRuntimeType.BizEnum)]
	[Version("1.0.0.0")]
	[Generated]
	public class SystemValue : VALRELIOEnum
	{
		
		
		public static readonly SystemValue userid = new SystemValue("userid", "userid");
		
		public static readonly SystemValue deptid = new SystemValue("deptid", "deptid");
		

		public const string METADATA_NAME = "VALRELIO.Services.Coding.SystemValue";
		
		private SystemValue(String name, String value) : base(METADATA_NAME, name, value, false) {}
		
		protected SystemValue(SerializationInfo info, StreamingContext context) : base(info, context) {}

		

		/// <summary>
		/// This conversion throws when the factory result is not a SystemValue, unlike ValueOf,
		/// which returns null.
		/// </summary>
		public static explicit operator SystemValue(String value)
		{
			return (SystemValue)EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		/// <summary>
		/// Value is read without a check, so a null item throws NullReferenceException here.
		/// </summary>
		public static explicit operator String(SystemValue e)
		{
			return e.Value;
		}
		
		/// <summary>
		/// The as conversion gives null rather than an exception if the collected items are not a
		/// SystemValue array.
		/// </summary>
		public static SystemValue[] GetEnumItems()
		{
			return InnerGetEnumItems(METADATA_NAME).ToArray(typeof(SystemValue)) as SystemValue[];
		}
		
		public static SystemValue Parser(String name)
		{
			return EnumFactory.Parse(METADATA_NAME, name) as SystemValue;
		}
		
		
		public static SystemValue ValueOf(String value)
		{
			return EnumFactory.ValueOf(METADATA_NAME, value) as SystemValue;
		}
		
	}
}
