/*
 * Concrete Section service, registered as a business service under the same name as the Section
 * entity. It only forwards constructor arguments, so every operation comes from the inherited base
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
	[Business("VALRELIO.Services.Coding.Section", MetadataRuntimeType.BizService)]
	public class SectionService : AbstractSectionService{
	
		
		/// <summary>
		/// Protected constructors; the name passed must equal the Business attribute name.
		/// </summary>
		protected SectionService(): base(METADATA_NAME){}
		
		/// <summary>
		/// This constructor lets a subclass bind the service to a different entity name.
		/// </summary>
		protected SectionService(string entityName) : base(entityName) {}
	
	}
}
