using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Services.Coding.Entities;

namespace VALRELIO.Services.Coding.Services
{
	/// <summary>
	/// 编码段的实体服务。
	/// </summary>
	public interface ISectionService : IEntityService<long, Section>
	{
	}
}
