/*
 * Concrete CodingRule service, registered as a business service under the CodingRule metadata
 * name. It adds nothing beyond constructors, so all of its behaviour is inherited from the base
 * service.
 */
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
	[Business("VALRELIO.Services.Coding.CodingRule", MetadataRuntimeType.BizService)]
	public class CodingRuleService : AbstractCodingRuleService{
	
		
		/// <summary>
		/// Both constructors are protected, so only this class and its subclasses can invoke them.
		/// </summary>
		protected CodingRuleService(): base(METADATA_NAME){}
		
		protected CodingRuleService(string entityName) : base(entityName) {}
	
	}
}
