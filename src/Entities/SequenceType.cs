/*
 * Implements a three-item, string-valued enumeration. Each item is a static instance whose name
 * and value strings are equal, registered under this type's metadata name. All conversions and
 * lookups pass that name to the shared enum factory.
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
	/// VALRELIO.Services.Coding.SequenceType
	/// </summary>
	[Serializable]
	[Business("VALRELIO.Services.Coding.SequenceType", MetadataRuntimeType.BizEnum)]
	[Version("1.0.0.0")]
	[Generated]
	public class SequenceType : VALRELIOEnum
	{
		
		
		public static readonly SequenceType lowercase = new SequenceType("lowercase", "lowercase");
		
		public static readonly SequenceType uppercase = new SequenceType("uppercase", "uppercase");
		
		public static readonly SequenceType financecase = new SequenceType("financecase", "financecase");
		

		public const string METADATA_NAME = "VALRELIO.Services.Coding.SequenceType";
		
		private SequenceType(String name, String value) : base(METADATA_NAME, name, value, false) {}
		
		protected SequenceType(SerializationInfo info, StreamingContext context) : base(info, context) {}

		

		/// <summary>
		/// Converting from a string casts the factory result and throws on a type mismatch, whereas
		/// ValueOf uses as and gives null.
		/// </summary>
		public static explicit operator SequenceType(String value)
		{
			return (SequenceType)EnumFactory.ValueOf(METADATA_NAME, value);
		}
		
		/// <summary>
		/// Converting to a string reads Value directly, so a null item throws
		/// NullReferenceException.
		/// </summary>
		public static explicit operator String(SequenceType e)
		{
			return e.Value;
		}
		
		/// <summary>
		/// The as conversion returns null, rather than throwing, if the collected result is not a
		/// SequenceType array.
		/// </summary>
		public static SequenceType[] GetEnumItems()
		{
			return InnerGetEnumItems(METADATA_NAME).ToArray(typeof(SequenceType)) as SequenceType[];
		}
		
		public static SequenceType Parser(String name)
		{
			return EnumFactory.Parse(METADATA_NAME, name) as SequenceType;
		}
		
		
		public static SequenceType ValueOf(String value)
		{
			return EnumFactory.ValueOf(METADATA_NAME, value) as SequenceType;
		}
		
	}
}
