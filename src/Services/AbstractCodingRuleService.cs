/*
 * Provides the base for the CodingRule service. It binds the generic entity service to CodingRule
 * with a long key and declares the ICodingRuleService contract, while a subclass supplies the
 * entity name.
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
	public abstract class AbstractCodingRuleService  : BaseEntityService<long, VALRELIO.Services.Coding.Entities.CodingRule>, ICodingRuleService
	{

		protected const string METADATA_NAME = "VALRELIO.Services.Coding.CodingRule";
				
		/// <summary>
		/// This constructor is protected, so only subclasses construct the service, and they
		/// forward the name to the base service.
		/// </summary>
		protected AbstractCodingRuleService(string entityName) : base(entityName) {}
		
	}
}
