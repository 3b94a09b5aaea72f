/*
 * Provides the base for the SequenceInstance service. It binds the generic entity service to
 * SequenceInstance with a long key, the same type as InstanceId, and declares
 * ISequenceInstanceService.
 */
using System;

using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.DataObject.Mapping;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.QueryModel;
using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Runtime.Common.Exceptions;
using VALRELIO.Runtime.Common.Text;
using VALRELIO.Runtime.Common.Utilities;
using VALRELIO.Runtime.Biz;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Services.Coding.Entities;


namespace VALRELIO.Services.Coding.Services
{
	[Generated]
	[Version("1.0.0.0")]
	public abstract class AbstractSequenceInstanceService  : BaseEntityService<long, VALRELIO.Services.Coding.Entities.SequenceInstance>, ISequenceInstanceService
	{

		/// <summary>
		/// This value matches SequenceInstance.METADATA_NAME, which the derived parameterless
		/// constructor passes as the entity name.
		/// </summary>
		protected const string METADATA_NAME = "VALRELIO.Services.Coding.SequenceInstance";
				
		protected AbstractSequenceInstanceService(string entityName) : base(entityName) {}
		
	}
}
