/*
 * Implements a closed, string-valued enumeration as a class. Each item is a static instance
 * registered under this type's metadata name, and every lookup by name or value goes through the
 * shared enum factory keyed by that same name. Six items exist, and each uses the same string for
 * its name and its value.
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
	/// VALRELIO.Services.Coding.SectionType
	/// </summary>
	[Serializable]
	[Business("VALRELIO.Services.Coding.SectionType", MetadataRuntimeType.BizEnum)]
	[Version("1.0.0.0")]
	[Generated]
	public class SectionType : VALRELIOEnum
	{
		
		
		/// <summary>
		/// Items are created during static initialization. The private constructor keeps item
		/// creation inside this class, apart from the protected serialization constructor.
		/// </summary>
		public static readonly SectionType fixvalue = new SectionType("fixvalue", "fixvalue");
		
		public static readonly SectionType systemdate = new SectionType("systemdate", "systemdate");
		
		public static readonly SectionType sequence = new SectionType("sequence", "sequence");
		
		public static readonly SectionType attribute = new SectionType("attribute", "attribute");
		
		public static readonly SectionType systemvalue = new SectionType("systemvalue", "systemvalue");

		public static readonly SectionType expression = new SectionType("expression", "expression");
		

		public const string METADATA_NAME = "VALRELIO.Services.Coding.SectionType";
		
		private SectionType(String name, String value) : base(METADATA_NAME, name, value, false) {}
		
		protected SectionType(SerializationInfo info, StreamingContext context) : base(info, context) {}

		

		/// <summary>
		/// This cast throws InvalidCastException if the factory returns an object of another type,
		/// whereas ValueOf below uses as and returns null instead.
		/// </summary>
		public static explicit operator SectionType(String value)
		{
			return (SectionType)EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		public static explicit operator String(SectionType e)
		{
			return e.Value;
		}
		
		public static SectionType[] GetEnumItems()
		{
			return InnerGetEnumItems(METADATA_NAME).ToArray(typeof(SectionType)) as SectionType[];
		}
		
		/// <summary>
		/// Parser looks up by name and ValueOf looks up by value. Because each item uses one string
		/// for both, "sequence" resolves to the same item through either method.
		/// </summary>
		public static SectionType Parser(String name)
		{
			return EnumFactory.Parse(METADATA_NAME, name) as SectionType;
		}
		
		
		public static SectionType ValueOf(String value)
		{
			return EnumFactory.ValueOf(METADATA_NAME, value) as SectionType;
		}
		
	}
}
