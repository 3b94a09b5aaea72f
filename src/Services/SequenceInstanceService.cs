/*
 * Concrete SequenceInstance service, registered under the SequenceInstance metadata name. Since it
 * defines only constructors, every operation is inherited.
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
	[Business("VALRELIO.Services.Coding.SequenceInstance", MetadataRuntimeType.BizService)]
	public class SequenceInstanceService : AbstractSequenceInstanceService{
	
		
		/// <summary>
		/// The parameterless constructor passes the inherited METADATA_NAME, which matches the
		/// Business attribute, while the other constructor lets a subclass supply a different name.
		/// </summary>
		protected SequenceInstanceService(): base(METADATA_NAME){}
		
		protected SequenceInstanceService(string entityName) : base(entityName) {}
	
	}
}
