using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Services.Coding.Entities;

namespace VALRELIO.Services.Coding.Services
{
	/// <summary>
	/// 流水号实例的实体服务。
	/// </summary>
	public interface ISequenceInstanceService : IEntityService<long, SequenceInstance>
	{
	}
}
