using VALRELIO.Services.Coding.Entities;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.Metadata.Model.BizForm;
using VALRELIO.Services.Coding.Biz;
namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 编码规则编辑的页面控制器。
    /// </summary>
    public partial class CodingRuleEditPageUIController
    {
    }
}
