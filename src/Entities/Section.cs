/*
 * Defines a persistent business entity whose fields live in the base entity's keyed storage rather
 * than in C# fields. Each property reads and writes one slot through a typed getter and setter,
 * using the matching P_ constant as the slot name. Most slots hold numbers, strings or enum-like
 * items, and one holds a related CodingRule entity. The entity's identity is SectionId, exposed
 * through a LongKey that is built on demand.
 */
using System;
using System.Data;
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
	/// VALRELIO.Services.Coding.Section
	/// </summary>
	[Serializable]
	[Business("VALRELIO.Services.Coding.Section", MetadataRuntimeType.BizEntity)]
	[Version("1.0.0.0")]
	[Generated]
	public class Section : BaseEntity
	{
				
		
		/// <summary>
		/// These slot names are public, so code elsewhere can address fields by them. Changing a
		/// value changes the slot that the matching accessor below reads and writes.
		/// </summary>
		public const string P_SectionId = "SectionId";
		
		public const string P_SectionNum = "SectionNum";
		
		public const string P_SectionType = "SectionType";
		
		public const string P_Separator = "Separator";
		
		public const string P_AttributeName = "AttributeName";
		
		public const string P_AttributeFullPath = "AttributeFullPath";
		
		public const string P_AttributeType = "AttributeType";
		
		public const string P_AttributeFormat = "AttributeFormat";
		
		public const string P_SequenceType = "SequenceType";
		
		public const string P_SequenceAttributeName = "SequenceAttributeName";
		
		public const string P_SequenceAttributeFullPath = "SequenceAttributeFullPath";
		
		public const string P_SequenceAttributeType = "SequenceAttributeType";
		
		public const string P_Length = "Length";
		
		public const string P_Placeholder = "Placeholder";
		
		public const string P_PlaceholderType = "PlaceholderType";
		
		public const string P_MinValue = "MinValue";
		
		public const string P_MaxValue = "MaxValue";
		
		public const string P_StepValue = "StepValue";
		
		public const string P_ClearType = "ClearType";
		
		public const string P_FixValue = "FixValue";
		
		public const string P_DateFormat = "DateFormat";
		
		public const string P_SystemValue = "SystemValue";
		
		public const string P_CodingRule = "CodingRule";

		public const string P_Expression = "Expression";
		

		/// <summary>
		/// Metadata name this entity registers under and the parameterless constructor passes; it
		/// must match the Business attribute, or the entity resolves to a different type.
		/// </summary>
		public const string METADATA_NAME = "VALRELIO.Services.Coding.Section";
		
		/// <summary>
		/// Constructs a new <see cref="Section"//>.
		/// </summary>
		public Section(string typeName) : base(typeName) {}
 																						
        /// <summary>
		/// Constructs a new <see cref="Section"//>.
		/// </summary>
		public Section() : base(METADATA_NAME) {}
		

		
		/// <summary>
		/// Constructs a new <see cref="Section"/> with serialized data.
		/// </summary>
		/// <param name="info">Serialized object data.</param>
		/// <param name="context">Serialization context.</param>
		protected Section(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// A new LongKey is built on every read from GetTypeName() and the current SectionId, so it
		/// follows later changes to SectionId. Setting Value on a returned key does not write back
		/// to this entity.
		/// </summary>
		public LongKey EntityKey { get {LongKey key = new LongKey(GetTypeName()); key.Value = SectionId; return key;}}
		
    	/// <summary>
    	/// SectionId is the long behind EntityKey, and it matches the long key type used by the
    	/// Section service.
    	/// </summary>
    	public long SectionId { get { return this.GetLong(P_SectionId); } set {this.SetLong(P_SectionId, value);} }
			 
    	public int SectionNum { get { return this.GetInteger(P_SectionNum); } set {this.SetInteger(P_SectionNum, value);} }
			 
    	/// <summary>
    	/// Enum-like properties cast the untyped stored value directly. A null slot gives null, and
    	/// a stored object of another type throws InvalidCastException instead of returning null.
    	/// </summary>
    	public SectionType SectionType { get { return (SectionType)this.Get(P_SectionType); } set {this.Set(P_SectionType, value);} }
			 
    	public string Separator { get { return this.GetString(P_Separator); } set {this.SetString(P_Separator, value);} }
			 
    	public string AttributeName { get { return this.GetString(P_AttributeName); } set {this.SetString(P_AttributeName, value);} }
			 
    	public string AttributeFullPath { get { return this.GetString(P_AttributeFullPath); } set {this.SetString(P_AttributeFullPath, value);} }
			 
    	public string AttributeType { get { return this.GetString(P_AttributeType); } set {this.SetString(P_AttributeType, value);} }
			 
    	public string AttributeFormat { get { return this.GetString(P_AttributeFormat); } set {this.SetString(P_AttributeFormat, value);} }
			 
    	public SequenceType SequenceType { get { return (SequenceType)this.Get(P_SequenceType); } set {this.Set(P_SequenceType, value);} }
			 
    	public string SequenceAttributeName { get { return this.GetString(P_SequenceAttributeName); } set {this.SetString(P_SequenceAttributeName, value);} }
			 
    	public string SequenceAttributeFullPath { get { return this.GetString(P_SequenceAttributeFullPath); } set {this.SetString(P_SequenceAttributeFullPath, value);} }
			 
    	public string SequenceAttributeType { get { return this.GetString(P_SequenceAttributeType); } set {this.SetString(P_SequenceAttributeType, value);} }
			 
    	/// <summary>
    	/// The setters store numbers as given. No relation between Length, MinValue, MaxValue and
    	/// StepValue is enforced in this class.
    	/// </summary>
    	public int Length { get { return this.GetInteger(P_Length); } set {this.SetInteger(P_Length, value);} }
			 
    	public string Placeholder { get { return this.GetString(P_Placeholder); } set {this.SetString(P_Placeholder, value);} }
			 
    	public PlaceholderType PlaceholderType { get { return (PlaceholderType)this.Get(P_PlaceholderType); } set {this.Set(P_PlaceholderType, value);} }
			 
    	/// <summary>
    	/// MinValue and MaxValue are long while StepValue is int, so a step is limited to the int
    	/// range even when the bounds use the full long range. For example, a MaxValue of
    	/// 5000000000 can be stored, but a step of that size cannot.
    	/// </summary>
    	public long MinValue { get { return this.GetLong(P_MinValue); } set {this.SetLong(P_MinValue, value);} }
			 
    	public long MaxValue { get { return this.GetLong(P_MaxValue); } set {this.SetLong(P_MaxValue, value);} }
			 
    	public int StepValue { get { return this.GetInteger(P_StepValue); } set {this.SetInteger(P_StepValue, value);} }
			 
    	public ClearType ClearType { get { return (ClearType)this.Get(P_ClearType); } set {this.Set(P_ClearType, value);} }
			 
    	public string FixValue { get { return this.GetString(P_FixValue); } set {this.SetString(P_FixValue, value);} }
			 
    	public DateFormat DateFormat { get { return (DateFormat)this.Get(P_DateFormat); } set {this.Set(P_DateFormat, value);} }
			 
    	public SystemValue SystemValue { get { return (SystemValue)this.Get(P_SystemValue); } set {this.Set(P_SystemValue, value);} }
			 
    	/// <summary>
    	/// Unlike the other properties, CodingRule goes through GetEntity and
    	/// SetEntity&lt;CodingRule&gt;, so it holds a reference to another entity rather than a
    	/// scalar. The getter's cast throws if the slot holds an entity of a different type.
    	/// </summary>
    	public CodingRule CodingRule { get { return (CodingRule)this.GetEntity(P_CodingRule); } set { this.SetEntity<CodingRule>(P_CodingRule, value); } }
			 
    	/// <summary>
    	/// Expression is stored as a plain string. Nothing in this class parses or checks it.
    	/// </summary>
    	public string Expression { get { return this.GetString(P_Expression); } set {this.SetString(P_Expression, value);} }
			 
		
		#region {Custom}
		#endregion
	}
}
