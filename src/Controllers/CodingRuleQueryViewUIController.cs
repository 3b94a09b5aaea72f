using VALRELIO.Runtime.DataObject;
using VALRELIO.Services.Coding.Entities;

namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 编码规则查询视图的控制器。
    /// </summary>
    public partial class CodingRuleQueryViewUIController
    {
    }
}
