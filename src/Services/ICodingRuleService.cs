using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Services.Coding.Entities;

namespace VALRELIO.Services.Coding.Services
{
	/// <summary>
	/// 编码规则的实体服务。
	/// </summary>
	public interface ICodingRuleService : IEntityService<long, CodingRule>
	{
	}
}
