using VALRELIO.Runtime.DataObject;
using VALRELIO.Services.Coding.Entities;

namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 非叶子类单据树查找的页面控制器。
    /// </summary>
    public partial class ModuleTreeNLLookupPageUIController
    {
    }
}
