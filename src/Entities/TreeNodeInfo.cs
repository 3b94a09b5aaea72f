/*
 * Defines a simple entity kept in the base class's keyed storage like the other entities, but
 * derived from SimpleEntity and without an EntityKey property. Its eight properties are all scalar
 * slots: the strings ID, PID, Name, Code and FullCode, the integers Level and OrderNo, and the
 * boolean IsLeaf. None of them is an entity reference, so no related object is loaded through this
 * class.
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
	/// VALRELIO.Services.Coding.TreeNodeInfo
	/// </summary>
	[Serializable]
	[Business("VALRELIO.Services.Coding.TreeNodeInfo", MetadataRuntimeType.SimpleEntity)]
	[Version("1.0.0.0")]
	[Generated]
	public class TreeNodeInfo : SimpleEntity
	{
				
		
		public const string P_PID = "PID";
		
		public const string P_Name = "Name";
		
		public const string P_FullCode = "FullCode";
		
		public const string P_Code = "Code";
		
		public const string P_IsLeaf = "IsLeaf";
		
		public const string P_OrderNo = "OrderNo";
		
		public const string P_Level = "Level";

		public const string P_ID = "ID";
		

		public const string METADATA_NAME = "VALRELIO.Services.Coding.TreeNodeInfo";
		
		/// <summary>
		/// Constructs a new <see cref="TreeNodeInfo"//>.
		/// </summary>
		public TreeNodeInfo(string typeName) : base(typeName) {}
 																						
        /// <summary>
		/// Constructs a new <see cref="TreeNodeInfo"//>.
		/// </summary>
		public TreeNodeInfo() : base(METADATA_NAME) {}
		

		
		/// <summary>
		/// Constructs a new <see cref="TreeNodeInfo"/> with serialized data.
		/// </summary>
		/// <param name="info">Serialized object data.</param>
		/// <param name="context">Serialization context.</param>
		protected TreeNodeInfo(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
    	/// <summary>
    	/// Identifiers here are strings, unlike the long ids of Section and SequenceInstance, and
    	/// no LongKey is built from them.
    	/// </summary>
    	public string PID { get { return this.GetString(P_PID); } set {this.SetString(P_PID, value);} }
			 
    	public string Name { get { return this.GetString(P_Name); } set {this.SetString(P_Name, value);} }
			 
    	/// <summary>
    	/// FullCode and Code are stored independently, so setting Code does not update FullCode.
    	/// </summary>
    	public string FullCode { get { return this.GetString(P_FullCode); } set {this.SetString(P_FullCode, value);} }
			 
    	public string Code { get { return this.GetString(P_Code); } set {this.SetString(P_Code, value);} }
			 
    	/// <summary>
    	/// IsLeaf, OrderNo and Level are stored values rather than computed ones. Each keeps
    	/// whatever was last written until it is set again.
    	/// </summary>
    	public bool IsLeaf { get { return this.GetBoolean(P_IsLeaf); } set {this.SetBoolean(P_IsLeaf, value);} }
			 
    	public int OrderNo { get { return this.GetInteger(P_OrderNo); } set {this.SetInteger(P_OrderNo, value);} }
			 
    	public int Level { get { return this.GetInteger(P_Level); } set {this.SetInteger(P_Level, value);} }
			 
    	/// <summary>
    	/// ID is an ordinary string slot. Nothing in this class requires it to be set or to be
    	/// unique.
    	/// </summary>
    	public string ID { get { return this.GetString(P_ID); } set {this.SetString(P_ID, value);} }
			 
		
		#region {Custom}
		#endregion
	}
}
