using VALRELIO.Runtime.DataObject;
using VALRELIO.Services.Coding.Entities;


namespace VALRELIO.Services.Coding.Controllers
{
    /// <summary>
    /// 规则节编辑的页面控制器。
    /// </summary>
    public partial class SectionEditPageUIController
    {
    }
}
