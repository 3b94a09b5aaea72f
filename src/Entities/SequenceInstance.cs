/*
 * Defines a persistent entity whose eight fields live in the base entity's keyed storage, with
 * each property reading and writing the slot named by its P_ constant. Its identity is InstanceId,
 * wrapped in a LongKey that is built on every read. It carries a long NextValue and a section
 * reference held only as the long RelSectionId. It also holds an attribute value with a boolean
 * flag beside it, an entity name, and create and modify timestamps.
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
	/// VALRELIO.Services.Coding.SequenceInstance
	/// </summary>
	[Serializable]
	[Business("VALRELIO.Services.Coding.SequenceInstance", MetadataRuntimeType.BizEntity)]
	[Version("1.0.0.0")]
	[Generated]
	public class SequenceInstance : BaseEntity
	{
				
		
		public const string P_InstanceId = "InstanceId";
		
		public const string P_CreateTime = "CreateTime";
		
		public const string P_ModifyTime = "ModifyTime";
		
		public const string P_NextValue = "NextValue";
		
		public const string P_RelSectionId = "RelSectionId";
		
		public const string P_AttributeValue = "AttributeValue";
		
		public const string P_HasAttribute = "HasAttribute";

		public const string P_EntityName = "EntityName";
		

		public const string METADATA_NAME = "VALRELIO.Services.Coding.SequenceInstance";
		
		/// <summary>
		/// Constructs a new <see cref="SequenceInstance"//>.
		/// </summary>
		public SequenceInstance(string typeName) : base(typeName) {}
 																						
        /// <summary>
		/// Constructs a new <see cref="SequenceInstance"//>.
		/// </summary>
		public SequenceInstance() : base(METADATA_NAME) {}
		

		
		/// <summary>
		/// Constructs a new <see cref="SequenceInstance"/> with serialized data.
		/// </summary>
		/// <param name="info">Serialized object data.</param>
		/// <param name="context">Serialization context.</param>
		protected SequenceInstance(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Each read yields a new key, so it reflects the current InstanceId. Changing the returned
		/// key's Value is not stored on the entity.
		/// </summary>
		public LongKey EntityKey { get {LongKey key = new LongKey(GetTypeName()); key.Value = InstanceId; return key;}}
		
    	public long InstanceId { get { return this.GetLong(P_InstanceId); } set {this.SetLong(P_InstanceId, value);} }
			 
    	/// <summary>
    	/// CreateTime and ModifyTime are stored as given. This class sets neither of them itself.
    	/// </summary>
    	public DateTime CreateTime { get { return this.GetDateTime(P_CreateTime); } set {this.SetDateTime(P_CreateTime, value);} }
			 
    	public DateTime ModifyTime { get { return this.GetDateTime(P_ModifyTime); } set {this.SetDateTime(P_ModifyTime, value);} }
			 
    	/// <summary>
    	/// NextValue is a plain long slot. This class never increments it, so any advance happens
    	/// in code that writes the property.
    	/// </summary>
    	public long NextValue { get { return this.GetLong(P_NextValue); } set {this.SetLong(P_NextValue, value);} }
			 
    	/// <summary>
    	/// RelSectionId is read with GetLong rather than GetEntity, unlike Section.CodingRule, so
    	/// this property yields a number and never a Section object.
    	/// </summary>
    	public long RelSectionId { get { return this.GetLong(P_RelSectionId); } set {this.SetLong(P_RelSectionId, value);} }
			 
    	public string AttributeValue { get { return this.GetString(P_AttributeValue); } set {this.SetString(P_AttributeValue, value);} }
			 
    	/// <summary>
    	/// HasAttribute and AttributeValue are separate slots. Setting one does not change the
    	/// other.
    	/// </summary>
    	public bool HasAttribute { get { return this.GetBoolean(P_HasAttribute); } set {this.SetBoolean(P_HasAttribute, value);} }
			 
    	public string EntityName { get { return this.GetString(P_EntityName); } set {this.SetString(P_EntityName, value);} }
			 
		
		#region {Custom}
		#endregion
	}
}
